/*
 * A data holder for one BranchMst row: the branch name, code, address and contact fields, the
 * opening date, fee amounts such as LateFees, AdmissionFee and PerKMFees, and several string
 * settings. Most members are nullable, so code that reads a fee or setting must handle null. The
 * class has no logic, so no rule here ties the amounts or settings to each other.
 */
using System;

public partial class BranchMst
{
    public int BranchID { get; set; }
    public Nullable<int> OrgId { get; set; }
    public string BranchName { get; set; }
    public string Status { get; set; }
    public Nullable<int> Type_BranchOrg { get; set; }
    public string BranchAddres { get; set; }
    public string BranchCode { get; set; }
    public Nullable<int> BranchCity { get; set; }
    public Nullable<System.DateTime> BranchOpeningdate { get; set; }
    public Nullable<System.DateTime> CreateDate { get; set; }
    public Nullable<System.DateTime> UpdateDate { get; set; }
    public string BranchContactNo { get; set; }
    public string BranchEmail { get; set; }
    public string BranchLogo { get; set; }
    public Nullable<decimal> LateFees { get; set; }
    /// <summary>
    /// BranchIDPK is a separate nullable int from the non-nullable BranchID, and nothing here
    /// requires the two to match.
    /// </summary>
    public Nullable<int> BranchIDPK { get; set; }
    public string SMSID { get; set; }
    public string MobileNo { get; set; }
    public string AppID { get; set; }
    public string method { get; set; }
    public string salt { get; set; }
    public string keys { get; set; }
    public string TID { get; set; }
    public Nullable<decimal> AdmissionFee { get; set; }
    public Nullable<int> PunchTimeFlg { get; set; }
    public Nullable<int> TransportType { get; set; }
    /// <summary>
    /// PerKMFees is a nullable decimal, so a per-distance fee can be fractional, and a total built
    /// from it must handle null.
    /// </summary>
    public Nullable<decimal> PerKMFees { get; set; }
    public string SMSSenderID { get; set; }
    public string SocialMedia { get; set; }
    public Nullable<int> SessionID { get; set; }
}
