/*
 * One period change on a given date for a class. It holds the period name, the previous and new
 * subject and teacher IDs, who created the change and when, and its branch and session.
 */
using System;

public class FinalDayTimeTable
{
    public int FinalDayTimeTable_Id { get; set; }
    public Nullable<System.DateTime> ScheduleDate { get; set; }
    public Nullable<int> Class_id_fk { get; set; }
    public string Period_Name { get; set; }
    public Nullable<int> Pre_Subject_Id_Fk { get; set; }
    public Nullable<int> Pre_Teacher_id_fk { get; set; }
    public Nullable<int> New_Subject_Id_fk { get; set; }
    public Nullable<int> New_Teacher_id_Fk { get; set; }
    public Nullable<System.DateTime> CreatedDate { get; set; }
    public Nullable<int> CreatedBy { get; set; }
    public Nullable<int> Branchid { get; set; }
    public Nullable<int> Sessionid { get; set; }
}
