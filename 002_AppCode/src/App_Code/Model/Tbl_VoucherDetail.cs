/*
 * Plain data record for one line of a voucher entry, carrying an amount, a particular id and name,
 * a behavior code, a remark and audit fields.
 */
using System;

public class Tbl_VoucherDetail
{
    public int VDetailId { get; set; }
    public Nullable<int> VoucId { get; set; }
    public Nullable<int> VParticularId { get; set; }
    public string VPartiName { get; set; }
    public Nullable<decimal> Vamount { get; set; }
    public Nullable<int> VBehavior { get; set; }
    public string VRemark { get; set; }
    public Nullable<int> CreatedBy { get; set; }
    public Nullable<System.DateTime> CreatedDate { get; set; }
    public Nullable<int> CompSt { get; set; }
    public Nullable<int> UpdateBy { get; set; }
    public Nullable<System.DateTime> UpdateDate { get; set; }

    /// <summary>
    /// VoucId and this reference are each settable on their own; nothing in the class keeps them
    /// pointing at the same entry.
    /// </summary>
    public virtual Tbl_VoucherEntry Tbl_VoucherEntry { get; set; }
}
