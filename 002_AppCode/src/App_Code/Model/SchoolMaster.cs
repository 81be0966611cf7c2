/*
 * Holds one school's details as strings for name, address, contacts, fee account and logo, plus
 * nullable decimal and int values. There are no checks or derived fields.
 */
using System;

public partial class SchoolMaster
{
    public int SchoolID { get; set; }
    public string SchoolName { get; set; }
    public string SchoolNameShort { get; set; }
    public string SchAddress { get; set; }
    public string ContactNum { get; set; }
    public string ContactEmail { get; set; }
    public string FeeAccountNo1 { get; set; }
    public string FeeAccBankName { get; set; }
    public string FeeAccBranchName { get; set; }
    public string FeeAccIFSC { get; set; }
    public string SchCity { get; set; }
    public string SchPin { get; set; }
    public string SchState { get; set; }
    /// <summary>
    /// This is a nullable decimal rate. Nothing here bounds it or multiplies it by a day count, so
    /// null, zero or a negative value is stored as given.
    /// </summary>
    public Nullable<decimal> LateFeesperDay { get; set; }
    public Nullable<int> BranchIDfk { get; set; }
    public string Logo { get; set; }
    public Nullable<int> ActiveStatus { get; set; }
}
