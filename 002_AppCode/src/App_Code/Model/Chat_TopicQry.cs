/*
 * A data holder for one Chat_TopicQry row: a query's text, number, creator, date and status,
 * linked by ChatTopicId_Fk.
 */
using System;

public partial class Chat_TopicQry
{
    public int Topicqryid { get; set; }
    public Nullable<int> ChatTopicId_Fk { get; set; }
    public string TopicName { get; set; }
    public string ChatQry { get; set; }
    public string QryNo { get; set; }
    public Nullable<int> QryCreatedbyId { get; set; }
    /// <summary>
    /// BranchId is a string here but a nullable int in Chat_TopicQryFwd and Chat_TopicResp, so
    /// comparisons across them need a conversion.
    /// </summary>
    public string BranchId { get; set; }
    public Nullable<System.DateTime> Createdate { get; set; }
    public string Flg { get; set; }
    public string QryStatus { get; set; }
}
