/*
 * Records one Amount on a ReceiveDate with ElemntTypeID and PaymentTypID, plus Mode, Modebank and
 * ModeDate. It also holds BillNo and BillSNo, a Remark and a ReceiptBookNo, scoped by Branchid and
 * Sessionid.
 */
using System;

public partial class ReceiveExpens
{
    public int ExpeIDPK { get; set; }
    public Nullable<System.DateTime> ReceiveDate { get; set; }
    public Nullable<int> ElemntTypeID { get; set; }
    public Nullable<decimal> Amount { get; set; }
    public Nullable<int> PaymentTypID { get; set; }
    public string Mode { get; set; }
    public string Modebank { get; set; }
    public Nullable<System.DateTime> ModeDate { get; set; }
    public Nullable<int> Branchid { get; set; }
    public Nullable<int> Sessionid { get; set; }
    public Nullable<System.DateTime> Createdate { get; set; }
    public Nullable<System.DateTime> Updatedate { get; set; }
    /// <summary>
    /// BillNo is text, while BillSNo beside it is a nullable int.
    /// </summary>
    public string BillNo { get; set; }
    public Nullable<int> BillSNo { get; set; }
    public string Remark { get; set; }
    public string ReceiptBookNo { get; set; }
}
