/*
 * A ReasonName keyed by AttReasonid, with a nullable int Status.
 */
using System;

public partial class ReasonMaster
{
    public int AttReasonid { get; set; }
    public string ReasonName { get; set; }
    public Nullable<int> Status { get; set; }
}
