/*
 * Row of a temporary fee table keyed by the string UniqueID plus term, student, element, month and
 * class IDs, holding one element amount. AddmissionFlg, AdditionalFlg and Transflg are nullable
 * ints, so a missing value reads as null, not zero.
 */
using System;

public class FeeTempTable
{
    public int FeeTempTableID { get; set; }
    public string UniqueID { get; set; }
    public Nullable<int> TermID_FK { get; set; }
    public Nullable<int> StudentID_FK { get; set; }
    public Nullable<int> ElementID_FK { get; set; }
    public Nullable<decimal> EleFeeAmt { get; set; }
    public Nullable<int> FeeGenID_FK { get; set; }
    public Nullable<int> MonthID { get; set; }
    public Nullable<int> ClassID { get; set; }
    public Nullable<int> AddmissionFlg { get; set; }
    public Nullable<int> AdditionalFlg { get; set; }
    public Nullable<int> Branchid { get; set; }
    public Nullable<int> Transflg { get; set; }
}
