/*
 * A fee entry held as nullable ids, a date, a duration, an amount and a deleted flag, with no
 * logic.
 */
using System;

public partial class SetCollegeFee
{
    public int ID { get; set; }
    public Nullable<System.DateTime> SDate { get; set; }
    public Nullable<int> ClassID { get; set; }
    public Nullable<int> ClassDuration { get; set; }
    public Nullable<int> StudentId { get; set; }
    /// <summary>
    /// FeeAmount is int?, so only whole amounts fit. The decimal amount fields elsewhere can hold
    /// fractions.
    /// </summary>
    public Nullable<int> FeeAmount { get; set; }
    /// <summary>
    /// IsDeleted can be true, false or null. Filtering on "== false" skips null rows, while "!=
    /// true" keeps them.
    /// </summary>
    public Nullable<bool> IsDeleted { get; set; }
    public Nullable<int> Addedby { get; set; }
    public Nullable<System.DateTime> AddedOn { get; set; }
    public Nullable<int> SessionId { get; set; }
    public Nullable<int> BranchId { get; set; }
}
