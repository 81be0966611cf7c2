/*
 * Holds an int key, a name string and nullable int branch and status values.
 */
using System;

public partial class StopageMaster
{
    public int StopageIDPK { get; set; }
    public string StopageName { get; set; }
    public Nullable<int> BranchID { get; set; }
    public Nullable<int> status { get; set; }
}
