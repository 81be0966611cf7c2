/*
 * Carries one student's admission and profile record as settable properties: registration numbers,
 * dates, two address blocks, parent details, health notes, document checklist flags, login values
 * and class assignment. Every value-type field except studentid is Nullable, so a consumer must
 * test HasValue or use GetValueOrDefault before arithmetic or comparison. The constructor fills
 * the three collection properties with empty HashSets. The single-object references to
 * Class_Structure and ClientTypeMaster start as null. Adding an AdmissionFormSkip, eventstore or
 * StudentMaster_Promotion to a collection does not set any back-reference on the added item.
 */
using System;
using System.Collections.Generic;



public partial class StudentMaster
{
    /// <summary>
    /// Starting the collections as empty sets lets callers add to them or enumerate them at once
    /// without a null check; the public setters can still replace them, including with null. A
    /// HashSet keeps one entry for items it considers equal, so adding the same object twice leaves
    /// a single entry.
    /// </summary>
    public StudentMaster()
    {
        this.AdmissionFormSkips = new HashSet<AdmissionFormSkip>();
        this.eventstores = new HashSet<eventstore>();
        this.StudentMaster_Promotion = new HashSet<StudentMaster_Promotion>();
    }

    /// <summary>
    /// The only non-nullable scalar field; a new instance holds 0 here until it is assigned.
    /// </summary>
    public int studentid { get; set; }
    public Nullable<System.DateTime> registerdate { get; set; }
    public Nullable<int> clienttype { get; set; }
    public string studentname { get; set; }
    public string clientid { get; set; }
    /// <summary>
    /// dob is a nullable DateTime, so age calculations must handle null. Year, Month and Day below
    /// are separate fields that nothing in this class keeps consistent with it.
    /// </summary>
    public Nullable<System.DateTime> dob { get; set; }
    public string mob { get; set; }
    public Nullable<int> clsstrucidFK { get; set; }
    public string localaddress { get; set; }
    public Nullable<int> country { get; set; }
    public Nullable<int> state { get; set; }
    public Nullable<int> city { get; set; }
    public string pin { get; set; }
    public string permanentaddress { get; set; }
    /// <summary>
    /// country1, state1, city1 and pin1 repeat the types of country, state, city and pin; nothing
    /// here copies one block into the other.
    /// </summary>
    public Nullable<int> country1 { get; set; }
    public Nullable<int> state1 { get; set; }
    public Nullable<int> city1 { get; set; }
    public string pin1 { get; set; }
    public string fathername { get; set; }
    public string mothername { get; set; }
    public string fatheroccup { get; set; }
    public string motheroccup { get; set; }
    public string locagardian { get; set; }
    public string relation { get; set; }
    public Nullable<int> boarder { get; set; }
    public Nullable<int> showinrecharge { get; set; }
    public string imagepath { get; set; }
    public Nullable<int> status { get; set; }
    public Nullable<int> session { get; set; }
    public Nullable<int> tranportype { get; set; }
    public Nullable<int> transmonth { get; set; }
    public string transyear { get; set; }
    /// <summary>
    /// distance is a double, so values can carry binary rounding, e.g. 0.1 + 0.2 gives
    /// 0.30000000000000004; compare with a tolerance rather than with ==.
    /// </summary>
    public Nullable<double> distance { get; set; }
    public string userid { get; set; }
    public Nullable<System.DateTime> logdate { get; set; }
    public Nullable<System.DateTime> updatelogdate { get; set; }
    public Nullable<int> BADGENUMBER { get; set; }
    public Nullable<int> DiscountID { get; set; }
    public string ProspectusNo { get; set; }
    public string AppFormNo { get; set; }
    public string RegNo { get; set; }
    public string StuSurName { get; set; }
    public string StuFirstName { get; set; }
    public string StuLastName { get; set; }
    public string FatherMobileNo { get; set; }
    public string MotherMobileNo { get; set; }
    public Nullable<int> StuCast { get; set; }
    public Nullable<int> StuGender { get; set; }
    public Nullable<int> Sclbus { get; set; }
    public Nullable<int> Stafchild { get; set; }
    public string StudentImgPath { get; set; }
    public string FatherImgPath { get; set; }
    public string MotherImgParth { get; set; }
    public string EmailID { get; set; }
    /// <summary>
    /// These nullable bools have three states: true, false and null. x == true treats null as
    /// false, while x.Value throws InvalidOperationException on null.
    /// </summary>
    public Nullable<bool> Photographofchild { get; set; }
    public Nullable<bool> Photographofparents { get; set; }
    public Nullable<bool> Photograpgofvacctinationcard { get; set; }
    public Nullable<bool> Transfercertificate { get; set; }
    public Nullable<bool> Birthcertificatofchild { get; set; }
    public string PrincplRemrk { get; set; }
    public Nullable<int> Ageason { get; set; }
    public Nullable<int> Year { get; set; }
    public Nullable<int> Month { get; set; }
    public Nullable<int> Day { get; set; }
    public Nullable<int> Religion { get; set; }
    public string Bloodgroup { get; set; }
    public string HomeTelNo { get; set; }
    public string Fax { get; set; }
    public string Languageathome { get; set; }
    public string CurrentSchl { get; set; }
    public string Allergy { get; set; }
    public string Physicallyhandicap { get; set; }
    public string OtherHealthPrblm { get; set; }
    public Nullable<int> FatherAge { get; set; }
    public string FNationality { get; set; }
    public string FQualification { get; set; }
    public string FInstitution { get; set; }
    public string FOrganisation { get; set; }
    public string FDesignation { get; set; }
    /// <summary>
    /// The incomes are decimal, so sums keep exact base-ten values. Lifted arithmetic with a null
    /// operand yields null, e.g. 50000m + null is null, not 50000.
    /// </summary>
    public Nullable<decimal> FAnnualIncome { get; set; }
    public string FOfficeAddress { get; set; }
    public Nullable<int> MotherAge { get; set; }
    public string MNationality { get; set; }
    public string MQualification { get; set; }
    public string MInstitution { get; set; }
    public string MOrganisation { get; set; }
    public string MDesignation { get; set; }
    public Nullable<decimal> MAnnualIncome { get; set; }
    public string MOfficeAddress { get; set; }
    public string BSName { get; set; }
    /// <summary>
    /// BSAge is a string, unlike the int FatherAge and MotherAge. Numeric use needs parsing, and
    /// int.Parse throws on empty or non-numeric text.
    /// </summary>
    public string BSAge { get; set; }
    public string BSSchool { get; set; }
    public string BSClass { get; set; }
    public string BSMentionBranch { get; set; }
    public string Nationality { get; set; }
    public Nullable<int> Rollno { get; set; }
    public string ParentId { get; set; }
    public Nullable<int> BranchID { get; set; }
    public string AppPassword { get; set; }
    public Nullable<int> Backwordoption { get; set; }
    public string Backwordtext { get; set; }
    public string dobinword { get; set; }
    public string schllastatt { get; set; }
    public Nullable<System.DateTime> dateofleaving { get; set; }
    public string leavingreason { get; set; }
    public Nullable<int> smsflg { get; set; }
    public string RegFormat { get; set; }
    public Nullable<int> RegFormatNo { get; set; }
    public Nullable<int> HouseID { get; set; }
    public string AadharNo { get; set; }
    public string FatheraltrNo { get; set; }
    public string MotheraltrNo { get; set; }
    public string AadharImgPath { get; set; }
    public Nullable<bool> AadharOption { get; set; }
    public Nullable<int> Sibling { get; set; }
    public string AppId { get; set; }
    public string msTeamId { get; set; }
    public string msTeamPass { get; set; }
    public string DeleteRemark { get; set; }
    /// <summary>
    /// optingId and optingName are set independently; nothing in this class checks that they
    /// describe the same option.
    /// </summary>
    public Nullable<int> optingId { get; set; }
    public string optingName { get; set; }
    public string specifyRout { get; set; }
    public Nullable<int> feepayMode { get; set; }
    public Nullable<int> installment { get; set; }
    public Nullable<System.DateTime> dateEntrncTest { get; set; }
    public Nullable<int> EntnsTestclassid { get; set; }
    public Nullable<int> EntrnsScore { get; set; }
    public string Grade { get; set; }
    public Nullable<int> LastClass { get; set; }
    /// <summary>
    /// MarksObtained and OutOf are ints, so dividing them directly truncates: 45 / 60 gives 0.
    /// Scale first (45 * 100 / 60 = 75) or cast to decimal, and guard against OutOf being null or
    /// 0.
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



    /// <summary>
    /// These collections are empty on a new instance, and items added here must be saved or linked
    /// by the caller.
    /// </summary>
    public virtual ICollection<AdmissionFormSkip> AdmissionFormSkips { get; set; }
    /// <summary>
    /// The constructor does not set these single references, so they are null until assigned.
    /// clsstrucidFK is a separate int that is not derived from Class_Structure here.
    /// </summary>
    public virtual Class_Structure Class_Structure { get; set; }
    public virtual ClientTypeMaster ClientTypeMaster { get; set; }
    public virtual ICollection<eventstore> eventstores { get; set; }
    public virtual ICollection<StudentMaster_Promotion> StudentMaster_Promotion { get; set; }
}
