/*
 * Groups a handful of shared identifiers and flags as plain get/set properties with no logic;
 * SetCollageFee inherits them, so its instances carry these values too.
 */
using System.Web;

/// <summary>
/// Summary description for CommonParam
/// </summary>
public class CommonParam
{
    public string srn { get; set; }
    public string ID { get; set; }
    public int BranchId { get; set; }
    public string Status { get; set; }
    public int SessionID { get; set; }
    public int userId { get; set; }
    public int flg { get; set; }
    public int Createdby { get; set; }
    public int UpdatedBy { get; set; }
}
