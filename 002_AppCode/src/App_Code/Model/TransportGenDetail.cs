/*
 * Plain data record for one fee line, holding element, month, amount charged, amount received and
 * Feevalue, linked to its TransportGenMain header.
 */
using System;

public class TransportGenDetail
{
    public int TransGenDetlIDPK { get; set; }
    public Nullable<int> FeeElementID { get; set; }
    public Nullable<decimal> FeeAmount { get; set; }
    public Nullable<int> FeeMonthID { get; set; }
    /// <summary>
    /// FeeAmount and ReceiveAmt are separate nullable decimals, so any balance must be worked out
    /// by callers.
    /// </summary>
    public Nullable<decimal> ReceiveAmt { get; set; }
    public Nullable<int> TransGenMainIDFK { get; set; }
    public string ScholarNo { get; set; }
    public Nullable<int> TransFeetypeid { get; set; }
    public Nullable<decimal> Feevalue { get; set; }

    public virtual TransportGenMain TransportGenMain { get; set; }
}
