/*
 * One LeaveDate under a MannualStudentAtt, linked both by MannualMainidfk and by a reference to
 * the parent object.
 */
using System;

public partial class ManuualStuAttDetail
{
    public int MannualAttdtlid { get; set; }
    public Nullable<int> MannualMainidfk { get; set; }
    public Nullable<System.DateTime> LeaveDate { get; set; }

    public virtual MannualStudentAtt MannualStudentAtt { get; set; }
}
