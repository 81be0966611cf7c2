/*
 * A data holder for one AdmissionFormSkip row: entrance test details, previous schooling, identity
 * numbers and audit fields for a single student. It links to that student both through the
 * required StudentIdFK value and through the StudentMaster reference.
 */
using System;

public partial class AdmissionFormSkip
{
    public int id { get; set; }
    public Nullable<int> optingId { get; set; }
    public string optingName { get; set; }
    public string Transprtfaclty { get; set; }
    public string specifyRout { get; set; }
    public Nullable<int> feepayMode { get; set; }
    public Nullable<int> installment { get; set; }
    public Nullable<System.DateTime> dateEntrncTest { get; set; }
    public Nullable<int> EntnsTestclassid { get; set; }
    public Nullable<int> EntrnsScore { get; set; }
    public string Grade { get; set; }
    public string LastSchoolAttended { get; set; }
    public Nullable<int> LastClass { get; set; }
    /// <summary>
    /// MarksObtained and OutOf are nullable ints, so a ratio needs both to have a value and OutOf
    /// to be non-zero. Integer division also truncates: 45 / 60 gives 0.
    /// </summary>
    public Nullable<int> MarksObtained { get; set; }
    public Nullable<int> OutOf { get; set; }
    public string AdmsonSoughtClass { get; set; }
    public Nullable<int> NewAdmission { get; set; }
    public string IdentityMark { get; set; }
    public string InmateName { get; set; }
    public string InmateAddress { get; set; }
    public string fatherAadhrNo { get; set; }
    public string MothrAadharNo { get; set; }
    public string StuAadharNo { get; set; }
    public Nullable<System.DateTime> Createdate { get; set; }
    public Nullable<int> BranchId { get; set; }
    public Nullable<int> SessionId { get; set; }
    public Nullable<int> Addedby { get; set; }
    public Nullable<System.DateTime> AddedOn { get; set; }
    public Nullable<int> UpdatedBy { get; set; }
    public Nullable<System.DateTime> UpdatedOn { get; set; }
    public Nullable<int> status { get; set; }
    /// <summary>
    /// StudentIdFK is a non-nullable int, unlike the other ids, so it is 0 until it is set.
    /// </summary>
    public int StudentIdFK { get; set; }

    /// <summary>
    /// This property is virtual, so a derived type can override it to supply the related
    /// StudentMaster.
    /// </summary>
    public virtual StudentMaster StudentMaster { get; set; }
}
