/*
 * Receipt header holding DateofPayment, Dateofmode, TotalAmt, mode type and number, bank name,
 * Remark, session, branch, UserID and ReceiptNo. It owns PaymentReceiptDetail rows, which repeat
 * most of these fields for each line.
 */
using System;
using System.Collections.Generic;

public partial class PaymentReceipt
{
    public PaymentReceipt()
    {
        // Starts empty so details can be added at once; TotalAmt is never recomputed from them
        // here.
        this.PaymentReceiptDetails = new HashSet<PaymentReceiptDetail>();
    }

    public int PayReceiptID { get; set; }
    public Nullable<System.DateTime> DateofPayment { get; set; }
    public Nullable<System.DateTime> Dateofmode { get; set; }
    public Nullable<decimal> TotalAmt { get; set; }
    public Nullable<int> TypeofMode { get; set; }
    public string ModeNum { get; set; }
    public string ModeBankName { get; set; }
    public string Remark { get; set; }
    public Nullable<int> SessionID { get; set; }
    public Nullable<System.DateTime> Updatedate { get; set; }
    public Nullable<int> Branchidfk { get; set; }
    public Nullable<System.DateTime> CreateDate { get; set; }
    public Nullable<int> UserID { get; set; }
    public string ReceiptNo { get; set; }

    public virtual ICollection<PaymentReceiptDetail> PaymentReceiptDetails { get; set; }
}
