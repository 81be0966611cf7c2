/*
 * A session record with text name, status and short name, nullable dates, and a Class_Structure
 * collection. The constructor starts that collection as an empty HashSet, so Add works without a
 * null check.
 */
using System;
using System.Collections.Generic;

public partial class Session_Period_Master
{
    public Session_Period_Master()
    {
        this.Class_Structure = new HashSet<Class_Structure>();
    }

    public int sessionid { get; set; }
    public string sessionname { get; set; }
    public string status { get; set; }
    public Nullable<System.DateTime> CreateDate { get; set; }
    public Nullable<System.DateTime> Updatedate { get; set; }
    public string ShrtNm { get; set; }

    public virtual ICollection<Class_Structure> Class_Structure { get; set; }
}
