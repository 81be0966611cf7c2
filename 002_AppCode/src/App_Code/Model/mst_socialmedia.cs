/*
 * Holds name, phone, email, part and address strings together with a nullable createddate.
 */
using System;

public partial class mst_socialmedia
{
    public int id { get; set; }
    public string name { get; set; }
    public string phone { get; set; }
    public string email { get; set; }
    public string part { get; set; }
    public string address { get; set; }
    public Nullable<System.DateTime> createddate { get; set; }
}
