/*
 * Stores a Resultfrmatflg value against a Classid and BranchID.
 */
using System;

public partial class ResultFormat
{
    public int ID { get; set; }
    public Nullable<int> Classid { get; set; }
    public Nullable<int> Resultfrmatflg { get; set; }
    public Nullable<int> BranchID { get; set; }
}
