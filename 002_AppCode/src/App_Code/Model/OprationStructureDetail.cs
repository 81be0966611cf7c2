/*
 * One row under an OprationStructureMain, carrying a Name, a nullable flg and a decimal
 * TextboxValue. It is tied to its parent by OStrucMainidfk and the parent reference.
 */
using System;

public partial class OprationStructureDetail
{
    public int OStrucDtlID { get; set; }
    public Nullable<int> OStrucMainidfk { get; set; }
    public string Name { get; set; }
    public Nullable<int> ID { get; set; }
    public Nullable<int> flg { get; set; }
    public Nullable<decimal> TextboxValue { get; set; }

    public virtual OprationStructureMain OprationStructureMain { get; set; }
}
