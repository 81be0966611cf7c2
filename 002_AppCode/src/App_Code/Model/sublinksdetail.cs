public partial class sublinksdetail
{
    /// <summary>
    /// Every field is a non-nullable int or a string, so a new instance holds 0 in each int and
    /// null in each string.
    /// </summary>
    public int sublnksID { get; set; }
    public string Sublnksname { get; set; }
    public int secidFK { get; set; }
    public int isactive { get; set; }
    public int sno { get; set; }
    public string subPgname { get; set; }
}
