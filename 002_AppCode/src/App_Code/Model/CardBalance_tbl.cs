/*
 * A data holder for one CardBalance_tbl row: an amount, dates and the card, client and bill it
 * belongs to.
 */
using System;

public partial class CardBalance_tbl
{
    public int ExpenceId { get; set; }
    public Nullable<decimal> expamount { get; set; }
    public Nullable<System.DateTime> expenceDate { get; set; }
    public Nullable<System.DateTime> expinputdate { get; set; }
    public Nullable<int> billId { get; set; }
    public string ClientID { get; set; }
    public Nullable<int> CardId { get; set; }
    /// <summary>
    /// ExpenceTypeID is non-nullable, so it is 0 when unset.
    /// </summary>
    public int ExpenceTypeID { get; set; }
    public Nullable<int> Branchidfk { get; set; }
    /// <summary>
    /// SecurtyFee is a string, not a decimal, so it must be parsed before any arithmetic.
    /// </summary>
    public string SecurtyFee { get; set; }
}
