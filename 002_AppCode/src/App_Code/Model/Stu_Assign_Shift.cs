/*
 * Holds one assignment row: nullable int ids for category, student, shift and roster, a string
 * Status, a creator, a date and a branch. There are no checks.
 */
using System;

public partial class Stu_Assign_Shift
{
    public int StuAssignid { get; set; }
    public Nullable<int> StuCateId_Fk { get; set; }
    public Nullable<int> StuID_Fk { get; set; }
    public Nullable<int> ShiftID_Fk { get; set; }
    public string Status { get; set; }
    public Nullable<int> CreatedBy { get; set; }
    public Nullable<System.DateTime> CreatedDate { get; set; }
    public Nullable<int> Branchid { get; set; }
    public Nullable<int> RosterIDFK { get; set; }
}
