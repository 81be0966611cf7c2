/*
 * A data holder for one AdmissionResult row: total and obtained marks together with nullable
 * result and status codes.
 */
using System;

public partial class AdmissionResult
{
    public int AdmissionResultID { get; set; }
    public Nullable<int> SaleProsID_Fk { get; set; }
    /// <summary>
    /// The marks are nullable decimals, so fractional marks are kept exactly and either value may
    /// be null.
    /// </summary>
    public Nullable<decimal> TotalMarks { get; set; }
    public Nullable<decimal> ObtainMarks { get; set; }
    public Nullable<int> Result { get; set; }
    public Nullable<int> Status { get; set; }
    public Nullable<int> Scl_Session { get; set; }
    public Nullable<int> ClassID { get; set; }
    public Nullable<int> BranchID { get; set; }
}
