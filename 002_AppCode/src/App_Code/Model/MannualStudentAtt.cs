/*
 * Each MannualStudentAtt carries Stuid, Classid, sessionid and Branchidfk as nullable ints, type
 * codes, a Remark, a fromdate to todate range and audit dates. It owns a collection of
 * ManuualStuAttDetail rows, each of which can point back to it.
 */
using System;
using System.Collections.Generic;

public partial class MannualStudentAtt
{
    public MannualStudentAtt()
    {
        // Starting from an empty set lets callers add details straight after construction without
        // a null check.
        this.ManuualStuAttDetails = new HashSet<ManuualStuAttDetail>();
    }

    public int ManualStuAtt { get; set; }
    public Nullable<int> Stuid { get; set; }
    public Nullable<int> Attendacetype { get; set; }
    public Nullable<int> Reasontyp { get; set; }
    public string Remark { get; set; }
    public Nullable<System.DateTime> createdatet { get; set; }
    public Nullable<System.DateTime> updatedate { get; set; }
    public Nullable<int> Branchidfk { get; set; }
    public Nullable<int> activestatus { get; set; }
    public Nullable<int> Classid { get; set; }
    public Nullable<int> sessionid { get; set; }
    public Nullable<System.DateTime> fromdate { get; set; }
    public Nullable<System.DateTime> todate { get; set; }
    public string AttStatus_Text { get; set; }

    public virtual ICollection<ManuualStuAttDetail> ManuualStuAttDetails { get; set; }
}
