/*
 * A data holder for an AdmissionENQRefe entry: an id, a name and an optional active flag.
 */
using System;

public partial class AdmissionENQRefe
{
    public int Id { get; set; }
    public string Ref_Name { get; set; }
    public Nullable<bool> IsActive { get; set; }
}
