/*
 * Plain record of attendance counts for one fksubjectid and fkstudentid pair, with the percentage
 * as text and its tblSubjectAttendanceMain header.
 */
using System;

public class tblSubjectAttendanceDtl
{
    public int SubjAttdetlpkid { get; set; }
    public Nullable<int> fkstudentid { get; set; }
    public Nullable<int> fksubjectid { get; set; }
    public Nullable<decimal> totalclas { get; set; }
    public Nullable<decimal> attendclass { get; set; }
    /// <summary>
    /// perctge is stored text and is not derived here from attendclass and totalclas.
    /// </summary>
    public string perctge { get; set; }
    public Nullable<int> fksubattid { get; set; }

    public virtual tblSubjectAttendanceMain tblSubjectAttendanceMain { get; set; }
}
