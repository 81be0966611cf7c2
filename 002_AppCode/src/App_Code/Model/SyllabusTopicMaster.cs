/*
 * Describes a syllabus topic by name, with its period count, description, serial order and a
 * nullable status flag. Class and subject are stored as text, not ids.
 */
using System;



public partial class SyllabusTopicMaster
{
    public int tpid { get; set; }
    public Nullable<int> sessionid { get; set; }
    public Nullable<int> branchid { get; set; }
    public string topicname { get; set; }
    public Nullable<int> noofperoid { get; set; }
    public string descrptn { get; set; }
    public string classname { get; set; }
    public string subjectname { get; set; }
    public Nullable<bool> tpstatus { get; set; }
    public Nullable<int> topicserialno { get; set; }
}
