using System;

/// <summary>
/// One class entry under a FeeGrp2Class, carrying both foreign keys and the matching
/// Class_Structure and FeeGrp2Class references. It also has its own Status and delstatus.
/// </summary>
public class FeeGrp2Class_Detail
{
    public int FeeGrpclassDetailId { get; set; }
    public Nullable<int> ClasStrIDFK { get; set; }
    public Nullable<int> Status { get; set; }
    public Nullable<int> FeeGrpclassId_FK { get; set; }
    public Nullable<int> delstatus { get; set; }

    public virtual Class_Structure Class_Structure { get; set; }
    public virtual FeeGrp2Class FeeGrp2Class { get; set; }
}
