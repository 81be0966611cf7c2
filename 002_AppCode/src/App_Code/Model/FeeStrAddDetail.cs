/*
 * One student's line under a FeeStr_Addition header, linked by FeestrAddID_FK and by reference.
 * Frequencymntlst and FrequencymntlstId are plain strings; this class neither parses them nor
 * fixes their format.
 */
using System;

public class FeeStrAddDetail
{
    public int FeeStrAddDetailID { get; set; }
    public Nullable<int> StudentID_FK { get; set; }
    public string Stu_ClientID { get; set; }
    public Nullable<int> FeestrAddID_FK { get; set; }
    public Nullable<int> ClassStrID { get; set; }
    public string Frequencymntlst { get; set; }
    public string FrequencymntlstId { get; set; }
    public Nullable<decimal> Feeamount { get; set; }
    public string Remark { get; set; }
    public Nullable<int> SessionID { get; set; }
    public Nullable<int> delstatus { get; set; }

    public virtual FeeStr_Addition FeeStr_Addition { get; set; }
}
