/*
 * Names one Opration by text, with an int primary key and a nullable Status.
 */
using System;

public partial class OprationMaster
{
    public int OprationIDPK { get; set; }
    public string Opration { get; set; }
    public Nullable<int> Status { get; set; }
}
