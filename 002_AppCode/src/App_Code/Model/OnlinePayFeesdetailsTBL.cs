/*
 * Stores one online fee row. It has nullable ids (studentid, classid, termid, feeelmentid,
 * feegenid, sessionid and branchid) and nullable decimal amounts (feeamount, consesioneamt,
 * freerecepitamt, latefee, discountamt and latefeeconsess). It also carries int flags for
 * latefeeflg, admissionflg and additionalflg.
 */
using System;

public partial class OnlinePayFeesdetailsTBL
{
    public int onlinefeedetailIDPK { get; set; }
    public Nullable<System.DateTime> feereceiptdate { get; set; }
    public Nullable<int> studentid { get; set; }
    public Nullable<int> classid { get; set; }
    public Nullable<int> termid { get; set; }
    public Nullable<int> feeelmentid { get; set; }
    public Nullable<int> feegenid { get; set; }
    public Nullable<decimal> consesioneamt { get; set; }
    public Nullable<decimal> feeamount { get; set; }
    public Nullable<decimal> freerecepitamt { get; set; }
    public Nullable<decimal> latefee { get; set; }
    public Nullable<int> latefeeflg { get; set; }
    public Nullable<int> admissionflg { get; set; }
    public Nullable<int> additionalflg { get; set; }
    public Nullable<decimal> discountamt { get; set; }
    public Nullable<int> addfeemonthid { get; set; }
    public Nullable<int> sessionid { get; set; }
    public Nullable<int> branchid { get; set; }
    /// <summary>
    /// refnsno and ScholerID are strings, so leading zeros or letters are kept exactly as entered.
    /// </summary>
    public string refnsno { get; set; }
    public Nullable<decimal> latefeeconsess { get; set; }
    public string ScholerID { get; set; }
    /// <summary>
    /// A second timestamp beside feereceiptdate; nothing in this class sets either one.
    /// </summary>
    public Nullable<System.DateTime> datetime { get; set; }
}
