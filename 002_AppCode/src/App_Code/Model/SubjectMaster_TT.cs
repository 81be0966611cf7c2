/*
 * Defines a subject with its name, decimal maximum marks, serial order, session, type, branch and
 * two integer flag fields. None of the nullable ints has a default, so a new instance holds null
 * in each of them.
 */
using System;


public partial class SubjectMaster_TT
{
    public int SubjectMasterID { get; set; }
    public string SubjectName { get; set; }
    public Nullable<int> ActiveStatus { get; set; }
    public Nullable<decimal> MaximumMarks { get; set; }
    public Nullable<int> Serialno { get; set; }
    public Nullable<System.DateTime> CreateDate { get; set; }
    public Nullable<System.DateTime> Updatedate { get; set; }
    public Nullable<int> SclSession { get; set; }
    public Nullable<int> SubjectType { get; set; }
    public Nullable<int> ExamsettingFlg { get; set; }
    public Nullable<int> Branchid { get; set; }
    public Nullable<int> Spcl_flg { get; set; }
}
