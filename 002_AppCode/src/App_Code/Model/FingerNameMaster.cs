/*
 * Lists one finger by index, with an English name, a Hindi name and an active flag.
 */
using System;

public class FingerNameMaster
{
    public int FingerId_Pk { get; set; }
    public string FingerNameEnglish { get; set; }
    public string FingerNameHindi { get; set; }
    public Nullable<int> FingerIndex { get; set; }
    public Nullable<int> Isactive { get; set; }
}
