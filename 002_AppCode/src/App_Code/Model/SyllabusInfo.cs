/*
 * Stores one syllabus topic entry by session and branch id, with class, subject, unit and topic
 * held as text and a nullable bool value.
 */
using System;



public partial class SyllabusInfo
{
    public int sylid { get; set; }
    public Nullable<int> sessionid { get; set; }
    public Nullable<int> branhid { get; set; }
    public string classname { get; set; }
    public string subjectnamr { get; set; }
    public string unitname { get; set; }
    public string topicname { get; set; }
    public Nullable<bool> topicvalue { get; set; }
}
