/*
 * Holds one addition entry: an int key, nullable ints, a nullable decimal amount and a
 * SalaryStructure reference. Nothing here keeps that reference in step with SalStrucIdFK.
 */
using System;

public partial class SalStrucAddition
{
    public int SalStrucAddid { get; set; }
    public Nullable<int> SalStrucIdFK { get; set; }
    public Nullable<int> AddElemtId { get; set; }
    public Nullable<int> ChkAddiValue { get; set; }
    public Nullable<decimal> AdditionAmt { get; set; }

    public virtual SalaryStructure SalaryStructure { get; set; }
}
