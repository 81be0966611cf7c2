/*
 * A stored finger record for a user or client ID, with finger index and ID, a class structure key,
 * and active and delete flags.
 */
using System;

public class FingerDetail
{
    public int FingerDetailsId_PK { get; set; }
    public Nullable<int> Userid_FK { get; set; }
    public string ClientId_FK { get; set; }
    public Nullable<int> FIngerIndex { get; set; }
    public Nullable<int> Fingerid { get; set; }
    public Nullable<int> Clsstrucid_FK { get; set; }
    /// <summary>
    /// DataTemplate keeps the bytes as given. This class checks neither their length nor their
    /// format.
    /// </summary>
    public byte[] DataTemplate { get; set; }
    public Nullable<int> Isactive { get; set; }
    public Nullable<int> FingerFlag { get; set; }
    public Nullable<int> DelAllFlg { get; set; }
    public Nullable<int> IpDIFK { get; set; }
}
