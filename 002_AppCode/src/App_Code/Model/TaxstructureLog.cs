/*
 * Stores a decimal tax rate with two tax id fields and a branch. A null rate makes any lifted
 * arithmetic with it null.
 */
using System;



public partial class TaxstructureLog
{
    public int taxstrlogid { get; set; }
    public Nullable<int> taxid { get; set; }
    public Nullable<decimal> taxrate { get; set; }
    public Nullable<int> taxidFK { get; set; }
    public Nullable<int> branchid { get; set; }
}
