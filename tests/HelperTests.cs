/*
 * Exercises Class1 and ACC_Class1 against seeded master tables: binding Web Forms drop-downs and
 * list boxes from the query strings the helpers hand out, running report queries, writing the user
 * log, sending mail to a local aiosmtpd server, calling the SMS gateway and formatting values.
 * Query members such as qurClassGroup are arrays whose first element is the SQL text; qursession
 * also gives the text and value fields at 1 and 2.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Web.UI.WebControls;
using Xunit;

// Class1 and ACC_Class1, the helpers every page uses, against the stand-ins.
public class HelperTests
{
    static string[] Texts(ListControl list)
    {
        return list.Items.Cast<ListItem>().Select(item => item.Text).ToArray();
    }

    [Fact]
    public void DropDownsAndListBoxesBindFromMasterTables()
    {
        // The Closed group has status 0, so the list is the Select placeholder with value -1, then
        // Primary and Senior.
        Db.Run("INSERT INTO dbo.ClassGroup (clsgpname, status) VALUES (N'Primary', N'1'), (N'Senior', N'1'), (N'Closed', N'0')");
        Db.Run("INSERT INTO dbo.ClassMaster (ClassNm, ISactive, sno) VALUES (N'Nursery', 1, 1)");
        Db.Run("INSERT INTO dbo.BranchMst (BranchID, BranchName, Status, SessionID) VALUES (51, N'North', 'A', 2)");
        Db.Run("INSERT INTO dbo.Session_Period_Master (sessionname, status) VALUES (N'2024-25', N'1'), (N'2025-26', N'1'), (N'2026-27', N'1')");

        DropDownList groups = new DropDownList();
        new Class1().dropBindAllDropdown(groups, new Class1().qurClassGroup[0], "clsgpname", "clsgpid");
        Assert.Equal(new[] { "Select", "Primary", "Senior" }, Texts(groups));
        Assert.Equal("-1", groups.Items[0].Value);

        DropDownList single = new DropDownList();
        new Class1().dropBindAllDrpcusstommes(single, new Class1().qurClassName[0], "ClassNm", "ClassID", "No class");
        // With a single class, the class itself ends up selected under both bind methods, not the
        // placeholder or the custom No class text.
        Assert.Equal("Nursery", single.SelectedItem.Text);
        DropDownList onlyClass = new DropDownList();
        new Class1().dropBindAllDropdown(onlyClass, new Class1().qurClassName[0], "ClassNm", "ClassID");
        Assert.Equal("Nursery", onlyClass.SelectedItem.Text);

        DropDownList empty = new DropDownList();
        new ACC_Class1().dropBindAllDropdown(empty, new ACC_Class1().qurofficemaster[0], "OName", "OfficeId");
        // With no rows the list holds only Not Found.
        Assert.Equal(new[] { "Not Found" }, Texts(empty));

        DropDownList all = new DropDownList();
        new Class1().dropBindForPermissDropdown(all, new Class1().qurClassGroup[0], "clsgpname", "clsgpid");
        Assert.Equal("All", all.Items[0].Text);

        ListBox sessions = new ListBox();
        string[] query = new Class1().qursession(51);
        new Class1().dropBindAllDropdown(sessions, query[0], query[1], query[2]);
        // Newest session first, with 2024-25 left out; Select is filtered away so its presence is
        // not checked.
        Assert.Equal(new[] { "2026-27", "2025-26" }, Texts(sessions).Where(text => text != "Select").ToArray());
    }

    [Fact]
    public void DueDateSchoolNameAndProspectusReports()
    {
        Db.Run("INSERT INTO dbo.FeeTermSchedule (FeeReceiptTermID, FeeTermName, FeeDueDate, status, BranchID) VALUES (61, N'Term 1', '2026-04-10', 1, 52)");
        Db.Run("INSERT INTO dbo.FeeTermSchedule_Detail (FeeTermFK, MonthID) VALUES (61, 4), (61, 5)");
        Db.Run("INSERT INTO dbo.SchoolMaster (SchoolID, ContactNum, ContactEmail) VALUES (62, '0512-220000', 'office@example.org')");
        Db.Run("INSERT INTO dbo.BranchMst (BranchID, OrgId, BranchName, BranchAddres, Status, PerKMFees) VALUES (52, 62, N'Evergreen South', N'Civil Lines', 'A', 12.5)");
        Db.Run("INSERT INTO dbo.ClassMaster (ClassMasterID, ClassName) VALUES (63, N'Class I')");
        Db.Run("INSERT INTO dbo.StudentDetail (StudentID, SRegCode) VALUES (64, 'REG64'), (65, 'REG65')");
        Db.Run("INSERT INTO dbo.tbl_StuReg (StudentIDFk, StuName, StuLastName, StuGender, StuClass, StuMobileNo, Status, PaymentSucecc, CreateDate, BranchidFk) VALUES "
            + "(64, N'Isha', N'Rao', 'F', 63, '', 'A', 1, '2026-06-15 10:00:00', 52), (65, N'Kabir', N'Das', 'M', 63, '9844400065', 'A', 1, '2026-07-20 10:00:00', 52)");

        // one helper for all, as a page keeps it
        Class1 helper = new Class1();
        // Month 5 is one of term 61's months, so that term's due date comes back; month 4 gives
        // one row too.
        DataSet due = helper.RetDeuDate(5, 52);
        Assert.Equal(new DateTime(2026, 4, 10), due.Tables[0].Rows[0]["FeeDueDate"]);
        Assert.Single(helper.RetDeuDate(4, 52).Tables[0].Rows);

        DataRow school = helper.ReturnSchoolName(52).Tables[0].Rows[0];
        // SchoolName is the branch's name, while ContactNum comes from SchoolMaster through OrgId
        // 62.
        Assert.Equal("Evergreen South", school["SchoolName"]);
        Assert.Equal("0512-220000", school["ContactNum"]);
        Assert.Equal(12.5m, school["PerKMFees"]);

        // Only the student registered inside June is listed; first and last names are joined with
        // a space, F reads Female, an empty mobile reads NA, and class and registration code are
        // looked up through 63 and 64.
        DataTable sold = helper.getOnlineSoldProspectus(52, "2026-06-01", "2026-06-30").Tables[0];
        Assert.Equal(1, sold.Rows.Count);
        Assert.Equal("Isha Rao", sold.Rows[0]["Studentname"]);
        Assert.Equal("Female", sold.Rows[0]["StuGender"]);
        Assert.Equal("NA", sold.Rows[0]["StuMobileNo"]);
        Assert.Equal("Class I", sold.Rows[0]["ClassName"]);
        Assert.Equal("REG64", sold.Rows[0]["SRegCode"]);
        // The shared helper's connection must be closed again after the three calls.
        Assert.Equal(ConnectionState.Closed, helper.con.State);
    }

    [Fact]
    public void UserLogIsWritten()
    {
        // A null remark is stored as an empty string.
        new Class1().ShowUserlog(71, "FeeReceipt.aspx", "Insert", new DateTime(2026, 12, 10, 9, 45, 0), "R-17", null);

        DataRow log = Db.Query("SELECT pagename, work_type, creation_date, recordid, remark FROM dbo.user_log WHERE userid = 71").Rows[0];
        Assert.Equal("FeeReceipt.aspx", log["pagename"]);
        Assert.Equal(new DateTime(2026, 12, 10, 9, 45, 0), log["creation_date"]);
        Assert.Equal("R-17", log["recordid"]);
        Assert.Equal("", log["remark"]);
    }

    [Fact]
    public void EmailIsDeliveredToTheSmtpServer()
    {
        string maildir = Path.Combine(Path.GetTempPath(), "erp-mail-" + Guid.NewGuid().ToString("N"));
        // A throwaway SMTP server on port 8026 whose Mailbox handler saves each message into
        // maildir, new mail landing in its new folder.
        Process smtp = Process.Start(new ProcessStartInfo("/usr/bin/python3", "-m aiosmtpd -n -l 127.0.0.1:8026 -c aiosmtpd.handlers.Mailbox " + maildir) { UseShellExecute = false });
        try
        {
            // Waits up to 100 tries of 100 ms, 10 seconds in all, for the port to answer.
            for (int i = 0; i < 100 && !Site.Answers(8026); i++) Thread.Sleep(100);

            string sent = new Class1().SendEmail("<p>Fees are due.</p>", "Fee reminder", "office@example.org", "parent1@example.org;parent2@example.org", "127.0.0.1", false, "", 8026);

            Assert.Equal("True", sent);
            string mail = File.ReadAllText(Directory.GetFiles(Path.Combine(maildir, "new")).Single());
            Assert.Contains("Subject: Fee reminder", mail);
            Assert.Contains("parent2@example.org", mail);
        }
        finally
        {
            // Killed in finally so the server does not outlive a failed assertion and hold the
            // port.
            smtp.Kill();
        }
        // No server is started on port 8027, and the failure comes back as the string False rather
        // than an exception.
        Assert.Equal("False", new Class1().SendEmail("x", "x", "office@example.org", "parent1@example.org", "127.0.0.1", false, "", 8027));
    }

    [Fact]
    public void ApiCallReachesTheSmsGateway()
    {
        Class1 helper = new Class1();
        // sendUrl is a template whose YOUR_AUTH_KEY, @mob and @mess parts are replaced by key,
        // number and text.
        string url = helper.sendUrl.Replace("YOUR_AUTH_KEY", "KEY81").Replace("@mob", "9855500081").Replace("@mess", "Holiday on Friday");

        Assert.StartsWith("{\"responseCode\":\"3001\"", helper.apicall(url));
        Assert.Contains("Holiday on Friday", Site.SmsTo("9855500081").Single());
        // A call to port 8029, which the test never starts, must answer 0.
        Assert.Equal("0", helper.apicall("http://127.0.0.1:8029/rest/services/sendSMS/sendGroupSms"));
    }

    [Fact]
    public void FormattingRules()
    {
        Class1 helper = new Class1();
        Assert.Equal("0.00", helper.fordecimal(""));
        Assert.Equal("1250.50", helper.fordecimal("1250.5"));
        Assert.Equal("0.00", new ACC_Class1().fordecimal(null));
        // The financial year turns on 1 April: the last day of March 2026 falls in 25-26, the
        // first of April in 26-27.
        Assert.Equal("25-26", helper.findfinanceyear(new DateTime(2026, 3, 31)));
        Assert.Equal("26-27", helper.findfinanceyear(new DateTime(2026, 4, 1)));
        // ReturnSessionID splits id#name and gives part 1 or 2; null gives 0.
        Assert.Equal("4", helper.ReturnSessionID("4#2026-27", 1));
        Assert.Equal("2026-27", helper.ReturnSessionID("4#2026-27", 2));
        Assert.Equal("0", helper.ReturnSessionID(null, 1));
        Assert.Equal("05-Jan-2026", helper.Datesetformet(new DateTime(2026, 1, 5)));
    }
}
