/*
 * Records a circular's title, file name, status, session, branch and creator. The file name is
 * text only; no file content is held here.
 */
using System;



public partial class tbl_Circular
{
    public int ID { get; set; }
    public string circularTitle { get; set; }
    public string circularFileName { get; set; }
    public Nullable<int> cStatus { get; set; }
    public Nullable<int> SessionID { get; set; }
    public Nullable<int> branchID { get; set; }
    public Nullable<int> createdBy { get; set; }
    public Nullable<System.DateTime> createdDate { get; set; }
}
