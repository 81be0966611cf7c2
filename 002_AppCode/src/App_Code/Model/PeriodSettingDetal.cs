/*
 * One slot under a PeriodSettingMaster for a Daysid and Clssid, with PeriodNmae, FrmTime and
 * ToTime, a Setbrak flag and SNO.
 */
using System;

public partial class PeriodSettingDetal
{
    public int PrdSetDtl_IDpk { get; set; }
    public Nullable<int> PrdSerM_IDfk { get; set; }
    public Nullable<int> Daysid { get; set; }
    public Nullable<int> Clssid { get; set; }
    public string PeriodNmae { get; set; }
    /// <summary>
    /// FrmTime and ToTime are TimeSpan values with no date part.
    /// </summary>
    public Nullable<System.TimeSpan> FrmTime { get; set; }
    public Nullable<System.TimeSpan> ToTime { get; set; }
    public Nullable<int> Setbrak { get; set; }
    public Nullable<int> SNO { get; set; }

    public virtual PeriodSettingMaster PeriodSettingMaster { get; set; }
}
