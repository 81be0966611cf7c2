/*
 * Holds one sent-message row: a text body, two mobile strings, nullable ids and a send date, and a
 * nullable int SucessFlg with no range enforced.
 */
using System;

public partial class SendStudentSM
{
    public int SmsID { get; set; }
    public Nullable<int> ClassStrID_FK { get; set; }
    public Nullable<int> StuID_FK { get; set; }
    public string MessageText { get; set; }
    public string Fmobile { get; set; }
    public string Mmobile { get; set; }
    public Nullable<System.DateTime> Senddate { get; set; }
    public Nullable<int> SucessFlg { get; set; }
    public Nullable<int> Branchid { get; set; }
}
