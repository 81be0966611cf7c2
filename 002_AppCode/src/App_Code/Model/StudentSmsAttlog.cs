/*
 * Logs one SMS attendance event for a student: response code, flag, message text, and the time
 * held three ways, as a DateTime, a date and a time string.
 */
using System;


public partial class StudentSmsAttlog
{
    public int StudSmsAttLogIdPK { get; set; }
    public Nullable<int> StudentId_FK { get; set; }
    public Nullable<int> SMSResponseCode { get; set; }
    public Nullable<int> InOutFlag { get; set; }
    public Nullable<System.DateTime> LogDateTime { get; set; }
    public Nullable<System.DateTime> LogDate { get; set; }
    public string LogTime { get; set; }
    public Nullable<int> Branchid { get; set; }
    public string SMSContent { get; set; }
}
