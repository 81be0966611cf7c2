/*
 * Plain data record holding days per week and periods per day, together with status, session,
 * branch and create and update dates; every value but the key may be null.
 */
using System;

public class TimeTableSetting_TT
{
    public int TimeTableSettingID { get; set; }
    public Nullable<int> NoofDayperWeek { get; set; }
    public Nullable<int> NoofPeriodperDay { get; set; }
    public Nullable<int> Status { get; set; }
    public Nullable<int> SchlSession { get; set; }
    public Nullable<System.DateTime> Createdate { get; set; }
    public Nullable<System.DateTime> Updatedate { get; set; }
    public Nullable<int> Branchid { get; set; }
}
