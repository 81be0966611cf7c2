/*
 * A data holder for one App_ModuleSoft row: a module name, an image string, an order value and a
 * nullable active flag.
 */
using System;

public partial class App_ModuleSoft
{
    public int AppModuleID { get; set; }
    public string ModuleName { get; set; }
    public Nullable<int> Isactive { get; set; }
    public Nullable<int> Sno { get; set; }
    public string WhichApp { get; set; }
    public Nullable<int> Brid { get; set; }
    public string ModuleImg { get; set; }
}
