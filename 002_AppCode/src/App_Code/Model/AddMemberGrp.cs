/*
 * A data holder for one AddMemberGrp row: nullable int ids, two free-text status strings and
 * creation and update timestamps.
 */
using System;

public partial class AddMemberGrp
{
    public int AddMemId { get; set; }
    public Nullable<int> branchid { get; set; }
    public Nullable<int> GrpId { get; set; }
    public Nullable<int> Staff_classid { get; set; }
    public Nullable<int> MemId { get; set; }
    /// <summary>
    /// Status and GrpStatus are plain strings, so any text can be stored and nothing here checks
    /// it.
    /// </summary>
    public string Status { get; set; }
    public Nullable<System.DateTime> CreateDate { get; set; }
    public Nullable<System.DateTime> UpdateDate { get; set; }
    public string GrpStatus { get; set; }
    public Nullable<int> School_sessionid { get; set; }
}
