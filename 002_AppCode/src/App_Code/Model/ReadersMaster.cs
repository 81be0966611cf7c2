/*
 * One reader entry with ReaderName, Description and a nullable Isactive, keyed by
 * CosecReaderIP_Pk.
 */
using System;

public partial class ReadersMaster
{
    public int CosecReaderIP_Pk { get; set; }
    public string ReaderName { get; set; }
    public Nullable<int> Isactive { get; set; }
    public string Description { get; set; }
}
