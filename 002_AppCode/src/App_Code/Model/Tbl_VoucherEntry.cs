/*
 * Plain data record for a voucher header. It holds type, date, number in text and integer form,
 * year fields, debit and credit totals, remark and audit data, plus the collection of its
 * Tbl_VoucherDetail lines.
 */
using System;

public class Tbl_VoucherEntry
{
    /// <summary>
    /// Starts the detail collection as an empty HashSet so lines can be added to a new entry
    /// without a null check; the public setter can still replace it.
    /// </summary>
    public Tbl_VoucherEntry()
    {
        this.Tbl_VoucherDetail = new System.Collections.Generic.HashSet<Tbl_VoucherDetail>();
    }

    public int VoucId { get; set; }
    public Nullable<int> VoucTypeId { get; set; }
    public Nullable<System.DateTime> VoucDate { get; set; }
    /// <summary>
    /// VoucNo and VoucNoInt are independent, so setting one does not update the other.
    /// </summary>
    public string VoucNo { get; set; }
    public string VoucFiniYear { get; set; }
    public Nullable<int> VoucFiniYearId { get; set; }
    public Nullable<int> VoucNoInt { get; set; }
    /// <summary>
    /// Both totals are stored values; nothing here recomputes them from the detail lines' Vamount.
    /// </summary>
    public Nullable<decimal> VoucTotalDebit { get; set; }
    public Nullable<decimal> VoucTotalCrebit { get; set; }
    public Nullable<int> Createdby { get; set; }
    public Nullable<System.DateTime> CreatedDate { get; set; }
    public Nullable<int> UpdatedBy { get; set; }
    public Nullable<System.DateTime> UpdateDate { get; set; }
    public Nullable<int> CompSt { get; set; }
    public string VoucRemark { get; set; }
    public Nullable<int> VpariId { get; set; }
    public string ModuleStatus { get; set; }
    public Nullable<int> ClassStrID { get; set; }
    public Nullable<int> FeePeriodId { get; set; }
    public Nullable<int> Additional_monthid { get; set; }
    public Nullable<int> FeeVoucherMrk { get; set; }

    public virtual System.Collections.Generic.ICollection<Tbl_VoucherDetail> Tbl_VoucherDetail { get; set; }
}
