/*
 * Names a currency with its symbol text, a status string and a creation date.
 */
using System;



public partial class tbl_Currency
{
    public int CurrencyId { get; set; }
    public string CurrencyName { get; set; }
    public string CurrencySymbels { get; set; }
    public string Status { get; set; }
    public Nullable<System.DateTime> CreateDate { get; set; }
}
