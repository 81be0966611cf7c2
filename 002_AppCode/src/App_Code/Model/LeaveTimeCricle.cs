using System;

/// <summary>
/// A LeaveTimeCricle entry with its text in TimeCricle, a string Status, Brid and SessionId.
/// </summary>
public class LeaveTimeCricle
{
    public int LeaveTimeCricleId { get; set; }
    public string TimeCricle { get; set; }
    public string Status { get; set; }
    public Nullable<int> Brid { get; set; }
    public Nullable<int> SessionId { get; set; }
}
