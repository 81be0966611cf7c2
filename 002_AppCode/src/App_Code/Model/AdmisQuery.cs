/*
 * A data holder for one AdmisQuery row: contact details, remarks and status numbers.
 */
using System;

public partial class AdmisQuery
{
    public int AdmissionIDPK { get; set; }
    public string ENQNo { get; set; }
    public string StudentName { get; set; }
    public Nullable<int> ClassID { get; set; }
    public string ParentName { get; set; }
    /// <summary>
    /// The phone and WhatsApp numbers are strings, so their format is never checked here.
    /// </summary>
    public string MobileNo { get; set; }
    public string EmailID { get; set; }
    public string City { get; set; }
    public string Remark { get; set; }
    public Nullable<System.DateTime> CreateDate { get; set; }
    public string locations { get; set; }
    /// <summary>
    /// StatusFlg and ActiveStatus are separate nullable ints, so each can be set or left null on
    /// its own.
    /// </summary>
    public Nullable<int> StatusFlg { get; set; }
    public Nullable<int> ActiveStatus { get; set; }
    public string WhatsAppNo { get; set; }
    public string Reference { get; set; }
}
