/*
 * Ties a tax category id to a branch with a log date; it holds no rates.
 */
using System;



public partial class Taxstructure
{
    public int TaxstrID { get; set; }
    public Nullable<int> TaxCatID { get; set; }
    public Nullable<System.DateTime> logdate { get; set; }
    public Nullable<int> branchid { get; set; }
}
