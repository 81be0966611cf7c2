/*
 * One RootName with its RootNo kept as text, scoped by BranchID and Activestatus.
 */
using System;

public partial class RootMaster
{
    public int RootIDPk { get; set; }
    public string RootNo { get; set; }
    public string RootName { get; set; }
    public Nullable<int> BranchID { get; set; }
    public Nullable<int> Activestatus { get; set; }
}
