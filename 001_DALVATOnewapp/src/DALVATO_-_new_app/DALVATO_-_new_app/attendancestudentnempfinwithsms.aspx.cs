/*
 * Receives attendance punches from a device through the query string, saves each one as a student
 * or staff attendance row, and texts the person's stored mobile number. Page_Load takes the last
 * query value and splits it into a device prefix, a terminal part and then card id and timestamp
 * pairs. It resolves the device to a branch and attendance type, looks up the person and inserts
 * the row. After a successful insert for a known person, sendsms checks ConfrimSmsSend for an
 * earlier record, calls the SMS gateway through apicall and records the confirmation. The raw
 * request and any caught exception go to ErrorDetail.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using System.IO;
using System.Net;

public partial class attendancestudentnempfinwithsms : System.Web.UI.Page
{
    /// <summary>
    /// Entity Framework context used only by sendsms to read the branch's SMS key; every other
    /// query goes through ADO.NET with ConnectionString.
    /// </summary>
    Dorveza_EvergreenEntities db = new Dorveza_EvergreenEntities();
    string ConnectionString = ConnectionClass.connectionStringSQL();
    /// <summary>
    /// Holds the card id of the pair being handled. Because it is a field, it stays set after the
    /// loop and decides whether the closing reply at the end of Page_Load is written.
    /// </summary>
    private string rfId;
    /// <summary>
    /// Starts as the raw timestamp of the current pair and is then overwritten with the "yyyy-MM-dd
    /// HH:mm:ss" form stored as Createdate.
    /// </summary>
    private string tot;
    protected void Page_Load(object sender, EventArgs e)
    {
        // Logs the full raw query string before any parsing. This block sits outside the try, so a
        // database failure here is not caught by the error logging below.
        using (var connection1 = new SqlConnection(ConnectionString))
        {
            connection1.Open();

            string str = "INSERT INTO dbo.ErrorDetail(ErrorMessage)VALUES(@ErrorMessage)";
            SqlCommand cmd = new SqlCommand(str, connection1);
            cmd.Parameters.AddWithValue("@ErrorMessage", "Step 1 " + Request.QueryString.ToString());
            cmd.ExecuteNonQuery();

            connection1.Close();
        }

        try
        {
            string[] arr1 = new string[20];
            // Each pass overwrites arr1, so only the last query-string value is parsed; with no
            // values at all, arr1 stays the 20-slot array of nulls.
            for (int i1 = 0; i1 < Request.QueryString.Count; i1++)
            {
                string aa = Request.QueryString[i1];


                // Expected layout is device prefix, terminal part, then card id and timestamp
                // pairs. RemoveEmptyEntries drops blanks from doubled commas, which shifts the
                // positions of later items.
                arr1 = aa.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);

            }

            // Null only when no query value existed; a value with fewer than three items throws
            // IndexOutOfRange instead and ends in the catch.
            if (arr1[2] != null)
            {
                // Advances by two per pass (the i++ below plus the loop's own), reading one pair
                // each time. An odd count of trailing items makes arr1[i + 1] throw on the last
                // pass, after earlier pairs are already saved.
                for (int i = 2; i < arr1.Count(); i++)
                {
                    string UniIPAdd = arr1[0];
                    string IpAdd = RemoveSpecialChars(UniIPAdd);
                    string TerminalIP = arr1[1];
                    // Device key is the cleaned prefix joined to the terminal part, e.g. "$AB#"
                    // and "7" give "AB7", which is matched against Device_Master.IpName.
                    string IpNo = IpAdd + TerminalIP;
                    string clientname = "";
                    string from = "9000000000";
                    int branchid = 0;

                    int refid = 0;

                    rfId = arr1[i];
                    tot = arr1[i + 1];
                    string total = RemoveSpecialChars(tot);
                    i++;

                    // Pairs with an empty terminal part, a card id outside 1 to 16 characters, or
                    // a cleaned timestamp not exactly 14 characters long are skipped without
                    // logging.
                    if (tot != null && TerminalIP != ""
                        && rfId.Length <= 16 && rfId.Length > 0 && total.Length == 14)
                    {
                        string dateString = "ddMMyyyyHHmmss";
                        // ParseExact throws on a 14-character value that is not a valid
                        // ddMMyyyyHHmmss time, which jumps to the catch and abandons the remaining
                        // pairs.
                        DateTime dt = DateTime.ParseExact(total, dateString, System.Globalization.CultureInfo.InvariantCulture);
                        string punchdatetime = dt.ToString("yyyy-MM-dd HH:mm:ss");
                        var punchdate = dt.ToString("yyyy-MM-dd");
                        var punchtim = dt.ToString("HH:mm:ss");
                        // Re-parsing the time string gives a DateTime on the current date; only
                        // its time part is used later.
                        DateTime tim = DateTime.Parse(punchtim);

                        tot = punchdatetime;
                        string[] attendtype = new string[2];
                        using (var connection = new SqlConnection(ConnectionString))
                        {

                            connection.Open();

                            string str = "SELECT IpName, IpGuestName, Branchid, SessionID,AttendanceType FROM dbo.Device_Master WHERE (IpName = @IpName) AND (Isactive = 1)";

                            SqlCommand cmd = new SqlCommand(str, connection);
                            cmd.Parameters.AddWithValue("@IpName", IpNo);

                            // An unmatched or inactive device produces no rows and the punch is
                            // dropped without logging; if several rows match, only the first is
                            // read.
                            SqlDataReader reader = cmd.ExecuteReader();
                            if (reader.HasRows)
                            {
                                if (reader.Read())
                                {
                                    branchid = System.Convert.ToInt32(reader["Branchid"].ToString());
                                    // AttendanceType is '#'-separated: slot 0 "S" enables student
                                    // handling and slot 1 "E" enables staff handling, so both can
                                    // run for one punch. A value without '#' makes attendtype[1]
                                    // throw.
                                    attendtype = reader["AttendanceType"].ToString().Split('#');
                                }
                                // Closing and reopening releases the still-open device reader,
                                // since the connection cannot run another command while a reader
                                // is open on it.
                                connection.Close();


                                connection.Open();
                                if (attendtype[0] == "S")
                                {
                                    string str1 = "SELECT dbo.StudentMaster.studentid, dbo.StudentMaster.studentname, dbo.StudentMaster.FatherMobileNo FROM dbo.StudentMaster WHERE (dbo.StudentMaster.clientid = @clientid) AND (dbo.StudentMaster.status = 1) AND (dbo.StudentMaster.BranchID = " + branchid + ")";
                                    SqlCommand cmd1 = new SqlCommand(str1, connection);
                                    cmd1.Parameters.AddWithValue("@clientid", rfId);
                                    using (SqlDataReader reader1 = cmd1.ExecuteReader())
                                    {
                                        if (reader1.HasRows)
                                        {
                                            if (reader1.Read())
                                            {
                                                clientname = reader1["studentname"].ToString();
                                                refid = System.Convert.ToInt32(reader1["studentid"].ToString());
                                                from = reader1["FatherMobileNo"].ToString();

                                                // Same close and reopen reason: reader1 is still
                                                // open inside this using block.
                                                connection.Close();
                                                connection.Open();

                                                string str2 = "INSERT INTO dbo.Student_Attandence(StuName, StuRefIdFK, PunchDate, PunchTime, Createdate, BranchId, OrgId, MachineId, EmpiUniqID)VALUES (@StuName," + refid + ",@PunchDate,@PunchTime,@Createdate," + branchid + ",@OrgId,@MachineId,@EmpiUniqID)";
                                                SqlCommand cmd2 = new SqlCommand(str2, connection);
                                                cmd2.Parameters.AddWithValue("@StuName", clientname);
                                                cmd2.Parameters.AddWithValue("@PunchDate", System.Convert.ToDateTime(punchdate));
                                                cmd2.Parameters.AddWithValue("@PunchTime", tim.ToString("HH:mm:ss"));
                                                cmd2.Parameters.AddWithValue("@Createdate", tot);
                                                cmd2.Parameters.AddWithValue("@OrgId", IpAdd);
                                                cmd2.Parameters.AddWithValue("@MachineId", IpNo);
                                                cmd2.Parameters.AddWithValue("@EmpiUniqID", rfId);
                                                int c1 = cmd2.ExecuteNonQuery();

                                                // An SMS is attempted only after the insert reports
                                                // an affected row. The student time includes the
                                                // AM/PM designator, which sendsms still parses.
                                                if (c1 > 0)
                                                {
                                                    sendsms(branchid, punchdate, refid, tim.ToString("HH:mm:ss tt"), clientname, from, "Stu");
                                                }
                                                else
                                                {
                                                    lblmsg.Text = " || Data not Saved";
                                                }

                                            }
                                        }
                                        else
                                        {
                                            // Cards not found among active students of this branch
                                            // are still recorded, as "UnKnown" with reference 0,
                                            // but no SMS is sent.
                                            clientname = "UnKnown";
                                            refid = 0;

                                            connection.Close();
                                            connection.Open();

                                            string str2 = "INSERT INTO dbo.Student_Attandence(StuName, StuRefIdFK, PunchDate, PunchTime, Createdate, BranchId, OrgId, MachineId, EmpiUniqID)VALUES (@StuName," + refid + ",@PunchDate,@PunchTime,@Createdate," + branchid + ",@OrgId,@MachineId, @EmpiUniqID)";
                                            SqlCommand cmd2 = new SqlCommand(str2, connection);
                                            cmd2.Parameters.AddWithValue("@StuName", clientname);
                                            cmd2.Parameters.AddWithValue("@PunchDate", System.Convert.ToDateTime(punchdate));
                                            cmd2.Parameters.AddWithValue("@PunchTime", tim.ToString("HH:mm:ss"));
                                            cmd2.Parameters.AddWithValue("@Createdate", tot);
                                            cmd2.Parameters.AddWithValue("@OrgId", IpAdd);
                                            cmd2.Parameters.AddWithValue("@MachineId", IpNo);
                                            cmd2.Parameters.AddWithValue("@EmpiUniqID", rfId);
                                            cmd2.ExecuteNonQuery();

                                        }
                                    }
                                }
                                // Runs on the same connection, which is open here whether or not
                                // the student branch ran. Unlike students, unmatched staff cards
                                // insert nothing.
                                if (attendtype[1] == "E")
                                {
                                    // Staff are found through the card allotment chain and matched
                                    // on EmpDeviceID, limited to active employees of the device's
                                    // branch.
                                    string str2 = "select id,empname,mobno from Card_Masters cm inner join Staff_Allotment_Card sac on  sac.CardId_FK=cm.CardId inner join EmpMaster em on em.id=sac.EmpId_FK where Branchidfk=" + branchid + " and em.EmpDeviceID=@EmpDeviceID and cm.Branchidfk=" + branchid + " and em.status=1";
                                    SqlCommand cmd2 = new SqlCommand(str2, connection);
                                    cmd2.Parameters.AddWithValue("@EmpDeviceID", rfId);
                                    using (SqlDataReader reader2 = cmd2.ExecuteReader())
                                    {
                                        if (reader2.HasRows)
                                        {
                                            if (reader2.Read())
                                            {
                                                clientname = reader2["empname"].ToString();
                                                refid = System.Convert.ToInt32(reader2["id"].ToString());
                                                from = reader2["mobno"].ToString();

                                                connection.Close();
                                                connection.Open();

                                                string str3 = "INSERT INTO dbo.Staff_Attandence(EventName, UserRefId, PunchDate, PunchTime, Createdate, BranchId, OrgId, MachineId, EmpiUniqID)VALUES (@EventName," + refid + ",@PunchDate,@PunchTime,@Createdate," + branchid + ",@OrgId,@MachineId,@EmpiUniqID)";
                                                SqlCommand cmd3 = new SqlCommand(str3, connection);
                                                cmd3.Parameters.AddWithValue("@EventName", clientname);
                                                cmd3.Parameters.AddWithValue("@PunchDate", System.Convert.ToDateTime(punchdate));
                                                cmd3.Parameters.AddWithValue("@PunchTime", tim.ToString("HH:mm:ss"));
                                                cmd3.Parameters.AddWithValue("@Createdate", tot);
                                                cmd3.Parameters.AddWithValue("@OrgId", IpAdd);
                                                cmd3.Parameters.AddWithValue("@MachineId", IpNo);
                                                cmd3.Parameters.AddWithValue("@EmpiUniqID", rfId);
                                                int c1 = cmd3.ExecuteNonQuery();
                                                if (c1 > 0)
                                                {
                                                    // Closed before sendsms, which opens its own
                                                    // connection.
                                                    connection.Close();
                                                    sendsms(branchid, punchdate, refid, tim.ToString("HH:mm:ss"), clientname, from, "Emp");
                                                }
                                                else
                                                {
                                                    lblmsg.Text = " || Data not Saved";
                                                }
                                            }
                                        }
                                    }
                                }
                                
                            }
                        }

                        
                    }

                }

            }
            else
            {
                using (var connection = new SqlConnection(ConnectionString))
                {
                    connection.Open();

                    string str = "INSERT INTO dbo.ErrorDetail( ErrorMessage)VALUES(@ErrorMessage)";
                    SqlCommand cmd = new SqlCommand(str, connection);
                    cmd.Parameters.AddWithValue("@ErrorMessage", "StepError " + arr1[2]);
                    cmd.ExecuteNonQuery();

                    connection.Close();
                }

            }




        }
        catch (Exception ex)
        {
            using (var connection = new SqlConnection(ConnectionString))
            {
                connection.Open();

                string str = "INSERT INTO dbo.ErrorDetail( ErrorMessage)VALUES(@ErrorMessage)";
                SqlCommand cmd = new SqlCommand(str, connection);
                cmd.Parameters.AddWithValue("@ErrorMessage", ex.ToString());
                cmd.ExecuteNonQuery();

                connection.Close();
            }


        }
        if (rfId != null)
        {
            // Written whenever at least one card id was read, even if processing later threw and
            // was logged.
            Response.Write("$RFID=0#");
        }
    }

    /// <summary>
    /// Strips every '$', '#' and '*'; null comes back as null. E.g. "$AB#*" becomes "AB".
    /// </summary>
    public string RemoveSpecialChars(String str)
    {
        String[] strArr = new String[] { "$", "#", "*" };
        if (str != null)
        {
            for (int i = 0; i < strArr.Length; i++)
            {
                if (str.Contains(strArr[i]))
                {
                    str = str.Replace(strArr[i], "");
                }
            }
        }
        return str;
    }
    /// <summary>
    /// Sends at most one recorded attendance SMS per user, branch, day and type flag ("STU" or
    /// "EMP"), and returns the accumulated label text.
    /// </summary>
    private string sendsms(int branchid, string punchdate, int userid, string punchtime, string uname, string mobno, string msgflg)
    {

        using (var connection2 = new SqlConnection(ConnectionString))
        {
            string id = "0";
            connection2.Open();
            // Dedupe check: any active ConfrimSmsSend row for this user, branch, type and punch
            // date means a message already went out that day.
            string Fgetmsg = "select * from ConfrimSmsSend where Status='A' and branch_Id= " + branchid + " AND convert(date,CreateDate)=@punchdate and UserId= " + userid + " and MsgEmpStu=@MsgEmpStu";
            SqlCommand cmd1 = new SqlCommand(Fgetmsg, connection2);
            cmd1.Parameters.AddWithValue("@punchdate", punchdate);
            cmd1.Parameters.AddWithValue("@MsgEmpStu", msgflg.ToUpper());
            using (SqlDataReader reader1 = cmd1.ExecuteReader())
            {
                if (!reader1.HasRows)
                {
                    BranchMst bsmst = db.BranchMsts.Where(b => b.BranchID == branchid && b.Status == "A").FirstOrDefault();
                    if (bsmst != null)
                    {

                        // The branch's SMSID becomes the gateway auth key; a missing or inactive
                        // branch, or a null SMSID, leaves "0".
                        id = (bsmst.SMSID ?? "0").Trim();
                    }
                    string base_url = "http://msg.icloudsms.com/rest/services/sendSMS/sendGroupSms?AUTH_KEY=" + id + "&message=@mess&senderId=SYVARIX&routeId=1&mobileNos=@mob&smsContentType=english";

                    DateTime punchdat = System.Convert.ToDateTime(punchdate);
                    // Rebuilds a full date-time from the punch date and the caller's time text so
                    // it can be reformatted as 12-hour "hh:mm tt", e.g. "14:05:00" becomes "02:05
                    // PM".
                    string ptime = punchdat.ToShortDateString() + " " + punchtime;


                    DateTime tim = System.Convert.ToDateTime(ptime);
                    punchtime = tim.ToString("hh:mm tt");

                    string mess = "Dear " + uname + ", Your attendance for (" + System.Convert.ToDateTime(punchdate).ToString("dd-MMM-yyyy") + ") has been marked at " + punchtime + ". Regards SYVARIX";

                    if (mess != null)         
                    {

                        if (mess != "")
                        {
                            // Fills the @mob and @mess placeholders by plain text replacement; the
                            // message is upper-cased here and stored upper-cased too.
                            string url = base_url.Replace("@mob", mobno).Replace("@mess", mess.ToUpper());

                            string res = apicall(url);

                            // "0" is what apicall returns on any failure. Then nothing is
                            // recorded, so a later punch that day can try again.
                            if (res != "0")
                            {
                                string[] ResVal = res.Split(new char[] { ',' });
                                string[] StatusVal = ResVal[0].Split(new char[] { ':' });
                                // Success is read from the second ':'-separated part of the first
                                // ','-separated field of the reply. A reply without ':' there
                                // throws, and the exception reaches Page_Load's catch.
                                if (StatusVal[1] == "\"3001\"")
                                {
                                    lblmsg.Text = "SMS sent.";

                                    // reader1 is still open, so the connection is reset before the
                                    // insert.
                                    connection2.Close();
                                    connection2.Open();

                                    string querystra = "INSERT INTO ConfrimSmsSend(SmsContent,Status,UserId, branch_Id,messageType,MsgEmpStu,CreateDate) VALUES (@SmsContent,'A'," + userid + "," + branchid + ",'Attendance',@MsgEmpStu,@CreateDate)";


                                    SqlCommand cmd = new SqlCommand(querystra, connection2);
                                    cmd.Parameters.AddWithValue("@SmsContent", mess.ToUpper());
                                    // Storing the punch date as CreateDate is what the dedupe
                                    // query compares against through convert(date, CreateDate).
                                    cmd.Parameters.AddWithValue("@CreateDate", punchdate);
                                    cmd.Parameters.AddWithValue("@MsgEmpStu", msgflg.ToUpper());

                                    int ri = cmd.ExecuteNonQuery();
                                    if (ri > 0)
                                    {
                                        lblmsg.Text = lblmsg.Text + " and SMS Confirmed.";
                                    }

                                }
                            }
                        }
                    }



                }
                else
                {
                    lblmsg.Text = lblmsg.Text + " SMS already sent.";
                }
            }
        }
            return lblmsg.Text;
    }

    /// <summary>
    /// Issues a GET to the url and returns the response body. Any exception, including the one
    /// GetResponse raises for a non-success HTTP status, yields "0".
    /// </summary>
    public string apicall(string url)
    {
        string ReqDataStr = "";
        HttpWebRequest req = (HttpWebRequest)WebRequest.Create(url);
        try
        {
            HttpWebResponse sr = (HttpWebResponse)req.GetResponse();

            StreamReader reader = new StreamReader(sr.GetResponseStream());
            ReqDataStr = reader.ReadToEnd();
            reader.Close();
            return ReqDataStr;

        }
        catch (Exception e)
        {
            return "0";
        }

    }
}
