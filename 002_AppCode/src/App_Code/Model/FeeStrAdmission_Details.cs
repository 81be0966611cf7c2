/*
 * One fee element amount inside an admission fee structure, with a nullable status. It links to
 * its FeeStrAdmission_Master by FeeStrAdmsnID_Fk and by reference.
 */
using System;

public class FeeStrAdmission_Details
{
    public int FeeStrAdmsnDtlID_PK { get; set; }
    public Nullable<int> FeeElementID_Fk { get; set; }
    public Nullable<decimal> FeeAmount { get; set; }
    public Nullable<int> FeeStrAdmsnID_Fk { get; set; }
    public Nullable<int> Status { get; set; }

    public virtual FeeStrAdmission_Master FeeStrAdmission_Master { get; set; }
}
