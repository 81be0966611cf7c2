/*
 * One module entry with a ModuleName, Icon, Description, an Isactive code and an Sno number.
 */
using System;

public partial class ModuleSoft
{
    public int ModuleID { get; set; }
    public string ModuleName { get; set; }
    public Nullable<int> Isactive { get; set; }
    public Nullable<int> Sno { get; set; }
    public string Icon { get; set; }
    public string Description { get; set; }
}
