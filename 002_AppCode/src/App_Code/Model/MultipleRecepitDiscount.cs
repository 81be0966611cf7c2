/*
 * Records one DiscountAmt against a FeeElementid for a studentid, termid, MonthID, session and
 * branch. It links to paymentrecepitid and DiscountIDFK. Admflg, Addflg and Transflg are nullable
 * int flags whose meaning is not fixed here.
 */
using System;

public partial class MultipleRecepitDiscount
{
    public int MultiDiscountIDPK { get; set; }
    public Nullable<decimal> DiscountAmt { get; set; }
    public Nullable<int> DiscountIDFK { get; set; }
    public Nullable<int> FeeElementid { get; set; }
    public Nullable<int> Sessionid { get; set; }
    public Nullable<int> Branchid { get; set; }
    public Nullable<int> termid { get; set; }
    public Nullable<int> studentid { get; set; }
    public Nullable<System.DateTime> Createdate { get; set; }
    public Nullable<int> paymentrecepitid { get; set; }
    public Nullable<int> MonthID { get; set; }
    public Nullable<int> Admflg { get; set; }
    public Nullable<int> Addflg { get; set; }
    public Nullable<int> Transflg { get; set; }
}
