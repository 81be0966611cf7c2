/*
 * Calls BLL, DAL and ACC_DAL directly with BEL and ACC_BEL objects and checks what reached the
 * database, mostly by reading the tables named # plus the procedure name, which hold each call's
 * arguments. Those rows pile up from call to call, so reads take the last or a filtered row.
 */
using System;
using System.Data;
using System.Linq;
using Xunit;

// DAL, ACC_DAL and BLL as the pages call them, against the SQL Server stand-in.
public class DataAccessTests
{
    [Fact]
    public void SmsSaveIsReturnedByTheSmsSelect()
    {
        BLL bll = new BLL();
        BEL sms = new BEL { UID = 7, SmsContent = "Fees due on Monday", Smsgrpid = 3, SessionID = "2", messageType = "Notice", MsgEmpStu = "STU" };

        // Mode 1 saves and answers the string Success; mode 2 below reads the sent messages back.
        Assert.Equal("Success", bll.HandleSMS_BAL(sms, 1));

        DataTable sent = bll.HandleShowSendSms_BLL(new BEL { UID = 7, SessionID = "2" }, 2).Tables[0];
        // Several rows may hold the same text, so the last match is taken.
        DataRow row = sent.Rows.Cast<DataRow>().Last(r => r["SMS"].ToString() == "Fees due on Monday");
        Assert.Equal(3, Convert.ToInt32(row["GrpId"]));
        Assert.Equal("STU", row["MsgEmpStu"]);
    }

    [Fact]
    public void ClassSelectFillsADataSet()
    {
        DataSet classes = new BLL().HandleClass_BAL(4, new BEL { SessionID = "3", Branchid = 2 });

        // The last row carries the action 4 and BranchID 2 that were passed, showing both
        // parameters reached the procedure.
        DataRow last = classes.Tables[0].Rows[classes.Tables[0].Rows.Count - 1];
        Assert.Equal(4, Convert.ToInt32(last["action"]));
        Assert.Equal(2, Convert.ToInt32(last["BranchID"]));
    }

    [Fact]
    public void OutputRetvalComesBackAsSuccessWithTheNewId()
    {
        DataTable notes = new DataTable();
        notes.Columns.Add("LedId", typeof(int));
        notes.Columns.Add("Amount", typeof(decimal));
        notes.Rows.Add(11, 2500.75m);
        ACC_BEL pl = new ACC_BEL { dtble = notes, GrpId = 5, SubGrpId = 6, CurrentYrAmount = 2500.75, PreYrAmount = 1800, UID = 1, Compst = 1, action = 1 };

        string first = new ACC_DAL().HandlePlNotes_ACC_DAL(pl, 1);
        string second = new ACC_DAL().HandlePlNotes_ACC_DAL(pl, 1);

        // The output retval comes back as Success#id, and a second identical call gives the next
        // id, e.g. Success#7 then Success#8.
        Assert.Matches(@"^Success#\d+$", first);
        Assert.Equal(int.Parse(first.Split('#')[1]) + 1, int.Parse(second.Split('#')[1]));
    }

    [Fact]
    public void TableValuedParameterReachesTheProcedure()
    {
        DataTable marks = new DataTable();
        marks.Columns.Add("SubjectId", typeof(int));
        marks.Columns.Add("Marks", typeof(string));
        marks.Rows.Add(1, "A+");
        marks.Rows.Add(2, "B");
        BEL result = new BEL { clssgrpid = "1", ClassStrucId = "4", TermId = "2", markingfieldID = "9", Branchid = 2, SessionID = "3", Studentid = 42, createdby = "1", Rsult_Data = marks };

        // Rsult_Data goes as a table-valued parameter; its rows (1, A+) and (2, B) are recorded as
        // the JSON array checked below.
        new DAL().HandleResultGeneration_DAL(result, 1);

        DataTable journal = Db.Query("SELECT tvpResultatglance FROM [#Sp_Handle_ResultAtGlance_Insert]");
        Assert.Equal("[[1,\"A+\"],[2,\"B\"]]", journal.Rows[journal.Rows.Count - 1][0]);
    }

    [Fact]
    public void ReaderLoadedDataTableAnswersTheFirstColumn()
    {
        string answer = new DAL().Insert_AddCompany_Master_DAL(new BEL { CompName = "Evergreen Public School", Branchid = 2, SessionID = "3" }, 1);

        // Digits only: the first column of the procedure's answer.
        Assert.Matches(@"^\d+$", answer);
        DataTable journal = Db.Query("SELECT CompName FROM [#Sp_Handle_Insert_AccountMaster]");
        Assert.Equal("Evergreen Public School", journal.Rows[journal.Rows.Count - 1][0]);
    }

    [Fact]
    public void GeneralSelectRunsTheQueryText()
    {
        // Emptying Country first leaves only India and Nepal, so TOP (1) with LIKE 'N%' must give
        // exactly Nepal.
        Db.Run("DELETE FROM dbo.Country; INSERT INTO dbo.Country (CountryName) VALUES (N'India'), (N'Nepal')");

        DataSet ds = new BLL().HandleGeneral_Select_BLL("SELECT TOP (1) CountryName FROM dbo.Country WHERE CountryName LIKE 'N%' ORDER BY CountryName");

        Assert.Equal("Nepal", ds.Tables[0].Rows[0]["CountryName"]);
        Assert.Equal(1, ds.Tables[0].Rows.Count);
    }

    [Fact]
    public void AdmissionFormKeepsTheLastClassAndTheClassSought()
    {
        new DAL().AdmissionFrm_Insert_DAL(new BEL { FormNo = 91, StuName = "Neha", LastClass = 4, ForClass = 5, createdate = new DateTime(2026, 12, 10), Branchid = 2, SessionID = "3" }, 1);

        DataTable journal = Db.Query("SELECT LastClass, ForClass FROM [#sp_Handle_Insert_Admissionform] WHERE FormNo = 91");
        // LastClass and ForClass each keep their own value, 4 and 5.
        Assert.Equal(4, Convert.ToInt32(journal.Rows[0]["LastClass"]));
        Assert.Equal(5, Convert.ToInt32(journal.Rows[0]["ForClass"]));
    }
}
