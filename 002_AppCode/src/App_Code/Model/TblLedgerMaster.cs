/*
 * Plain data record for one ledger row, with a name, a parent id, status text, audit fields and
 * nullable links.
 */
using System;

public class TblLedgerMaster
{
    public int LedId { get; set; }
    public string LedName { get; set; }
    public Nullable<int> LedUnder { get; set; }
    /// <summary>
    /// OpeningBal is text, not a number, so callers must parse it before doing any arithmetic.
    /// </summary>
    public string OpeningBal { get; set; }
    public Nullable<int> AccNature { get; set; }
    public string Status { get; set; }
    public Nullable<System.DateTime> CreatedDate { get; set; }
    public Nullable<int> CreatedBy { get; set; }
    public Nullable<int> UpdatedBy { get; set; }
    public Nullable<System.DateTime> UpdatedDate { get; set; }
    public Nullable<int> LedCompId { get; set; }
    public Nullable<int> StuId_fk { get; set; }
}
