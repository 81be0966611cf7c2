/*
 * One payment mode with a ModeName, Nature text, an OpeningDate, a decimal Amount and a Cr_Dr
 * string.
 */
using System;

public partial class PaymentModeMaster
{
    public int ModeIDPK { get; set; }
    public string ModeName { get; set; }
    public Nullable<int> Status { get; set; }
    public string Nature { get; set; }
    public Nullable<System.DateTime> OpeningDate { get; set; }
    public Nullable<decimal> Amount { get; set; }
    public string Cr_Dr { get; set; }
}
