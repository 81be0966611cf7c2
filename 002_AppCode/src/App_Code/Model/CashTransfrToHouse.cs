/*
 * A data holder for one CashTransfrToHouse row: an amount, house, session and branch ids, a
 * soft-delete flag, audit fields, a transaction date and remarks.
 */
using System;

public partial class CashTransfrToHouse
{
    public int id { get; set; }
    /// <summary>
    /// CashAmount is a nullable decimal, so sums must skip or default the null values.
    /// </summary>
    public Nullable<decimal> CashAmount { get; set; }
    public Nullable<int> HouseID { get; set; }
    public Nullable<int> SessionID { get; set; }
    public Nullable<int> BranchID { get; set; }
    public Nullable<bool> IsDeleted { get; set; }
    public Nullable<int> CreatedBy { get; set; }
    public Nullable<System.DateTime> CreatedOn { get; set; }
    public Nullable<int> UpdatedBy { get; set; }
    public Nullable<System.DateTime> UpdatedOn { get; set; }
    public string Remarks { get; set; }
    public Nullable<System.DateTime> TransDate { get; set; }
    /// <summary>
    /// AmountType is a nullable int, so a row may carry no type at all.
    /// </summary>
    public Nullable<int> AmountType { get; set; }
}
