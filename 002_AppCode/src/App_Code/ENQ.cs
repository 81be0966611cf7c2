/*
 * Holds one enquiry's values as independent string properties with no validation; every property,
 * including enqdate and clssid, stays null until assigned.
 */
using System.Web;

/// <summary>
/// Summary description for ENQ
/// </summary>
public class ENQ
{
    public string Stuname { get; set; } 
    public string fname { get; set; }
    public string clssid { get; set; }
    public string mobile { get; set; }
    public string ENQNo { get; set; }
    public string Refrence { get; set; }
    public string query { get; set; }
    public string City { get; set; }
    public string enqdate { get; set; }
}
