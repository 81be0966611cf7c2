/*
 * A parent record with nullable period and user fields, a decimal BasicSalary and two child
 * collections. The constructor fills both collections with empty HashSets, so a new instance
 * accepts Add calls at once. Adding a child does not set that child's back reference.
 */
using System;
using System.Collections.Generic;

public partial class SalaryStructure
{
    public SalaryStructure()
    {
        // A HashSet that uses default equality keeps a given instance only once if it is added
        // twice. The public setters can still replace either set, including with null.
        this.SalStrucAdditions = new HashSet<SalStrucAddition>();
        this.SalStrucDeductions = new HashSet<SalStrucDeduction>();
    }

    public int SalStrucId { get; set; }
    public Nullable<int> EmpCode { get; set; }
    public Nullable<int> Month { get; set; }
    public Nullable<int> Year { get; set; }
    public Nullable<System.DateTime> CreationDate { get; set; }
    public Nullable<int> Status { get; set; }
    public Nullable<int> userid { get; set; }
    public Nullable<int> sessionid { get; set; }
    public Nullable<decimal> BasicSalary { get; set; }

    public virtual ICollection<SalStrucAddition> SalStrucAdditions { get; set; }
    public virtual ICollection<SalStrucDeduction> SalStrucDeductions { get; set; }
}
