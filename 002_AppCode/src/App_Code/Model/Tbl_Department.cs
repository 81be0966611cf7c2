/*
 * Describes a department with an active flag and created, updated and deleted dates. ID and
 * BranchId are long, so copying them into int fields needs a checked cast for values above
 * 2,147,483,647.
 */
using System;



public partial class Tbl_Department
{
    public long ID { get; set; }
    public string DeptName { get; set; }
    public Nullable<bool> IsActive { get; set; }
    public Nullable<System.DateTime> CreatedDate { get; set; }
    public Nullable<System.DateTime> DeletedDate { get; set; }
    public Nullable<System.DateTime> UpdatedDate { get; set; }
    public Nullable<long> BranchId { get; set; }
}
