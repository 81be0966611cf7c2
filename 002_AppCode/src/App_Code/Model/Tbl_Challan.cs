/*
 * Stores a numbered challan amount per branch and session, with audit fields. Amount is text, and
 * IsActive is nullable, so null means neither active nor inactive.
 */
using System;



public partial class Tbl_Challan
{
    public int ID { get; set; }
    public string Amount { get; set; }
    public string ChalanNo { get; set; }
    public Nullable<int> BranchID { get; set; }
    public Nullable<int> SessionID { get; set; }
    public Nullable<bool> IsActive { get; set; }
    public Nullable<int> AddedBy { get; set; }
    public Nullable<System.DateTime> AddedOn { get; set; }
    public Nullable<int> UpdatedBy { get; set; }
    public Nullable<System.DateTime> UpdatedOn { get; set; }
}
