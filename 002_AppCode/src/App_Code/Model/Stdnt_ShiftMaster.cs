/*
 * Has the same property names and types as ShiftMaster but is a separate class, so neither type
 * can be assigned to the other. A change to one does not carry over to the other.
 */
using System;

public partial class Stdnt_ShiftMaster
{
    public int Shiftid { get; set; }
    public string ShiftName { get; set; }
    /// <summary>
    /// As in ShiftMaster, the TimeSpan? start and end values and BeginRange and EndRange are never
    /// compared here, so any order or null is accepted.
    /// </summary>
    public Nullable<System.TimeSpan> ShiftStartTime { get; set; }
    public Nullable<System.TimeSpan> ShiftEndTime { get; set; }
    public Nullable<System.DateTime> ShiftStartDate { get; set; }
    public Nullable<System.DateTime> ShiftStartDateTime { get; set; }
    public string ShiftRemark { get; set; }
    public Nullable<int> Status { get; set; }
    public Nullable<int> CreatedBy { get; set; }
    public Nullable<int> Updatedby { get; set; }
    public Nullable<System.DateTime> CreatedDate { get; set; }
    public Nullable<System.DateTime> UpdatedDate { get; set; }
    public Nullable<System.TimeSpan> ShitBreakTime { get; set; }
    public Nullable<int> SatffType_FK { get; set; }
    public Nullable<int> Branchid { get; set; }
    public Nullable<int> Nightflg { get; set; }
    public Nullable<System.TimeSpan> BeginRange { get; set; }
    public Nullable<System.TimeSpan> EndRange { get; set; }
}
