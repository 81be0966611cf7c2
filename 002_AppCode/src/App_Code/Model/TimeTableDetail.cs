/*
 * Plain data record for one timetable slot, holding class, day, subject, teacher, session and
 * Prdsno ids plus a reference to its TimeTableMaster.
 */
using System;

public class TimeTableDetail
{
    public int TimeTableID_PK { get; set; }
    public Nullable<int> ClassID_Fk { get; set; }
    public Nullable<int> DayID_FK { get; set; }
    public Nullable<int> SubjectID_FK { get; set; }
    public Nullable<int> TeacherID_FK { get; set; }
    public Nullable<int> SessionID { get; set; }
    public Nullable<System.DateTime> CreateDate { get; set; }
    public Nullable<int> TimeTableMID_FK { get; set; }
    public Nullable<int> Prdsno { get; set; }

    /// <summary>
    /// TimeTableMID_FK and this reference are set independently, and nothing here keeps them
    /// consistent.
    /// </summary>
    public virtual TimeTableMaster TimeTableMaster { get; set; }
}
