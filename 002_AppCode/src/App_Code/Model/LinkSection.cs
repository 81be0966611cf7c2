using System;

/// <summary>
/// A section record with a name, serial number, optional module, and int SuperAdmin and Isactive
/// values.
/// </summary>
public class LinkSection
{
    public int SectionID { get; set; }
    public string SectionName { get; set; }
    public int SuperAdmin { get; set; }
    public int Isactive { get; set; }
    public int sno { get; set; }
    public Nullable<int> ModuleID { get; set; }
}
