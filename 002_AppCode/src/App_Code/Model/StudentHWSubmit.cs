/*
 * Holds one submission record: a nullable student id, a text client id, nullable class, subject,
 * session and homework ids, dates, and topic text.
 */
using System;

public partial class StudentHWSubmit
{
    public int StuHwId { get; set; }
    public Nullable<int> StudentidPk { get; set; }
    public string Clientid { get; set; }
    public Nullable<int> Branchid { get; set; }
    public Nullable<int> classid { get; set; }
    public Nullable<int> subjectid { get; set; }
    public Nullable<System.DateTime> Dateofsubmission { get; set; }
    public Nullable<int> Finaldaytimetable_idfk { get; set; }
    public Nullable<System.DateTime> CreatedDate { get; set; }
    /// <summary>
    /// imgstr is plain text. This class does not decode it, check its format or limit its length.
    /// </summary>
    public string imgstr { get; set; }
    public Nullable<int> homework_idpk { get; set; }
    public Nullable<int> Sessionid { get; set; }
    public string Topic_Name { get; set; }
    public string Topic_URL { get; set; }
}
