/*
 * Drives the staff attendance page and the combined student and staff page over HTTP with
 * Site.Get, passing a data query string of device serial, MAC, then card and punch-time pairs, and
 * checks the outcome through Db.Query and Site.SmsTo. A punch time is day, month, year, hour,
 * minute and second run together, so 10122026093000 reads as 10-12-2026 09:30:00 and is texted as
 * 09:30 AM. All tests seed one shared database through Db.Run, so each uses its own branch id (11
 * to 18) and filters its reads by it.
 */
using System;
using System.Data;
using System.Net;
using Xunit;

// The device endpoints as the RFID/biometric devices call them.
public class AttendancePageTests
{
    const string StaffPage = "003_channel/src/en/channel/Attendance.aspx";
    const string StudentPage = "001_DALVATOnewapp/src/DALVATO_-_new_app/DALVATO_-_new_app/attendancestudentnempfinwithsms.aspx";

    /// <summary>
    /// Seeds an active branch whose SMSID is KEY plus the id, and one active device whose IpName is
    /// the serial and MAC run together, which is what the stored punches carry in MachineId.
    /// </summary>
    static void Branch(int id, string device, string attendanceType)
    {
        Db.Run("INSERT INTO dbo.BranchMst (BranchID, BranchName, Status, SMSID) VALUES (" + id + ", N'Branch " + id + "', 'A', 'KEY" + id + "')");
        Db.Run("INSERT INTO dbo.Device_Master (IpName, IpGuestName, Branchid, SessionID, AttendanceType, Isactive) VALUES ('" + device + "', 'Gate', " + id + ", 1, '" + attendanceType + "', 1)");
    }

    [Fact]
    public void StaffPunchIsStoredAndTextedOnceADay()
    {
        // E#E is the type given to branches that punch staff only; the card CARD11 matches the
        // employee's EmpDeviceID.
        Branch(11, "SER11MAC11", "E#E");
        Db.Run("INSERT INTO dbo.EmpMaster (id, empname, mobno, BranchID, status, EmpDeviceID) VALUES (111, N'Asha Verma', '9811100011', 11, 1, 'CARD11')");
        // a student with the same id got the day's SMS on the student page
        Db.Run("INSERT INTO dbo.ConfrimSmsSend (SmsContent, Status, UserId, branch_Id, messageType, MsgEmpStu, CreateDate) VALUES ('DEAR RAVI', 'A', 111, 11, 'Attendance', 'STU', '2026-12-10')");

        string answer = Site.Get(StaffPage + "?data=$SER11,MAC11,CARD11,10122026093000");
        // A second punch the same day at 17:30 is stored but must not send a second text.
        Site.Get(StaffPage + "?data=$SER11,MAC11,CARD11,10122026173000");

        Assert.StartsWith("$RFID=0#", answer);
        DataTable punches = Db.Query("SELECT EventName, UserRefId, PunchTime, MachineId FROM dbo.Staff_Attandence WHERE BranchId = 11 ORDER BY Id");
        Assert.Equal(2, punches.Rows.Count);
        Assert.Equal("Asha Verma", punches.Rows[0]["EventName"]);
        Assert.Equal("SER11MAC11", punches.Rows[0]["MachineId"]);
        string[] sms = Site.SmsTo("9811100011");
        // Exactly one text: the STU row seeded for the same user id did not stop the staff text,
        // and the 17:30 punch sent none.
        Assert.Single(sms);
        Assert.Contains("KEY11", sms[0]);
        Assert.Contains("DEAR ASHA VERMA, YOUR ATTENDANCE FOR (10-DEC-2026) HAS BEEN MARKED AT 09:30 AM", sms[0]);
        Assert.Equal(1, Db.Query("SELECT * FROM dbo.ConfrimSmsSend WHERE branch_Id = 11 AND UserId = 111 AND MsgEmpStu = 'EMP'").Rows.Count);
    }

    [Fact]
    public void UnknownCardIsStoredAsUnknown()
    {
        Branch(12, "SER12MAC12", "E#E");

        // No leading $ here; CARD99 matches no employee, so the punch is kept as UnKnown with
        // UserRefId 0 and the raw card in EmpiUniqID.
        Site.Get(StaffPage + "?data=SER12,MAC12,CARD99,10122026093000");

        DataTable punches = Db.Query("SELECT EventName, UserRefId, EmpiUniqID FROM dbo.Staff_Attandence WHERE BranchId = 12");
        Assert.Equal("UnKnown", punches.Rows[0]["EventName"]);
        Assert.Equal(0, punches.Rows[0]["UserRefId"]);
        Assert.Equal("CARD99", punches.Rows[0]["EmpiUniqID"]);
    }

    [Fact]
    public void MalformedPunchTimeIsLogged()
    {
        Branch(13, "SER13MAC13", "E#E");

        // The time field holds letters, so nothing is stored, a FormatException and a Step 1 row
        // with the raw data go to ErrorDetail, and the device still gets $RFID=0#.
        string answer = Site.Get(StaffPage + "?data=SER13,MAC13,CARD13,1012202609xx00");

        Assert.StartsWith("$RFID=0#", answer);
        Assert.Equal(0, Db.Query("SELECT * FROM dbo.Staff_Attandence WHERE BranchId = 13").Rows.Count);
        Assert.Equal(1, Db.Query("SELECT * FROM dbo.ErrorDetail WHERE ErrorMessage LIKE 'System.FormatException%'").Rows.Count);
        Assert.Equal(1, Db.Query("SELECT * FROM dbo.ErrorDetail WHERE ErrorMessage = 'Step 1 data=SER13,MAC13,CARD13,1012202609xx00'").Rows.Count);
    }

    [Fact]
    public void StudentAndStaffCardPunchesOnTheCombinedPage()
    {
        Branch(14, "SER14MAC14", "S#E");
        Db.Run("INSERT INTO dbo.StudentMaster (studentid, studentname, clientid, status, BranchID, FatherMobileNo) VALUES (141, N'Ravi D''Souza', 'STU''14', 1, 14, '9822200014')");
        Db.Run("INSERT INTO dbo.EmpMaster (id, empname, mobno, BranchID, status, EmpDeviceID) VALUES (141, N'Meena Joshi', '9833300014', 14, 1, 'EMP14')");
        Db.Run("INSERT INTO dbo.Card_Masters (CardId, Branchidfk) VALUES (143, 14)");
        Db.Run("INSERT INTO dbo.Staff_Allotment_Card (CardId_FK, EmpId_FK) VALUES (143, 141)");

        // The card id carries an apostrophe raw in the query string; the student seeded in SQL as
        // 'STU''14' must still be found and keep the quote.
        Assert.StartsWith("$RFID=0#", Site.Get(StudentPage + "?data=$SER14,MAC14,STU'14,11122026081500"));
        Site.Get(StudentPage + "?data=$SER14,MAC14,EMP14,11122026081600");
        // STU99 matches nobody, so it becomes an UnKnown student row, its time 081700 stored as
        // 08:17:00.
        Site.Get(StudentPage + "?data=$SER14,MAC14,STU99,11122026081700");

        DataTable students = Db.Query("SELECT StuName, StuRefIdFK FROM dbo.Student_Attandence WHERE BranchId = 14 AND EmpiUniqID = 'STU''14'");
        Assert.Equal("Ravi D'Souza", students.Rows[0]["StuName"]);
        Assert.Equal(141, students.Rows[0]["StuRefIdFK"]);
        Assert.Equal("08:17:00", Db.Query("SELECT PunchTime FROM dbo.Student_Attandence WHERE StuName = 'UnKnown' AND EmpiUniqID = 'STU99'").Rows[0][0]);
        DataTable staff = Db.Query("SELECT EventName, UserRefId FROM dbo.Staff_Attandence WHERE BranchId = 14");
        Assert.Equal("Meena Joshi", staff.Rows[0]["EventName"]);
        Assert.Contains("DEAR RAVI D'SOUZA, YOUR ATTENDANCE FOR (11-DEC-2026) HAS BEEN MARKED AT 08:15 AM", Site.SmsTo("9822200014")[0]);
        Assert.Contains("DEAR MEENA JOSHI, YOUR ATTENDANCE FOR (11-DEC-2026) HAS BEEN MARKED AT 08:16 AM", Site.SmsTo("9833300014")[0]);
    }

    [Fact]
    public void DataAndBuildOutputAreNotServed()
    {
        // The test database and the built assembly must not be downloadable: each request has to
        // fail with a WebException.
        Assert.Throws<WebException>(() => Site.Get("tests/bin/run/data.sqlite"));
        Assert.Throws<WebException>(() => Site.Get("bin/ERPSchool.dll"));
    }

    [Fact]
    public void EveryPunchOfARequestIsKeptWhenNoSmsGoesOut()
    {
        // the gateway is down (branches 15 and 16), or the branch has no SMS key (17 and 18)
        foreach (int branch in new[] { 15, 16, 17, 18 })
        {
            // Even branches seed two students for the student page, odd ones two staff for the
            // staff page; ids and cards join branch and n, so branch 15 with n 1 gives id 151 and
            // card C151.
            bool students = branch % 2 == 0;
            Branch(branch, "SER" + branch + "MAC" + branch, students ? "S#E" : "E#E");
            for (int n = 1; n <= 2; n++)
                Db.Run(students
                    ? "INSERT INTO dbo.StudentMaster (studentid, studentname, clientid, status, BranchID, FatherMobileNo) VALUES (" + branch + n + ", N'Student " + n + "', 'C" + branch + n + "', 1, " + branch + ", '98222" + branch + n + "')"
                    : "INSERT INTO dbo.EmpMaster (id, empname, mobno, BranchID, status, EmpDeviceID) VALUES (" + branch + n + ", N'Staff " + n + "', '98111" + branch + n + "', " + branch + ", 1, 'C" + branch + n + "')");
        }
        Db.Run("UPDATE dbo.BranchMst SET SMSID = NULL WHERE BranchID IN (17, 18)");
        // One request per branch with two card and time pairs, e.g. for 15:
        // $SER15,MAC15,C151,10122026093000,C152,10122026093100.
        Func<int, string> punches = branch => (branch % 2 == 0 ? StudentPage : StaffPage)
            + "?data=$SER" + branch + ",MAC" + branch + ",C" + branch + "1,10122026093000,C" + branch + "2,10122026093100";

        Site.WithoutSmsGateway(() =>
        {
            // With the gateway down the page still answers $RFID=0#, and both punches of the
            // request must be kept.
            Assert.StartsWith("$RFID=0#", Site.Get(punches(15)));
            Assert.StartsWith("$RFID=0#", Site.Get(punches(16)));
        });
        Site.Get(punches(17));
        Site.Get(punches(18));

        Assert.Equal(2, Db.Query("SELECT * FROM dbo.Staff_Attandence WHERE BranchId = 15").Rows.Count);
        Assert.Equal(2, Db.Query("SELECT * FROM dbo.Student_Attandence WHERE BranchId = 16").Rows.Count);
        // No ConfrimSmsSend row is written when the text could not go out.
        Assert.Equal(0, Db.Query("SELECT * FROM dbo.ConfrimSmsSend WHERE branch_Id IN (15, 16)").Rows.Count);
        Assert.Equal(2, Db.Query("SELECT * FROM dbo.Staff_Attandence WHERE BranchId = 17").Rows.Count);
        Assert.Equal(2, Db.Query("SELECT * FROM dbo.Student_Attandence WHERE BranchId = 18").Rows.Count);
    }
}
