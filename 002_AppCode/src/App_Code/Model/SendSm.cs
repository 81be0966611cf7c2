/*
 * Holds one message record: an int key, content, nullable dates and nullable user, branch and
 * session ids.
 */
using System;

public partial class SendSm
{
    public int SmsId { get; set; }
    public string SmsContent { get; set; }
    /// <summary>
    /// Status is a string here, unlike the int? Status on several other classes.
    /// </summary>
    public string Status { get; set; }
    public Nullable<System.DateTime> CreateDate { get; set; }
    public Nullable<System.DateTime> UpdateDate { get; set; }
    public Nullable<int> UserId { get; set; }
    public Nullable<int> branchid { get; set; }
    public Nullable<int> School_Sessionid { get; set; }
}
