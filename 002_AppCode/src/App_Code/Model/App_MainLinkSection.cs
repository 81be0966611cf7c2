/*
 * A data holder for one App_MainLinkSection row, with a section name and order and flag ints.
 */
using System;

public partial class App_MainLinkSection
{
    public int AppSectionID { get; set; }
    public string SectionName { get; set; }
    /// <summary>
    /// SuperAdmin and Isactive are non-nullable ints, so they default to 0 and never hold null.
    /// </summary>
    public int SuperAdmin { get; set; }
    public int Isactive { get; set; }
    public int sno { get; set; }
    public Nullable<int> ModuleID { get; set; }
    public Nullable<int> Branchid { get; set; }
}
