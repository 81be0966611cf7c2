/*
 * Header of a fee receipt for one student and session. It carries amounts, remarks, payment mode
 * data and several receipt number fields, and owns its FeeReceiptDetail lines. The constructor
 * starts FeeReceiptDetails as an empty HashSet, so lines can be added right away.
 */
using System;
using System.Collections.Generic;

public class FeeReceipt
{
    public FeeReceipt()
    {
        FeeReceiptDetails = new HashSet<FeeReceiptDetail>();
    }

    public int FeeReceiptID { get; set; }
    public Nullable<System.DateTime> FeeReceiptDate { get; set; }
    public Nullable<int> StudentID { get; set; }
    public Nullable<int> Sch_SessionID { get; set; }
    public Nullable<int> BillID { get; set; }
    /// <summary>
    /// TotalReceiptAmt, ConcessionAmt and LateFeeAmt are stored as separate values. This class
    /// derives none of them from FeeReceiptDetails, so whatever code fills the receipt sets them.
    /// </summary>
    public Nullable<decimal> TotalReceiptAmt { get; set; }
    public Nullable<decimal> ConcessionAmt { get; set; }
    public Nullable<decimal> LateFeeAmt { get; set; }
    public string RecRemarks { get; set; }
    public string LateFeeRemark { get; set; }
    public Nullable<int> ClassStrID { get; set; }
    /// <summary>
    /// LateFeeFlg, AddFeeFlg, AdmissionFeeFlg and Transportflg are nullable ints, so each can be
    /// null as well as any number. Code that reads them has to handle null.
    /// </summary>
    public Nullable<int> LateFeeFlg { get; set; }
    public Nullable<int> AddFeeFlg { get; set; }
    public Nullable<int> AddFeeMonthID { get; set; }
    /// <summary>
    /// ModeID and Mode both hold the payment mode, one as a number and one as text. Neither is
    /// checked against the other here.
    /// </summary>
    public Nullable<int> ModeID { get; set; }
    public string Mode { get; set; }
    public string ModeBank { get; set; }
    public Nullable<System.DateTime> Modedate { get; set; }
    public string ClintID { get; set; }
    public Nullable<int> Termid_FK { get; set; }
    public Nullable<int> AdmissionFeeFlg { get; set; }
    /// <summary>
    /// Receipt_Format, Receipt_Int_Format and ReceiptNo are three separate receipt number fields
    /// (string, int and string). None is computed from another in this class.
    /// </summary>
    public string Receipt_Format { get; set; }
    public Nullable<int> Receipt_Int_Format { get; set; }
    public Nullable<int> PaymentReciptIDfk { get; set; }
    public Nullable<int> FeeRecptDiscIDFK { get; set; }
    public Nullable<int> DisAllTutionFeeID { get; set; }
    public string DisAllTutionFeeText { get; set; }
    public Nullable<int> Branchidfk { get; set; }
    public string TransactionID { get; set; }
    public Nullable<System.DateTime> createdate { get; set; }
    public Nullable<int> Userid { get; set; }
    public string ReceiptNo { get; set; }
    public Nullable<int> Transportflg { get; set; }

    public virtual ICollection<FeeReceiptDetail> FeeReceiptDetails { get; set; }
}
