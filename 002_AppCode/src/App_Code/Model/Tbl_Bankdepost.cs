/*
 * Records an amount for a bank id and branch with a type and dates. Amount and AmountType are
 * strings, so summing the amounts requires parsing each one.
 */
using System;



public partial class Tbl_Bankdepost
{
    public int Id { get; set; }
    public Nullable<int> BankId { get; set; }
    public string Amount { get; set; }
    public string AmountType { get; set; }
    public Nullable<System.DateTime> Transdate { get; set; }
    public Nullable<System.DateTime> AddedOn { get; set; }
    public Nullable<int> AddedBy { get; set; }
    public Nullable<int> BranchId { get; set; }
}
