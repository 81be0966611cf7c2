/*
 * Plain record linking a RootID to a VehicleID within a branch, with a nullable status code.
 */
using System;

public class VehicleRootMaster
{
    public int VehicleRootIDPK { get; set; }
    public Nullable<int> RootID { get; set; }
    public Nullable<int> VehicleID { get; set; }
    public Nullable<int> BranchID { get; set; }
    public Nullable<int> VRstatus { get; set; }
}
