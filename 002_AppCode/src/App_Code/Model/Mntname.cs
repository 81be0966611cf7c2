/*
 * Holds one Mntname entry with MntFullname, Mntinitial and a nullable Status.
 */
using System;

public partial class Mntname
{
    public int MntID { get; set; }
    public string MntFullname { get; set; }
    public Nullable<int> Status { get; set; }
    public string Mntinitial { get; set; }
}
