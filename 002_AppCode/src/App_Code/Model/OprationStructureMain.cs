/*
 * Header keyed by class group, term, exam, session and branch. It holds Status, audit dates and a
 * fromulaflg, and owns the OprationStructureDetail rows that carry its named values.
 */
using System;
using System.Collections.Generic;

public partial class OprationStructureMain
{
    public OprationStructureMain()
    {
        // The set starts empty rather than null, so details can be added right away.
        this.OprationStructureDetails = new HashSet<OprationStructureDetail>();
    }

    public int OStrucID { get; set; }
    public Nullable<int> ClassgrpIDFK { get; set; }
    public Nullable<int> TermIDFK { get; set; }
    public Nullable<int> ExamIDFK { get; set; }
    public Nullable<int> Status { get; set; }
    public Nullable<System.DateTime> Createdate { get; set; }
    public Nullable<System.DateTime> Updatedate { get; set; }
    public Nullable<int> SclSession { get; set; }
    public Nullable<int> Branchid { get; set; }
    public Nullable<int> fromulaflg { get; set; }

    public virtual ICollection<OprationStructureDetail> OprationStructureDetails { get; set; }
}
