/*
 * Holds an int key, nullable int ids, an order number, a status, a branch and a count, and a
 * distance kept as text.
 */
using System;

public partial class SetRootMaster
{
    public int RootSetIDPK { get; set; }
    public Nullable<int> Rootidfk { get; set; }
    public Nullable<int> Stopageidfk { get; set; }
    public Nullable<int> StopageSNo { get; set; }
    public Nullable<int> RSstatus { get; set; }
    public Nullable<int> BranchID { get; set; }
    /// <summary>
    /// The distance is a string, so this class makes no numeric check or unit conversion.
    /// </summary>
    public string DistanceinKM { get; set; }
    public Nullable<int> StopageCount { get; set; }
}
