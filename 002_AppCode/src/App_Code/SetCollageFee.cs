/*
 * Extends CommonParam with student, class and fee values, all strings apart from two DataTable
 * properties, so one instance carries both these values and the inherited identifiers.
 */
using System;
using System.Web;
using System.Data;

/// <summary>
/// Summary description for SetCollageFee
/// </summary>
public class SetCollageFee : CommonParam
{
    #region Veriable Declaration and cunstructure 
    public string StuID { get; set; }
    public string StudntName { get; set; }
    public string ClsStrcID { get; set; }
    public string ClsName { get; set; }
    public string ClientId { get; set; }
    public string Fathername { get; set; }
    public string Amount { get; set; }
    public string Studntflg { get; set; }
    public string Duration { get; set; }
    public string EmpDob { get; set; }
    public string ClssId { get; set; }
    //Table Valweiable Type
    public DataTable tvpSetCllgeFee { get; set; }
    /// <summary>
    /// Both DataTable properties are null until assigned, and each getter returns the same table
    /// object that was set.
    /// </summary>
    public DataTable tvpSetTCSerycfteFee { get; set; } 
    #endregion 
}
