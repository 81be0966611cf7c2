/*
 * A data holder for one AdditionMaster row with a name, audit dates and nullable int settings.
 */
using System;

public partial class AdditionMaster
{
    public int AdditionId { get; set; }
    public string AdditionName { get; set; }
    /// <summary>
    /// Status is a nullable int rather than a bool, so it can hold more than two values.
    /// </summary>
    public Nullable<int> Status { get; set; }
    public Nullable<System.DateTime> CreationDate { get; set; }
    public Nullable<System.DateTime> UpdationDate { get; set; }
    public Nullable<int> userid { get; set; }
    public Nullable<int> sessionid { get; set; }
    public Nullable<int> ShowIn { get; set; }
}
