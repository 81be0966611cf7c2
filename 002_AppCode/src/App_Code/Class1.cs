/*
 * Shared helper for ASP.NET Web Forms pages. It keeps lookup queries as three-element string
 * arrays (SQL text, display column, value column) and binds their results into ListBox and
 * DropDownList controls. It also runs reports and lookups against three connection strings, writes
 * user log rows, sends HTML mail and makes HTTP GET calls. Most methods share the instance fields
 * con, cmd, adp and dss: each wires and opens con only when it is closed, sets cmd.CommandText,
 * fills through adp, then closes con. Calls on one instance must therefore run one at a time.
 * GetDataSetCondition replaces con, cmd, adp and ds with fresh objects, and later calls keep using
 * those.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using System.Data.SqlClient;
using System.Net.Mail;
using System.Net;
using System.IO;
using System.Security.Cryptography;


/// <summary>
/// Each new instance calls the three static connection-string helpers while its field initializers
/// run, so creating one needs those helpers to succeed.
/// </summary>
public class Class1
{
    public string sendUrl = "http://mysms.sms7.biz/rest/services/sendSMS/sendGroupSms?AUTH_KEY=YOUR_AUTH_KEY&message=@mess&senderId=SENDERID&routeId=1&mobileNos=@mob&smsContentType=english";
    /// <summary>
    /// Convert.ToDateTime parses this ISO-style text when the instance is constructed.
    /// </summary>
    public DateTime StartSoftwareDate = Convert.ToDateTime("2013-11-18 00:00:00");
    public string Prestrrequestion = "REQS";
    public string PrestrMR = "MR";
    public string PrestrStock = "MSTK";

    /// <summary>
    /// ConnStr is used by Connect and GetDataSetCondition, ConnStrBradaTra by ConnectBradatra, and
    /// ConnStrServer by ConnectSMARTCARD.
    /// </summary>
    public string ConnStr = ConnectionClass.connectionStringSQL();
    public string ConnStrBradaTra = ConnectionBradaTra.ConnectionString();
    /// <summary>
    /// One connection and its commands are shared by every method. Connect or ConnectBradatra sets
    /// cmd.Connection and cmddepend.Connection to con and makes them the select commands of adp and
    /// newadp.
    /// </summary>
    public SqlConnection con = new SqlConnection();
    public SqlCommand cmd = new SqlCommand();
    public SqlCommand cmddepend = new SqlCommand();
    public SqlDataAdapter newadp = new SqlDataAdapter();
    public SqlDataAdapter adp = new SqlDataAdapter();
    public SqlCommandBuilder cb = new SqlCommandBuilder();
    /// <summary>
    /// ds is only assigned by GetDataSetCondition. dss is scratch space for the bind methods, which
    /// each add a named table to it and remove it again before returning.
    /// </summary>
    public DataSet ds = new DataSet();
    public DataSet dss = new DataSet();
    public System.Data.SqlTypes.SqlDateTime sqldatenull = System.Data.SqlTypes.SqlDateTime.Null;
    /// <summary>
    /// This second connection, command and adapter set serves the smart card database, and
    /// ConnectSMARTCARD wires it to ConnStrServer.
    /// </summary>
    public System.Data.SqlClient.SqlConnection conCard = new System.Data.SqlClient.SqlConnection();
    public System.Data.SqlClient.SqlCommand cmdCard = new System.Data.SqlClient.SqlCommand();
    public System.Data.SqlClient.SqlDataAdapter adpCard = new System.Data.SqlClient.SqlDataAdapter();
    public string ConnStrServer = ConnectionCard.ConnectionsiplCard();
    /// <summary>
    /// Every qur/qry/bind array uses the same layout: [0] is the SELECT, [1] the text field and [2]
    /// the value field. This matches the qry, txtfld and valfld arguments of the dropBind methods.
    /// </summary>
    public string[] qurFeeGroup = {"SELECT FeeGroupID,FeeGroupName FROM FeeGroupName  WHERE (Status = N'1')", "FeeGroupName", "FeeGroupID"};
    public string[] qurFeeElement = { "SELECT FeeElementID, FeeElementName FROM FeeElements WHERE (Status = 1) and (AdditionalFlg = 0) AND (FeeEleCustomCode IS NULL)", "FeeElementName", "FeeElementID" };
    public string[] qurFeeElementAdditional = { "SELECT FeeElementID, FeeElementName FROM FeeElements WHERE (Status = 1) AND (AllStydentStatus = 1) and (AdditionalFlg=1) AND (FeeEleCustomCode IS NULL)", "FeeElementName", "FeeElementID" };
    public string[] qurFeeFrequency = { "SELECT FeeFrequencyId, FeeFreqName FROM FeeFrequency WHERE (Status = 1) ORDER BY Sno", "FeeFreqName", "FeeFrequencyId" };
    public string[] qurSubjectMaster = { "SELECT SubjectMasterID, SubjectName FROM   SubjectMaster_TT WHERE  (ActiveStatus = 1)", "SubjectName", "SubjectMasterID" };

    public string[] qurteacherMaster = {"SELECT EmpMaster.empname, EmpMaster.id FROM EmpMaster INNER JOIN School_Staff ON EmpMaster.Staff_Id_Fk = School_Staff.Staff_PKId WHERE (School_Staff.TeachingStaff = 1) AND (EmpMaster.status = 1)"
                                       , "empname", "id" };
    public string[] qurmntname = { " SELECT MntID, Mntinitial FROM Mntname", "Mntinitial", "MntID" };

    public string[] qurtermname = { " SELECT FeeReceiptTermID, FeeTermName FROM FeeTermSchedule", "FeeTermName", "FeeReceiptTermID" };
    public string[] qrybindadditon = { "SELECT AdditionId, AdditionName FROM AdditionMaster WHERE(Status = 1)", "AdditionName", "AdditionId" };

    public string[] qrybindDeduction = { "SELECT DeductionId, DeductionName FROM Deduction_Master WHERE(Status = 1)", "DeductionName", "DeductionId" };

    public string[] bindSaladditon = { "SELECT AdditionId, AdditionName FROM AdditionMaster WHERE(Status = 1) and (ShowIn = 1)", "AdditionName", "AdditionId" };

    public string[] bindSalDeduction = { "SELECT DeductionId, DeductionName FROM Deduction_Master WHERE(Status = 1)", "DeductionName", "DeductionId" };

    public string[] bindAddsalStruture = { "SELECT AdditionId, AdditionName FROM AdditionMaster WHERE(Status = 1) and (ShowIn = 2)", "AdditionName", "AdditionId" };

    public string[] bindDeducsalStruture = { "SELECT DeductionId, DeductionName FROM Deduction_Master WHERE(Status = 2)", "DeductionName", "DeductionId" };
    #region query parameters
    public string[] qurItemGpMasterr = { " SELECT  ItemGpID, ItemGpname FROM ItemGpMaster WHERE (Active = 1)", "ItemGpname", "ItemGpID" };
    public string[] qurClassGroup = { "SELECT clsgpid,clsgpname FROM ClassGroup  WHERE (status = N'1')", "clsgpname", "clsgpid" };
    public string[] qurClassName = { "SELECT ClassID, ClassNm FROM ClassMaster WHERE (ISactive = 1) ORDER BY sno", "ClassNm", "ClassID" };
    public string[] qursecMaster = { "SELECT secid, secname FROM  ClassSection WHERE  (status = 1) ORDER BY Sno", "secname", "secid" };
    public string[] qurDesig = {"SELECT Id,DesignationName  FROM DesignationMaster WHERE (Status = 1)"
                                       , "DesignationName", "Id"};
    /// <summary>
    /// COALESCE turns a null part into an empty string so the concatenated value is never null. For
    /// example, period id 7 and month 4 give the value "7 - 4".
    /// </summary>
    public string[] qurbilluploadmonth_ddl = { " SELECT COALESCE (CAST(Billperiodid AS varchar), '') + ' - ' + COALESCE (CAST(BillmonthInt AS varchar), '') AS combddlID, Billmonth FROM billperioddetail ORDER BY Billperiod",
                                                    "Billmonth", "combddlID"};
    /// <summary>
    /// The same column serves as both text and value, and DISTINCT keeps each year once.
    /// </summary>
    public string[] qurbilluploadyear_ddl = { " SELECT DISTINCT Billyear FROM billperioddetail", "Billyear", "Billyear" };

    public string[] quraction_Email = { " SELECT ActionMasterID, ActionName FROM ActionMaster WHERE (Status = 1) and (ForPurpose = 1)", "ActionName", "ActionMasterID" };
    public string[] qurerrorMaster_AfterUpload = {
                                            "SELECT COALESCE(CAST(ErrorID AS Nvarchar(255)), '') + ' - ' + COALESCE (CAST(ErrorCode AS Nvarchar(255)), '') AS combddlID,ErrorID FROM ErrorMaster WHERE  (ShowinAfterBillUpload = 1) and  (status = 1)",
                                               "combddlID","ErrorID"};
    /// <summary>
    /// CAST to varchar with no length uses 30 characters in SQL Server, while the query above casts
    /// to Nvarchar(255).
    /// </summary>
    public string[] qurerrorMaster = {
                                             "SELECT COALESCE(CAST(ErrorID AS varchar), '') + ' - ' + COALESCE (CAST(ErrorCode AS varchar), '') AS combddlID,ErrorID FROM ErrorMaster WHERE (status = 1)",
                                            "combddlID","ErrorID"};





    public string[] qurmasterclienttype = { "SELECT ClientTypeID, ClientName FROM ClientTypeMaster WHERE (Isdelete = 1)", "ClientName", "ClientTypeID" };
    public string[] qurmasterdiscount = { "SELECT  DiscountID, DiscountName FROM DiscountCategory_Master WHERE (status = 1)", "DiscountName", "DiscountID" };

    public string[] qurcountry = { " SELECT CountryID, CountryName FROM Country order by CountryName", "CountryName", "CountryID" };

    public string[] qurcityall = { "SELECT CityID, CityName FROM  Cities ORDER BY StateID, CityName ASC ", "CityName", "CityID" };
    public string[] qurbillperioddetail = {
                                               "SELECT COALESCE (CAST(Billmonth AS varchar), '') + ' - ' + COALESCE (CAST(Billyear AS varchar), '') AS combddlID, Billperiodid FROM  billperioddetail ORDER BY Billperiod DESC",
                                             "combddlID","Billperiodid"};
    public string[] qurcardmaster = { "SELECT CardTypeId, CardName FROM CardTypeMaster WHERE (Isdelete = 0)", "CardName", "CardTypeId" };
    /// <summary>
    /// The value joins IpIdPK and IpName with " # ", so ReturnSessionID can split it on '#'. For
    /// example, "3 # x" gives "3 " with flg 1 and " x" otherwise, with the spaces kept.
    /// </summary>
    public string[] qurDeviceMaster = { 
                                           "SELECT COALESCE (CAST(IpIdPK AS varchar), '') + ' # ' + COALESCE (CAST(IpName AS varchar), '') AS DeviceId, IpGuestName + ' ' + DeviceLocation AS DeviceName FROM Device_Master WHERE(Isactive = 1)"
                                       , "DeviceName", "DeviceId" };
    /// <summary>
    /// This uses the same " # " layout as the device list, so the value splits back into
    /// FingerId_Pk and FingerIndex with ReturnSessionID.
    /// </summary>
    public string[] qurFingerMaster = { 
                                      "SELECT COALESCE (CAST(FingerId_Pk AS varchar), '') + ' # ' + COALESCE (CAST(FingerIndex AS varchar), '') AS FingerIndex, FingerNameEnglish + '(' + FingerNameHindi + ')' AS FingerName FROM FingerNameMaster WHERE(Isactive = 1)"
                                    , "FingerName", "FingerIndex" };
    public string[] qurReaderMaster = {  "SELECT CosecReaderIP_Pk, ReaderName, Isactive FROM ReadersMaster WHERE(Isactive = 1)"
                                    , "ReaderName", "CosecReaderIP_Pk" };
    /// <summary>
    /// The text shows the student name and ClientID together, while the value stays studentid.
    /// </summary>
    public string[] qurpartynamecombine = {" SELECT COALESCE (CAST(studentname AS varchar), '') + ' - ' + COALESCE (CAST(ClientID AS varchar), '') AS ClientNamemix, studentid FROM StudentMaster",
                                                    "ClientNamemix","studentid"};

    public string[] qurStudentDetail = { " SELECT studentid, studentname FROM  StudentMaster WHERE (status = 1)", "studentname", "studentid" };

    public string[] qurTaxcategory = { "SELECT  TaxcategoryID, Taxcatename FROM  Taxcategory WHERE (DeletedFlag = 0)", "Taxcatename", "TaxcategoryID" };
    public string[] qurTaxmaster = { "SELECT  TaxmasterID, Taxmastername FROM  Taxmaster WHERE (DeletedFlag = 0)", "Taxmastername", "TaxmasterID" };

    /// <summary>
    /// The session id is fixed at 1 in the SQL text, and the RIGHT OUTER JOIN keeps Class_Structure
    /// rows that have no matching section.
    /// </summary>
    public string[] qurClassStructure = { " SELECT  ClassMaster.ClassNm + ' ' + ClassSection.secname AS ClassNm, Class_Structure.clsstrucId FROM ClassSection RIGHT OUTER JOIN Class_Structure ON ClassSection.secid = Class_Structure.Fk_secid LEFT OUTER JOIN ClassMaster ON Class_Structure.Fk_clsid = ClassMaster.ClassID WHERE (Class_Structure.status = 1) AND (Class_Structure.Fk_sessionid = 1) ORDER BY ClassMaster.sno", "ClassNm", "clsstrucId" };

    /// <summary>
    /// As with the class structure query, this one is limited to SessionID = 1.
    /// </summary>
    public string[] qurTermName = { "SELECT FeeReceiptTermID, FeeTermName FROM FeeTermSchedule WHERE  (status = 1) AND (SessionID = 1) ORDER BY Sno", "FeeTermName", "FeeReceiptTermID" };
    #endregion

    #region parameter
    public string[] QurStaffType = { "SELECT  Staff_PKId, Staff_Name FROM  School_Staff WHERE (Status = 1)", "Staff_Name", "Staff_PKId" };
    public string[] qurEmpDesignation = { "SELECT  Staff_PKId, Staff_Name, Status FROM  School_Staff WHERE (Status = 1)", "Staff_Name", "Staff_PKId" };
    #endregion
    
    static int varsessionID;

    /// <summary>
    /// The query goes to the BradaTra connection. It returns paid registrations (PaymentSucecc = 1)
    /// with Status 'A' for one branch whose CreateDate, by date only, falls between the two dates
    /// inclusive. Both strings are parsed with Convert.ToDateTime under the current culture, so
    /// unparsable text throws before any database work. The rows come back in a table named
    /// "clsempcat".
    /// </summary>
    public DataSet getOnlineSoldProspectus(int branchidfk, String strdatefrom,String strdateto)
    {
        DateTime datefrom = Convert.ToDateTime(strdatefrom);
        DateTime dteto = Convert.ToDateTime(strdateto);
        // Gender 'M' maps to Male and every other value maps to Female. NULLIF with ISNULL shows
        // an empty string, or the placeholder 'Select' for the job columns, as 'NA'. Dates are
        // written as yyyy-MM-dd so the SQL comparison does not depend on the server's date format.
        string strqry = "SELECT dbo.tbl_StuReg.StudentIDFk, dbo.tbl_StuReg.StuDob, dbo.tbl_StuReg.StuRegMobileNo AS Mobile, dbo.tbl_StuReg.StuMotherName, dbo.tbl_StuReg.StuFatherName AS StuFaName, "
                  + "dbo.tbl_StuReg.StuCategory, CASE WHEN StuGender = 'M' THEN 'Male' ELSE 'Female' END AS StuGender, dbo.tbl_StuReg.StuClass, dbo.tbl_StuReg.StuDob,"
                + "dbo.tbl_StuReg.StuName + ' ' + dbo.tbl_StuReg.StuLastName AS Studentname, dbo.tbl_StuReg.StuAddress, dbo.tbl_StuReg.StuFathMobNo, "
                + "dbo.tbl_StuReg.StuMotherMobNo,ISNULL(NULLIF (dbo.tbl_StuReg.StuMobileNo, ''), 'NA') AS StuMobileNo, dbo.tbl_StuReg.StuRegEmailId AS Email, dbo.tbl_StuReg.StuTransport, "
                + "ISNULL(NULLIF (dbo.tbl_StuReg.Studistance, ''), 'NA') AS Studistance, ISNULL(NULLIF (dbo.tbl_StuReg.StuMedicalInfo, ''), 'NA') AS StuMedicalInfo, "
                + "dbo.tbl_StuReg.StuSibling, ISNULL(NULLIF (dbo.tbl_StuReg.SiblingName, ''), 'NA') AS SiblingName, dbo.tbl_StuReg.SiblingClass, "
                + "ISNULL(NULLIF (dbo.tbl_StuReg.SiblingSection, ''), 'NA') AS SiblingSection, dbo.tbl_StuReg.SchoolAlumni_fatherYr, "
                + "dbo.tbl_StuReg.SchoolAlumni_MotherYr, ISNULL(NULLIF (dbo.tbl_StuReg.PhysicallyChallengd, ''), 'NA') AS PhysicallyChallengd, "
                + "ISNULL(NULLIF (dbo.tbl_StuReg.Sibling_Parent, ''), 'NA') AS Sibling_Parent, ISNULL(NULLIF (dbo.tbl_StuReg.Socially_disadvant, ''), 'NA') AS Socially_disadvant, "
                + "ISNULL(NULLIF (dbo.tbl_StuReg.Transfer_Case, ''), 'NA') AS Transfer_Case, ISNULL(NULLIF (dbo.tbl_StuReg.Occupation_father, ''), 'NA') AS Occupation_father, "
                + "ISNULL(NULLIF (dbo.tbl_StuReg.Occupation_Father_job, 'Select'), 'NA') AS Occupation_Father_job, ISNULL(NULLIF (dbo.tbl_StuReg.Occupation_Father_Deg, ''), 'NA') AS Occupation_Father_Deg, "
                + "ISNULL(NULLIF (dbo.tbl_StuReg.Occupation_Mother, ''), 'NA') AS Occupation_Mother, dbo.tbl_StuReg.BranchidFk, ISNULL(NULLIF (dbo.tbl_StuReg.Occupation_Mother_job, 'Select'), 'NA') AS Occupation_Mother_job, "
                + "ISNULL(NULLIF (dbo.tbl_StuReg.Occupation_Mother_Deg, ''), 'NA') AS Occupation_Mother_Deg, "
                   + " dbo.ClassMaster.ClassName,dbo.tbl_StuReg.Upload_DOB, dbo.tbl_StuReg.Upload_Category_Certificate, dbo.tbl_StuReg.Upload_Medical_Certificate, dbo.tbl_StuReg.Uplaod_Proof_Residence, dbo.tbl_StuReg.Upload_Proof_sibling, "
                   + " dbo.tbl_StuReg.Upload_Proof_Alumni, dbo.tbl_StuReg.Upload_Proof_TC, dbo.StudentDetail.SRegCode "
                   + " FROM dbo.tbl_StuReg INNER JOIN "
                    + " dbo.ClassMaster ON dbo.tbl_StuReg.StuClass = dbo.ClassMaster.ClassMasterID INNER JOIN dbo.StudentDetail ON dbo.tbl_StuReg.StudentIDFk = dbo.StudentDetail.StudentID "
                     + "WHERE        (dbo.tbl_StuReg.Status = 'A') AND (dbo.tbl_StuReg.PaymentSucecc = 1) and  (convert(date,tbl_StuReg.CreateDate) >= '" + datefrom.ToString("yyyy-MM-dd") 
                     + "') AND (convert(date,tbl_StuReg.CreateDate) <= '" + dteto.ToString("yyyy-MM-dd") + "') and tbl_StuReg.BranchidFk=" + branchidfk;
        // ConnectBradatra only runs when con is closed. An already open con is used as it is,
        // whichever database it points at.
        if (con.State == ConnectionState.Closed)
        {
            ConnectBradatra();
            con.Open();
        }

        cmd.CommandText = strqry;
        cmd.CommandType = CommandType.Text;
        DataSet dsProspectus = new DataSet();
        adp.Fill(dsProspectus, "clsempcat");
        con.Close();
        return dsProspectus;
    }



    /// <summary>
    /// This does the same wiring as Connect, but with the BradaTra connection string. It has to run
    /// while con is closed, because ADO.NET rejects a ConnectionString change on an open
    /// connection.
    /// </summary>
    private void ConnectBradatra()
    {
        con.ConnectionString = ConnStrBradaTra.ToString();
        cmd.Connection = con;
        cmddepend.Connection = con;
        newadp.SelectCommand = this.cmddepend;
        adp.SelectCommand = this.cmd;
    }





    //Convert Date dd-MMM-yyyy
    public String Datesetformet(DateTime Dt)
    {
        // The month abbreviation comes from the current culture.
        return Dt.ToString("dd-MMM-yyyy");
    }

    //For two decimal places
    public string fordecimal(string amt)
    {
        string amt1 = "";
        if (amt == "" || amt == null)
        {
            amt1 = "0.00";
        }
        else
        {
            // Formatting to "0.00" and parsing back gives a decimal with scale 2, so trailing
            // zeros survive Math.Round. For example, "12.5" gives "12.50" and "3.456" gives
            // "3.46".
            string amtd = Convert.ToDecimal(amt).ToString("0.00");
            amt1 = Convert.ToString(Math.Round(Convert.ToDecimal(amtd), 2));
        }
        return amt1;
    }

    //Slecet returnSessionID
    public string ReturnSessionID(string amt, int flg)
    {
        string amt1 = "";
        string[] split_amt = null;
        try
        {
            if (amt != null)
            {
                split_amt = amt.Split('#');
                if (flg == 1)
                {
                    amt1 = split_amt[0].ToString();
                }
                else
                {
                    amt1 = split_amt[1].ToString();
                }
            }
            else
            {
                amt1 = "0";
            }
        }
        catch
        {

        }
        return amt1;
    }

    //connection
    public void Connect()
    {
        con.ConnectionString = ConnStr.ToString();
        cmd.Connection = con;
        cmddepend.Connection = con;
        this.newadp.SelectCommand = this.cmddepend;
        this.adp.SelectCommand = this.cmd;
    }
    /// <summary>
    /// ConnectSMARTCARD wires the smart card connection, command and adapter together in the same
    /// way as Connect does for the main set.
    /// </summary>
    public void ConnectSMARTCARD()
    {
        conCard.ConnectionString = ConnStrServer.ToString();
        this.cmdCard.Connection = conCard;
        this.adpCard.SelectCommand = this.cmdCard;
    }
    //Bind dropdown
    public void dropBindAllDropdown(ListBox ddlany, String qry, String txtfld, String valfld)
    {
        if (con.State == ConnectionState.Closed)
        {
            Connect();
            con.Open();
        }
        ddlany.Items.Clear();
        this.cmd.CommandText = qry;
        this.cmd.CommandType = CommandType.Text;
        // Fill adds to an existing table of the same name, so the Remove at the end keeps rows
        // from one call from piling into the next.
        this.adp.Fill(dss, "clsempcat");
        if (dss.Tables["clsempcat"].Rows.Count > 0)
        {

            ddlany.DataTextField = txtfld;
            ddlany.DataValueField = valfld;
            ddlany.DataSource = dss.Tables["clsempcat"];
            ddlany.DataBind();
           
        }
        else
        {
            ddlany.Items.Insert(0, new ListItem("Not Found", "-1"));
        }
        dss.Tables.Remove("clsempcat");
        con.Close();
    }
    //Return Due Date
    public DataSet RetDeuDate(int monthid, int branchidfk)
    {
        string strqry = " SELECT TOP (1) FeeTermSchedule.FeeDueDate FROM FeeTermSchedule INNER JOIN "
                    + " FeeTermSchedule_Detail ON FeeTermSchedule.FeeReceiptTermID = FeeTermSchedule_Detail.FeeTermFK WHERE (FeeTermSchedule_Detail.MonthID = " + monthid + ") AND (FeeTermSchedule.status = 1) AND (FeeTermSchedule.BranchID = " + branchidfk + ")";
        if (con.State == ConnectionState.Closed)
        {
            Connect();
            con.Open();
        }
        this.cmd.CommandText = strqry;
        this.cmd.CommandType = CommandType.Text;
        DataSet dsDueDate = new DataSet();
        this.adp.Fill(dsDueDate, "clsempcat");
        con.Close();
        return dsDueDate;

    }
    //return session
    public string[] qursession(int branchid)
    {
        string[] qurSessionMaster = { "SELECT sessionid, sessionname FROM  Session_Period_Master WHERE (status = N'1') and sessionid >=(select top 1 SessionID from BranchMst where BranchID=" + branchid + ") order by sessionid desc", "sessionname", "sessionid" };
        return qurSessionMaster;
    }
    //for discount category 
    public string[] funqurDiscountmaster(string sessionid, int branchid)
    {
        string[] quresp = {"SELECT DiscountCatNameID, DisCatName "
                    + "FROM DiscountCatName WHERE (activestatus = 1) AND (BranchID="+branchid+")"
                , "DisCatName", "DiscountCatNameID" };
        return quresp;
    }
   //return paymode
    public string[] funqurPaymentMode()
    {
        // Only active payment modes are listed, with ModeName as text and ModeIDPK as value.
        string[] quresp = {"SELECT ModeIDPK, ModeName, Status FROM  PaymentModeMaster WHERE (Status = 1)"
                    , "ModeName", "ModeIDPK" };
        return quresp;
    }
   
    /// <summary>
    /// This builds "SELECT id1, id2 FROM tbl where whrid=&lt;strid&gt; order by id1" in the usual
    /// array layout, with id1 as the text field and id2 as the value field. strid must parse as
    /// Int32 or FormatException is thrown. For example, ("5","Name","ID","T","GroupID") gives
    /// "...where GroupID=5 order by Name".
    /// </summary>
    public string[] funcretequeryall(string strid, string id1, string id2, string tbl, string whrid)
    {
        string[] quresp = { "SELECT " + id1.ToString() + ", " + id2.ToString() + " FROM  " + tbl.ToString() + "  where " + whrid.ToString() + "=" + Convert.ToInt32(strid.ToString()) + " order by " + id1.ToString()
            , id1.ToString(), id2.ToString() 
        };
        return quresp;
    }

    /// <summary>
    /// This adds twelve items without clearing existing ones: the text is the current culture's
    /// month name and the value runs "1" to "12". The current month is then selected.
    /// </summary>
    public void GetMyMonthList(DropDownList ddl)
    {
        // Day and month are both 1, so this parses the same under day-first and month-first
        // cultures, and only the month offsets from it matter.
        DateTime dt = Convert.ToDateTime("1/1/2000");
        //loop a year to get the month names
        for (int iLoop = 0; iLoop < 12; iLoop++)
        {
            // Add the month number
            DateTime tmpDate = dt.AddMonths(iLoop);
            // create  listitem
            ListItem objItem = new ListItem();
            // assign the month name to the Text property
            objItem.Text = tmpDate.ToString("MMMM");
            // assign the Month Number to the Value property
            objItem.Value = tmpDate.Month.ToString();
            // add the element to the combo box
            ddl.Items.Add(objItem);
        }
       
        // FindByValue cannot return null here, since the loop always adds the values "1" to "12",
        // unless ddl already held other items with the same value earlier in the list.
        ddl.Items.FindByValue(DateTime.Now.Month.ToString()).Selected = true;
    }



    #region other setting
    /// <summary>
    /// This works like the DropDownList dropBindAllDropdown, except that an empty result shows the
    /// caller's own message instead of "Not Found". There is no Clear: with rows, DataBind replaces
    /// items unless AppendDataBoundItems is set, but with no rows the message is inserted ahead of
    /// whatever items are already there.
    /// </summary>
    public void dropBindAllDrpcusstommes(DropDownList ddlany, String qry, String txtfld, String valfld, String cusmess)
    {
        if (con.State == ConnectionState.Closed)
        {
            Connect();
            con.Open();
        }
        this.cmd.CommandText = qry;
        this.cmd.CommandType = CommandType.Text;
        this.adp.Fill(dss, "drpclsempcat");
        if (dss.Tables["drpclsempcat"].Rows.Count > 0)
        {
            ddlany.DataTextField = txtfld;
            ddlany.DataValueField = valfld;
            ddlany.DataSource = dss.Tables["drpclsempcat"];
            ddlany.DataBind();
           // "Select" with the value "-1" goes at index 0. When exactly one row comes back,
           // SelectedIndex 1 picks it: for example, [Select, row] with row selected.
           ddlany.Items.Insert(0, new ListItem("Select", "-1"));
           if (dss.Tables["drpclsempcat"].Rows.Count == 1)
           {
               ddlany.SelectedIndex = 1;
           }
        }
        else
        {
            ddlany.Items.Insert(0, new ListItem(cusmess.ToString(), "-1"));
        }
        dss.Tables.Remove("drpclsempcat");
        con.Close();
    }
    /// <summary>
    /// Items are cleared first, and an empty result leaves a single "Not Found" item with the value
    /// "-1".
    /// </summary>
    public void dropBindAllDropdown(DropDownList ddlany, String qry, String txtfld, String valfld)
    {
        if (con.State == ConnectionState.Closed)
        {
            Connect();
            con.Open();
        }
        ddlany.Items.Clear();
        this.cmd.CommandText = qry;
        this.cmd.CommandType = CommandType.Text;
        this.adp.Fill(dss, "clsempcat");
        if (dss.Tables["clsempcat"].Rows.Count > 0)
        {
            
            ddlany.DataTextField = txtfld;
            ddlany.DataValueField = valfld;
            ddlany.DataSource = dss.Tables["clsempcat"];
            ddlany.DataBind();
            ddlany.Items.Insert(0, new ListItem("Select", "-1"));
            if (dss.Tables["clsempcat"].Rows.Count == 1)
            {
                ddlany.SelectedIndex = 1;
            }
        }
        else
        {
            ddlany.Items.Insert(0, new ListItem("Not Found", "-1"));
        }
        dss.Tables.Remove("clsempcat");
        con.Close();
    }


    /// <summary>
    /// The inner check repeats the outer condition, so whenever there are rows the first real
    /// payment mode after "Select" is selected.
    /// </summary>
    public void BindDropdownPaymentMode(DropDownList ddlany, String qry, String txtfld, String valfld)
    {
        if (con.State == ConnectionState.Closed)
        {
            Connect();
            con.Open();
        }
        ddlany.Items.Clear();
        this.cmd.CommandText = qry;
        this.cmd.CommandType = CommandType.Text;
        this.adp.Fill(dss, "paymode");
        if (dss.Tables["paymode"].Rows.Count > 0)
        {

            ddlany.DataTextField = txtfld;
            ddlany.DataValueField = valfld;
            ddlany.DataSource = dss.Tables["paymode"];
            ddlany.DataBind();
            ddlany.Items.Insert(0, new ListItem("Select", "-1"));

            if (dss.Tables["paymode"].Rows.Count > 0)
            {
                ddlany.SelectedIndex = 1;
            }
        }
        else
        {
            ddlany.Items.Insert(0, new ListItem("Not Found", "-1"));
        }
        dss.Tables.Remove("paymode");
        con.Close();
    }
    /// <summary>
    /// Unlike dropBindAllDropdown, this one leaves "Select" chosen even when only one row comes
    /// back.
    /// </summary>
    public void dropBindDropdownSecond(DropDownList ddlany, String qry, String txtfld, String valfld)
    {
        if (con.State == ConnectionState.Closed)
        {
            Connect();
            con.Open();
        }
        ddlany.Items.Clear();
        this.cmd.CommandText = qry;
        this.cmd.CommandType = CommandType.Text;
        this.adp.Fill(dss, "clsempcat");
        if (dss.Tables["clsempcat"].Rows.Count > 0)
        {
            ddlany.DataTextField = txtfld;
            ddlany.DataValueField = valfld;
            ddlany.DataSource = dss.Tables["clsempcat"];
            ddlany.DataBind();
            ddlany.Items.Insert(0, new ListItem("Select", "-1"));
        }
        else
        {
            ddlany.Items.Insert(0, new ListItem("Not Found", "-1"));
        }
        dss.Tables.Remove("clsempcat");
        con.Close();
    }
    /// <summary>
    /// This binds even when there are no rows and always puts "All" with the value "-1" first, so
    /// the list is never empty. There is no Clear, so with no rows and AppendDataBoundItems unset
    /// the old items are replaced and only "All" remains.
    /// </summary>
    public void dropBindForPermissDropdown(DropDownList ddlany, String qry, String txtfld, String valfld)
    {
        if (con.State == ConnectionState.Closed)
        {
            Connect();
            con.Open();
        }
        this.cmd.CommandText = qry;
        this.cmd.CommandType = CommandType.Text;
        this.adp.Fill(dss, "clsempcat");

        ddlany.DataTextField = txtfld;
        ddlany.DataValueField = valfld;
        ddlany.DataSource = dss.Tables["clsempcat"];
        ddlany.DataBind();
        ddlany.Items.Insert(0, new ListItem("All", "-1"));
        dss.Tables.Remove("clsempcat");
        con.Close();
    }


    /// <summary>
    /// The result is the string "True" or "False", not a bool. Any exception, such as a malformed
    /// address or an SMTP failure, gives "False", and the message is disposed in every case.
    /// </summary>
    public string SendEmail(string emailBody, string emailSubject, string emailFrom, string emailToList,
                         string smtpIPAddress, bool enableSSL, string accountPassword, int port)
    {
        MailMessage message = new MailMessage();
        string flgsent = "False";
        try
        {
            message.From = new MailAddress(emailFrom);
            // MailAddressCollection.Add parses a comma-separated list, so recipients separated by
            // ';' are turned into ',' first.
            if (emailToList.Contains(";"))
            {
                emailToList = emailToList.Replace(";", ",");
            }
            
            message.To.Add(emailToList);
            message.Subject = emailSubject;
            message.IsBodyHtml = true; //to make message body as html  
            message.Body = emailBody;
            SmtpClient smtp = new SmtpClient(smtpIPAddress);
            smtp.Port = port;
            // Credentials use emailFrom as the user name and are only set when a password is
            // given. Otherwise the client's default credentials apply.
            if (!string.IsNullOrEmpty(accountPassword))
            {
                smtp.Credentials = new NetworkCredential(emailFrom, accountPassword);
            }
            smtp.EnableSsl = enableSSL;
            smtp.Send(message);
            flgsent = "True";
        }
        catch
        {
            flgsent = "False";
        }
        finally
        {
            message.Dispose();
        }
        return flgsent;

    }

    /// <summary>
    /// This returns a financial year running April to March, as two-digit years. A January to March
    /// date belongs to the year that began the previous April. For example, a February date in a
    /// year ending 25 gives "24-25", and an April date gives "25-26".
    /// </summary>
    public string findfinanceyear(DateTime dt)
    {
        string result = "0";
        if (dt.Month <= 3)
        {
            DateTime dtprev = dt.AddYears(-1);
            result = dtprev.ToString("yy") + "-" + dt.ToString("yy");
        }
        else
        {
            result = dt.ToString("yy") + "-" + dt.AddYears(1).ToString("yy");
        }
        return result;
    }
   
    /// <summary>
    /// This inserts one user_log row with parameters. A null string is stored as "", and
    /// creation_date is sent as "yyyy-MM-dd HH:mm:ss" text for SQL Server to convert.
    /// </summary>
    public void ShowUserlog(int userid, string pagename, String work_type, DateTime creation_date,String recordid,String remark)
    {
        if (con.State == ConnectionState.Closed)
        {
            Connect();
            con.Open();
        }
        string qry = "insert into user_log(userid,pagename,work_type,creation_date,recordid,remark) values(@userid,@pagename,@work_type,@creation_date,@recordid,@remark)";

        
        this.cmd.CommandText = qry;
        this.cmd.CommandType = CommandType.Text;
        // Clearing before and after matters because cmd is shared: parameters left over would be
        // sent with the next query another method runs on it.
        cmd.Parameters.Clear();
        cmd.Parameters.AddWithValue("@userid", userid);
        cmd.Parameters.AddWithValue("@pagename", (object)pagename ?? "");
        cmd.Parameters.AddWithValue("@work_type", (object)work_type ?? "");
        cmd.Parameters.AddWithValue("@creation_date", Convert.ToDateTime(creation_date).ToString("yyyy-MM-dd HH:mm:ss"));
        cmd.Parameters.AddWithValue("@recordid", (object)recordid ?? "");
        cmd.Parameters.AddWithValue("@remark", (object)remark ?? "");
        cmd.ExecuteNonQuery();
        cmd.Parameters.Clear();

        if (this.con.State == ConnectionState.Open)
        {
            this.con.Close();
        }
    }

    /// <summary>
    /// This makes a GET request and returns the response body. Any failure, including an error HTTP
    /// status, which GetResponse raises as a WebException, returns "0", so a body that is literally
    /// "0" looks the same as a failure.
    /// </summary>
    public string apicall(string url)
    {
        HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(url);
        try
        {
            var httpResponse = (HttpWebResponse)httpWebRequest.GetResponse();
            var reader = new StreamReader(httpResponse.GetResponseStream());
            var result = reader.ReadToEnd();
            reader.Close();
            return result;
        }
        catch
        {
            return "0";
        }
    }

    /// <summary>
    /// This runs qry as a stored procedure name with the given parameters on a brand-new
    /// connection, command and adapter, which replace the shared fields. Fill opens and closes the
    /// closed connection by itself. Every exception is swallowed: if it happens before ds is
    /// replaced, such as a null paramx, the previous ds comes back; otherwise the new, possibly
    /// empty, DataSet does.
    /// </summary>
    public DataSet GetDataSetCondition(string qry, System.Data.SqlClient.SqlParameter[] paramx)
    {
        try
        {
            this.con = new System.Data.SqlClient.SqlConnection(ConnStr.ToString());
            this.cmd = new System.Data.SqlClient.SqlCommand();
            this.cmd.Connection = this.con;
            // An SqlParameter can belong to only one command's collection, so passing the same
            // objects to a second call throws, and that exception is swallowed.
            for (int i = 0; i < paramx.Length; i++)
            {
                this.cmd.Parameters.Add(paramx[i]);
            }
            this.cmd.CommandText = qry;
            this.cmd.CommandType = CommandType.StoredProcedure;
            this.adp = new System.Data.SqlClient.SqlDataAdapter(this.cmd);
            this.ds = new DataSet();
            this.adp.Fill(ds);
        }
        catch (Exception)
        {
        }
        return ds;
    }
#endregion

    /// <summary>
    /// This reads every SmartCardMaster row for the user from the smart card database, highest
    /// SmartCardIDPK first, into "clsempcat". A null id is sent as "".
    /// </summary>
    public DataSet ReturnSmartCardID(string sessuid)
    {

        DataSet Datascard = new DataSet();
        if (this.conCard.State == ConnectionState.Closed)
        {
            this.ConnectSMARTCARD();
            this.conCard.Open();
        }
        this.cmdCard.CommandText = "select * from SmartCardMaster where USERID=@userid order by SmartCardIDPK Desc ";
        this.cmdCard.CommandType = CommandType.Text;
        this.cmdCard.Parameters.Clear();
        this.cmdCard.Parameters.AddWithValue("@userid", (object)sessuid ?? "");
        this.adpCard.Fill(Datascard, "clsempcat");
        this.cmdCard.Parameters.Clear();
        conCard.Close();
        return Datascard;
    }

    /// <summary>
    /// This returns the branch joined with its school's contact details and logo, but only when the
    /// branch has Status 'A'. A missing or inactive branch gives an empty "clsempcat" table.
    /// </summary>
    public DataSet ReturnSchoolName(int branchid)
    {
        DataSet DataSName = new DataSet();
        string StrName = "SELECT dbo.BranchMst.BranchName AS SchoolName, dbo.BranchMst.BranchAddres AS SchAddress,dbo.BranchMst.BranchContactNo, dbo.SchoolMaster.ContactNum AS ContactNum, dbo.SchoolMaster.Logo, dbo.BranchMst.Status, dbo.BranchMst.BranchID, dbo.BranchMst.PerKMFees, dbo.SchoolMaster.ContactEmail,MobileNo FROM dbo.BranchMst INNER JOIN dbo.SchoolMaster ON dbo.BranchMst.OrgId = dbo.SchoolMaster.SchoolID WHERE (dbo.BranchMst.Status = 'A') AND (dbo.BranchMst.BranchID = " + branchid + ")";
        if (con.State == ConnectionState.Closed)
        {
            Connect();
            con.Open();
        }
        this.cmd.CommandText = StrName;
        this.cmd.CommandType = CommandType.Text;
        this.adp.Fill(DataSName, "clsempcat");
        con.Close();
        return DataSName;
    }

  
}
