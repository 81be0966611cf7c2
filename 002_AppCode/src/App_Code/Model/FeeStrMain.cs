/*
 * Header of a fee structure for a fee group, session and branch, owning FeeStrdetail rows in a set
 * the constructor starts empty. The header and its rows each have their own delstatus, with no
 * link between them here.
 */
using System;
using System.Collections.Generic;

public class FeeStrMain
{
    public FeeStrMain()
    {
        FeeStrdetails = new HashSet<FeeStrdetail>();
    }

    public int FeeStrID { get; set; }
    public Nullable<int> FeeGrpID { get; set; }
    public Nullable<System.DateTime> FeeGrpCreattionDt { get; set; }
    public Nullable<System.DateTime> FeeLogDate { get; set; }
    public Nullable<int> SessionID { get; set; }
    public Nullable<int> delstatus { get; set; }
    public Nullable<System.DateTime> Updatedate { get; set; }
    public Nullable<int> Branchid { get; set; }

    public virtual ICollection<FeeStrdetail> FeeStrdetails { get; set; }
}
