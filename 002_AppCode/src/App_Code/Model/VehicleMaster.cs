/*
 * Plain data record for one vehicle, holding a type key, number, seats, status, ownership, expiry
 * fields and assignment status.
 */
using System;

public class VehicleMaster
{
    public int VehicleIDPK { get; set; }
    public string VehicleTypeIDFK { get; set; }
    public string VehicleNo { get; set; }
    public Nullable<int> VehicleStatus { get; set; }
    public Nullable<int> VehicleSeats { get; set; }
    public Nullable<int> Branchidfk { get; set; }
    public string Ownership { get; set; }
    /// <summary>
    /// Both expiry values are strings, so dates are neither parsed nor checked here.
    /// </summary>
    public string EnsurenceEXPDT { get; set; }
    public string PolutionEXPDT { get; set; }
    public Nullable<int> AssignStatus { get; set; }
}
