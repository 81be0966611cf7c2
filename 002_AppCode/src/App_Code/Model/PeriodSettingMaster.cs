/*
 * Header for period settings from an ApplicableDate, keyed by session and branch, holding
 * DaysIDList and ClassIDList as strings. It owns the PeriodSettingDetal rows.
 */
using System;
using System.Collections.Generic;

public partial class PeriodSettingMaster
{
    public PeriodSettingMaster()
    {
        this.PeriodSettingDetals = new HashSet<PeriodSettingDetal>();
    }

    public int PeriodMIDPK { get; set; }
    public Nullable<System.DateTime> ApplicableDate { get; set; }
    public string SchlSessionValue { get; set; }
    public Nullable<int> SchsessionID { get; set; }
    /// <summary>
    /// These lists are single strings, so any use of one item means splitting them, while the
    /// detail rows hold Daysid and Clssid as separate ints.
    /// </summary>
    public string DaysIDList { get; set; }
    public string ClassIDList { get; set; }
    public Nullable<System.DateTime> Logdate { get; set; }
    public Nullable<System.DateTime> CreateDate { get; set; }
    public Nullable<System.DateTime> UpdateDate { get; set; }
    public Nullable<int> Branchid { get; set; }

    public virtual ICollection<PeriodSettingDetal> PeriodSettingDetals { get; set; }
}
