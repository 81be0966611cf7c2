/*
 * Header of an admission fee structure for a fee group in a session and branch, with create, log
 * and update dates and a status. The constructor starts its FeeStrAdmission_Details set empty, so
 * rows can be added at once.
 */
using System;
using System.Collections.Generic;

public class FeeStrAdmission_Master
{
    public FeeStrAdmission_Master()
    {
        this.FeeStrAdmission_Details = new HashSet<FeeStrAdmission_Details>();
    }

    public int FeeStrAdmisnID { get; set; }
    public Nullable<int> FeeGrpID_Fk { get; set; }
    public Nullable<System.DateTime> CreateDate { get; set; }
    public Nullable<System.DateTime> LogDate { get; set; }
    public Nullable<int> SclSessionID { get; set; }
    public Nullable<int> Status { get; set; }
    public Nullable<System.DateTime> UpdateDate { get; set; }
    public Nullable<int> Branchid { get; set; }

    public virtual ICollection<FeeStrAdmission_Details> FeeStrAdmission_Details { get; set; }
}
