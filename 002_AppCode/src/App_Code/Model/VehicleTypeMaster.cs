/*
 * Plain record of a vehicle type name with its status and branch.
 */
using System;

public class VehicleTypeMaster
{
    public int VTidPk { get; set; }
    public string VTName { get; set; }
    public Nullable<int> VTStatus { get; set; }
    public Nullable<int> Branchid { get; set; }
}
