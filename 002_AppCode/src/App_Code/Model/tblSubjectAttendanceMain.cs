/*
 * Plain header record for subject attendance by class group, class, session and branch. It holds
 * its tblSubjectAttendanceDtl rows.
 */
using System;

public class tblSubjectAttendanceMain
{
    /// <summary>
    /// Initialises the row set as an empty HashSet so it is non-null on a new header.
    /// </summary>
    public tblSubjectAttendanceMain()
    {
        this.tblSubjectAttendanceDtls = new System.Collections.Generic.HashSet<tblSubjectAttendanceDtl>();
    }

    public int SubAttidpk { get; set; }
    public Nullable<int> fkclassgrpid { get; set; }
    public Nullable<int> fkclassid { get; set; }
    public Nullable<int> fksessionid { get; set; }
    public Nullable<int> fkbranchid { get; set; }
    public Nullable<System.DateTime> updatedate { get; set; }

    public virtual System.Collections.Generic.ICollection<tblSubjectAttendanceDtl> tblSubjectAttendanceDtls { get; set; }
}
