/*
 * A holiday entry with name, remark and date, kept per session and branch along with status, user
 * and dates. HolidayDate is nullable, so a holiday can be stored without a date.
 */
using System;

public class HolidayMaster
{
    public int HolidayId { get; set; }
    public string HolidayName { get; set; }
    public string HolidayRemark { get; set; }
    public Nullable<System.DateTime> HolidayDate { get; set; }
    public Nullable<int> Status { get; set; }
    public Nullable<int> Sessionid { get; set; }
    public Nullable<int> userid { get; set; }
    public Nullable<System.DateTime> creationdate { get; set; }
    public Nullable<System.DateTime> updationdate { get; set; }
    public Nullable<int> Branchid { get; set; }
}
