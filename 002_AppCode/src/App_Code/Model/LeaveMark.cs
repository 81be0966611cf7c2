using System;

/// <summary>
/// Leave taken by an employee from Leavefrm to LeaveTo. NoOfDays is a decimal, so fractional counts
/// such as 0.5 fit, and it is stored rather than computed from the two dates.
/// </summary>
public class LeaveMark
{
    public int Markid { get; set; }
    public Nullable<int> Empid_fk { get; set; }
    public Nullable<int> LeaveMstId_fk { get; set; }
    public Nullable<System.DateTime> Leavefrm { get; set; }
    public Nullable<System.DateTime> LeaveTo { get; set; }
    public Nullable<decimal> NoOfDays { get; set; }
    public Nullable<int> LeaveAssignid_fk { get; set; }
    public Nullable<int> Createdby { get; set; }
    public Nullable<System.DateTime> CreatedDate { get; set; }
    public Nullable<int> BranchId { get; set; }
    public Nullable<int> Sessionid { get; set; }
    public string remark { get; set; }
    /// <summary>
    /// LeaveNature is a nullable bool, so it has three states: true, false and null.
    /// </summary>
    public Nullable<bool> LeaveNature { get; set; }
}
