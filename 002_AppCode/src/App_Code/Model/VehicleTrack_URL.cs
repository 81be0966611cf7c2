/*
 * Plain data record storing a URL, status, location text, latitude and longitude for a vehicle,
 * with its number and two further URL strings.
 */
using System;

public class VehicleTrack_URL
{
    public int Vehicle_id { get; set; }
    public string VehicleURL { get; set; }
    public string VehicleStatus { get; set; }
    public string VehicleCurrentLocation { get; set; }
    /// <summary>
    /// Coordinates are text, so they must be parsed before use.
    /// </summary>
    public string VehicleLattitude { get; set; }
    public string VehicleLongitude { get; set; }
    public Nullable<int> VehicleBranchid { get; set; }
    public string UrlVehicleno { get; set; }
    public string UrlArray1 { get; set; }
    public string UrlArray2 { get; set; }
}
