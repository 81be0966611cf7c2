/*
 * A data holder for one Billdetail line: item, quantity, rate, discount, total and a nullable
 * billidFK value.
 */
using System;

public partial class Billdetail
{
    public int BillDetaiID { get; set; }
    public Nullable<int> Itemid { get; set; }
    public Nullable<int> qnt { get; set; }
    public Nullable<decimal> rate { get; set; }
    /// <summary>
    /// discount is a double while rate and ttlamt are decimals, so C# needs an explicit cast to
    /// combine them.
    /// </summary>
    public Nullable<double> discount { get; set; }
    public Nullable<decimal> ttlamt { get; set; }
    public Nullable<int> taxcatid { get; set; }
    public Nullable<int> billidFK { get; set; }
    public Nullable<int> Billtype { get; set; }
    public string itemremarks { get; set; }
}
