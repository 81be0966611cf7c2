using System;

/// <summary>
/// One leave type and count under a LeaveAssign. It is referenced by the LeaveAssignId_Fk key only
/// and has no navigation property.
/// </summary>
public class LeaveAssignDetail
{
    public int LeaveAssignDetail_Id { get; set; }
    public Nullable<int> LeaveId_Fk { get; set; }
    public Nullable<int> NoofLeave { get; set; }
    public Nullable<int> LeaveAssignId_Fk { get; set; }
    public Nullable<System.DateTime> Createddate { get; set; }
    public Nullable<int> CreatedBy { get; set; }
}
