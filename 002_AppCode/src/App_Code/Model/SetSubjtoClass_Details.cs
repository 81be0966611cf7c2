/*
 * A detail row with an int key, two nullable int ids and a reference to its master record.
 */
using System;

public partial class SetSubjtoClass_Details
{
    public int SetSubjDtlIDPk { get; set; }
    public Nullable<int> SetSubjMIDFK { get; set; }
    public Nullable<int> SubjectIDFK { get; set; }

    public virtual SetSubjToClass_Master SetSubjToClass_Master { get; set; }
}
