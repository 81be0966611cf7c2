/*
 * Names a tax category per branch. DeletedFlag is a plain bool and is false on a new instance.
 */
using System;



public partial class Taxcategory
{
    public int TaxcategoryID { get; set; }
    public string Taxcatename { get; set; }
    public bool DeletedFlag { get; set; }
    public Nullable<int> branchid { get; set; }
}
