/*
 * A data holder for one AsignStudentToRoot row, made up of nullable int references plus a fee type
 * and a fee value.
 */
using System;

public partial class AsignStudentToRoot
{
    public int StudentRootIDPK { get; set; }
    public Nullable<int> RootidID { get; set; }
    public Nullable<int> StudentID { get; set; }
    public Nullable<int> StopageID { get; set; }
    public Nullable<int> VehicleID { get; set; }
    public Nullable<int> BranchID { get; set; }
    public Nullable<int> ClassStrucID { get; set; }
    public Nullable<int> SessionID { get; set; }
    public Nullable<int> FeeType { get; set; }
    /// <summary>
    /// FeeValue is a string while FeeType is an int, so the value must be parsed before it can be
    /// used in arithmetic.
    /// </summary>
    public string FeeValue { get; set; }
}
