/*
 * A data holder for one CardAlloatment row, which ties a Card_Masters card to a client or student,
 * with allotment and rejection dates and block details.
 */
using System;

public partial class CardAlloatment
{
    public int AllotmentId { get; set; }
    public Nullable<int> CardId { get; set; }
    public string ClientId { get; set; }
    public Nullable<System.DateTime> DoA { get; set; }
    public Nullable<System.DateTime> DoRej { get; set; }
    /// <summary>
    /// ISBlocked is a nullable int rather than a bool, so it can be null or hold values other than
    /// 0 and 1.
    /// </summary>
    public Nullable<int> ISBlocked { get; set; }
    public string BlockRemarks { get; set; }
    public Nullable<int> StudentId_FK { get; set; }
    public Nullable<int> ClassStrucId_FK { get; set; }
    public Nullable<int> Branchidfk { get; set; }
    public Nullable<int> monytrsfflg { get; set; }

    /// <summary>
    /// This is the single-card end of the Card_Masters.CardAlloatments collection.
    /// </summary>
    public virtual Card_Masters Card_Masters { get; set; }
}
