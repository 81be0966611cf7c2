/*
 * A data holder for one Chat_TopicResp row: the response text, the responder, the date and the
 * topic and query it answers.
 */
using System;

public partial class Chat_TopicResp
{
    public int Chat_TopicResId { get; set; }
    public Nullable<int> ChatTopicId_Fk { get; set; }
    public Nullable<int> Topicqryid_Fk { get; set; }
    public string Chat_ResQryText { get; set; }
    public string QryNo { get; set; }
    public Nullable<int> QryRespById { get; set; }
    public Nullable<System.DateTime> RespDate { get; set; }
    public string Flg { get; set; }
    public Nullable<int> BranchId { get; set; }
}
