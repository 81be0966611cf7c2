/*
 * Pairs a MarksRange value with a Grad string, with no class group or branch column.
 */
using System;

public partial class MarksRangeVItoVlll
{
    public int MarksRangeID { get; set; }
    public Nullable<int> MarksRange { get; set; }
    public string Grad { get; set; }
}
