/*
 * Describes a subdivision of a subject by name, with decimal marks, serial order, active status,
 * and session, class-group and branch ids. SubjectMstr_IDFK holds the parent subject id as a plain
 * nullable int, and no reference object is declared.
 */
using System;



public partial class SubSubjectMaster
{
    public int SubSubjectIDPK { get; set; }
    public Nullable<int> SubjectMstr_IDFK { get; set; }
    public string SubSubjectName { get; set; }
    public Nullable<decimal> SubSubjectMarks { get; set; }
    public Nullable<int> SerialNo { get; set; }
    public Nullable<int> ActiveStatus { get; set; }
    public Nullable<System.DateTime> CreateDate { get; set; }
    public Nullable<System.DateTime> Updatedate { get; set; }
    public Nullable<int> Sclsessionid { get; set; }
    public Nullable<int> ClassgrpIDFK { get; set; }
    public Nullable<int> Branchid { get; set; }
}
