/*
 * One RoleName with a nullable Status, CreationDate, UpdationDate and a branchid.
 */
using System;

public partial class RoleMaster
{
    public int ID { get; set; }
    public string RoleName { get; set; }
    public Nullable<int> Status { get; set; }
    public Nullable<System.DateTime> CreationDate { get; set; }
    public Nullable<System.DateTime> UpdationDate { get; set; }
    public Nullable<int> branchid { get; set; }
}
