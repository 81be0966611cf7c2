/*
 * Names a tax per branch. DeletedFlag is a plain bool and is false on a new instance.
 */
using System;



public partial class Taxmaster
{
    public int TaxmasterID { get; set; }
    public string Taxmastername { get; set; }
    public bool DeletedFlag { get; set; }
    public Nullable<int> branchid { get; set; }
}
