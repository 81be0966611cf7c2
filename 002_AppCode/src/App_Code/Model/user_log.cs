/*
 * Plain record of one log entry: user, page, work type, optional creation date, record id as text
 * and a remark.
 */
using System;

public class user_log
{
    public int logId { get; set; }
    public int userid { get; set; }
    public string pagename { get; set; }
    public string work_type { get; set; }
    public Nullable<System.DateTime> creation_date { get; set; }
    public string recordid { get; set; }
    public string remark { get; set; }
}
