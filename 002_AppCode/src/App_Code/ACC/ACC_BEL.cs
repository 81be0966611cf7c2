/*
 * Carries values between layers as a plain mutable object. Each member is a private field paired
 * with a public property: the getter returns the field and the setter stores the value unchanged.
 * There is no constructor, validation, derivation or cross-field logic, so an instance holds only
 * what callers assign. Each unset member keeps its language default: 0 for int and double, null
 * for string and DataTable, and DateTime.MinValue for DateTime. Several properties are named
 * differently from their backing fields, so a search by one name can miss the other.
 */
using System;
using System.Data;
using System.Runtime.Remoting.Messaging;
using System.Web;

/// <summary>
/// Has only the implicit parameterless constructor, so callers create it with new and fill in
/// whichever properties a given call needs. Nothing records which properties were set, so a 0 or
/// null left by default cannot be told apart from an explicit assignment of the same value.
/// </summary>
public class ACC_BEL
{
    /// <summary>
    /// Backs Basicphone_Var further down, whose name puts the parts of this field name in a
    /// different order.
    /// </summary>
    string _VarBasicphone;
    string _VarRemarks;
    int _isactive;
    /// <summary>
    /// editID, delID and isactive are plain ints with no rule between them, so editID and delID can
    /// both be non-zero on the same instance.
    /// </summary>
    int _editID;
    int _UID;
    /// <summary>
    /// _cityid and _officeID are exposed as city_var and officeID_var, so code that reads this
    /// object uses those property names rather than the field names.
    /// </summary>
    int _cityid;
    int _officeID;
    /// <summary>
    /// Both DateTime fields are value types, so a caller that reads ACC_BELdate or
    /// ACC_BELRecordDate without setting it gets DateTime.MinValue rather than null.
    /// </summary>
    DateTime _ACC_BELdate;
    DateTime _ACC_BELRecordDate;
    int _taxcatid;
    int _delID;
    DateTime _AgreeExpDate;
    DateTime _RateRenewal;
    int _itemid;
    int _itemsize;
    int _issue_qty;
    DateTime _issuedate;
    DateTime _Sitecreationdate;
    /// <summary>
    /// ItemPrice is a double, so an amount such as 0.1 is held as the nearest binary value, and any
    /// rounding for display or storage is left to callers.
    /// </summary>
    double _ItemPrice;
    string _ItemName;
    string _ServicesName;
    int _Nominee;
    /// <summary>
    /// These expression-bodied properties behave the same as the block-bodied ones below: the
    /// getter returns the field and the setter assigns it without any check.
    /// </summary>
    public int Nominee { get => _Nominee; set => _Nominee = value; }
    public string ServicesName { get => _ServicesName; set => _ServicesName = value; }
    public string ItemName { get => _ItemName; set => _ItemName = value; }
    public double ItemPrice { get => _ItemPrice; set => _ItemPrice = value; }
    public DateTime Sitecreationdate { get => _Sitecreationdate; set => _Sitecreationdate = value; }
    public DateTime Issuedate { get => _issuedate; set => _issuedate = value; }
    public int Issue_qty { get => _issue_qty; set => _issue_qty = value; }
    public int Itemsize { get => _itemsize; set => _itemsize = value; }
    public int Itemid { get => _itemid; set => _itemid = value; }
    public DateTime RateRenewal { get => _RateRenewal; set => _RateRenewal = value; }
    public DateTime AgreeExpDate { get => _AgreeExpDate; set => _AgreeExpDate = value; }
    public int officeID_var
    {
        get { return _officeID; }
        set { _officeID = value; }
    }
    public int city_var
    {
        get { return _cityid; }
        set { _cityid = value; }
    }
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

    public string Basicphone_Var
    {
        get { return _VarBasicphone; }
        set { _VarBasicphone = value; }
    }

    public DateTime ACC_BELdate
    {
        get { return _ACC_BELdate; }
        set { _ACC_BELdate = value; }
    }
    public DateTime ACC_BELRecordDate
    {
        get { return _ACC_BELRecordDate; }
        set { _ACC_BELRecordDate = value; }
    }
    public int delID
    {
        get { return _delID; }
        set { _delID = value; }
    }

    /// <summary>
    /// The Sms-prefixed fields, OrgId and SmsOrg are unlinked values. Setting OrgId does not fill
    /// SmsOrg, and SmsMemberId is a string while OrgId is an int.
    /// </summary>
    string _SmsContent;
    string _SmsOrg;
    int _OrgId;
    string _SmsMemberName;
    string _SmsMemMobile;
    string _SmsMemAltMobile;
    string _SmsMemEmail;
    string _SmsMemAltEmail;
    string _SmsMemberId;

    public string SmsMemberId
    {
        get { return _SmsMemberId; }
        set { _SmsMemberId = value; }
    }
    public string SmsMemAltEmail
    {
        get { return _SmsMemAltEmail; }
        set { _SmsMemAltEmail = value; }
    }
    public string SmsMemEmail
    {
        get { return _SmsMemEmail; }
        set { _SmsMemEmail = value; }
    }
    public string SmsMemAltMobile
    {
        get { return _SmsMemAltMobile; }
        set { _SmsMemAltMobile = value; }
    }
    public string SmsMemMobile
    {
        get { return _SmsMemMobile; }
        set { _SmsMemMobile = value; }
    }
    public string SmsMemberName
    {
        get { return _SmsMemberName; }
        set { _SmsMemberName = value; }
    }
    public int OrgId
    {
        get { return _OrgId; }
        set { _OrgId = value; }
    }


    public string SmsContent
    {
        get { return _SmsContent; }
        set { _SmsContent = value; }
    }
    public string SmsOrg
    {
        get { return _SmsOrg; }
        set { _SmsOrg = value; }
    }

    /// <summary>
    /// Varusername and Varpass are plain strings kept exactly as assigned. Varutype and Varstatus
    /// are ints that read 0 until set.
    /// </summary>
    string _Varusername;
    string _Varpass;
    int _Varutype;
    int _Varstatus;
    public string Varusername
    {
        get { return _Varusername; }
        set { _Varusername = value; }
    }
    public string Varpass
    {
        get { return _Varpass; }
        set { _Varpass = value; }
    }
    public int Varutype
    {
        get { return _Varutype; }
        set { _Varutype = value; }
    }
    public int Varstatus
    {
        get { return _Varstatus; }
        set { _Varstatus = value; }
    }


    string _membername;
    string _membershipno;
    string _memberEmail;
    string _memberMobile;


    /// <summary>
    /// Senddate, Sendmnt and Sendyear are independent. Assigning Senddate does not derive the month
    /// or year strings, so a caller that sets only Senddate leaves Sendmnt and Sendyear null.
    /// </summary>
    DateTime _Senddate;
    string _Sendmnt;
    string _Sendyear;

    /// <summary>
    /// The three counters are not tied together. For example, after Totalmember is set to 10 and
    /// TotalSucess to 7, TotalFail still reads 0 until a caller assigns 3 itself.
    /// </summary>
    int _Totalmember;
    int _TotalSucess;
    int _TotalFail;

    public string membername
    {
        get { return _membername; }
        set { _membername = value; }
    }
    public string membershipno
    {
        get { return _membershipno; }
        set { _membershipno = value; }
    }
    public string memberEmail
    {
        get { return _memberEmail; }
        set { _memberEmail = value; }
    }
    public string memberMobile
    {
        get { return _memberMobile; }
        set { _memberMobile = value; }
    }

    public DateTime Senddate
    {
        get { return _Senddate; }
        set { _Senddate = value; }
    }
    public string Sendyear
    {
        get { return _Sendyear; }
        set { _Sendyear = value; }
    }
    public string Sendmnt
    {
        get { return _Sendmnt; }
        set { _Sendmnt = value; }
    }

    public int Totalmember
    {
        get { return _Totalmember; }
        set { _Totalmember = value; }
    }
    public int TotalSucess
    {
        get { return _TotalSucess; }
        set { _TotalSucess = value; }
    }
    public int TotalFail
    {
        get { return _TotalFail; }
        set { _TotalFail = value; }
    }

    int _billPeriodID;
    public int billPeriodID
    {
        get { return _billPeriodID; }
        set { _billPeriodID = value; }
    }


    /// <summary>
    /// ActionID and the lower-case action property further down use separate fields, so setting one
    /// leaves the other at its own value.
    /// </summary>
    int _ActionID;
    public int ActionID
    {
        get { return _ActionID; }
        set { _ActionID = value; }
    }


    /// <summary>
    /// The property is ComapanyID_var, and CompanyName_Var below is backed by _VarComapnyName, so
    /// each spelling has to be searched for separately.
    /// </summary>
    int _VarComapanyID;

    public int ComapanyID_var
    {
        get { return _VarComapanyID; }
        set { _VarComapanyID = value; }
    }

    string _VarComapnyName;

    public string CompanyName_Var
    {
        get { return _VarComapnyName; }
        set { _VarComapnyName = value; }
    }

    string _VarCRegNo;

    public string CRegNo_Var
    {
        get { return _VarCRegNo; }
        set { _VarCRegNo = value; }
    }

    string _VarCINNo;

    public string CINNo_Var
    {
        get { return _VarCINNo; }
        set { _VarCINNo = value; }
    }

    /// <summary>
    /// Email_Var is backed by _VarEmailid and is distinct from memberEmail, SmsMemEmail and
    /// Personemail. Each of these is set and read on its own.
    /// </summary>
    string _VarEmailid;

    public string Email_Var
    {
        get { return _VarEmailid; }
        set { _VarEmailid = value; }
    }

    string _VarCAddress;

    public string CAddress_Var
    {
        get { return _VarCAddress; }
        set { _VarCAddress = value; }
    }

    string _VarPANNo;

    public string PANNo_Var
    {
        get { return _VarPANNo; }
        set { _VarPANNo = value; }
    }

    string _VarSTNo;

    public string STNo_Var
    {
        get { return _VarSTNo; }
        set { _VarSTNo = value; }
    }

    string _VarEPFCode;

    public string EPFCode_Var
    {
        get { return _VarEPFCode; }
        set { _VarEPFCode = value; }
    }

    string _VarESICode;

    public string ESICode_Var
    {
        get { return _VarESICode; }
        set { _VarESICode = value; }
    }

    string _VarLabourRegNo;

    public string LabourRegNo_Var
    {
        get { return _VarLabourRegNo; }
        set { _VarLabourRegNo = value; }
    }

    /// <summary>
    /// tinNum_var and Tannum_var use a lower-case var suffix, unlike the _Var suffix on the
    /// properties just above.
    /// </summary>
    string _VartinNum;

    public string tinNum_var
    {
        get { return _VartinNum; }
        set { _VartinNum = value; }
    }

    string _VarTannum;

    public string Tannum_var
    {
        get { return _VarTannum; }
        set { _VarTannum = value; }
    }


    /// <summary>
    /// FormFrom_var and FormTo_var are plain ints with no check that From does not exceed To.
    /// Setting 5 and 2 keeps both as given.
    /// </summary>
    int _Formmainformid;
    public int Formmainformid
    {
        get { return _Formmainformid; }
        set { _Formmainformid = value; }
    }
    int _FormFrom_var;
    public int FormFrom_var
    {
        get { return _FormFrom_var; }
        set { _FormFrom_var = value; }
    }
    int _FormTo_var;
    public int FormTo_var
    {
        get { return _FormTo_var; }
        set { _FormTo_var = value; }
    }
    int _FormYear_var;
    public int FormYear_var
    {
        get { return _FormYear_var; }
        set { _FormYear_var = value; }
    }

    double _FormFees_var;
    public double FormFees_var
    {
        get { return _FormFees_var; }
        set { _FormFees_var = value; }
    }


    string _empname;
    string _empfather;
    string _empmother;
    int _empcat;
    /// <summary>
    /// Empdob, doj, dor and emp_depedob read DateTime.MinValue when unset. No order between them is
    /// enforced, so dor can hold a value earlier than doj.
    /// </summary>
    DateTime _empdob;
    string _emptype;
    /// <summary>
    /// currentsalary is a string rather than a number, so any arithmetic on it needs parsing by the
    /// caller. An unset value is null, not zero.
    /// </summary>
    string _currentsalary;
    int _quaili;
    string _empmob;
    DateTime _doj;
    DateTime _dor;
    string _empgender;
    string _religion;
    string _brithplace;
    string _caste;
    /// <summary>
    /// The l-prefixed and p-prefixed groups are parallel sets of four strings followed by two int
    /// ids, with pmob only on the p side. Nothing copies values from one set into the other.
    /// </summary>
    string _lhono;
    string _lvill;
    string _lthana;
    string _lpost;
    int _lstate;
    int _lcity;
    string _phono;
    string _pvill;
    string _pthana;
    string _ppost;
    int _pstate;
    int _pcity;
    string _pmob;
    string _empheight;
    string _empweight;
    string _empchest;
    string _empeyecolor;
    string _emphaircolor;
    /// <summary>
    /// empid1 and empid2 are strings, while empcode and emppk_id are ints, so comparing the two
    /// kinds needs a conversion by the caller.
    /// </summary>
    string _empid1;
    string _empid2;
    int _empcode;
    string _empimg_path;
    int _emppk_id;
    string _emp_depename;
    string _emp_depetype;
    DateTime _emp_depedob;
    string _MeritalStatus;


    public string MeritalStatus
    {
        get { return _MeritalStatus; }
        set { _MeritalStatus = value; }
    }

    string _bloodgrp;

    public string Bloodgrp
    {
        get { return _bloodgrp; }
        set { _bloodgrp = value; }
    }
    public DateTime emp_depedob
    {
        get { return _emp_depedob; }
        set { _emp_depedob = value; }
    }
    public int emppk_id
    {
        get { return _emppk_id; }
        set { _emppk_id = value; }
    }
    public string emp_depename
    {
        get { return _emp_depename; }
        set { _emp_depename = value; }
    }
    public string emp_depetype
    {
        get { return _emp_depetype; }
        set { _emp_depetype = value; }
    }

    public string Empname
    {
        get { return _empname; }
        set { _empname = value; }
    }
    public string Empfather
    {
        get { return _empfather; }
        set { _empfather = value; }
    }
    public string Empmother
    {
        get { return _empmother; }
        set { _empmother = value; }
    }
    public DateTime Empdob
    {
        get { return _empdob; }
        set { _empdob = value; }
    }
    public int Empcat
    {
        get { return _empcat; }
        set { _empcat = value; }
    }
    public string emptype
    {
        get { return _emptype; }
        set { _emptype = value; }
    }
    public string currentsalary
    {
        get { return _currentsalary; }
        set { _currentsalary = value; }
    }
    public int quaili
    {
        get { return _quaili; }
        set { _quaili = value; }
    }
    public string empmob
    {
        get { return _empmob; }
        set { _empmob = value; }
    }
    public DateTime doj
    {
        get { return _doj; }
        set { _doj = value; }
    }
    public DateTime dor
    {
        get { return _dor; }
        set { _dor = value; }
    }
    public string empgender
    {
        get { return _empgender; }
        set { _empgender = value; }
    }
    public string religion
    {
        get { return _religion; }
        set { _religion = value; }
    }
    public string brithplace
    {
        get { return _brithplace; }
        set { _brithplace = value; }
    }
    public string caste
    {
        get { return _caste; }
        set { _caste = value; }
    }
    public string lhono
    {
        get { return _lhono; }
        set { _lhono = value; }
    }
    public string lvill
    {
        get { return _lvill; }
        set { _lvill = value; }
    }
    public string lthana
    {
        get { return _lthana; }
        set { _lthana = value; }
    }
    public string lpost
    {
        get { return _lpost; }
        set { _lpost = value; }
    }
    public int lstate
    {
        get { return _lstate; }
        set { _lstate = value; }
    }
    public int lcity
    {
        get { return _lcity; }
        set { _lcity = value; }
    }
    public string phono
    {
        get { return _phono; }
        set { _phono = value; }
    }
    public string pvill
    {
        get { return _pvill; }
        set { _pvill = value; }
    }
    public string pthana
    {
        get { return _pthana; }
        set { _pthana = value; }
    }
    public string ppost
    {
        get { return _ppost; }
        set { _ppost = value; }
    }
    public int pstate
    {
        get { return _pstate; }
        set { _pstate = value; }
    }
    public int pcity
    {
        get { return _pcity; }
        set { _pcity = value; }
    }
    public string pmob
    {
        get { return _pmob; }
        set { _pmob = value; }
    }
    public string empheight
    {
        get { return _empheight; }
        set { _empheight = value; }
    }
    public string empweight
    {
        get { return _empweight; }
        set { _empweight = value; }
    }
    public string empchest
    {
        get { return _empchest; }
        set { _empchest = value; }
    }
    public string empeyecolor
    {
        get { return _empeyecolor; }
        set { _empeyecolor = value; }
    }
    public string emphaircolor
    {
        get { return _emphaircolor; }
        set { _emphaircolor = value; }
    }
    public string empid1
    {
        get { return _empid1; }
        set { _empid1 = value; }
    }
    public string empid2
    {
        get { return _empid2; }
        set { _empid2 = value; }
    }
    public int empcode
    {
        get { return _empcode; }
        set { _empcode = value; }
    }
    public string empimg_path
    {
        get { return _empimg_path; }
        set { _empimg_path = value; }
    }



    int _action;
    public int action
    {
        get { return _action; }
        set { _action = value; }
    }

    int _frmno;
    public int frmno
    {
        get { return _frmno; }
        set { _frmno = value; }
    }

    /// <summary>
    /// Id and Name have no link to the more specific identifiers and names elsewhere in the class,
    /// such as emppk_id or Empname. Setting Id leaves those unchanged.
    /// </summary>
    int _id;
    public int Id
    {
        get { return _id; }
        set { _id = value; }
    }

    string _name;
    public string Name
    {
        get { return _name; }
        set { _name = value; }
    }

    int _serid;
    public int Serid
    {
        get { return _serid; }
        set { _serid = value; }
    }

    int _stateid;
    public int Stateid
    {
        get { return _stateid; }
        set { _stateid = value; }
    }

    string _cadd;
    public string Cadd
    {
        get { return _cadd; }
        set { _cadd = value; }
    }

    /// <summary>
    /// The unsuffixed contact set and the 2-suffixed set are independent. Leaving the second set
    /// unassigned leaves Personname2, Personmob2 and Personemail2 null.
    /// </summary>
    string _personname;
    public string Personname
    {
        get { return _personname; }
        set { _personname = value; }
    }
    string _personmob;
    public string Personmob
    {
        get { return _personmob; }
        set { _personmob = value; }
    }
    string _personemail;
    public string Personemail
    {
        get { return _personemail; }
        set { _personemail = value; }
    }
    string _personname2;
    public string Personname2
    {
        get { return _personname2; }
        set { _personname2 = value; }
    }
    string _personmob2;
    public string Personmob2
    {
        get { return _personmob2; }
        set { _personmob2 = value; }
    }
    string _personemail2;
    public string Personemail2
    {
        get { return _personemail2; }
        set { _personemail2 = value; }
    }


    string _billhead;
    public string Billhead
    {
        get { return _billhead; }
        set { _billhead = value; }
    }
    int _Plid;
    public int Plid
    {
        get { return _Plid; }
        set { _Plid = value; }
    }

    /// <summary>
    /// FinaniFrom and FinaniTo are not checked against each other, so a range with FinaniTo before
    /// FinaniFrom is stored as given. Both read DateTime.MinValue if never set.
    /// </summary>
    DateTime _FinaniFrom;
    public DateTime FinaniFrom
    {
        get { return _FinaniFrom; }
        set { _FinaniFrom = value; }
    }
    DateTime _FinaniTo;
    public DateTime FinaniTo
    {
        get { return _FinaniTo; }
        set { _FinaniTo = value; }
    }

    int _GrpId;
    public int GrpId
    {
        get { return _GrpId; }
        set { _GrpId = value; }
    }
    int _subGrpId;
    public int SubGrpId
    {
        get { return _subGrpId; }
        set { _subGrpId = value; }
    }

    string _GrpName;
    public string GrpName
    {
        get { return _GrpName; }
        set { _GrpName = value; }
    }

    /// <summary>
    /// CurrentYrAmount and PreYrAmount are separate doubles, and no difference or total between
    /// them is computed here.
    /// </summary>
    double _currentYrAmount;
    public double CurrentYrAmount
    {
        get { return _currentYrAmount; }
        set { _currentYrAmount = value; }
    }

    double _preYrAmount;
    public double PreYrAmount
    {
        get { return _preYrAmount; }
        set { _preYrAmount = value; }
    }

    int _compst;
    public int Compst
    {
        get { return _compst; }
        set { _compst = value; }
    }


    /// <summary>
    /// dtble hands back the same DataTable reference it was given, so rows added through one holder
    /// of that reference are seen by every other holder. It stays null until assigned.
    /// </summary>
    DataTable _dtble;
    public DataTable dtble
    {
        get { return _dtble; }
        set { _dtble = value; }
    }


    int _feeElementID;

    public int FeeElementID
    {
        get { return _feeElementID; }
        set { _feeElementID = value; }
    }
}
