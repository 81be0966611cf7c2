/*
 * Links a student id to a subject id per branch, with audit fields. IsDeleted is nullable, so a
 * filter on IsDeleted == true treats null as not deleted.
 */
using System;



public partial class StudentOptional_Subject
{
    public int ID { get; set; }
    public Nullable<int> SubjectIDFK { get; set; }
    public Nullable<int> Student_ID { get; set; }
    public Nullable<bool> IsDeleted { get; set; }
    public Nullable<int> AddedBy { get; set; }
    public Nullable<System.DateTime> AddedOn { get; set; }
    public Nullable<int> UpdatedBy { get; set; }
    public Nullable<System.DateTime> UpdatedOn { get; set; }
    public Nullable<int> BranchID { get; set; }
}
