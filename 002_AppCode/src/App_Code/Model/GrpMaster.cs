/*
 * A group record with a name, branch, user, session, and creation and update dates. Status here is
 * a string, unlike the nullable int Status on FeeGroupName or HolidayMaster.
 */
using System;

public class GrpMaster
{
    public int GrpId { get; set; }
    public Nullable<int> BranchId { get; set; }
    public string GrPName { get; set; }
    public string Status { get; set; }
    public Nullable<System.DateTime> CreateDate { get; set; }
    public Nullable<System.DateTime> UpdatetionDate { get; set; }
    public Nullable<int> UserId { get; set; }
    public Nullable<int> School_sessionid { get; set; }
}
