/*
 * A plain data holder with no logic: one int key, one string and thirteen nullable values, each a
 * public auto-property that callers set and read directly. Nullable<int> and Nullable<DateTime>
 * fields can hold no value at all.
 */
using System;

public partial class RosterMaster
{
    public int RosterIDPK { get; set; }
    public Nullable<int> ShiftIDFK { get; set; }
    public string RosterName { get; set; }
    /// <summary>
    /// Nothing here checks that RosterBegDT comes before RosterEndDT; either may be null, and both
    /// may be set in any order.
    /// </summary>
    public Nullable<System.DateTime> RosterBegDT { get; set; }
    public Nullable<System.DateTime> RosterEndDT { get; set; }
    public Nullable<int> ActiveStatus { get; set; }
    public Nullable<int> CreatedBy { get; set; }
    public Nullable<System.DateTime> CreateDate { get; set; }
    public Nullable<System.DateTime> UpdateDate { get; set; }
    public Nullable<int> WeekOff1flg { get; set; }
    public Nullable<int> WeekOff1day { get; set; }
    public Nullable<int> WeekOff2flg { get; set; }
    public Nullable<int> WeekOff2day { get; set; }
    public Nullable<int> WeekOff2Count { get; set; }
    public Nullable<int> BranchIDFK { get; set; }
}
