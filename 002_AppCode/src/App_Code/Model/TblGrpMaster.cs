/*
 * Plain data record for one group row, with a name, status text, audit fields and ordering
 * numbers; every value besides GrpId may be null.
 */
using System;

public class TblGrpMaster
{
    public int GrpId { get; set; }
    public string GrpName { get; set; }
    /// <summary>
    /// GrpUnder is a plain nullable integer with no navigation property, so nothing in this class
    /// checks what it points to.
    /// </summary>
    public Nullable<int> GrpUnder { get; set; }
    public Nullable<int> GrpSection { get; set; }
    public Nullable<int> GrpPostion { get; set; }
    public string Status { get; set; }
    public Nullable<System.DateTime> CreatedDate { get; set; }
    public Nullable<int> CreatedBy { get; set; }
    public Nullable<int> UpdatedBy { get; set; }
    public Nullable<System.DateTime> UpdatedDate { get; set; }
    public Nullable<int> GrpCompId { get; set; }
    public string BPLFlag { get; set; }
    public Nullable<int> BalanceSheetSno { get; set; }
    public Nullable<int> PLSNo { get; set; }
}
