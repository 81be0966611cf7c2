/*
 * Plain record pairing an integer AcademicID with a name and an optional status.
 */
using System;

public class TblAcademic
{
    public int AcademicID { get; set; }
    public string AcademicName { get; set; }
    public Nullable<int> Status { get; set; }
}
