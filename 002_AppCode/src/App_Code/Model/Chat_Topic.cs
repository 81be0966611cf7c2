/*
 * A data holder for one Chat_Topic row: a name, branch and org ids, the creator and date, and two
 * string flags.
 */
using System;

public partial class Chat_Topic
{
    public int ChatTopicId { get; set; }
    public string ChatTopicName { get; set; }
    public Nullable<int> Branchid { get; set; }
    public Nullable<int> OrgId { get; set; }
    public Nullable<int> Createdby { get; set; }
    public Nullable<System.DateTime> CreatedDate { get; set; }
    public string Flg { get; set; }
    public string ActiveFlg { get; set; }
}
