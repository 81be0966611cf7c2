/*
 * One line under a PaymentReceipt that repeats its date, amount, mode and remark fields. It is
 * linked by PaymentRecptIDFK and the PaymentReceipt reference.
 */
using System;

public partial class PaymentReceiptDetail
{
    public int PayReceiptDetailID { get; set; }
    public Nullable<System.DateTime> DateofPayment { get; set; }
    public Nullable<System.DateTime> Dateofmode { get; set; }
    /// <summary>
    /// Kept per line; nothing in these classes ties it to the header TotalAmt.
    /// </summary>
    public Nullable<decimal> TotalAmt { get; set; }
    public Nullable<int> TypeofMode { get; set; }
    public string ModeNum { get; set; }
    public string ModeBankName { get; set; }
    public string Remark { get; set; }
    public Nullable<int> SessionID { get; set; }
    public Nullable<System.DateTime> Updatedate { get; set; }
    public Nullable<int> PaymentRecptIDFK { get; set; }

    public virtual PaymentReceipt PaymentReceipt { get; set; }
}
