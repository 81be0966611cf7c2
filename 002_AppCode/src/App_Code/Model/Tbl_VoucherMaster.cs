/*
 * Plain data record describing a voucher kind. It holds a name, type codes, numbering method,
 * start number, prefix and suffix, status and audit fields.
 */
using System;

public class Tbl_VoucherMaster
{
    public int VoucherId { get; set; }
    public string VoucherName { get; set; }
    public Nullable<int> AVType { get; set; }
    public Nullable<int> VoucherType { get; set; }
    public Nullable<int> VoucherMethodNo { get; set; }
    /// <summary>
    /// VoucherStartNo, VoucherPrefix and VoucherSuffix are only stored here; no voucher number is
    /// built in this class.
    /// </summary>
    public Nullable<int> VoucherStartNo { get; set; }
    public string VoucherPrefix { get; set; }
    public string VoucherSuffix { get; set; }
    public string Status { get; set; }
    public Nullable<int> CreatedBy { get; set; }
    public Nullable<System.DateTime> CreatedDate { get; set; }
    public Nullable<int> UpdateBy { get; set; }
    public Nullable<System.DateTime> UpdateDate { get; set; }
    public Nullable<int> VoucherCompSt { get; set; }
}
