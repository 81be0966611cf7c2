/*
 * Links a fee group (FeeGrpID) in one session and branch to class rows held as
 * FeeGrp2Class_Detail. The constructor creates an empty detail set, so a new instance starts with
 * a usable collection rather than null.
 */
using System;
using System.Collections.Generic;

public class FeeGrp2Class
{
    public FeeGrp2Class()
    {
        this.FeeGrp2Class_Detail = new HashSet<FeeGrp2Class_Detail>();
    }

    public int FeeGrpclassId { get; set; }
    public Nullable<int> FeeGrpID { get; set; }
    public Nullable<int> SessionID { get; set; }
    public Nullable<System.DateTime> CreationDate { get; set; }
    public Nullable<System.DateTime> LogDate { get; set; }
    public Nullable<int> userid { get; set; }
    /// <summary>
    /// Both the header and each detail row have their own delstatus. This class does not pass a
    /// change on the header down to the details.
    /// </summary>
    public Nullable<int> delstatus { get; set; }
    public Nullable<int> BranchID { get; set; }

    public virtual ICollection<FeeGrp2Class_Detail> FeeGrp2Class_Detail { get; set; }
}
