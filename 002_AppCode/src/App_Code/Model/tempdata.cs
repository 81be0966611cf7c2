/// <summary>
/// Holds a single studentid integer, which is zero when unset.
/// </summary>
public class tempdata
{
    public int studentid { get; set; }
}
