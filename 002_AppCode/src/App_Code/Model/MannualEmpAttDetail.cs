/*
 * A date range under a MannualEmpAtt, linked through ManualMainIDfk and the MannualEmpAtt
 * reference.
 */
using System;

public class MannualEmpAttDetail
{
    public int Mannuattdtlid { get; set; }
    public Nullable<int> ManualMainIDfk { get; set; }
    public Nullable<System.DateTime> fromdate { get; set; }
    public Nullable<System.DateTime> todate { get; set; }

    public virtual MannualEmpAtt MannualEmpAtt { get; set; }
}
