/*
 * Holds one header of an admission fee generation together with its fee lines. The constructor
 * starts FeeGenerationAdmisstion_Detail as an empty HashSet, so code can add lines to a new header
 * without first checking for null.
 */
using System;
using System.Collections.Generic;

public class FeeGenerationAdmission_Master
{
    public FeeGenerationAdmission_Master()
    {
        this.FeeGenerationAdmisstion_Detail = new HashSet<FeeGenerationAdmisstion_Detail>();
    }

    public int FeeGenAdmisnID_Pk { get; set; }
    public Nullable<int> ClasstrID_fk { get; set; }
    public Nullable<int> StudentId_fk { get; set; }
    public Nullable<int> SclSession { get; set; }
    public Nullable<decimal> Totalamt { get; set; }
    public Nullable<System.DateTime> Createdate { get; set; }
    public Nullable<int> DiscountIf_FK { get; set; }
    public string GenFeeADBill_ID { get; set; }
    public Nullable<int> BillNoINT { get; set; }
    public Nullable<int> Branchid { get; set; }
    public Nullable<System.DateTime> Logdate { get; set; }

    /// <summary>
    /// Adding a line to this set does not fill in that line's FeeGenAdmMstrId_fk or its back
    /// reference. Nothing in this class links the two sides.
    /// </summary>
    public virtual ICollection<FeeGenerationAdmisstion_Detail> FeeGenerationAdmisstion_Detail { get; set; }
}
