/*
 * Defines a subheading under a heading id, with organisation type, status, hierarchy status and
 * audit stamps. BsHeadId is a plain nullable int, not an object reference.
 */
using System;



public partial class Tbl_BsSubHead
{
    public int BlSubId { get; set; }
    public Nullable<int> BsHeadId { get; set; }
    public string BsSubHeadName { get; set; }
    public Nullable<int> OrgTypeId { get; set; }
    public string Status { get; set; }
    public Nullable<int> HierStatus { get; set; }
    public Nullable<int> CreatedBy { get; set; }
    public Nullable<System.DateTime> CreatedDate { get; set; }
    public Nullable<int> Updatedby { get; set; }
    public Nullable<System.DateTime> Updatedate { get; set; }
}
