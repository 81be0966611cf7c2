/*
 * A data holder for one Category_Master row: a name, MAC and IP address strings, and audit fields.
 */
using System;

public partial class Category_Master
{
    public int ID { get; set; }
    public string CategoryName { get; set; }
    public string MacAddrss { get; set; }
    public string IPAdrss { get; set; }
    /// <summary>
    /// IsDeleted is nullable, so null and false must both be handled when rows are filtered.
    /// </summary>
    public Nullable<bool> IsDeleted { get; set; }
    public Nullable<int> AddedBy { get; set; }
    public Nullable<System.DateTime> AddedOn { get; set; }
    public Nullable<int> UpdatedBy { get; set; }
    public Nullable<System.DateTime> UpdatedOn { get; set; }
}
