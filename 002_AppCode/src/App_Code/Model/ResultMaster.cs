/*
 * Records one Filename with Foldername and Foldeno, tied to ClassID, StudentID, SubjectID, session
 * and branch. It also holds ContytypID, DatebyStudy, FinalDayTimeTable_Id_fk, ActiveStatus and
 * create and update details.
 */
using System;

public partial class ResultMaster
{
    public int ID { get; set; }
    public Nullable<int> ClassID { get; set; }
    public Nullable<System.DateTime> DatebyStudy { get; set; }
    public Nullable<int> ContytypID { get; set; }
    public string Filename { get; set; }
    public Nullable<int> ActiveStatus { get; set; }
    public Nullable<int> Branchid { get; set; }
    public string Foldername { get; set; }
    public Nullable<int> Foldeno { get; set; }
    public Nullable<System.DateTime> Createdate { get; set; }
    public Nullable<System.DateTime> Updatedate { get; set; }
    public Nullable<int> FinalDayTimeTable_Id_fk { get; set; }
    public Nullable<int> sessionid { get; set; }
    public Nullable<int> Createdby { get; set; }
    public Nullable<int> StudentID { get; set; }
    public Nullable<int> SubjectID { get; set; }
}
