/*
 * Holds one deduction entry: an int key, nullable ints, a nullable decimal amount and a
 * SalaryStructure reference. Nothing here keeps that reference in step with SalStrucIdFK.
 */
using System;

public partial class SalStrucDeduction
{
    public int SalStrucDeducid { get; set; }
    public Nullable<int> SalStrucIdFK { get; set; }
    public Nullable<int> DeducElemtId { get; set; }
    public Nullable<int> ChkDeducValue { get; set; }
    public Nullable<decimal> DeductionAmt { get; set; }

    public virtual SalaryStructure SalaryStructure { get; set; }
}
