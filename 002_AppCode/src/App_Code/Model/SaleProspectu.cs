/*
 * A flat record with no logic. It holds strings for names, contacts, mode and remark, a nullable
 * decimal fee, nullable ints for ids, sessions and branch, nullable dates and a nullable bool.
 * Every property can be set independently, and no property derives its value from another.
 */
using System;

public partial class SaleProspectu
{
    public int SaleProcpectusID { get; set; }
    public string ProspectusNo { get; set; }
    public string StuFirstName { get; set; }
    public string StuLastName { get; set; }
    public string StuFaName { get; set; }
    public string StuMoName { get; set; }
    public string StuFaOccup { get; set; }
    public string StuMoOccup { get; set; }
    public string Mobile { get; set; }
    public string Email { get; set; }
    /// <summary>
    /// A null ProspectusFee means no value was set, which is distinct from zero. Reading .Value
    /// while it is null throws InvalidOperationException.
    /// </summary>
    public Nullable<decimal> ProspectusFee { get; set; }
    public Nullable<int> ClassStrID { get; set; }
    public Nullable<System.DateTime> CreateDate { get; set; }
    public Nullable<int> Status { get; set; }
    public Nullable<int> SclSession { get; set; }
    public string SurName { get; set; }
    public Nullable<int> PayModeID { get; set; }
    public string Mode { get; set; }
    public string Modebank { get; set; }
    public Nullable<System.DateTime> ModeDate { get; set; }
    public string Remark { get; set; }
    /// <summary>
    /// GenFeeBill_ID is text and BillNoINT is an int, and nothing in this class derives one from
    /// the other.
    /// </summary>
    public string GenFeeBill_ID { get; set; }
    public Nullable<int> BillNoINT { get; set; }
    public Nullable<int> ApplySession { get; set; }
    public Nullable<System.DateTime> Updatedate { get; set; }
    public Nullable<int> CreateBY { get; set; }
    public Nullable<int> BranchIDfk { get; set; }
    public string RegUniq { get; set; }
    /// <summary>
    /// IsPaid is a three-state bool? that can be true, false or null. "if (IsPaid)" does not
    /// compile, so tests must handle null explicitly, for example with "== true".
    /// </summary>
    public Nullable<bool> IsPaid { get; set; }
}
