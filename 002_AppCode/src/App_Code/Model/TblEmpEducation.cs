/*
 * Plain data record for one qualification row. It holds subject, percentage, pass date, university
 * name and an upload path string, alongside nullable integer links.
 */
using System;

public class TblEmpEducation
{
    public int EmpQualID { get; set; }
    public Nullable<int> AcedmisID { get; set; }
    public string Subject { get; set; }
    /// <summary>
    /// Percentage is stored as text, so no numeric range is enforced here.
    /// </summary>
    public string Percentage { get; set; }
    public Nullable<int> EmpIDFK { get; set; }
    public Nullable<int> BranchID { get; set; }
    public Nullable<System.DateTime> YearOfPass { get; set; }
    public string UniVrstyName { get; set; }
    public string UploadedPhoto { get; set; }
}
