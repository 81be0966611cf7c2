public partial class OrgMst
{
    public int OrgId { get; set; }
    public string OrgName { get; set; }
    /// <summary>
    /// Status is a string here, unlike the nullable int Status used by the other masters.
    /// </summary>
    public string Status { get; set; }
}
