using System;

/// <summary>
/// Item group with a name, a non-null Active bool and a nullable branch.
/// </summary>
public class ItemGpMaster
{
    public int ItemGpID { get; set; }
    public string ItemGpname { get; set; }
    public bool Active { get; set; }
    public Nullable<int> branchid { get; set; }
}
