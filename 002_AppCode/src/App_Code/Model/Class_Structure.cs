/*
 * A data holder for one Class_Structure row, which combines a group, class, section and session.
 * It holds them as four required int ids alongside four virtual references, and carries
 * collections of fee-group details and students that belong to it.
 */
using System;
using System.Collections.Generic;

public partial class Class_Structure
{
    public Class_Structure()
    {
        // Both collections start empty, so code can add to them without a null check.
        this.FeeGrp2Class_Detail = new HashSet<FeeGrp2Class_Detail>();
        StudentMasters = new HashSet<StudentMaster>();
    }

    public int clsstrucId { get; set; }
    /// <summary>
    /// These four ids are non-nullable ints, so an unset one is 0, not null.
    /// </summary>
    public int Fk_gpclsid { get; set; }
    public int Fk_clsid { get; set; }
    public int Fk_secid { get; set; }
    public int Fk_sessionid { get; set; }
    public Nullable<int> ClassStrength { get; set; }
    public Nullable<int> Sno { get; set; }
    public Nullable<System.DateTime> DateOfCreation { get; set; }
    public Nullable<int> status { get; set; }
    public Nullable<int> userid { get; set; }
    public Nullable<System.DateTime> updattiondate { get; set; }
    public Nullable<int> BranchIDFK { get; set; }
    public string ClassAbr { get; set; }
    public string Flag { get; set; }

    /// <summary>
    /// This is the single-group end of the ClassGroup.Class_Structure collection.
    /// </summary>
    public virtual ClassGroup ClassGroup { get; set; }
    public virtual ClassMaster ClassMaster { get; set; }
    public virtual ClassSection ClassSection { get; set; }
    public virtual Session_Period_Master Session_Period_Master { get; set; }
    public virtual ICollection<FeeGrp2Class_Detail> FeeGrp2Class_Detail { get; set; }
    public virtual ICollection<StudentMaster> StudentMasters { get; set; }
}
