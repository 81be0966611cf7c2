/*
 * Holds one option-document record: an integer key, a name and short name, and nullable status,
 * branch and ordering numbers.
 */
using System;


public partial class StuOptDocument
{
    public int OpDocIDPK { get; set; }
    public string OptName { get; set; }
    public Nullable<int> Status { get; set; }
    public string OptShortName { get; set; }
    public Nullable<int> Branchid { get; set; }
    public Nullable<int> Sno { get; set; }
}
