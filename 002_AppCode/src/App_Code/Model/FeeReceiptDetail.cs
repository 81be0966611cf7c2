/*
 * One line of a fee receipt for a single fee element. It holds the amount, received amount and
 * concession, and links to its header by ReceiptID_FK and by the FeeReceipt reference.
 */
using System;

public class FeeReceiptDetail
{
    public int FeeReceiptDetailID { get; set; }
    public Nullable<int> FeeElementID { get; set; }
    public Nullable<decimal> FeeAmount { get; set; }
    public Nullable<decimal> Recamt { get; set; }
    public Nullable<int> ReceiptID_FK { get; set; }
    public Nullable<decimal> ConCessionAmt { get; set; }
    public Nullable<int> FeeGenerationMonthID { get; set; }
    public string CLintID { get; set; }
    public Nullable<int> TermID { get; set; }

    public virtual FeeReceipt FeeReceipt { get; set; }
}
