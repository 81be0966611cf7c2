/*
 * Holds one allotment: an int key, nullable card, employee and branch ids, a date, a blocked flag,
 * a text ClientId and a Card_Masters reference. Setting that reference does not change CardId_FK.
 */
using System;

public partial class Staff_Allotment_Card
{
    public int Staff_AllotmentId { get; set; }
    public Nullable<int> CardId_FK { get; set; }
    public string ClientId { get; set; }
    public Nullable<System.DateTime> DOA { get; set; }
    public Nullable<int> IsBlocked { get; set; }
    public Nullable<int> EmpId_FK { get; set; }
    public Nullable<int> Branchid { get; set; }

    public virtual Card_Masters Card_Masters { get; set; }
}
