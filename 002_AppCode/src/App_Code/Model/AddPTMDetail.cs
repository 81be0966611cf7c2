/*
 * A data holder for one AddPTMDetail row, carrying nullable ids plus added-by and updated-by audit
 * fields.
 */
using System;

public partial class AddPTMDetail
{
    public int PtmID { get; set; }
    public Nullable<int> SessionID { get; set; }
    public Nullable<int> BranchID { get; set; }
    public Nullable<int> StudentID { get; set; }
    public Nullable<int> Classstrc { get; set; }
    /// <summary>
    /// IsDeleted is nullable, so a filter on it must decide how to treat null as well as false.
    /// </summary>
    public Nullable<bool> IsDeleted { get; set; }
    public Nullable<int> AddedBy { get; set; }
    public Nullable<System.DateTime> AddedOn { get; set; }
    public Nullable<int> UpdatedBy { get; set; }
    public Nullable<System.DateTime> UpdatedOn { get; set; }
}
