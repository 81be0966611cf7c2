/*
 * Links company, branch and FinanicalId values with status and audit fields. It references the
 * matching Tbl_BranchMaster and Tbl_CompanyMaster objects and holds a set of Userdetail objects.
 */
using System;
using System.Collections.Generic;



public partial class Tbl_CompStructure
{
    /// <summary>
    /// Only Userdetails is initialised. Both reference properties start as null, so navigating them
    /// needs a null check.
    /// </summary>
    public Tbl_CompStructure()
    {
        Userdetails = new HashSet<Userdetail>();
    }
    public int StId { get; set; }
    public Nullable<int> CompId { get; set; }
    public Nullable<int> BranchID { get; set; }
    public string Status { get; set; }
    public Nullable<int> FinanicalId { get; set; }
    public Nullable<System.DateTime> CreateDate { get; set; }
    public Nullable<int> CreateBy { get; set; }
    public Nullable<int> UpdateBy { get; set; }
    public Nullable<System.DateTime> UpdateDate { get; set; }

    public virtual Tbl_BranchMaster Tbl_BranchMaster { get; set; }
    public virtual Tbl_CompanyMaster Tbl_CompanyMaster { get; set; }
    public virtual ICollection<Userdetail> Userdetails { get; set; }


}
