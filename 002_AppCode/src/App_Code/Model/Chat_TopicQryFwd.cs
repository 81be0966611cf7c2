/*
 * A data holder for one Chat_TopicQryFwd row, which records a query being forwarded. It holds the
 * topic, query and response ids, the two employee ids involved and the forward date.
 */
using System;

public partial class Chat_TopicQryFwd
{
    public int Chat_TopicQryFwdId { get; set; }
    public Nullable<int> Topicqryid_Fk { get; set; }
    public Nullable<int> ChatTopicId_Fk { get; set; }
    public Nullable<int> Chat_TopicResId_Fk { get; set; }
    public string QryNo { get; set; }
    public Nullable<int> AdminEmpid { get; set; }
    public Nullable<int> QryFwdEmpid { get; set; }
    public Nullable<System.DateTime> FwdDate { get; set; }
    public Nullable<int> BranchId { get; set; }
}
