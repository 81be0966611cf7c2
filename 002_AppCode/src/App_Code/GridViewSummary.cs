/// <summary>
/// Holds one string, Column, and has no logic of its own.
/// </summary>
public class GridViewSummary
{
    public string Column { get; set; }
}
