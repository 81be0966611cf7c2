/*
 * Captures one registration entry: the student's and parents' names, class id, date of birth,
 * contact number, sibling and previous school, branch, session and creation date.
 */
using System;


public partial class TB_Registration
{
    public int ReID_PK { get; set; }
    public Nullable<System.DateTime> RecieveDate { get; set; }
    public string StuName { get; set; }
    public string FatherName { get; set; }
    public string MotherName { get; set; }
    public Nullable<int> ClassIDFK { get; set; }
    public string FatherOccu { get; set; }
    public Nullable<System.DateTime> StuDOB { get; set; }
    public string Mobile { get; set; }
    public string SiblingName { get; set; }
    public string PreSchool { get; set; }
    public string AnualIncome { get; set; }
    public string UniqueNo { get; set; }
    public Nullable<int> Branchid { get; set; }
    public Nullable<int> SessionID { get; set; }
    public Nullable<int> SailProsIDFK { get; set; }
    public Nullable<System.DateTime> CreateDate { get; set; }
    /// <summary>
    /// AnualIncome and Amount are strings, so totals need parsing. decimal.Parse throws on empty or
    /// non-numeric text, while TryParse returns false instead.
    /// </summary>
    public string Amount { get; set; }
}
