/*
 * Describes a syllabus unit with marks, weightage, description, book text and serial order. Class
 * and subject are names, and == on C# strings is case-sensitive, so lookups must match exactly.
 */
using System;



public partial class SyllabusUnitMaster
{
    public int id { get; set; }
    public Nullable<int> sessionid { get; set; }
    public Nullable<int> branchid { get; set; }
    public string unitname { get; set; }
    public Nullable<int> marks { get; set; }
    public Nullable<int> weightage { get; set; }
    public string description { get; set; }
    public string recmendbook { get; set; }
    public string classname { get; set; }
    public string subjectname { get; set; }
    public Nullable<int> unitserialno { get; set; }
}
