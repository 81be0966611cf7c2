/*
 * Records an advance payment to an employee: the decimal advance and due amounts, payment method,
 * date, receipt number and cheque or draft details. DDorChequeDate is kept as a string, so date
 * comparisons need parsing first.
 */
using System;



public partial class Tbl_AdvancePay
{
    public int AdvPayIDPK { get; set; }
    public Nullable<int> EmpIDfk { get; set; }
    public Nullable<decimal> AdvAmount { get; set; }
    public Nullable<decimal> DueAmount { get; set; }
    public Nullable<int> PayMethodIDfk { get; set; }
    public Nullable<System.DateTime> PayDate { get; set; }
    public Nullable<int> ActiveStatus { get; set; }
    public Nullable<int> BranchIDFK { get; set; }
    public string AdvRecieptNo { get; set; }
    public string DDno { get; set; }
    public string Chequeno { get; set; }
    public string BankName { get; set; }
    public string DDorChequeDate { get; set; }
    public string PayType { get; set; }
}
