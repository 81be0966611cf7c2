/*
 * One fee element amount of an admission fee generation. It points to its header twice: by the
 * FeeGenAdmMstrId_fk key and by the FeeGenerationAdmission_Master reference.
 */
using System;

public class FeeGenerationAdmisstion_Detail
{
    public int FeeGenAdmsDtlID_Pk { get; set; }
    public Nullable<int> FeeelementID_fk { get; set; }
    public Nullable<decimal> Feeamount { get; set; }
    public Nullable<int> FeeGenAdmMstrId_fk { get; set; }
    public Nullable<int> FeeMonthID { get; set; }
    public Nullable<int> Feegrpid { get; set; }

    public virtual FeeGenerationAdmission_Master FeeGenerationAdmission_Master { get; set; }
}
