-- Schema of the tables that the code's own SQL text names (the attendance pages, Class1,
-- ACC_Class1, AttandanceCls, AutoComplete) and that Entity Framework reads (BranchMst).
-- Plain T-SQL; no data.

CREATE TABLE dbo.BranchMst (
    BranchID int IDENTITY(1,1) PRIMARY KEY,
    OrgId int,
    BranchName nvarchar(255),
    Status nvarchar(255),
    Type_BranchOrg int,
    BranchAddres nvarchar(255),
    BranchCode nvarchar(255),
    BranchCity int,
    BranchOpeningdate datetime,
    CreateDate datetime,
    UpdateDate datetime,
    BranchContactNo nvarchar(255),
    BranchEmail nvarchar(255),
    BranchLogo nvarchar(255),
    LateFees decimal(18,2),
    BranchIDPK int,
    SMSID nvarchar(255),
    MobileNo nvarchar(255),
    AppID nvarchar(255),
    method nvarchar(255),
    salt nvarchar(255),
    keys nvarchar(255),
    TID nvarchar(255),
    AdmissionFee decimal(18,2),
    PunchTimeFlg int,
    TransportType int,
    PerKMFees decimal(18,2),
    SMSSenderID nvarchar(255),
    SocialMedia nvarchar(255),
    SessionID int
)
GO

CREATE TABLE dbo.ErrorDetail (
    ErrorMessage nvarchar(max),
    RequestDate datetime
)
GO

CREATE TABLE dbo.Device_Master (
    IpIdPK int IDENTITY(1,1) PRIMARY KEY,
    IpName nvarchar(255),
    IpGuestName nvarchar(255),
    DeviceLocation nvarchar(255),
    Branchid int,
    SessionID int,
    AttendanceType nvarchar(255),
    Isactive int
)
GO

CREATE TABLE dbo.EmpMaster (
    id int IDENTITY(1,1) PRIMARY KEY,
    empname nvarchar(255),
    mobno nvarchar(255),
    BranchID int,
    status int,
    EmpDeviceID nvarchar(255),
    Staff_Id_Fk int
)
GO

CREATE TABLE dbo.Staff_Attandence (
    Id int IDENTITY(1,1) PRIMARY KEY,
    EventName nvarchar(255),
    UserRefId int,
    PunchDate datetime,
    PunchTime nvarchar(255),
    Createdate datetime,
    BranchId int,
    OrgId nvarchar(255),
    MachineId nvarchar(255),
    EmpiUniqID nvarchar(255)
)
GO

CREATE TABLE dbo.ConfrimSmsSend (
    SmsContent nvarchar(max),
    Status nvarchar(255),
    UserId int,
    branch_Id int,
    messageType nvarchar(255),
    MsgEmpStu nvarchar(255),
    CreateDate datetime
)
GO

CREATE TABLE dbo.StudentMaster (
    studentid int IDENTITY(1,1) PRIMARY KEY,
    studentname nvarchar(255),
    clientid nvarchar(255),
    status int,
    BranchID int,
    FatherMobileNo nvarchar(255)
)
GO

CREATE TABLE dbo.Student_Attandence (
    Id int IDENTITY(1,1) PRIMARY KEY,
    StuName nvarchar(255),
    StuRefIdFK int,
    PunchDate datetime,
    PunchTime nvarchar(255),
    Createdate datetime,
    BranchId int,
    OrgId nvarchar(255),
    MachineId nvarchar(255),
    EmpiUniqID nvarchar(255)
)
GO

CREATE TABLE dbo.Card_Masters (
    CardId int IDENTITY(1,1) PRIMARY KEY,
    Branchidfk int
)
GO

CREATE TABLE dbo.Staff_Allotment_Card (
    Staff_AllotmentId int IDENTITY(1,1) PRIMARY KEY,
    CardId_FK int,
    EmpId_FK int
)
GO

CREATE TABLE dbo.FeeGroupName (
    FeeGroupID int IDENTITY(1,1) PRIMARY KEY,
    FeeGroupName nvarchar(255),
    Status nvarchar(255)
)
GO

CREATE TABLE dbo.FeeElements (
    FeeElementID int IDENTITY(1,1) PRIMARY KEY,
    FeeElementName nvarchar(255),
    Status int,
    AdditionalFlg int,
    AllStydentStatus int,
    FeeEleCustomCode nvarchar(255)
)
GO

CREATE TABLE dbo.FeeFrequency (
    FeeFrequencyId int IDENTITY(1,1) PRIMARY KEY,
    FeeFreqName nvarchar(255),
    Status int,
    Sno int
)
GO

CREATE TABLE dbo.SubjectMaster_TT (
    SubjectMasterID int IDENTITY(1,1) PRIMARY KEY,
    SubjectName nvarchar(255),
    ActiveStatus int
)
GO

CREATE TABLE dbo.School_Staff (
    Staff_PKId int IDENTITY(1,1) PRIMARY KEY,
    Staff_Name nvarchar(255),
    Status int,
    TeachingStaff int
)
GO

CREATE TABLE dbo.Mntname (
    MntID int IDENTITY(1,1) PRIMARY KEY,
    Mntinitial nvarchar(255)
)
GO

CREATE TABLE dbo.FeeTermSchedule (
    FeeReceiptTermID int IDENTITY(1,1) PRIMARY KEY,
    FeeTermName nvarchar(255),
    FeeDueDate datetime,
    status int,
    BranchID int,
    SessionID int,
    Sno int
)
GO

CREATE TABLE dbo.FeeTermSchedule_Detail (
    FeeTermFK int,
    MonthID int
)
GO

CREATE TABLE dbo.AdditionMaster (
    AdditionId int IDENTITY(1,1) PRIMARY KEY,
    AdditionName nvarchar(255),
    Status int,
    ShowIn int
)
GO

CREATE TABLE dbo.Deduction_Master (
    DeductionId int IDENTITY(1,1) PRIMARY KEY,
    DeductionName nvarchar(255),
    Status int
)
GO

CREATE TABLE dbo.ItemGpMaster (
    ItemGpID int IDENTITY(1,1) PRIMARY KEY,
    ItemGpname nvarchar(255),
    Active bit
)
GO

CREATE TABLE dbo.ClassGroup (
    clsgpid int IDENTITY(1,1) PRIMARY KEY,
    clsgpname nvarchar(255),
    status nvarchar(255)
)
GO

CREATE TABLE dbo.ClassMaster (
    ClassID int IDENTITY(1,1) PRIMARY KEY,
    ClassNm nvarchar(255),
    ISactive int,
    sno int,
    ClassName nvarchar(255),
    ClassMasterID int
)
GO

CREATE TABLE dbo.ClassSection (
    secid int IDENTITY(1,1) PRIMARY KEY,
    secname nvarchar(255),
    status int,
    Sno int
)
GO

CREATE TABLE dbo.DesignationMaster (
    Id int IDENTITY(1,1) PRIMARY KEY,
    DesignationName nvarchar(255),
    Status int
)
GO

CREATE TABLE dbo.billperioddetail (
    Billperiodid int IDENTITY(1,1) PRIMARY KEY,
    BillmonthInt int,
    Billmonth nvarchar(255),
    Billperiod int,
    Billyear int
)
GO

CREATE TABLE dbo.ActionMaster (
    ActionMasterID int IDENTITY(1,1) PRIMARY KEY,
    ActionName nvarchar(255),
    Status int,
    ForPurpose int
)
GO

CREATE TABLE dbo.ErrorMaster (
    ErrorID int IDENTITY(1,1) PRIMARY KEY,
    ErrorCode nvarchar(255),
    ShowinAfterBillUpload int,
    status int
)
GO

CREATE TABLE dbo.ClientTypeMaster (
    ClientTypeID int IDENTITY(1,1) PRIMARY KEY,
    ClientName nvarchar(255),
    Isdelete int
)
GO

CREATE TABLE dbo.DiscountCategory_Master (
    DiscountID int IDENTITY(1,1) PRIMARY KEY,
    DiscountName nvarchar(255),
    status int
)
GO

CREATE TABLE dbo.Country (
    CountryID int IDENTITY(1,1) PRIMARY KEY,
    CountryName nvarchar(255)
)
GO

CREATE TABLE dbo.Cities (
    CityID int IDENTITY(1,1) PRIMARY KEY,
    CityName nvarchar(255),
    StateID int
)
GO

CREATE TABLE dbo.CityMaster (
    CityID int IDENTITY(1,1) PRIMARY KEY,
    CityName nvarchar(255),
    StateID int
)
GO

CREATE TABLE dbo.CardTypeMaster (
    CardTypeId int IDENTITY(1,1) PRIMARY KEY,
    CardName nvarchar(255),
    Isdelete bit
)
GO

CREATE TABLE dbo.FingerNameMaster (
    FingerId_Pk int IDENTITY(1,1) PRIMARY KEY,
    FingerIndex int,
    FingerNameEnglish nvarchar(255),
    FingerNameHindi nvarchar(255),
    Isactive int
)
GO

CREATE TABLE dbo.ReadersMaster (
    CosecReaderIP_Pk int IDENTITY(1,1) PRIMARY KEY,
    ReaderName nvarchar(255),
    Isactive int
)
GO

CREATE TABLE dbo.Taxcategory (
    TaxcategoryID int IDENTITY(1,1) PRIMARY KEY,
    Taxcatename nvarchar(255),
    DeletedFlag bit
)
GO

CREATE TABLE dbo.Taxmaster (
    TaxmasterID int IDENTITY(1,1) PRIMARY KEY,
    Taxmastername nvarchar(255),
    DeletedFlag bit
)
GO

CREATE TABLE dbo.Class_Structure (
    clsstrucId int IDENTITY(1,1) PRIMARY KEY,
    Fk_secid int,
    Fk_clsid int,
    status int,
    Fk_sessionid int
)
GO

CREATE TABLE dbo.tbl_StuReg (
    StudentIDFk int,
    StuDob datetime,
    StuRegMobileNo nvarchar(255),
    StuMotherName nvarchar(255),
    StuFatherName nvarchar(255),
    StuCategory nvarchar(255),
    StuGender nvarchar(255),
    StuClass nvarchar(255),
    StuName nvarchar(255),
    StuLastName nvarchar(255),
    StuAddress nvarchar(255),
    StuFathMobNo nvarchar(255),
    StuMotherMobNo nvarchar(255),
    StuMobileNo nvarchar(255),
    StuRegEmailId int,
    StuTransport nvarchar(255),
    Studistance nvarchar(255),
    StuMedicalInfo nvarchar(255),
    StuSibling nvarchar(255),
    SiblingName nvarchar(255),
    SiblingClass nvarchar(255),
    SiblingSection nvarchar(255),
    SchoolAlumni_fatherYr nvarchar(255),
    SchoolAlumni_MotherYr nvarchar(255),
    PhysicallyChallengd nvarchar(255),
    Sibling_Parent nvarchar(255),
    Socially_disadvant nvarchar(255),
    Transfer_Case nvarchar(255),
    Occupation_father nvarchar(255),
    Occupation_Father_job nvarchar(255),
    Occupation_Father_Deg nvarchar(255),
    Occupation_Mother nvarchar(255),
    BranchidFk int,
    Occupation_Mother_job nvarchar(255),
    Occupation_Mother_Deg nvarchar(255),
    Upload_DOB nvarchar(255),
    Upload_Category_Certificate nvarchar(255),
    Upload_Medical_Certificate nvarchar(255),
    Uplaod_Proof_Residence nvarchar(255),
    Upload_Proof_sibling nvarchar(255),
    Upload_Proof_Alumni nvarchar(255),
    Upload_Proof_TC nvarchar(255),
    Status nvarchar(255),
    PaymentSucecc int,
    CreateDate datetime
)
GO

CREATE TABLE dbo.StudentDetail (
    StudentID int,
    SRegCode nvarchar(255)
)
GO

CREATE TABLE dbo.Session_Period_Master (
    sessionid int IDENTITY(1,1) PRIMARY KEY,
    sessionname nvarchar(255),
    status nvarchar(255)
)
GO

CREATE TABLE dbo.DiscountCatName (
    DiscountCatNameID int IDENTITY(1,1) PRIMARY KEY,
    DisCatName nvarchar(255),
    activestatus int,
    BranchID int
)
GO

CREATE TABLE dbo.PaymentModeMaster (
    ModeIDPK int IDENTITY(1,1) PRIMARY KEY,
    ModeName nvarchar(255),
    Status int
)
GO

CREATE TABLE dbo.user_log (
    userid int,
    pagename nvarchar(255),
    work_type nvarchar(255),
    creation_date datetime,
    recordid nvarchar(255),
    remark nvarchar(max)
)
GO

CREATE TABLE dbo.SmartCardMaster (
    SmartCardIDPK int IDENTITY(1,1) PRIMARY KEY,
    USERID nvarchar(255)
)
GO

CREATE TABLE dbo.SchoolMaster (
    SchoolID int IDENTITY(1,1) PRIMARY KEY,
    ContactNum nvarchar(255),
    Logo nvarchar(max),
    ContactEmail nvarchar(255)
)
GO

CREATE TABLE dbo.CategoryMaster (
    CatID int IDENTITY(1,1) PRIMARY KEY,
    ECatName nvarchar(255),
    status int
)
GO

CREATE TABLE dbo.QualificationMaster (
    QID int IDENTITY(1,1) PRIMARY KEY,
    Qualification nvarchar(255),
    status int
)
GO

CREATE TABLE dbo.States (
    StateID int IDENTITY(1,1) PRIMARY KEY,
    StateName nvarchar(255),
    Status int
)
GO

CREATE TABLE dbo.EmpdocMaster (
    EmpDocid int IDENTITY(1,1) PRIMARY KEY,
    Docname nvarchar(255),
    status int
)
GO

CREATE TABLE dbo.ServicesType (
    id int IDENTITY(1,1) PRIMARY KEY,
    ServicesType nvarchar(255),
    Astatus nvarchar(255)
)
GO

CREATE TABLE dbo.Officemaster (
    OfficeId int IDENTITY(1,1) PRIMARY KEY,
    OName nvarchar(255)
)
GO

CREATE TABLE dbo.FormMStock (
    FormMStockId int IDENTITY(1,1) PRIMARY KEY,
    FormStartRange int,
    FormEndRange int,
    FormYear int
)
GO

CREATE TABLE dbo.tbl_item (
    id int IDENTITY(1,1) PRIMARY KEY,
    item_name nvarchar(255),
    status nvarchar(255)
)
GO

CREATE TABLE dbo.tbl_size (
    id int IDENTITY(1,1) PRIMARY KEY,
    item_size nvarchar(255)
)
GO

CREATE TABLE dbo.tbl_KitMaster (
    id int IDENTITY(1,1) PRIMARY KEY,
    kitname nvarchar(255)
)
GO

CREATE TABLE dbo.ClientMaster (
    id int IDENTITY(1,1) PRIMARY KEY,
    name nvarchar(255)
)
GO

CREATE TABLE dbo.SiteMaster (
    id int IDENTITY(1,1) PRIMARY KEY,
    site_name nvarchar(255)
)
GO

CREATE TABLE dbo.SalaryAddition (
    id int IDENTITY(1,1) PRIMARY KEY,
    SalaryAddName nvarchar(255),
    status nvarchar(255)
)
GO

CREATE TABLE dbo.SalaryDeduction (
    id int IDENTITY(1,1) PRIMARY KEY,
    SalaryDeductionName nvarchar(255),
    status nvarchar(255)
)
GO

CREATE TABLE dbo.AttUserDetail (
    Att_Uname nvarchar(255),
    MachineUid_FK int
)
GO

CREATE TABLE dbo.AttandanceStatus (
    AttStatusID int IDENTITY(1,1) PRIMARY KEY,
    StatusName nvarchar(255)
)
GO

CREATE TABLE dbo.Tbl_VoucherMaster (
    VoucherId int IDENTITY(1,1) PRIMARY KEY,
    VoucherName nvarchar(255),
    VoucherCompSt int
)
GO

CREATE TABLE dbo.TblLedgerMaster (
    LedId int IDENTITY(1,1) PRIMARY KEY,
    LedName nvarchar(255),
    LedUnder int,
    LedCompId int,
    Status nvarchar(255)
)
GO
