/*
 * Header of an additional fee for one element, with an amount, frequency strings, remark, dates
 * and delstatus. Its student lines sit in FeeStrAddDetails, a set the constructor starts empty.
 */
using System;
using System.Collections.Generic;

public class FeeStr_Addition
{
    public FeeStr_Addition()
    {
        FeeStrAddDetails = new HashSet<FeeStrAddDetail>();
    }

    public int FeestrAddID { get; set; }
    public Nullable<int> ElementID { get; set; }
    public Nullable<System.DateTime> FeeCreationDate { get; set; }
    public Nullable<System.DateTime> FeeLogDate { get; set; }
    public string Frequencymntlst { get; set; }
    public string FrequencymntlstId { get; set; }
    public string Remark { get; set; }
    /// <summary>
    /// FeestrAddIDFK is a nullable int on the header itself. It is separate from the FeestrAddID_FK
    /// that each detail line uses to point back to this header.
    /// </summary>
    public Nullable<int> FeestrAddIDFK { get; set; }
    public Nullable<int> UserID { get; set; }
    public Nullable<int> SessionID { get; set; }
    /// <summary>
    /// The header's Feeamount and each detail line's Feeamount are stored apart; nothing here
    /// copies one into the other.
    /// </summary>
    public Nullable<decimal> Feeamount { get; set; }
    public Nullable<int> delstatus { get; set; }
    public Nullable<System.DateTime> Updatedate { get; set; }
    public Nullable<int> BranchID { get; set; }

    public virtual ICollection<FeeStrAddDetail> FeeStrAddDetails { get; set; }
}
