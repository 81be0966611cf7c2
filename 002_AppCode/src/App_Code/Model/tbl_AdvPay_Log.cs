/*
 * Logs one monthly repayment amount against an advance id and an employee. PayMonth is an int,
 * while PayYear is a string.
 */
using System;



public partial class tbl_AdvPay_Log
{
    public int AdvPayLogIDPK { get; set; }
    public Nullable<int> AdvPayIdFk { get; set; }
    public Nullable<int> PayMonth { get; set; }
    public string PayYear { get; set; }
    public Nullable<decimal> PayAmt { get; set; }
    public Nullable<int> EmpIDfk { get; set; }
    public Nullable<System.DateTime> PayDate { get; set; }
}
