using System;

/// <summary>
/// A flat leave row for one employee. It copies names as text (timecirclename, leavename,
/// leavetype) and counts as numbers rather than linking to other records.
/// </summary>
public class Leavedetail
{
    public int lpid { get; set; }
    public Nullable<int> empid { get; set; }
    public Nullable<int> branchid { get; set; }
    public Nullable<int> sessionid { get; set; }
    public Nullable<System.DateTime> fromdate { get; set; }
    public Nullable<System.DateTime> todate { get; set; }
    public string timecirclename { get; set; }
    public string leavename { get; set; }
    public string leavetype { get; set; }
    public string leaveremarks { get; set; }
    public Nullable<bool> leavestatus { get; set; }
    public Nullable<int> no_of_leave { get; set; }
    public Nullable<int> total_leave { get; set; }
    /// <summary>
    /// remainleave is stored and is not computed here from total_leave and no_of_leave. Code that
    /// changes those counts must also set it.
    /// </summary>
    public Nullable<int> remainleave { get; set; }
    public Nullable<System.DateTime> leaveaplieddate { get; set; }
    public Nullable<bool> approveleave { get; set; }
}
