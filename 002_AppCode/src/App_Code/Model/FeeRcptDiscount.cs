using System;

/// <summary>
/// Receipt discount record with a name, a nullable decimal in Disprsnt, status, branch, two
/// nullable int flags and a ShortCode text.
/// </summary>
public class FeeRcptDiscount
{
    public int DiscounID { get; set; }
    public string Disname { get; set; }
    public Nullable<decimal> Disprsnt { get; set; }
    public Nullable<int> Status { get; set; }
    public Nullable<int> BranchaID { get; set; }
    public Nullable<int> prcentNDratesflg { get; set; }
    public Nullable<int> chabgeblflg { get; set; }
    public string ShortCode { get; set; }
}
