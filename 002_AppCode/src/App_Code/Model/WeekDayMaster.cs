/// <summary>
/// Plain record of a day id with its full name and short name.
/// </summary>
public class WeekDayMaster
{
    public int DayID { get; set; }
    public string DayName { get; set; }
    public string ShortName { get; set; }
}
