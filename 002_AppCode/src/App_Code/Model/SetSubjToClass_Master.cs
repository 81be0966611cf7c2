/*
 * A master record with nullable group, session and branch ids and a date. Its constructor starts
 * SetSubjtoClass_Details as an empty HashSet so details can be added at once.
 */
using System;
using System.Collections.Generic;

public partial class SetSubjToClass_Master
{
    public SetSubjToClass_Master()
    {
        this.SetSubjtoClass_Details = new HashSet<SetSubjtoClass_Details>();
    }

    public int SetSubjID { get; set; }
    public Nullable<int> ClassgrpIDFK { get; set; }
    public Nullable<System.DateTime> Createdate { get; set; }
    public Nullable<int> SclSession { get; set; }
    public Nullable<int> Branchid { get; set; }

    public virtual ICollection<SetSubjtoClass_Details> SetSubjtoClass_Details { get; set; }
}
