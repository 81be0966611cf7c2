/*
 * Holds a sub-user's name, mobile number, login name and password text, type, status, and Uid and
 * Stid values. Every numeric field is nullable.
 */
using System;



public partial class SubUserDetail
{
    public int SubUid { get; set; }
    public Nullable<int> Uid { get; set; }
    public string SName { get; set; }
    public string SMob { get; set; }
    public string SUname { get; set; }
    public string SUpass { get; set; }
    public Nullable<int> SUtype { get; set; }
    public Nullable<int> Status { get; set; }
    public Nullable<int> Stid { get; set; }
}
