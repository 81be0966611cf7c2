/*
 * A single mutable record with no behaviour of its own: it only stores values, spanning item,
 * member, shift, leave, bill, vehicle, salary and admission fields, among others. Every member is
 * a plain get/set property, either over an explicit private field or auto-implemented, and no
 * setter validates, converts, trims or raises anything. A caller fills only the properties one
 * operation needs, and the rest keep their defaults: 0 for numbers, null for strings, tables,
 * arrays and nullable ints, and DateTime.MinValue for dates. Because one instance holds state for
 * every area at once, reusing an instance carries over whatever an earlier operation set.
 */
using System;
using System.Data;
public class BEL
{
	private string _VarRemarks;
	private int _isactive;
	private int _editID;
	private int _UID;
	/// <summary>
	/// Unassigned DateTime fields hold DateTime.MinValue rather than null, so a date that was never
	/// set reads as that minimum value and can't be told apart from one deliberately set to it.
	/// </summary>
	private DateTime _BELdate;
	private DateTime _BELRecordDate;

	/// <summary>
	/// This field is exposed only through the taxcatid property declared much further down; both
	/// names refer to the same storage.
	/// </summary>
	private int _taxcatid;

	private int _Itemfindid;
	public int Itemfindid
	{
		get { return _Itemfindid; }
		set { _Itemfindid = value; }
	}
	/// <summary>
	/// editID, Id and edidcnt are three separate int fields; setting one leaves the others
	/// unchanged.
	/// </summary>
	public int editID
	{
		get { return _editID; }
		set { _editID = value; }
	}
	public int isactive
	{
		get { return _isactive; }
		set { _isactive = value; }
	}
	public int UID
	{
		get { return _UID; }
		set { _UID = value; }
	}
	public string VarRemarks
	{
		get { return _VarRemarks; }
		set { _VarRemarks = value; }
	}
	public DateTime BELdate
	{
		get { return _BELdate; }
		set { _BELdate = value; }
	}
	public DateTime BELRecordDate
	{
		get { return _BELRecordDate; }
		set { _BELRecordDate = value; }
	}

	/// <summary>
	/// activeflg and isactive are independent ints; nothing keeps them in step, and any int value,
	/// not just 0 or 1, is accepted.
	/// </summary>
	private int _activeflg;
	public int activeflg
	{
		get { return _activeflg; }
		set { _activeflg = value; }
	}

	private int _itemperunitcd;
	public int itemperunitcd
	{
		get { return _itemperunitcd; }
		set { _itemperunitcd = value; }
	}
	private int _ItemTaxCd;
	public int ItemTaxCd
	{
		get { return _ItemTaxCd; }
		set { _ItemTaxCd = value; }
	}
	private string _itemcuscode;
	public string itemcuscode
	{
		get { return _itemcuscode; }
		set { _itemcuscode = value; }
	}

	private string _itemName;
	public string itemName
	{
		get { return _itemName; }
		set { _itemName = value; }
	}

	private string _itemsalunitcode;
	public string itemsalunitcode
	{
		get { return _itemsalunitcode; }
		set { _itemsalunitcode = value; }
	}
	private string _itemparunitcode;
	public string itemparunitcode
	{
		get { return _itemparunitcode; }
		set { _itemparunitcode = value; }
	}

	/// <summary>
	/// Stored as float (about 7 significant digits), while the purchase and sale rates below are
	/// double; widening 0.1f to double gives 0.10000000149011612, so mixing the two types in
	/// arithmetic can show small drift.
	/// </summary>
	private float _itemconvertratio;
	public float itemconvertratio
	{
		get { return _itemconvertratio; }
		set { _itemconvertratio = value; }
	}
	private int _itemgrpid;
	public int itemgrpid
	{
		get { return _itemgrpid; }
		set { _itemgrpid = value; }
	}
	private double _itemPurRate;
	public double itemPurRate
	{
		get { return _itemPurRate; }
		set { _itemPurRate = value; }
	}

	private double _itemSaleRate;
	public double itemSaleRate
	{
		get { return _itemSaleRate; }
		set { _itemSaleRate = value; }
	}
	private string _Varusername;
	public string Varusername
	{
		get { return _Varusername; }
		set { _Varusername = value; }
	}

	private string _Varpass;
	public string Varpass
	{
		get { return _Varpass; }
		set { _Varpass = value; }
	}

	private int _Varutype;
	public int Varutype
	{
		get { return _Varutype; }
		set { _Varutype = value; }
	}

	private int _Varstatus;
	public int Varstatus
	{
		get { return _Varstatus; }
		set { _Varstatus = value; }
	}
	private string _membername;
	public string membername
	{
		get { return _membername; }
		set { _membername = value; }
	}
	private string _membershipno;
	public string membershipno
	{
		get { return _membershipno; }
		set { _membershipno = value; }
	}
	private string _memberEmail;
	public string memberEmail
	{
		get { return _memberEmail; }
		set { _memberEmail = value; }
	}
	private string _memberMobile;
	public string memberMobile
	{
		get { return _memberMobile; }
		set { _memberMobile = value; }
	}
	/// <summary>
	/// Sendyear and Sendmnt are separate strings, not derived from Senddate, so all three agree
	/// only if each is assigned.
	/// </summary>
	private DateTime _Senddate;
	public DateTime Senddate
	{
		get { return _Senddate; }
		set { _Senddate = value; }
	}
	private string _Sendyear;
	public string Sendyear
	{
		get { return _Sendyear; }
		set { _Sendyear = value; }
	}
	private string _Sendmnt;
	public string Sendmnt
	{
		get { return _Sendmnt; }
		set { _Sendmnt = value; }
	}
	/// <summary>
	/// Totalmember, TotalSucess and TotalFail are stored as given; nothing here computes one from
	/// the others. For example, after setting 10 members and 7 successes, TotalFail still reads 0
	/// until it is assigned.
	/// </summary>
	private int _Totalmember;
	public int Totalmember
	{
		get { return _Totalmember; }
		set { _Totalmember = value; }
	}
	private int _TotalSucess;
	public int TotalSucess
	{
		get { return _TotalSucess; }
		set { _TotalSucess = value; }
	}
	private int _TotalFail;
	public int TotalFail
	{
		get { return _TotalFail; }
		set { _TotalFail = value; }
	}
	private int _billPeriodID;
	public int billPeriodID
	{
		get { return _billPeriodID; }
		set { _billPeriodID = value; }
	}

	private int _ActionID;
	public int ActionID
	{
		get { return _ActionID; }
		set { _ActionID = value; }
	}

	private int _YearsessionID;
	public int YearsessionID
	{
		get { return _YearsessionID; }
		set { _YearsessionID = value; }
	}

	/// <summary>
	/// Classstrucid (int, this field) and ClassStrucId (string auto-property further down) differ
	/// only in letter case; C# treats them as separate members with separate values.
	/// </summary>
	private int _classstrucid;
	public int Classstrucid
	{
		get { return _classstrucid; }
		set { _classstrucid = value; }
	}

	/// <summary>
	/// These three fields have no underscore prefix but follow the same pattern: each backs only
	/// the property with the same name capitalised.
	/// </summary>
	private string session;

	private int status;
	private string cardno;

	/// <summary>
	/// Session is unrelated to the SessionID string property further down; each holds its own
	/// value.
	/// </summary>
	public string Session
	{
		get { return session; }
		set { session = value; }
	}

	/// <summary>
	/// Status (int) and Statuss (string, further down) are distinct members with separate storage.
	/// </summary>
	public int Status
	{
		get { return status; }
		set { status = value; }
	}

	public string Cardno
	{
		get { return cardno; }
		set { cardno = value; }
	}

	/// <summary>
	/// An auto-property: it has no named backing field, so it can be reached only through the
	/// property.
	/// </summary>
	public int moduleid { get; set; }
	private DateTime creationdate;
	public DateTime Creationdate
	{
		get { return creationdate; }
		set { creationdate = value; }
	}
	private int feegrpId;
	public int FeegrpId
	{
		get { return feegrpId; }
		set { feegrpId = value; }
	}
	private int _classid;
	public int Classid
	{
		get { return _classid; }
		set { _classid = value; }
	}

	private int _attuid;
	public int attuid
	{
		get { return _attuid; }
		set { _attuid = value; }
	}
	/// <summary>
	/// No check ties Attstdate to Attenddate; an end earlier than the start is stored unchanged.
	/// </summary>
	private DateTime _Attstdate;
	public DateTime Attstdate
	{
		get { return _Attstdate; }
		set { _Attstdate = value; }
	}
	private DateTime _Attenddate;
	public DateTime Attenddate
	{
		get { return _Attenddate; }
		set { _Attenddate = value; }
	}
	private string _attbatchnum;
	public string attbatchnum
	{
		get { return _attbatchnum; }
		set { _attbatchnum = value; }
	}
	private int _BadgeNo;
	public int BadgeNo
	{
		get { return _BadgeNo; }
		set { _BadgeNo = value; }
	}

	private int _Nightflg;
	public int Nightflg
	{
		get { return _Nightflg; }
		set { _Nightflg = value; }
	}

	private string _Beginrange;
	public string Beginrange
	{
		get { return _Beginrange; }
		set { _Beginrange = value; }
	}

	private string _Endrange;
	public string Endrange
	{
		get { return _Endrange; }
		set { _Endrange = value; }
	}

	private string _ShiftBreakTime;
	public string ShiftBreakTime
	{
		get { return _ShiftBreakTime; }
		set { _ShiftBreakTime = value; }
	}

	/// <summary>
	/// UpdateDate is a string while Creationdate is a DateTime; no format is checked when the
	/// string is set.
	/// </summary>
	private string _updateDate;
	public string UpdateDate
	{
		get { return _updateDate; }
		set { _updateDate = value; }
	}

	/// <summary>
	/// Updatedby (int), updatedby (string) and Updateby (int) are three separate members; a value
	/// written to one is not seen through the others.
	/// </summary>
	private int _Updatedby;
	public int Updatedby
	{
		get { return _Updatedby; }
		set { _Updatedby = value; }
	}

	/// <summary>
	/// Createdby (int) and createdby (string, further down) differ only in case and hold separate
	/// values.
	/// </summary>
	private int _Createdby;
	public int Createdby
	{
		get { return _Createdby; }
		set { _Createdby = value; }
	}

	private int _StatusShift;
	public int StatusShift
	{
		get { return _StatusShift; }
		set { _StatusShift = value; }
	}

	private string _ShiftRemark;
	public string ShiftRemark
	{
		get { return _ShiftRemark; }
		set { _ShiftRemark = value; }
	}

	/// <summary>
	/// ShiftDT is a DateTime, while the shift start date and the start and end times are strings;
	/// none of them is derived from another.
	/// </summary>
	private DateTime _ShiftDT;
	public DateTime ShiftDT
	{
		get { return _ShiftDT; }
		set { _ShiftDT = value; }
	}

	private string _ShiftStDate;
	public string ShiftStDate
	{
		get { return _ShiftStDate; }
		set { _ShiftStDate = value; }
	}

	private string _ShiftEndTime;
	public string ShiftEndTime
	{
		get { return _ShiftEndTime; }
		set { _ShiftEndTime = value; }
	}

	private string _ShiftStTime;
	public string ShiftStTime
	{
		get { return _ShiftStTime; }
		set { _ShiftStTime = value; }
	}

	private string _ShiftName;
	public string ShiftName
	{
		get { return _ShiftName; }
		set { _ShiftName = value; }
	}

	private int _Shiftid;
	public int Shiftid
	{
		get { return _Shiftid; }
		set { _Shiftid = value; }
	}

	private int _StuCateId_Fk;
	public int StuCateId_Fk
	{
		get { return _StuCateId_Fk; }
		set { _StuCateId_Fk = value; }
	}



	private string _SmsContent;
	public string SmsContent
	{
		get { return _SmsContent; }
		set { _SmsContent = value; }
	}
	private string _SmsMemberId;
	public string SmsMemberId
	{
		get { return _SmsMemberId; }
		set { _SmsMemberId = value; }
	}

	private string _grpstatus;
	public string grpstatus
	{
		get { return _grpstatus; }
		set { _grpstatus = value; }
	}

	private int _id;
	public int Id
	{
		get { return _id; }
		set { _id = value; }
	}
	private int _OrgId;
	public int OrgId
	{
		get { return _OrgId; }
		set { _OrgId = value; }
	}
	/// <summary>
	/// Unlike the other backing fields, _SmsOrg and _Smsgrpid are public, so a caller can write
	/// either the field or the property; both paths reach the same storage.
	/// </summary>
	public string _SmsOrg;
	public string SmsOrg
	{
		get { return _SmsOrg; }
		set { _SmsOrg = value; }
	}
	public int _Smsgrpid;
	public int Smsgrpid
	{
		get { return _Smsgrpid; }
		set { _Smsgrpid = value; }
	}

	private string _LeaveName;
	public string LeaveName
	{
		get { return _LeaveName; }
		set { _LeaveName = value; }
	}

	private int _NoLeave;
	public int NoLeave
	{
		get { return _NoLeave; }
		set { _NoLeave = value; }
	}

	private int _TimeCricleId_FK;
	public int TimeCricleId_FK
	{
		get { return _TimeCricleId_FK; }
		set { _TimeCricleId_FK = value; }
	}


	private string _Type;
	public string Type
	{
		get { return _Type; }
		set { _Type = value; }
	}

	/// <summary>
	/// Leavedays is not computed from Leavefrm and Leaveto. Being decimal, it holds fractional
	/// counts such as 0.5 exactly.
	/// </summary>
	private DateTime _Leavefrm;
	public DateTime Leavefrm
	{
		get { return _Leavefrm; }
		set { _Leavefrm = value; }
	}

	private DateTime _Leaveto;
	public DateTime Leaveto
	{
		get { return _Leaveto; }
		set { _Leaveto = value; }
	}

	private decimal _Leavedays;
	public decimal Leavedays
	{
		get { return _Leavedays; }
		set { _Leavedays = value; }
	}

	private int _Leave_aasignid;
	public int Leave_aasignid
	{
		get { return _Leave_aasignid; }
		set { _Leave_aasignid = value; }
	}

	private int _LeaveMrkid;
	public int LeaveMrkid
	{
		get { return _LeaveMrkid; }
		set { _LeaveMrkid = value; }
	}

	private int _limiter;
	public int limiter
	{
		get { return _limiter; }
		set { _limiter = value; }
	}
	/// <summary>
	/// Reads and writes _taxcatid, the field declared near the top of the class.
	/// </summary>
	public int taxcatid
	{
		get { return _taxcatid; }
		set { _taxcatid = value; }
	}


	/// <summary>
	/// A float like itemconvertratio, unlike the double purchase and sale rates.
	/// </summary>
	private float _itemrate;
	public float itemrate
	{
		get { return _itemrate; }
		set { _itemrate = value; }
	}
	private int _itemid;
	public int itemid
	{
		get { return _itemid; }
		set { _itemid = value; }
	}

	private string _VarcharComman;
	public string VarcharComman
	{
		get { return _VarcharComman; }
		set { _VarcharComman = value; }
	}

	private int _BillID;
	public int BillID
	{
		get { return _BillID; }
		set { _BillID = value; }
	}

	/// <summary>
	/// Totalbillamt is stored as given and is not summed from the charge properties below. For
	/// example, setting insurencechrge 10, freightchrge 20 and othercharge 5 leaves Totalbillamt at
	/// whatever was last assigned.
	/// </summary>
	private double _totalbillamt;
	public double Totalbillamt
	{
		get { return _totalbillamt; }
		set { _totalbillamt = value; }
	}

	private int _billtypeid;
	public int billtypeid
	{
		get { return _billtypeid; }
		set { _billtypeid = value; }
	}

	private string _Billremarks;
	public string Billremarks
	{
		get { return _Billremarks; }
		set { _Billremarks = value; }
	}

	private string _billreffno;
	public string billreffno
	{
		get { return _billreffno; }
		set { _billreffno = value; }
	}

	private string _billchallanno;
	public string billchallanno
	{
		get { return _billchallanno; }
		set { _billchallanno = value; }
	}

	private double _CardAmt;
	public double CardAmt
	{
		get { return _CardAmt; }
		set { _CardAmt = value; }
	}
	private int _edidcnt;
	public int edidcnt
	{
		get { return _edidcnt; }
		set { _edidcnt = value; }
	}
	private double _insurencechrge;
	public double insurencechrge
	{
		get { return _insurencechrge; }
		set { _insurencechrge = value; }
	}
	private double _freightchrge;
	public double freightchrge
	{
		get { return _freightchrge; }
		set { _freightchrge = value; }
	}
	private double _othercharge;
	public double othercharge
	{
		get { return _othercharge; }
		set { _othercharge = value; }
	}
	/// <summary>
	/// Null until assigned; the getter returns the same DataTable object that was set, so row
	/// changes made through it appear in the stored table.
	/// </summary>
	private DataTable _dtble;
	public DataTable dtble
	{
		get { return _dtble; }
		set { _dtble = value; }
	}
	private int _PartyID;
	public int PartyID
	{
		get { return _PartyID; }
		set { _PartyID = value; }
	}

	private int _studentid;
	public int Studentid
	{
		get { return _studentid; }
		set { _studentid = value; }
	}
	/// <summary>
	/// Arr_Studentid is null until assigned and returns the stored array itself, so element writes
	/// through the getter change the stored ids; Studentid is a separate single value.
	/// </summary>
	private int[] _arrstudentid;
	public int[] Arr_Studentid
	{
		get { return _arrstudentid; }
		set { _arrstudentid = value; }
	}
	private string _Clientid;
	public string Clientid
	{
		get { return _Clientid; }
		set { _Clientid = value; }
	}
	/// <summary>
	/// Month (int), MonthID (string) and createmonth (int) are independent of one another.
	/// </summary>
	private int month;
	public int Month
	{
		get { return month; }
		set { month = value; }
	}
	private int empcode;
	public int Empcode
	{
		get { return empcode; }
		set { empcode = value; }
	}
	/// <summary>
	/// Empid (int) and empid (string) below differ only in case and hold separate values.
	/// </summary>
	public int Staffid { get; set; }
	public int Empid { get; set; }
	public string MsgEmpStu { get; set; }
	public string resultgenID { get; set; }
	public string empid { get; set; }

	public string EmpName { get; set; }
	public string emp_email { get; set; }
	public string emp_password { get; set; }
	public string SessionID { get; set; }
	public string HWSchedule_Date { get; set; }
	public string username { get; set; }
	public string password { get; set; }
	public string MonthID { get; set; }
	public string ClassStrucId { get; set; }
	public int Branchid { get; set; }
	public string tcmainid { get; set; }
	public string clssid { get; set; }
	public string clssgrpid { get; set; }
	/// <summary>
	/// Statuss is a string and is separate from the int Status property.
	/// </summary>
	public string Statuss { get; set; }

	public string RenOldNew { get; set; }
	public string coursename { get; set; }
	public string batchid { get; set; }
	public string duration { get; set; }
	public string coursecode { get; set; }
	public string date { get; set; }
	public string freqid { get; set; }
	public string Elementid { get; set; }
	public string GenFeeBill_ID { get; set; }
	/// <summary>
	/// BillNoINT is an int and is separate from the string GenFeeBill_ID and the int BillID.
	/// </summary>
	public int BillNoINT { get; set; }
	public int createmonth { get; set; }
	public double Amount1 { get; set; }
	public string className { get; set; }
	public string subjectid { get; set; }
	public string subjectName { get; set; }
	public string DOH { get; set; }
	public string DOS { get; set; }
	public string hid_FinalDayTimeTable_Id { get; set; }
	public string hid_str_clsstrucId { get; set; }
	public string hid_SubjectMasterID { get; set; }
	public string filepath_img { get; set; }
	public string fileName { get; set; }
	public string filepath_pdf { get; set; }
	public string createdby { get; set; }
	public string updatedby { get; set; }
	public string HW_Text { get; set; }
	public string PK_HW { get; set; }
	public string CreatebyAdmin { get; set; }
	public int rosterid { get; set; }
	public string rostername { get; set; }
	public string rosbegdt { get; set; }
	public string rosenddt { get; set; }
	/// <summary>
	/// Each weekday-off day value and its flag are separate ints; nothing links a day to its flag
	/// or checks its range.
	/// </summary>
	public int weekdayoff1day { get; set; }
	public int weekdayoff1flg { get; set; }
	public int weekdayoff2day { get; set; }
	public int weekdayoff2flg { get; set; }
	public int weekoff2count { get; set; }
	/// <summary>
	/// createdate is a separate DateTime from Creationdate; both default to DateTime.MinValue.
	/// </summary>
	public DateTime createdate { get; set; }
	public string state { get; set; }
	public string schoolname { get; set; }
	public string schoolcode { get; set; }
	public string orgcontactno { get; set; }
	public string orgemail { get; set; }
	public string orgaddress { get; set; }
	public string bankname { get; set; }
	public string branchname { get; set; }
	public string accountno { get; set; }
	public string ifsccode { get; set; }
	public string latefee { get; set; }
	public string city { get; set; }
	public string filepath { get; set; }
	public string pincode { get; set; }
	public int stateid { get; set; }
	public int schoolid { get; set; }
	public int cityid { get; set; }
	public string smsid { get; set; }
	public string smsmob { get; set; }
	public string appid { get; set; }
	public string paymethod { get; set; }
	public string salt { get; set; }
	public string admissionfee { get; set; }
	public string tid { get; set; }
	public string keys { get; set; }
	public int punchtimflg { get; set; }
	public string brqnchaddress { get; set; }
	public int TCIDPK { get; set; }
	public string StuName { get; set; }
	public string GardianName { get; set; }
	public string Nationality { get; set; }
	public int ScStflg { get; set; }
	public string DOAdmission { get; set; }
	public string DOB { get; set; }
	public string ClassInFigure { get; set; }
	public string ClassInWords { get; set; }
	public string SchoolBoard { get; set; }
	public int Failedflg { get; set; }
	/// <summary>
	/// Six fixed slots; there is no property for a seventh value.
	/// </summary>
	public string Sub1 { get; set; }
	public string Sub2 { get; set; }
	public string Sub3 { get; set; }
	public string Sub4 { get; set; }
	public string Sub5 { get; set; }
	public string Sub6 { get; set; }
	/// <summary>
	/// Promotionflg does not gate PromoClassinFig or PromoClassinWords; the class strings can be
	/// set whatever the flag holds.
	/// </summary>
	public int Promotionflg { get; set; }
	public string PromoClassinFig { get; set; }
	public string PromoClassinWords { get; set; }
	public string MonthDuesPaid { get; set; }
	public string NatureOfConcession { get; set; }
	public int Concessionflg { get; set; }
	public string WorkingDays { get; set; }
	public string WorkingDaysPresent { get; set; }
	public string NCC { get; set; }
	public string ExtCurriculamActivities { get; set; }
	public string GeneralConduct { get; set; }
	public string ApplicationDate { get; set; }
	public string IssueDate { get; set; }
	public string ReasonForLeaving { get; set; }
	public string Remarks { get; set; }
	public string TCSno { get; set; }
	public string BookNo { get; set; }
	public string AdmissionNo { get; set; }
	public int Sno { get; set; }
	public string label { get; set; }
	public string ContNature { get; set; }
	public string FormatNo { get; set; }
	public string ApplicableDate { get; set; }
	public string MaxLength { get; set; }
	public int TcFormatIDPK { get; set; }
	public string Value { get; set; }
	public string CertificateName { get; set; }
	public string CertificateCode { get; set; }
	public int CertificateIDPK { get; set; }
	public int FormType { get; set; }
	public string FormTypeChar { get; set; }
	public int VehicleID { get; set; }
	public int VehicleTypeID { get; set; }
	public string VehicleNo { get; set; }
	public int Seats { get; set; }
	public int VehicleStatus { get; set; }
	public string VTName { get; set; }
	public string Ownership { get; set; }
	public string PolutionEXPDT { get; set; }
	public string EnsurenceEXPDT { get; set; }
	public int RootID { get; set; }
	public string RootName { get; set; }
	public string RootNo { get; set; }
	public int StopageSno { get; set; }
	public int StopageID { get; set; }
	public string StopageName { get; set; }
	/// <summary>
	/// DistanceinKM is the only double among these fields; StopageCount is a plain int with no tie
	/// to any list.
	/// </summary>
	public double DistanceinKM { get; set; }
	public int StopageCount { get; set; }
	public int RootSetID { get; set; }
	public int Feetype { get; set; }
	public string FeeValue { get; set; }
	public int Staff_PKId { get; set; }
	public int Updateby { get; set; }
	public int TeachingStaff { get; set; }
	public string Staff_Name { get; set; }
	public int GrpId { get; set; }
	public int SalaryHeadID { get; set; }
	public string SalaryHeadName { get; set; }
	public string SalaryHeadCode { get; set; }
	public int SalaryNatureID { get; set; }
	public int SalaryStruID { get; set; }
	public string SalaryStruName { get; set; }
	public string EffectiveMonth { get; set; }
	public int AssignStruEmpID { get; set; }
	public int PayID { get; set; }
	public string DDno { get; set; }
	public string Chequeno { get; set; }
	public string DDorChequeDate { get; set; }
	public string PayType { get; set; }
	public DateTime PayDate { get; set; }
	public string year { get; set; }
	public string RewardName { get; set; }
	public string EndDate { get; set; }
	public int MoRewardID { get; set; }
	public int RewardHeadID { get; set; }
	public int DependencyFlg { get; set; }
	public string DueAmount { get; set; }
	public int AdvancePayID { get; set; }
	public string PayStatus { get; set; }
	public int EmpSalID { get; set; }
	public int AdvPayLogID { get; set; }
	public string create_Date { get; set; }
	public string DateOfStudy { get; set; }
	public string ContytypID { get; set; }
	public string VideoLink { get; set; }
	public string ImageName { get; set; }
	public string TopicName { get; set; }
	public string clsId { get; set; }
	public string FromDate { get; set; }
	public string ToDate { get; set; }
	public string ModeType { get; set; }
	public string logby { get; set; }
	public string ClsPKId { get; set; }
	public string circularTitle { get; set; }
	public string messageType { get; set; }
	/// <summary>
	/// Same DataTable type as dtble but a separate member; it is null until assigned.
	/// </summary>
	public System.Data.DataTable Rsult_Data { get; set; }
	public string markingfieldID { get; set; }
	public string TermId { get; set; }
	public string leavenature { get; set; }
	public string BranchLoction { get; set; }
	public string CinNo { get; set; }
	public string TanNo { get; set; }
	public string PanNo { get; set; }
	public string ServicesTax { get; set; }
	public string CSTNo { get; set; }
	public string TinNo { get; set; }
	public int CurrencyId { get; set; }
	public int FinanicalId { get; set; }
	public string CompWebsite { get; set; }
	public string CompName { get; set; }
	/// <summary>
	/// Newpassword and Cnfpassword are two independent strings; nothing in this class compares
	/// them.
	/// </summary>
	public string Newpassword { get; set; }
	public string Cnfpassword { get; set; }
	public string EmpAtnsSts { get; set; }
	/// <summary>
	/// Several members below differ from others only in case and type: Category (string) and
	/// category (int), Bloodgroup (string) and Bloodgroop (int), and dob and DOB; each keeps its
	/// own value.
	/// </summary>
	public string gender { get; set; }
	public string Category { get; set; }
	public string Bloodgroup { get; set; }
	public string dob { get; set; }
	public string HouseID { get; set; }
	/// <summary>
	/// HouseAmt is decimal while HouseID is a string.
	/// </summary>
	public decimal HouseAmt { get; set; }
	public string Contact { get; set; }
	public string TimeIn { get; set; }
	public string TimeOut { get; set; }
	public string Reason { get; set; }
	public string localaddress { get; set; }
	public string Deprt_Name { get; set; }
	public string Deprt_Code { get; set; }
	/// <summary>
	/// Staf_Id_Fk (string) and Staff_Id_Fk (int) differ by one letter and are separate members.
	/// </summary>
	public string Staf_Id_Fk { get; set; }
	public int Staff_Id_Fk { get; set; }
	public string Serial_No { get; set; }
	public string ModuleName { get; set; }
	public string SecName { get; set; }
	public string subpgNm { get; set; }
	public string sublnkNm { get; set; }
	public int FormNo { get; set; }
	public int optingId { get; set; }
	public string optingName { get; set; }
	public int Transprtfaclty { get; set; }
	public string specifyRout { get; set; }
	public int installment { get; set; }
	public string dateEntrncTest { get; set; }
	/// <summary>
	/// Nullable ints default to null rather than 0, so an unset value can be told apart from 0; the
	/// same holds for LastClass and ForClass.
	/// </summary>
	public Nullable<int> EntnsTestclassid { get; set; }
	public int EntrnsScore { get; set; }
	public string Grade { get; set; }
	public string LastSchoolAttended { get; set; }
	public Nullable<int> LastClass { get; set; }
	/// <summary>
	/// MarksObtained is text while OutOf is an int, so any ratio needs the text parsed first: "45"
	/// parsed to 45 over an OutOf of 50 gives 0.9.
	/// </summary>
	public string MarksObtained { get; set; }
	public int OutOf { get; set; }
	public string AdmsonSoughtClass { get; set; }
	public int NewAdmission { get; set; }
	public Nullable<int> ForClass { get; set; }
	public int HouseAllotted { get; set; }
	public string RegNo { get; set; }
	public string fathername { get; set; }
	public string fatherQualif { get; set; }
	public string fatheroccuption { get; set; }
	public string MotherName { get; set; }
	public string MotherQualif { get; set; }
	public string AddresCrspnd { get; set; }
	public string AddrssParmnt { get; set; }
	public string StuContact { get; set; }
	public string fathercontact { get; set; }
	/// <summary>
	/// Age and AgeInword are plain strings, not derived from any date-of-birth property.
	/// </summary>
	public string Age { get; set; }
	public string AgeInword { get; set; }
	public string CertifcteDob { get; set; }
	public string TransCertfcte { get; set; }
	/// <summary>
	/// Religion (int) and Religionn (string) are stored separately.
	/// </summary>
	public int Religion { get; set; }
	public string Religionn { get; set; }
	public int category { get; set; }
	public int Bloodgroop { get; set; }
	public string IdentityMark { get; set; }
	public string IdentityMark2 { get; set; }
	public string InmateName { get; set; }
	public string InmateAddress { get; set; }
	public string relation { get; set; }
	public string fatherAadhrNo { get; set; }
	public string MothrAadharNo { get; set; }
	public string StuAadharNo { get; set; }
	public string fathrSigntr { get; set; }
	public string MothrSigntr { get; set; }
	public string PrncplSignEdu { get; set; }
	public string PrncplSignAdmin { get; set; }
	public string signAuthrty { get; set; }
	public string StudentImg { get; set; }
	public string imagepath { get; set; }
	public string RegFormat { get; set; }
	public string StudentImgPath { get; set; }
	public string RegFormatNo { get; set; }
	/// <summary>
	/// periodFlag and Period are independent strings, and neither constrains the other.
	/// </summary>
	public string periodFlag { get; set; }
	public string Period { get; set; }




}
