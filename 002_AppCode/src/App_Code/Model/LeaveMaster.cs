using System;

/// <summary>
/// A leave type with a name, an allowed count, a TimeCricleId_FK key, string Type and ActiveStatus,
/// branch, session and creator. LimitFlg is a nullable int, not a bool.
/// </summary>
public class LeaveMaster
{
    public int LeaveMstId { get; set; }
    public string LeaveName { get; set; }
    public Nullable<int> NoLeave { get; set; }
    public Nullable<int> TimeCricleId_FK { get; set; }
    public string Type { get; set; }
    public string ActiveStatus { get; set; }
    public Nullable<int> Branchid { get; set; }
    public Nullable<int> SessionId { get; set; }
    public Nullable<int> CreatedBy { get; set; }
    public Nullable<System.DateTime> CreatedDate { get; set; }
    public Nullable<int> LimitFlg { get; set; }
}
