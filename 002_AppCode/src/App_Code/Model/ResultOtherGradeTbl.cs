/*
 * Names one Gradename under a Classgrpid, Sessionid and Branchid, with Sno, ActiveStatus and
 * create and update dates. A new instance leaves all of these null, while Gradid starts at 0.
 */
using System;

public partial class ResultOtherGradeTbl
{
    public int Gradid { get; set; }
    public Nullable<int> Classgrpid { get; set; }
    public string Gradename { get; set; }
    public Nullable<int> Sessionid { get; set; }
    public Nullable<int> Branchid { get; set; }
    public Nullable<int> ActiveStatus { get; set; }
    public Nullable<System.DateTime> Createdate { get; set; }
    public Nullable<System.DateTime> Updatedate { get; set; }
    public Nullable<int> Sno { get; set; }
}
