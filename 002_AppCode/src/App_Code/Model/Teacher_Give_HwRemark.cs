/*
 * Plain data record holding one remark text with its creation date and several nullable integer
 * ids that link it to other rows.
 */
using System;

public class Teacher_Give_HwRemark
{
    public int HW_remarkid { get; set; }
    public Nullable<int> StuHwIdPk { get; set; }
    public Nullable<int> homework_idpk { get; set; }
    public string HWRemark_text { get; set; }
    public Nullable<int> TeacherId { get; set; }
    public Nullable<System.DateTime> Createddate { get; set; }
    public Nullable<int> Stuid { get; set; }
    public Nullable<int> Brid { get; set; }
    public Nullable<int> Sessionid { get; set; }
}
