/*
 * Describes a company: contact details, currency and FinanicalId values, logo path, registration
 * numbers held as strings, status and audit stamps. It holds two collections, Tbl_BranchMaster and
 * Tbl_CompStructure, and the items in each carry their own Tbl_CompanyMaster reference.
 */
using System;
using System.Collections.Generic;



public partial class Tbl_CompanyMaster
{
    /// <summary>
    /// Both collections start empty, so branches and structures can be added straight away. Adding
    /// an item does not set its Tbl_CompanyMaster property or CompId, so callers must set those
    /// themselves if they need them.
    /// </summary>
    public Tbl_CompanyMaster()
    {
        this.Tbl_BranchMaster = new HashSet<Tbl_BranchMaster>();
        this.Tbl_CompStructure = new HashSet<Tbl_CompStructure>();
    }

    public int CompanyId { get; set; }
    public string CompName { get; set; }
    public string CompAddress { get; set; }
    public string CompPhone { get; set; }
    public string CompMobile { get; set; }
    public string CompEmail { get; set; }
    public string CompWebsite { get; set; }
    public Nullable<int> CurrencyId { get; set; }
    public Nullable<int> FinanicalId { get; set; }
    public string CompLogo { get; set; }
    /// <summary>
    /// These numbers are strings, so leading zeros and letters are kept; converting them to a
    /// numeric type would drop them.
    /// </summary>
    public string TinNo { get; set; }
    public string CSTNo { get; set; }
    public string ServicesTax { get; set; }
    public string PanNo { get; set; }
    public string TanNo { get; set; }
    public string CinNo { get; set; }
    public string Status { get; set; }
    public Nullable<System.DateTime> CreateDate { get; set; }
    public Nullable<int> CreateBy { get; set; }
    public Nullable<System.DateTime> UpdatedDate { get; set; }
    public Nullable<int> UpdatedBy { get; set; }

    public virtual ICollection<Tbl_BranchMaster> Tbl_BranchMaster { get; set; }
    public virtual ICollection<Tbl_CompStructure> Tbl_CompStructure { get; set; }
}
