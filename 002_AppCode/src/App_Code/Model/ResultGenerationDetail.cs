/*
 * One line under a ResultGenerationMaster for SubjectMIDFK, SubSubjeMIDFK and MarkingFieldidfk,
 * with a SubjGrad and audit fields.
 */
using System;

public partial class ResultGenerationDetail
{
    public int ResultGenDtlIDPK { get; set; }
    public Nullable<int> ResultGenMIDFK { get; set; }
    public Nullable<int> SubjectMIDFK { get; set; }
    public Nullable<int> SubSubjeMIDFK { get; set; }
    /// <summary>
    /// Marks are kept twice, as ResultSubjemarks text and as the Resultsubjectmarks2 decimal;
    /// nothing here keeps the two in step.
    /// </summary>
    public string ResultSubjemarks { get; set; }
    public Nullable<decimal> Resultsubjectmarks2 { get; set; }
    public Nullable<int> MarkingFieldidfk { get; set; }
    public string SubjGrad { get; set; }
    public Nullable<int> CreatedBy { get; set; }
    public Nullable<System.DateTime> Createddate { get; set; }
    public Nullable<int> Updateby { get; set; }
    public Nullable<System.DateTime> Updatedate { get; set; }
    public Nullable<bool> IsActive { get; set; }

    public virtual ResultGenerationMaster ResultGenerationMaster { get; set; }
}
