/*
 * Plain data record for a timetable header covering one class, session and branch. It carries
 * several date stamps and the set of its TimeTableDetail rows.
 */
using System;

public class TimeTableMaster
{
    /// <summary>
    /// Creates an empty HashSet so TimeTableDetails is non-null on a new object; adding the same
    /// instance twice keeps one copy.
    /// </summary>
    public TimeTableMaster()
    {
        this.TimeTableDetails = new System.Collections.Generic.HashSet<TimeTableDetail>();
    }

    public int TimeTableM_ID { get; set; }
    public Nullable<int> ClassID { get; set; }
    public Nullable<System.DateTime> CreateDate { get; set; }
    public Nullable<System.DateTime> LogDate { get; set; }
    public Nullable<int> SessionID { get; set; }
    public Nullable<System.DateTime> Updatedate { get; set; }
    public Nullable<System.DateTime> PeriodCreatedate { get; set; }
    public Nullable<int> Branchid { get; set; }

    public virtual System.Collections.Generic.ICollection<TimeTableDetail> TimeTableDetails { get; set; }
}
