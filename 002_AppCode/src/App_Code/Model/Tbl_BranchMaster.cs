/*
 * Describes a branch by name and location, with status text, company and FiniId values, and audit
 * stamps. It references one Tbl_CompanyMaster and collects Tbl_CompStructure objects.
 */
using System;
using System.Collections.Generic;



public partial class Tbl_BranchMaster
{
    /// <summary>
    /// A new branch starts with an empty structure set and a null company reference. CompId is not
    /// derived from that reference.
    /// </summary>
    public Tbl_BranchMaster()
    {
        this.Tbl_CompStructure = new HashSet<Tbl_CompStructure>();
    }

    public int BranchId { get; set; }
    public string BranchMaster { get; set; }
    public string BranchLoction { get; set; }
    public string Status { get; set; }
    public Nullable<int> CompId { get; set; }
    public Nullable<int> FiniId { get; set; }
    public Nullable<int> createdby { get; set; }
    public Nullable<System.DateTime> CreatedDate { get; set; }
    public Nullable<System.DateTime> UpdatedDate { get; set; }
    public Nullable<int> UpdateBy { get; set; }

    public virtual Tbl_CompanyMaster Tbl_CompanyMaster { get; set; }
    public virtual ICollection<Tbl_CompStructure> Tbl_CompStructure { get; set; }
}
