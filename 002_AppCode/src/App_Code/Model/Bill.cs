/*
 * A data holder for one Bill header: the date, party, charges and totals, numbering strings, and
 * branch, session and house ids. It has no logic, so nothing here ties totalbill to the charges or
 * to any detail rows.
 */
using System;

public partial class Bill
{
    public int billID { get; set; }
    public Nullable<System.DateTime> billdate { get; set; }
    public Nullable<int> partyid { get; set; }
    public Nullable<decimal> Freightcharge { get; set; }
    public Nullable<decimal> Insurancecharge { get; set; }
    public Nullable<decimal> Othercharge { get; set; }
    public string Billgenid { get; set; }
    /// <summary>
    /// finayr and Finicialyr are two separate string fields, and nothing here keeps them in step.
    /// </summary>
    public string finayr { get; set; }
    public Nullable<int> billnoint { get; set; }
    public Nullable<int> billtypeid { get; set; }
    public string BillRemarks { get; set; }
    public Nullable<System.DateTime> RecordDate { get; set; }
    /// <summary>
    /// uid is a non-nullable int, so it is 0 until assigned.
    /// </summary>
    public int uid { get; set; }
    public string billRefno { get; set; }
    public string challanno { get; set; }
    public Nullable<decimal> totalbill { get; set; }
    public string Finicialyr { get; set; }
    public Nullable<decimal> cardamt { get; set; }
    public Nullable<int> branchid { get; set; }
    public Nullable<int> sessionid { get; set; }
    public Nullable<int> HouseID { get; set; }
}
