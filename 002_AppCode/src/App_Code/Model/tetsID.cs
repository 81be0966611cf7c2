/// <summary>
/// Plain record of an integer custid with two string fields.
/// </summary>
public class tetsID
{
    public int custid { get; set; }
    public string prefixid { get; set; }
    public string test { get; set; }
}
