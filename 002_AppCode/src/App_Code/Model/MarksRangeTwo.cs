/*
 * Pairs a Marksrange value with a Grad string, scoped by clasgrpid and Branchid, with a nullable
 * bool GrdMrkId.
 */
using System;

public partial class MarksRangeTwo
{
    public int MarksID { get; set; }
    public Nullable<int> Marksrange { get; set; }
    public string Grad { get; set; }
    public Nullable<int> clasgrpid { get; set; }
    public Nullable<int> Branchid { get; set; }
    public Nullable<bool> GrdMrkId { get; set; }
}
