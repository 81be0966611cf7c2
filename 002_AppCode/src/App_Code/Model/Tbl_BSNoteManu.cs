/*
 * Holds one grouped amount line with decimal current-year and previous-year values, group and
 * subgroup ids, status text and audit stamps. A difference such as CurrYrAmt - PreYrAmt is null
 * when either side is null.
 */
using System;



public partial class Tbl_BSNoteManu
{
    public int BSNoteId { get; set; }
    public Nullable<int> GrpId { get; set; }
    public Nullable<int> SubGrpId { get; set; }
    public string GrpName { get; set; }
    public Nullable<decimal> CurrYrAmt { get; set; }
    public Nullable<decimal> PreYrAmt { get; set; }
    public string Status { get; set; }
    public Nullable<int> CreatedBy { get; set; }
    public Nullable<System.DateTime> Createdate { get; set; }
    public Nullable<int> Updateby { get; set; }
    public Nullable<System.DateTime> Updatedate { get; set; }
    public Nullable<int> CompIDSt { get; set; }
    public Nullable<int> ManulBSId { get; set; }
}
