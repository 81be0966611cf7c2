/*
 * Result header for one StudentIDFK in a class group, class structure, term, session and branch.
 * It holds Grd1 to Grd12 strings, Attendance and TechrRemark text, Rank and Position, and two sets
 * of grade option values, ids and remarks. It also carries audit fields and IsActive, and owns its
 * ResultGenerationDetail lines.
 */
using System;
using System.Collections.Generic;

public partial class ResultGenerationMaster
{
    public ResultGenerationMaster()
    {
        this.ResultGenerationDetails = new HashSet<ResultGenerationDetail>();
    }

    public int ResultGenIDPK { get; set; }
    public Nullable<int> ClassgrpIDFK { get; set; }
    public Nullable<int> ClassStrIDFK { get; set; }
    public Nullable<int> StudentIDFK { get; set; }
    public Nullable<int> TermFlg { get; set; }
    /// <summary>
    /// Grd1 to Grd12 are separate properties rather than a list, so code that reads all twelve must
    /// name each one.
    /// </summary>
    public string Grd1 { get; set; }
    public string Grd2 { get; set; }
    public string Grd3 { get; set; }
    public string Grd4 { get; set; }
    public string Grd5 { get; set; }
    public string Grd6 { get; set; }
    public string Attendance { get; set; }
    public string TechrRemark { get; set; }
    public Nullable<System.DateTime> CreateDate { get; set; }
    public Nullable<int> SchlSessionIDFK { get; set; }
    public Nullable<System.DateTime> Updatedate { get; set; }
    /// <summary>
    /// Rank and Position are text, so sorting them as numbers needs a parse.
    /// </summary>
    public string Rank { get; set; }
    public string Position { get; set; }
    public Nullable<int> Branchid { get; set; }
    public string Grd7 { get; set; }
    public string Grd8 { get; set; }
    public string Grd9 { get; set; }
    public string Grd10 { get; set; }
    public string Grd11 { get; set; }
    public string Grd12 { get; set; }
    public string Gradeoptionvalue { get; set; }
    public string Gradeoptionid { get; set; }
    public string Remarks { get; set; }
    public string Gradeoptionvalue1 { get; set; }
    public string Gradeoptionid1 { get; set; }
    public string Remarks1 { get; set; }
    public Nullable<int> Createdby { get; set; }
    public Nullable<int> Updateby { get; set; }
    public Nullable<bool> IsActive { get; set; }

    public virtual ICollection<ResultGenerationDetail> ResultGenerationDetails { get; set; }
}
