/*
 * A manual attendance entry for one employee over a fromdate to todate range, with attendance and
 * reason type codes, remark, branch, session and active status. Its MannualEmpAttDetails set
 * starts empty from the constructor.
 */
using System;
using System.Collections.Generic;

public class MannualEmpAtt
{
    public MannualEmpAtt()
    {
        MannualEmpAttDetails = new HashSet<MannualEmpAttDetail>();
    }

    public int MannualAttidpk { get; set; }
    public Nullable<int> EmpID { get; set; }
    public Nullable<int> Attendacetype { get; set; }
    public Nullable<int> Reasontyp { get; set; }
    /// <summary>
    /// Detail rows carry their own fromdate and todate. This class does not check that they fall
    /// inside this range.
    /// </summary>
    public Nullable<System.DateTime> fromdate { get; set; }
    public Nullable<System.DateTime> todate { get; set; }
    public string Remark { get; set; }
    public Nullable<System.DateTime> createdatet { get; set; }
    public Nullable<System.DateTime> updatedate { get; set; }
    public Nullable<int> Branchidfk { get; set; }
    public Nullable<int> activestatus { get; set; }
    public Nullable<int> Sessionid { get; set; }

    public virtual ICollection<MannualEmpAttDetail> MannualEmpAttDetails { get; set; }
}
