/*
 * Record of a fee group. Its name is kept in FeeGroupName1 because C# does not allow a member to
 * have the same name as its enclosing class.
 */
using System;

public class FeeGroupName
{
    public int FeeGroupID { get; set; }
    public string FeeGroupName1 { get; set; }
    public Nullable<int> Status { get; set; }
    public Nullable<int> sessionid { get; set; }
    public Nullable<int> userid { get; set; }
    public Nullable<System.DateTime> creationdate { get; set; }
    public Nullable<System.DateTime> updationdate { get; set; }
    public Nullable<int> BranchID { get; set; }
}
