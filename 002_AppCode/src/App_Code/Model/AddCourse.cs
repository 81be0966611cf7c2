/*
 * A data holder for one AddCourse record with no logic of its own; because the class is partial,
 * other declarations can add members to it.
 */
using System;

public partial class AddCourse
{
    public int ID { get; set; }
    public Nullable<System.DateTime> Date { get; set; }
    public Nullable<int> Deptid { get; set; }
    public string CourseName { get; set; }
    public string Duration { get; set; }
    public Nullable<int> MaxSeat { get; set; }
    public Nullable<int> Srno { get; set; }
    public string CourseCode { get; set; }
    public Nullable<int> Batchid { get; set; }
    public Nullable<int> BranchId { get; set; }
    public string DelReason { get; set; }
    public Nullable<System.DateTime> Createdate { get; set; }
    public Nullable<System.DateTime> Updatedate { get; set; }
    /// <summary>
    /// Status is a nullable bool, so it has three states: true, false, or null when no value is
    /// stored.
    /// </summary>
    public Nullable<bool> Status { get; set; }
    public string Flag { get; set; }
    public string PdName { get; set; }
}
