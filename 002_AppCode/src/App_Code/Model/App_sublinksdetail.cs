public partial class App_sublinksdetail
{
    public int AppsublnksID { get; set; }
    public string Sublnksname { get; set; }
    /// <summary>
    /// secidFK is a non-nullable int, so an unset value is 0 rather than null.
    /// </summary>
    public int secidFK { get; set; }
    public int isactive { get; set; }
    public int sno { get; set; }
    public string subPgname { get; set; }
}
