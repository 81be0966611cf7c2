/*
 * One element line of a FeeStrMain fee structure, with a frequency ID, amount, two frequency
 * strings, a remark and delstatus. It links to its header by FeestrIDFK and by the FeeStrMain
 * reference.
 */
using System;

public class FeeStrdetail
{
    public int FeestrDetailID { get; set; }
    public Nullable<int> ElementID { get; set; }
    public Nullable<int> FrequencyID { get; set; }
    public Nullable<decimal> FeeAmount { get; set; }
    public string Frequencymntlst { get; set; }
    public Nullable<int> FeestrIDFK { get; set; }
    public string Remark { get; set; }
    public string FrequencymntlstId { get; set; }
    public Nullable<int> delstatus { get; set; }

    public virtual FeeStrMain FeeStrMain { get; set; }
}
