/*
 * Stores one payment gateway response row with its fields kept as text. Branch, session and
 * creation time are added as typed nullable values.
 */
using System;

public class HdfcPayTransDetail
{
    public int HdfcPayTransDetailsIDPK { get; set; }
    public string Mihpayid { get; set; }
    public string Paymode { get; set; }
    public string status { get; set; }
    public string unmappedstatus { get; set; }
    public string paymentkey { get; set; }
    public string txnid { get; set; }
    /// <summary>
    /// feesamount, discount and net_amount_debit are strings, so any sum or comparison must parse
    /// them first. Parsing empty or non-numeric text will fail unless the caller supplies a
    /// fallback.
    /// </summary>
    public string feesamount { get; set; }
    public string cardCategory { get; set; }
    public string discount { get; set; }
    public string net_amount_debit { get; set; }
    /// <summary>
    /// addedon is also text, unlike the DateTime createdatetime, so the two times cannot be
    /// compared as dates without parsing.
    /// </summary>
    public string addedon { get; set; }
    public string productinfo { get; set; }
    public string firstname { get; set; }
    public string email { get; set; }
    public string phoneno { get; set; }
    public string hash { get; set; }
    public string bank_ref_num { get; set; }
    public string bankcode { get; set; }
    public string error_Message { get; set; }
    public string name_on_card { get; set; }
    public string cardnum { get; set; }
    public string payment_source { get; set; }
    public string PG_TYPE { get; set; }
    public Nullable<int> branchid { get; set; }
    public Nullable<int> sessionid { get; set; }
    public Nullable<System.DateTime> createdatetime { get; set; }
}
