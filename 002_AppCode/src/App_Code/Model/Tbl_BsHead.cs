/*
 * Defines a heading with a name, organisation type, status and hierarchy values. Oper and Ismaster
 * are ints and OperList is a string, and nothing here converts between them.
 */
using System;



public partial class Tbl_BsHead
{
    public int BsHeadId { get; set; }
    public string BsName { get; set; }
    public Nullable<int> OrgTypeId { get; set; }
    public string Status { get; set; }
    public Nullable<int> CreatedBy { get; set; }
    public Nullable<System.DateTime> CreatedDate { get; set; }
    public Nullable<int> Updateby { get; set; }
    public Nullable<System.DateTime> Updatedate { get; set; }
    public Nullable<int> CompStId { get; set; }
    public Nullable<int> Oper { get; set; }
    public Nullable<int> Ismaster { get; set; }
    public string OperList { get; set; }
    public Nullable<int> HierStatus { get; set; }
}
