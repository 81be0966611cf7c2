/*
 * Defines flat record classes that carry values between other code, made of public
 * auto-properties. No class here computes, validates or converts anything: a value set is read
 * back unchanged. Unset int and long keys read as 0, and unset strings and Nullable values read as
 * null. Properties ending in FK or fk are plain nullable ints, not object references, so any link
 * they stand for is kept only by the code that sets them. The one object link is between
 * Tbl_SubjectSettingMain and Tbl_SubjectSettingDetails, and the main side starts with an empty
 * detail set.
 */
using System;
using System.Collections.Generic;

/// <summary>
/// RewardAmt, EffectiveDate and EndDate are strings, so parsing them and comparing the two dates
/// happens in the code that reads them. An unset amount is null, not zero.
/// </summary>
public class tbl_EmpMonetoryReward
{
    public int MoRewardIDPK { get; set; }
    public Nullable<int> Empidfk { get; set; }
    public Nullable<int> RewardHeadIDfk { get; set; }
    public string RewardAmt { get; set; }
    public string EffectiveDate { get; set; }
    public string EndDate { get; set; }
    public Nullable<int> BranchID { get; set; }
    public Nullable<int> ActiveStatus { get; set; }
    /// <summary>
    /// A nullable int with no range set here; tbl_SalaryHeadMaster has a property with the same
    /// name and type.
    /// </summary>
    public Nullable<int> WorkDayDependent { get; set; }
}
/// <summary>
/// Month and year are two separate strings, EffictiveMonth and EffectiveYear, while CreateDate is
/// typed as DateTime?. Matching a row to a period therefore means reading both strings together.
/// </summary>
public class tbl_EmpSalaryMaster
{
    public int EmpSalIDPk { get; set; }
    public Nullable<int> EmpIDFK { get; set; }
    public Nullable<System.DateTime> CreateDate { get; set; }
    public Nullable<int> CreatedBy { get; set; }
    public string PayStatus { get; set; }
    public Nullable<int> ActiveStatus { get; set; }
    public string EffictiveMonth { get; set; }
    public string EffectiveYear { get; set; }
    public Nullable<int> Branchid { get; set; }
}
/// <summary>
/// EmpSalIDfk and EmpIDfk are independent nullable ints, and setting one leaves the other
/// unchanged.
/// </summary>
public class tbl_EmpSalDetails
{
    public int EmpSalDetIDPK { get; set; }
    public Nullable<int> EmpSalIDfk { get; set; }
    public Nullable<int> HeadID { get; set; }
    public string HeadFlg { get; set; }
    /// <summary>
    /// SalRate and SalAmount are strings, so any arithmetic needs parsing in the reading code, and
    /// null or non-numeric text is only met there.
    /// </summary>
    public string SalRate { get; set; }
    public string SalAmount { get; set; }
    public Nullable<int> HeadNature { get; set; }
    public Nullable<int> EmpIDfk { get; set; }
}
/// <summary>
/// TermNo is separate from the TermIDpk key, and nothing here keeps term numbers unique or in
/// order.
/// </summary>
public class Tbl_ExamTermMaster
{
    public int TermIDpk { get; set; }
    public string TermName { get; set; }
    public Nullable<int> TermNo { get; set; }
    public Nullable<int> Status { get; set; }
    public Nullable<System.DateTime> CreateDate { get; set; }
    public Nullable<System.DateTime> Updatedate { get; set; }
    public Nullable<int> SclSession { get; set; }
    public Nullable<int> Createby { get; set; }
    public Nullable<int> Branchid { get; set; }
}
/// <summary>
/// Nothing here keeps a FeeElementID_FK unique, so one element can appear in several rows. Status
/// and ElementStatus are two unrelated strings.
/// </summary>
public class tbl_FeeAccountMapping
{
    public int AcctoFeemap_idpk { get; set; }
    public Nullable<int> FeeElementID_FK { get; set; }
    public Nullable<int> LedID_Fk { get; set; }
    public string Status { get; set; }
    public Nullable<int> CreatedBy { get; set; }
    public Nullable<System.DateTime> Createddate { get; set; }
    public Nullable<int> Compid { get; set; }
    public Nullable<int> SchlSessionID { get; set; }
    public string ElementStatus { get; set; }
}
public class Tbl_FeeConsession
{
    public int FeeConsessionID { get; set; }
    public Nullable<int> FeeElementID { get; set; }
    public Nullable<int> FeetermID { get; set; }
    public Nullable<int> MonthID { get; set; }
    /// <summary>
    /// ConsessionAmt is decimal? but ConsessionPaidAmt is int?. Copying an amount into the paid
    /// field needs an explicit cast that drops the fraction, so 250.75m becomes 250.
    /// </summary>
    public Nullable<decimal> ConsessionAmt { get; set; }
    public Nullable<int> ConsessionPaidAmt { get; set; }
    public Nullable<int> Studentid { get; set; }
    public Nullable<int> BranchIDFK { get; set; }
    /// <summary>
    /// Additionalflg, Addmissionflg and Transportflg are three separate nullable ints rather than
    /// one value, so a row can have more than one set. Null stays distinct from 0.
    /// </summary>
    public Nullable<int> Additionalflg { get; set; }
    public Nullable<int> Addmissionflg { get; set; }
    public Nullable<int> Sessionid { get; set; }
    public Nullable<int> Transportflg { get; set; }
}
/// <summary>
/// Both bounds are optional and unchecked, so a row can have FinanicalFrom after FinanicalTo or
/// miss either one. A caller testing a date against the range must handle null.
/// </summary>
public class Tbl_FinanicalYear
{
    public int FinanicalId { get; set; }
    public Nullable<System.DateTime> FinanicalFrom { get; set; }
    public Nullable<System.DateTime> FinanicalTo { get; set; }
    public string Status { get; set; }
    public Nullable<System.DateTime> CreateDate { get; set; }
    public Nullable<int> CreateBy { get; set; }
    public Nullable<int> UpdatedBy { get; set; }
    public Nullable<System.DateTime> UpdateDate { get; set; }
}
public class tbl_HomeWork
{
    public int homework_id { get; set; }
    public Nullable<int> FinalDayTimeTable_Id_fk { get; set; }
    public Nullable<int> Class_Id { get; set; }
    public Nullable<int> Subject_Id { get; set; }
    /// <summary>
    /// DOH and DOS are separate DateTime? values with no ordering kept between them.
    /// </summary>
    public Nullable<System.DateTime> DOH { get; set; }
    public string HW_Text { get; set; }
    /// <summary>
    /// The image and PDF paths are separate strings, so a row can hold both, one, or neither.
    /// </summary>
    public string HW_Upload_path_img { get; set; }
    public string HW_Upload_path_PDF { get; set; }
    public Nullable<System.DateTime> DOS { get; set; }
    public Nullable<int> Createdby { get; set; }
    public Nullable<System.DateTime> Createddate { get; set; }
    public string Status { get; set; }
    /// <summary>
    /// DeletedBy and DeletedDate sit beside Status with nothing keeping them in step, so filtering
    /// code must choose which one it trusts to mark a removed row.
    /// </summary>
    public Nullable<int> DeletedBy { get; set; }
    public Nullable<System.DateTime> DeletedDate { get; set; }
    public Nullable<int> Updateby { get; set; }
    public Nullable<System.DateTime> UpdateDate { get; set; }
    /// <summary>
    /// Createdby and CreatebyAdmin are independent, so a row can carry either, both or neither.
    /// </summary>
    public Nullable<int> CreatebyAdmin { get; set; }
    public Nullable<int> Branchid { get; set; }
    public Nullable<int> sessionid { get; set; }
}
/// <summary>
/// Tacher_status is int? and Settingmeans is free text. No pairing between them is kept here.
/// </summary>
public class tbl_HomeWorkSetting
{
    public int Setting_Id { get; set; }
    public Nullable<int> Tacher_status { get; set; }
    public string Settingmeans { get; set; }
}
public class tbl_House_UserMaping
{
    public int ID { get; set; }
    public Nullable<int> UserID { get; set; }
    public Nullable<int> HouseID { get; set; }
    /// <summary>
    /// IsActive is bool? here, while tbl_HouseMaster uses an int? ActiveStatus, so the same check
    /// must be written differently for each class.
    /// </summary>
    public Nullable<bool> IsActive { get; set; }
    public Nullable<int> BranchID { get; set; }
    public Nullable<int> SessionID { get; set; }
    public Nullable<int> AddedBy { get; set; }
    public Nullable<System.DateTime> AddedOn { get; set; }
    public Nullable<System.DateTime> UpdatedOn { get; set; }
    public Nullable<int> UpdatedBY { get; set; }
}
public class tbl_HouseMaster
{
    public int HouseIDPK { get; set; }
    public string HouseName { get; set; }
    public Nullable<int> BranchID { get; set; }
    public Nullable<int> SessionID { get; set; }
    public Nullable<int> ActiveStatus { get; set; }
    public Nullable<System.DateTime> LogDate { get; set; }
    /// <summary>
    /// OpeningBal is decimal?, so sums must skip or zero nulls. LINQ Sum over 100, null and 50
    /// gives 150.
    /// </summary>
    public Nullable<decimal> OpeningBal { get; set; }
}
/// <summary>
/// The three machine values are untyped strings. Only CreatedDate has a type.
/// </summary>
public class tbl_MachineInfo
{
    public int tblid { get; set; }
    public string MachineShutDown { get; set; }
    public string MachineBetteryInfo { get; set; }
    public string MachineIDInfo { get; set; }
    public Nullable<System.DateTime> CreatedDate { get; set; }
}
/// <summary>
/// This class has the same fields as Tbl_MainPlNotesSch except the key name, ManulBSId against
/// MatchPlId. GrpId here is spelt GrpID there, so code mapping one to the other must use each
/// spelling.
/// </summary>
public class Tbl_mainBSManu
{
    public int ManulBSId { get; set; }
    public Nullable<int> GrpId { get; set; }
    public Nullable<int> SubGrpId { get; set; }
    public Nullable<decimal> TotalCurrYr { get; set; }
    public Nullable<decimal> TotalPreYr { get; set; }
    public string NoteNos { get; set; }
    public string Status { get; set; }
    public Nullable<int> CompStid { get; set; }
}
public class Tbl_MainPlNotesSch
{
    public int MatchPlId { get; set; }
    public Nullable<int> GrpID { get; set; }
    public Nullable<int> SubGrpID { get; set; }
    public Nullable<decimal> TotalCurrYr { get; set; }
    public Nullable<decimal> TotalPreYr { get; set; }
    public string NoteNos { get; set; }
    public string Status { get; set; }
    public Nullable<int> CompStid { get; set; }
}
/// <summary>
/// This class has the same fields as tbl_MatchPl except BSID against PLID. CurrentDate and
/// MatchCurrentDate are set independently.
/// </summary>
public class tbl_MatchBS
{
    public int MatchId { get; set; }
    public Nullable<int> TbId { get; set; }
    public Nullable<int> BSID { get; set; }
    public string Status { get; set; }
    public Nullable<int> CompstId { get; set; }
    public Nullable<int> LoginId { get; set; }
    public Nullable<System.DateTime> CurrentDate { get; set; }
    public Nullable<System.DateTime> MatchCurrentDate { get; set; }
    public string Note_Shedule { get; set; }
}
public class tbl_MatchPl
{
    public int MatchId { get; set; }
    public Nullable<int> TbId { get; set; }
    public Nullable<int> PLID { get; set; }
    public string Status { get; set; }
    public Nullable<int> CompstId { get; set; }
    public Nullable<int> LoginId { get; set; }
    public Nullable<System.DateTime> CurrentDate { get; set; }
    public Nullable<System.DateTime> MatchCurrentDate { get; set; }
    public string Note_Shedule { get; set; }
}
public class Tbl_PaymentInfo
{
    /// <summary>
    /// This is the only long key among these classes; the others use int.
    /// </summary>
    public long id { get; set; }
    public string Name { get; set; }
    public string Phone { get; set; }
    public string Email { get; set; }
    public string Address { get; set; }
    /// <summary>
    /// Amount is a string, so totals need parsing. IsDoubleVerified and DVString are independent,
    /// so a true flag does not imply DVString is set.
    /// </summary>
    public string Amount { get; set; }
    public string PurposeOfPayment { get; set; }
    public string Other { get; set; }
    public string TransStatus { get; set; }
    public string OrderNo { get; set; }
    public Nullable<bool> IsDoubleVerified { get; set; }
    public string DVString { get; set; }
    public Nullable<bool> isactive { get; set; }
    public Nullable<System.DateTime> Createddate { get; set; }
    public string paymentfile { get; set; }
}
public class tbl_PayMethodMaster
{
    public int PayMethodIDPK { get; set; }
    public string PayMethodName { get; set; }
    public Nullable<int> ActiveStatus { get; set; }
    public Nullable<int> Branchid { get; set; }
}
/// <summary>
/// IsMaster is int? rather than bool, so any number or null is a state this class accepts. Oper and
/// OperList are not kept consistent here.
/// </summary>
public class Tbl_Plhead
{
    public int PlHeadId { get; set; }
    public string PlHeadName { get; set; }
    public Nullable<int> OrgTypeId { get; set; }
    public string Status { get; set; }
    public Nullable<int> CreatedBy { get; set; }
    public Nullable<System.DateTime> CreatedDate { get; set; }
    public Nullable<int> UpdateBy { get; set; }
    public Nullable<System.DateTime> Updatedate { get; set; }
    public Nullable<int> CompStid { get; set; }
    public Nullable<int> Oper { get; set; }
    public Nullable<int> IsMaster { get; set; }
    public string OperList { get; set; }
}
public class Tbl_PlNotesSche
{
    public int PlNotesScheId { get; set; }
    public Nullable<int> GrpId { get; set; }
    public Nullable<int> SubGrpID { get; set; }
    public string GrpName { get; set; }
    public Nullable<decimal> CurrentYearAmount { get; set; }
    public Nullable<decimal> PreYrAmnt { get; set; }
    public string Status { get; set; }
    public Nullable<int> CreatedBy { get; set; }
    public Nullable<System.DateTime> CreatedDate { get; set; }
    public Nullable<int> UpdatedBy { get; set; }
    public Nullable<System.DateTime> Updatedate { get; set; }
    public Nullable<int> CompIDSt { get; set; }
    /// <summary>
    /// MatchPlId shares its name with the key of Tbl_MainPlNotesSch, but here it is a nullable int
    /// that nothing checks. The company field is spelt CompIDSt here and CompStid there.
    /// </summary>
    public Nullable<int> MatchPlId { get; set; }
}
public class Tbl_PlSubHead
{
    public int PlsubId { get; set; }
    /// <summary>
    /// PlHeadId is a nullable int that nothing checks against Tbl_Plhead keys.
    /// </summary>
    public Nullable<int> PlHeadId { get; set; }
    public string PlSubHeadName { get; set; }
    public Nullable<int> PlOrgTypeid { get; set; }
    public string Status { get; set; }
    public Nullable<int> CreatedBy { get; set; }
    public Nullable<System.DateTime> Createddate { get; set; }
    public Nullable<int> updateby { get; set; }
    public Nullable<System.DateTime> updatedate { get; set; }
}
/// <summary>
/// This class has exactly the same properties as Tbl_PrintCardDetails1, but the two are distinct
/// types. Moving data between them means copying property by property.
/// </summary>
public class Tbl_PrintCardDetails
{
    public int Id { get; set; }

    public Nullable<int> StudentId { get; set; }

    public Nullable<int> ClassStrcId { get; set; }

    public Nullable<int> IsDeleted { get; set; }

    public Nullable<int> BranchId { get; set; }

    public Nullable<int> SessionId { get; set; }

    public Nullable<int> AddedBy { get; set; }

    public Nullable<System.DateTime> AddedOn { get; set; }

}
/// <summary>
/// This class has the same shape as Tbl_PrintCardDetails, and neither type can be assigned to the
/// other.
/// </summary>
public class Tbl_PrintCardDetails1
{
    public int Id { get; set; }

    public Nullable<int> StudentId { get; set; }

    public Nullable<int> ClassStrcId { get; set; }

    public Nullable<int> IsDeleted { get; set; }

    public Nullable<int> BranchId { get; set; }

    public Nullable<int> SessionId { get; set; }

    public Nullable<int> AddedBy { get; set; }

    public Nullable<System.DateTime> AddedOn { get; set; }

}
public class tbl_RewardHeadMaster
{
    public int RewardHeadIDPK { get; set; }
    public string RewardName { get; set; }
    public Nullable<int> ActiveStatus { get; set; }
    public Nullable<int> BranchID { get; set; }
}
public class tbl_SalaryHeadMaster
{
    public int SalaryHeadIDPK { get; set; }
    public string SalaryHeadName { get; set; }
    public string SalaryHeadCode { get; set; }
    /// <summary>
    /// SalaryNatureIDFK is a nullable int with no check against tbl_SalaryNatureMaster keys.
    /// StaticStatus and WorkDayDependent are independent int? values.
    /// </summary>
    public Nullable<int> SalaryNatureIDFK { get; set; }
    public Nullable<int> BranchID { get; set; }
    public Nullable<int> ActiveStatus { get; set; }
    public Nullable<int> StaticStatus { get; set; }
    public Nullable<int> WorkDayDependent { get; set; }
}
/// <summary>
/// The active flag is named SalaryActiveStatus here instead of ActiveStatus as in the other salary
/// classes.
/// </summary>
public class tbl_SalaryNatureMaster
{
    public int SalaryNatureIDPK { get; set; }
    public string SalaryNatName { get; set; }
    public Nullable<int> SalaryActiveStatus { get; set; }
}
public class tbl_SalaryStructureDetails
{
    public int StructDetlIDPK { get; set; }
    public Nullable<int> SalaryStruIDFk { get; set; }
    public Nullable<int> HeadIDFK { get; set; }
    public Nullable<int> BranchIDFK { get; set; }
    public Nullable<int> ActiveStatus { get; set; }
    /// <summary>
    /// EffectiveFrom is a string, so comparing two values compares text: "9" orders after "10" in
    /// ordinal order.
    /// </summary>
    public string EffectiveFrom { get; set; }
    /// <summary>
    /// HeadAmount, AmtType and Formula are all strings. Nothing here evaluates Formula or checks
    /// that AmtType matches HeadAmount.
    /// </summary>
    public string HeadAmount { get; set; }
    public string AmtType { get; set; }
    public string Formula { get; set; }
}
public class tbl_SalaryStructureMaster
{
    public int SalaryStruIDPK { get; set; }
    public string SalaryStruName { get; set; }
    public Nullable<int> BranchID { get; set; }
    public Nullable<int> ActiveStatus { get; set; }
}
/// <summary>
/// This class carries the first seven values of tbl_SalaryStructureDetails under names prefixed
/// with Log. It has no AmtType or Formula, so copying a details row into it loses those two.
/// </summary>
public class tbl_SalStruDetail_Log
{
    public int LogStructDetlIDPK { get; set; }
    public Nullable<int> LogSalaryStruIDFk { get; set; }
    public Nullable<int> LogHeadIDFK { get; set; }
    public Nullable<int> LogBranchIDFK { get; set; }
    public Nullable<int> LogActiveStatus { get; set; }
    public string LogEffectiveFrom { get; set; }
    public string LogHeadAmount { get; set; }
}
public class Tbl_StudentRegPay
{
    public int StudentRegPayIDPk { get; set; }
    /// <summary>
    /// StudentIDFk is long? while the other student ids in these classes are int?. Assigning it to
    /// one of them needs an explicit cast, and values above 2147483647 do not fit.
    /// </summary>
    public Nullable<long> StudentIDFk { get; set; }
    public string StuFirstName { get; set; }
    public string StuLastName { get; set; }
    public string StuMobile { get; set; }
    public string StuEmail { get; set; }
    public string StuAddress { get; set; }
    public string TransactionID { get; set; }
    public Nullable<System.DateTime> TranDate { get; set; }
    public string Amount { get; set; }
    /// <summary>
    /// cnfrmPayflg is int? with no range kept, and TransactionID and Amount are unchecked strings.
    /// </summary>
    public Nullable<int> cnfrmPayflg { get; set; }
    public Nullable<int> Branchid { get; set; }
    public Nullable<System.DateTime> Updatedate { get; set; }
}
public class Tbl_SubjectSettingDetails
{
    public int SubjectSettingDtlID { get; set; }
    public Nullable<int> SubSubjectIDfk { get; set; }
    public Nullable<int> Examshowid { get; set; }
    public Nullable<decimal> MaxMarks { get; set; }
    /// <summary>
    /// SubjectSettingidpk is a plain nullable int beside the object reference below. Nothing keeps
    /// it equal to that object's SubjectSettingID.
    /// </summary>
    public Nullable<int> SubjectSettingidpk { get; set; }
    public Nullable<int> MarkingFieldidPK { get; set; }
    public Nullable<int> formulasetingflg { get; set; }

    /// <summary>
    /// Declared virtual, so a derived type can override how the linked main record is read or set.
    /// </summary>
    public virtual Tbl_SubjectSettingMain Tbl_SubjectSettingMain { get; set; }
}
public class Tbl_SubjectSettingMain
{
    public Tbl_SubjectSettingMain()
    {
        // Starting with an empty set lets callers Add without a null check. These classes do not
        // override Equals or GetHashCode, so the HashSet compares by reference. Adding one object
        // twice keeps one entry, but two objects with equal values both stay.
        this.Tbl_SubjectSettingDetails = new HashSet<Tbl_SubjectSettingDetails>();
    }

    public int SubjectSettingID { get; set; }
    public Nullable<int> MainSubjectIDfk { get; set; }
    public Nullable<int> TermIDfk { get; set; }
    public Nullable<int> ClassGrpIDfk { get; set; }
    public Nullable<System.DateTime> CreateDate { get; set; }
    public Nullable<int> SclSession { get; set; }
    public Nullable<int> Status { get; set; }
    public Nullable<System.DateTime> Updatedate { get; set; }
    public Nullable<int> Branchid { get; set; }

    /// <summary>
    /// The setter takes any ICollection, so a replacement collection can drop the set behaviour
    /// started in the constructor.
    /// </summary>
    public virtual ICollection<Tbl_SubjectSettingDetails> Tbl_SubjectSettingDetails { get; set; }
}
public class tbl_TCDetails
{
    public int TCDIDPK { get; set; }
    /// <summary>
    /// Each row is one LabelText and TextValue pair with Sno as a nullable position. Nothing here
    /// stops two rows sharing a Sno.
    /// </summary>
    public Nullable<int> Sno { get; set; }
    public string LabelText { get; set; }
    public string TextValue { get; set; }
    public string FormatNo { get; set; }
    public Nullable<int> BranchIDFK { get; set; }
    public Nullable<int> StudentIDFK { get; set; }
    public Nullable<int> SessionIDFK { get; set; }
    public Nullable<int> Formtype { get; set; }
    public Nullable<int> Tcmain_IDFK { get; set; }
}
public class tbl_TcFormatMaster
{
    public int TcFormatIDPK { get; set; }
    public Nullable<int> Sno { get; set; }
    public string label { get; set; }
    public string ContNature { get; set; }
    public string LabelValue { get; set; }
    public string FormatNo { get; set; }
    public Nullable<System.DateTime> ApplicableDate { get; set; }
    /// <summary>
    /// MaxLength is a string, so using it as a length limit needs parsing first.
    /// </summary>
    public string MaxLength { get; set; }
    public Nullable<int> BranchIDFK { get; set; }
    public string BranchCode { get; set; }
    public Nullable<int> ActiveStatus { get; set; }
    public Nullable<int> FormType { get; set; }
}
public class Tbl_TcGenerateEvleria
{

    public int ID { get; set; }

    public Nullable<int> TCMstrIdFK { get; set; }

    public string ClassName { get; set; }

    /// <summary>
    /// Class is int? while ClassName is a separate string, and the admission, promotion and removal
    /// dates are free text.
    /// </summary>
    public Nullable<int> Class { get; set; }

    public string DateOfAddmission { get; set; }

    public string DateOfPromotion { get; set; }

    public string DateOfremoval { get; set; }

    public string CauseOfremoval { get; set; }

    public string Year { get; set; }

    public string ConductnWork { get; set; }

    public Nullable<int> BranchID { get; set; }

    public Nullable<int> SessionID { get; set; }

    public Nullable<int> AddedBy { get; set; }

    public Nullable<System.DateTime> AddedOn { get; set; }

    public Nullable<int> UpdatedBy { get; set; }

    public Nullable<System.DateTime> UpdatedOn { get; set; }

    public Nullable<int> IsActive { get; set; }

}

public class Tbl_TcGenerateEvleriaMaster
{

    public int TcIDPK { get; set; }

    public string RegistrationNo { get; set; }

    public string AdmissionNo { get; set; }

    public string WithdrawalNo { get; set; }

    public string TcNo { get; set; }

    public string StudentName { get; set; }

    public string Religion { get; set; }

    public string FatherName { get; set; }

    public string MotherName { get; set; }

    public string Occuption { get; set; }

    public string Address { get; set; }

    public string LastSchoolName { get; set; }

    public Nullable<int> ClassID { get; set; }

    /// <summary>
    /// Dob and DobInWord are stored separately, so changing one leaves the other as it was.
    /// </summary>
    public Nullable<System.DateTime> Dob { get; set; }

    public string DobInWord { get; set; }

    public Nullable<int> BranchID { get; set; }

    public Nullable<int> SessionID { get; set; }

    public Nullable<int> AddedBy { get; set; }

    public Nullable<System.DateTime> AddedOn { get; set; }

    public Nullable<int> UpdatedBy { get; set; }

    public Nullable<System.DateTime> UpdatedOn { get; set; }

    public Nullable<int> IsActive { get; set; }

}
public class tbl_TCMain
{
    public int TCMain_IDPK { get; set; }
    public Nullable<int> Cerificate_IDFK { get; set; }
    public Nullable<int> Class_IDFK { get; set; }
    public Nullable<int> Student_IDFK { get; set; }
    public Nullable<int> Branch_IDFK { get; set; }
    public Nullable<int> Session_IDFK { get; set; }
    /// <summary>
    /// Printflag is int? with no range kept, and TC_Generatedate is optional.
    /// </summary>
    public Nullable<int> Printflag { get; set; }
    public Nullable<System.DateTime> TC_Generatedate { get; set; }
}
/// <summary>
/// TechHwPath is free text tied to HW_IdPk only by the nullable int value that callers set.
/// </summary>
public class tbl_TechHwDetails
{
    public int TechHwid { get; set; }
    public Nullable<int> Techid { get; set; }
    public string TechHwPath { get; set; }
    public Nullable<int> HW_IdPk { get; set; }
}
public class tbl_TokenInfo
{
    public int Id { get; set; }
    /// <summary>
    /// TokenId and DeviceId are independent strings, and nothing here prevents duplicate tokens or
    /// devices across rows.
    /// </summary>
    public string TokenId { get; set; }
    public string DeviceId { get; set; }
    public Nullable<int> AppRegId_Fk { get; set; }
    public string Status { get; set; }
    public Nullable<System.DateTime> CreatedDate { get; set; }
    public string flg_staff_stu { get; set; }

}
public class tbl_TransferCertificate
{
    public int TCIDPK { get; set; }
    public string StuName { get; set; }
    public string GardianName { get; set; }
    public string Nationality { get; set; }
    public Nullable<int> ScStflg { get; set; }
    public string DOAdmission { get; set; }
    public string DOB { get; set; }
    public string ClassInFigure { get; set; }
    public string ClassInWords { get; set; }
    public string SchoolBoard { get; set; }
    public Nullable<int> Failedflg { get; set; }
    /// <summary>
    /// Sub1 to Sub6 are six fixed string slots, so this class has nowhere to hold a seventh value.
    /// </summary>
    public string Sub1 { get; set; }
    public string Sub2 { get; set; }
    public string Sub3 { get; set; }
    public string Sub4 { get; set; }
    public string Sub5 { get; set; }
    public string Sub6 { get; set; }
    public Nullable<int> Promotionflg { get; set; }
    public string PromoClassinFig { get; set; }
    public string PromoClassinWords { get; set; }
    public string MonthDuesPaid { get; set; }
    public string NatureOfConcession { get; set; }
    public Nullable<int> Concessionflg { get; set; }
    public string WorkingDays { get; set; }
    public string WorkingDaysPresent { get; set; }
    public string NCC { get; set; }
    public string ExtCurriculamActivities { get; set; }
    public string GeneralConduct { get; set; }
    /// <summary>
    /// DOB, DOAdmission, ApplicationDate and IssueDate are strings that keep whatever text is set,
    /// with no date check.
    /// </summary>
    public string ApplicationDate { get; set; }
    public string IssueDate { get; set; }
    public string ReasonForLeaving { get; set; }
    public string Remarks { get; set; }
    public string TCSno { get; set; }
    public string BookNo { get; set; }
    public string AdmissionNo { get; set; }
    public Nullable<int> ActiveStatus { get; set; }
    public Nullable<int> Branchidfk { get; set; }
}
/// <summary>
/// Nothing here keeps one row per ModuleID and UserID pair. IsDeleted is bool?, so null is a third
/// state beside true and false.
/// </summary>
public class tbl_UserModules
{
    public int ID { get; set; }
    public Nullable<int> ModuleID { get; set; }
    public Nullable<int> UserID { get; set; }
    public Nullable<bool> IsDeleted { get; set; }
    public Nullable<int> LogBy { get; set; }
    public Nullable<System.DateTime> LogDate { get; set; }
}
public class Tbl_Visitor
{
    public int VisiterID { get; set; }
    public Nullable<System.DateTime> VisitDate { get; set; }
    public string VisitorName { get; set; }
    public string Address { get; set; }
    public string ContactNo { get; set; }
    /// <summary>
    /// InTime and OutTime are strings separate from VisitDate, so working out a visit length means
    /// parsing both. Complaint is an int? with no meaning set here.
    /// </summary>
    public string InTime { get; set; }
    public string OutTime { get; set; }
    public string Reason { get; set; }
    public string Remark { get; set; }
    public Nullable<int> Complaint { get; set; }
    public Nullable<int> BranchID { get; set; }
    public Nullable<int> SessionID { get; set; }
    public string ImageName { get; set; }
    public Nullable<bool> IsActive { get; set; }
    public Nullable<int> AddedBy { get; set; }
    public Nullable<System.DateTime> AddedOn { get; set; }
    public Nullable<int> UpdatedBy { get; set; }
    public Nullable<System.DateTime> UpdatedOn { get; set; }
}
