/*
 * A flat record of one punch event. It holds text for event, device, machine and organization
 * fields, nullable ints for status, sequence and counts, nullable dates, and a biometric template
 * kept as text. There is no parsing or validation.
 */
using System;

public partial class Staff_Attandence
{
    public int Id { get; set; }
    public string EventName { get; set; }
    public Nullable<int> UserRefId { get; set; }
    public string AckEvent { get; set; }
    public Nullable<int> EventIdStatus { get; set; }
    public Nullable<System.DateTime> PunchDate { get; set; }
    /// <summary>
    /// The punch is split: PunchDate is a DateTime? and PunchTime is a string. Combining them needs
    /// a parse, and nothing here checks the string's format.
    /// </summary>
    public string PunchTime { get; set; }
    public string DeviceName { get; set; }
    public string DeviceStatus { get; set; }
    public Nullable<System.DateTime> Createdate { get; set; }
    public Nullable<int> Sequenceno { get; set; }
    public Nullable<int> noofevent { get; set; }
    public Nullable<int> useridstatus { get; set; }
    public Nullable<int> BranchId { get; set; }
    public Nullable<int> FSecId { get; set; }
    /// <summary>
    /// In_OutStatus is a nullable int with no range enforced. Any value, or null, is stored
    /// unchanged.
    /// </summary>
    public Nullable<int> In_OutStatus { get; set; }
    public Nullable<System.DateTime> LogDate { get; set; }
    public string OrgId { get; set; }
    public string MachineId { get; set; }
    public Nullable<int> TemplateIndex { get; set; }
    public Nullable<int> TotalRecordSlfet { get; set; }
    public Nullable<int> BioValid { get; set; }
    /// <summary>
    /// BioTemplate is held as a string, and this class does no encoding, decoding or size check on
    /// it.
    /// </summary>
    public string BioTemplate { get; set; }
    public string EmpiUniqID { get; set; }
}
