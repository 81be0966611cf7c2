/*
 * A data holder for one ClassGroup row together with the Class_Structure rows that point back to
 * it.
 */
using System;
using System.Collections.Generic;

public partial class ClassGroup
{
    public ClassGroup()
    {
        // Starting with an empty HashSet lets callers add class structures without a null check.
        this.Class_Structure = new HashSet<Class_Structure>();
    }

    public int clsgpid { get; set; }
    public string clsgpname { get; set; }
    public string status { get; set; }
    public Nullable<int> sessionid { get; set; }
    public Nullable<int> userid { get; set; }
    public Nullable<System.DateTime> creationdate { get; set; }
    public Nullable<System.DateTime> updationdate { get; set; }
    public Nullable<int> BranchIDFK { get; set; }

    public virtual ICollection<Class_Structure> Class_Structure { get; set; }
}
