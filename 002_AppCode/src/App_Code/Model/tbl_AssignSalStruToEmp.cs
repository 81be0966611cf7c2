/*
 * Assigns a salary structure id to an employee for a branch from an effective date, with an active
 * status and a remark.
 */
using System;


public partial class tbl_AssignSalStruToEmp
{
    public int AssignStruEmpID { get; set; }
    public Nullable<int> EmpIDfk { get; set; }
    public Nullable<int> SalStruIDFK { get; set; }
    public Nullable<int> BranchID { get; set; }
    public Nullable<int> ActiveStatus { get; set; }
    public Nullable<System.DateTime> EffictiveDateFrm { get; set; }
    public string Remark { get; set; }
}
