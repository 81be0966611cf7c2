/*
 * Describes one marking field. It holds a name, a string MarkingMarks next to a decimal MaxMarks,
 * an SNO number, nullable ids for term, session, class group and branch, and several int flags.
 */
using System;

public partial class MarkingFieldResult
{
    public int MarkingFieldid { get; set; }
    public string MarkingFieldName { get; set; }
    /// <summary>
    /// Because this is text, any numeric comparison with MaxMarks needs a parse first, and that
    /// parse can fail.
    /// </summary>
    public string MarkingMarks { get; set; }
    public Nullable<int> SNO { get; set; }
    public Nullable<int> ActiveStatus { get; set; }
    public Nullable<int> TermIDPK { get; set; }
    public Nullable<int> SclSession { get; set; }
    public Nullable<System.DateTime> CreateDate { get; set; }
    public Nullable<System.DateTime> Updatedate { get; set; }
    public Nullable<int> Createby { get; set; }
    public Nullable<decimal> MaxMarks { get; set; }
    public Nullable<int> TextboxNo { get; set; }
    public Nullable<int> SubjectType { get; set; }
    public Nullable<int> ClassgrpIDFK { get; set; }
    public Nullable<int> Oprationflg { get; set; }
    public Nullable<int> CalColflg { get; set; }
    public Nullable<int> Branchid { get; set; }
    public Nullable<int> spl_flg { get; set; }
}
