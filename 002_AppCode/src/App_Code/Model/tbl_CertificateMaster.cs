/*
 * Defines a certificate by name and code per branch and organisation id, with a nullable active
 * status.
 */
using System;



public partial class tbl_CertificateMaster
{
    public int CertificateIDPK { get; set; }
    public string CertificateName { get; set; }
    public Nullable<int> ActiveStatus { get; set; }
    public string CertificateCode { get; set; }
    public Nullable<int> BranchIDFK { get; set; }
    public Nullable<int> OrgidFK { get; set; }
}
