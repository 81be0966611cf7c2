/*
 * A data holder for one CardRecharge_tbl row: a recharge amount, dates, remarks and the card and
 * client it applies to.
 */
using System;

public partial class CardRecharge_tbl
{
    public int RechargeID { get; set; }
    public string ClientId { get; set; }
    public Nullable<int> cardid { get; set; }
    public Nullable<System.DateTime> rechargeDate { get; set; }
    public Nullable<System.DateTime> inputdate { get; set; }
    public Nullable<decimal> amount { get; set; }
    public string Remarks { get; set; }
    public Nullable<int> RecBlukflg { get; set; }
    /// <summary>
    /// TransID is a non-nullable int and defaults to 0 if never assigned.
    /// </summary>
    public int TransID { get; set; }
    public Nullable<int> Branchidfk { get; set; }
}
