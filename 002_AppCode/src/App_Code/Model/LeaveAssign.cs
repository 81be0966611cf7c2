/*
 * Gives an employee a number of leaves of one LeaveMstId type starting from EffectiveFrom. It also
 * records a remark, the creator and creation date, the branch and the session.
 */
using System;

public class LeaveAssign
{
    public int LeaveAssignId { get; set; }
    public Nullable<int> Empid { get; set; }
    public Nullable<int> LeaveMstId { get; set; }
    public Nullable<int> NoOfLeave { get; set; }
    public Nullable<System.DateTime> EffectiveFrom { get; set; }
    public string Remark { get; set; }
    public Nullable<System.DateTime> CreatedDate { get; set; }
    public Nullable<int> Createdby { get; set; }
    public Nullable<int> BranchId { get; set; }
    public Nullable<int> SessionId { get; set; }
}
