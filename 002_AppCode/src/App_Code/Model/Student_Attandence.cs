/*
 * A flat punch record with a name, a reference id, a date and a time, and machine, template and
 * biometric fields. There is no logic.
 */
using System;

public partial class Student_Attandence
{
    public int Id { get; set; }
    public string StuName { get; set; }
    public Nullable<int> StuRefIdFK { get; set; }
    /// <summary>
    /// PunchDate is a DateTime? and PunchTime is a string, so joining them into one moment needs
    /// parsing that this class does not do.
    /// </summary>
    public Nullable<System.DateTime> PunchDate { get; set; }
    public string PunchTime { get; set; }
    public Nullable<System.DateTime> Createdate { get; set; }
    public Nullable<int> BranchId { get; set; }
    public string OrgId { get; set; }
    public string MachineId { get; set; }
    public Nullable<int> TemplateIndex { get; set; }
    public Nullable<int> TotalRecordSlfet { get; set; }
    public Nullable<int> BioValid { get; set; }
    public string BioTemplate { get; set; }
    public string EmpiUniqID { get; set; }
}
