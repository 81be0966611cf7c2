/*
 * Plain data record for a user account. It holds login name and password text, type and status
 * codes, contact data, an Isdeleted flag, audit fields and a reference to Tbl_CompStructure.
 */
using System;

public class Userdetail
{
    public int Uid { get; set; }
    public string uname { get; set; }
    public string upass { get; set; }
    public Nullable<int> utype { get; set; }
    public Nullable<int> status { get; set; }
    public Nullable<int> StId { get; set; }
    public Nullable<int> BranchIdfk { get; set; }
    public Nullable<int> OrgIdfk { get; set; }
    public Nullable<int> HouseID { get; set; }
    public string Name { get; set; }
    public string Contact { get; set; }
    public string Email { get; set; }
    public Nullable<int> Sessionid { get; set; }
    /// <summary>
    /// Isdeleted is a nullable bool, so a reader must treat null separately from false.
    /// </summary>
    public Nullable<bool> Isdeleted { get; set; }
    public Nullable<int> AddedBy { get; set; }
    public Nullable<System.DateTime> AddedOn { get; set; }
    public Nullable<int> UpdatedBy { get; set; }
    public Nullable<System.DateTime> UpdatedOn { get; set; }
    public string OldPass { get; set; }
    public string Pro_Instance { get; set; }

    /// <summary>
    /// This reference is settable on its own; no property in this class is kept in step with it.
    /// </summary>
    public virtual Tbl_CompStructure Tbl_CompStructure { get; set; }
}
