/*
 * Takes comma-separated punch data from a device's query string and records one attendance row per
 * punch in SQL Server. The raw request is logged to dbo.ErrorDetail before any processing, and
 * every exception is caught and logged there too. Each punch's device key (cleaned serial plus
 * MAC) gives the branch via Device_Master, and its card ID gives the employee via EmpMaster. For a
 * known employee, a successful insert may trigger one SMS per user per day, tracked in
 * ConfrimSmsSend. The response body is "$RFID=0#" once any punch has been read.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data.SqlClient;
using System.Data;
using System.Net;
using System.IO;
using System.Globalization;
using System.Data.Entity;

public partial class Attendance : System.Web.UI.Page
{
    /// <summary>
    /// Entity Framework context, used here only to read the branch's SMS key; all other database
    /// work uses plain ADO.NET on ConnectionString.
    /// </summary>
    Dorveza_EvergreenEntities db = new Dorveza_EvergreenEntities();
    /// <summary>
    /// Shared by every SqlConnection in this page, including the error-logging connections.
    /// </summary>
    string ConnectionString = ConnectionClass.connectionStringSQL();

    /// <summary>
    /// Card ID of the punch being processed; it is also checked after the try/catch to decide
    /// whether the device gets the "$RFID=0#" reply.
    /// </summary>
    string rfId;
    /// <summary>
    /// Holds the raw timestamp field first, then is overwritten with the "yyyy-MM-dd HH:mm:ss" form
    /// that goes into Createdate.
    /// </summary>
    string tot;

    /// <summary>
    /// Runs on each device request, so the fields start null and the work happens on the first
    /// load.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        // Logs the whole raw query string as "Step 1 ..." before parsing, so even requests that
        // later fail leave a record.
        using (SqlConnection connection = new SqlConnection(ConnectionString))
        {
            connection.Open();
            string strQry = "INSERT INTO dbo.ErrorDetail( ErrorMessage,RequestDate )" +
                        " VALUES(@ErrorMessage,getdate())";
            SqlCommand cmd = new SqlCommand(strQry, connection);
            cmd.Parameters.AddWithValue("@ErrorMessage", "Step 1 " + Request.QueryString.ToString());
            cmd.ExecuteNonQuery();
            connection.Close();
        }
        try
        {

            //$serialNo,  
            //macId,  
            //$PunchId,
            //$PunchDate$PunchTime

            string[] ss = new string[20];
            // Each pass overwrites ss, so only the last query-string value is parsed. With no
            // query values, ss keeps its 20 null slots and the else branch below runs.
            for (int i = 0; i < Request.QueryString.Count; i++)
            {
                string scanoutput = Request.QueryString[i];
                ss = scanoutput.Split(new Char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            }

            // Split never yields null entries, so this is false only when no query value was
            // parsed. If the value has fewer than three fields, indexing throws and the catch logs
            // the exception.
            if (ss[2] != null)
            {
                // Fields from index 2 onward are read as (card ID, timestamp) pairs. The manual ii
                // + 1 below plus the loop's ii++ advance by two, so "S,M,A,T1,B,T2" gives the
                // punches (A,T1) and (B,T2).
                for (int ii = 2; ii < ss.Length; ii++)
                {
                    int branchid;
                    string sSerial = ss[0];
                    // Strips $, # and * from the serial, since the device can wrap its fields in
                    // those markers.
                    string serialChek = RemoveSpecialChars(sSerial);
                    string macIdAdrs = ss[1];
                    // Device key matched against Device_Master.IpName, for example serial "SN1"
                    // and MAC "AB12" give "SN1AB12".
                    string dDetailsId = serialChek + macIdAdrs;
                    branchid = 0;
                    int id = 0;
                    rfId = ss[ii];
                    // With an odd number of trailing fields, the last card ID has no timestamp and
                    // this index throws, which sends control to the catch and skips any remaining
                    // pairs.
                    tot = ss[ii + 1];
                    string totChek = RemoveSpecialChars(tot);
                    // Skips the timestamp field so the next iteration starts at the next card ID.
                    ii = ii + 1;

                    // A punch is kept only if the MAC is non-empty, the card ID is 1 to 16
                    // characters and the cleaned timestamp has exactly 14 characters. Otherwise
                    // the pair is silently skipped.
                    if (tot != null && macIdAdrs != "" && rfId.Length <= 16 && rfId.Length > 0 && totChek.Length == 14)
                    {
                        string format = "ddMMyyyyHHmmss";

                        // The 14 digits are day, month, four-digit year, hour, minute and second.
                        // Digits that do not form a valid date throw FormatException, which the
                        // catch logs.
                        var punchDate = DateTime.ParseExact(totChek, format, CultureInfo.InvariantCulture);

                        string PunchDTime = punchDate.ToString("yyyy-MM-dd HH:mm:ss");
                        string PunchDate = punchDate.ToString("yyyy-MM-dd");
                        string PunchTime = punchDate.ToString("HH:mm:ss");

                        string time = PunchTime;
                        // Later code uses tot as the full date-time string for Createdate, no
                        // longer the raw device field.
                        tot = PunchDTime;
                        using (SqlConnection connection = new SqlConnection(ConnectionString))
                        {
                            connection.Open();
                            // Only an active device with this exact key lets the punch proceed.
                            // When no row matches, nothing is written for the punch.
                            string sqlmac = "SELECT IpName, IpGuestName, Branchid, SessionID,AttendanceType FROM dbo.Device_Master WHERE (IpName = @IpName) AND (Isactive = 1)";
                            SqlCommand cmdmac = new SqlCommand(sqlmac, connection);
                            cmdmac.Parameters.AddWithValue("@IpName", dDetailsId);
                            SqlDataReader drmac = cmdmac.ExecuteReader();
                            // If several active rows match, only the first row's Branchid is used.
                            if (drmac.HasRows)
                            {
                                if (drmac.Read())
                                {
                                    branchid = Convert.ToInt32(drmac["Branchid"].ToString());
                                }
                                // Closing the connection also ends drmac, so the connection can be
                                // reopened for the next command.
                                connection.Close();

                                connection.Open();
                                // The employee is matched by branch, active status and card ID.
                                // Only the first matching row is used.
                                string sql = "SELECT * FROM  dbo.EmpMaster WHERE (BranchID = @BranchID) AND (status = 1) AND (EmpDeviceID = @EmpDeviceID)";
                                string mob;
                                SqlCommand cmd = new SqlCommand(sql, connection);
                                cmd.Parameters.AddWithValue("@BranchID", branchid);
                                cmd.Parameters.AddWithValue("@EmpDeviceID", rfId);

                                // The next steps close and reopen this connection while dr is
                                // still in scope. Only the first row is read, and dr is disposed
                                // in the finally.
                                SqlDataReader dr = cmd.ExecuteReader();
                                try
                                {

                                    if (dr.HasRows)
                                    {
                                        if (dr.Read())
                                        {
                                            string eName = dr["empname"].ToString();
                                            id = Convert.ToInt32(dr["Id"].ToString());
                                            mob = dr["mobno"].ToString();

                                            // Reopening frees the connection from the open reader
                                            // so the insert can run on it.
                                            connection.Close();
                                            connection.Open();
                                            // The same insert shape is used for unknown cards
                                            // below, which differ only in the name "UnKnown" and
                                            // user ID 0.
                                            string strQry = "INSERT INTO dbo.Staff_Attandence" +
                                                            "(EventName, UserRefId, PunchDate, PunchTime, Createdate, BranchId, OrgId, MachineId, EmpiUniqID)" +
                                                            "VALUES (@EventName,@UserRefId,@PunchDate,@PunchTime,@Createdate,@BranchId,@OrgId,@MachineId,@EmpiUniqID)";

                                            SqlCommand cmd1 = new SqlCommand(strQry, connection);
                                            cmd1.Parameters.AddWithValue("@EventName", eName);
                                            cmd1.Parameters.AddWithValue("@UserRefId", id);
                                            // PunchDate is stored as a date value, while PunchTime
                                            // and Createdate are passed as the formatted strings.
                                            cmd1.Parameters.AddWithValue("@PunchDate", Convert.ToDateTime(PunchDate));
                                            cmd1.Parameters.AddWithValue("@PunchTime", time);
                                            cmd1.Parameters.AddWithValue("@Createdate", tot);
                                            cmd1.Parameters.AddWithValue("@BranchId", branchid);
                                            cmd1.Parameters.AddWithValue("@OrgId", serialChek);
                                            cmd1.Parameters.AddWithValue("@MachineId", dDetailsId);
                                            cmd1.Parameters.AddWithValue("@EmpiUniqID", rfId);
                                            int result = cmd1.ExecuteNonQuery();

                                            // The SMS step runs only when the attendance row was
                                            // actually inserted.
                                            if (result > 0)
                                            {
                                                string key = "0";
                                                // An active 'EMP' row for this branch, user and
                                                // punch day means an SMS was already confirmed, so
                                                // at most one confirmed SMS goes out per employee
                                                // per day.
                                                string sqlSmsConfrim = "select * from ConfrimSmsSend where Status='A' and branch_Id= @branch_Id AND convert(date,CreateDate)=@CreateDate and UserId= @UserId and MsgEmpStu='EMP'";

                                                SqlCommand cmdsql = new SqlCommand(sqlSmsConfrim, connection);
                                                cmdsql.Parameters.AddWithValue("@branch_Id", branchid);
                                                cmdsql.Parameters.AddWithValue("@CreateDate", PunchDate);
                                                cmdsql.Parameters.AddWithValue("@UserId", id);
                                                SqlDataReader drsql = cmdsql.ExecuteReader();
                                                try
                                                {
                                                    // With no prior confirmation, the send is attempted.
                                                    // A failed send leaves no row, so a later punch the
                                                    // same day tries again.
                                                    if (!drsql.HasRows)
                                                    {

                                                        // The branch's SMSID is the gateway auth key. A
                                                        // missing branch or a null SMSID leaves the key "0".
                                                        BranchMst bd = db.BranchMsts.Where(bb => bb.BranchID == branchid && bb.Status == "A").FirstOrDefault();
                                                        if (bd != null)
                                                        {
                                                            key = (bd.SMSID ?? "0").Trim();
                                                        }
                                                        const string baseUrl = "http://msg.icloudsms.com";
                                                        const string actionUrl = "/rest/services/sendSMS/sendGroupSms";
                                                        // "@mess" and "@mob" are placeholders replaced by
                                                        // plain string substitution below.
                                                        string paramString = "?" +
                                                            "AUTH_KEY=" + key + "&" +
                                                            "message=@mess&" +
                                                            "senderId=SYVARIX&" +
                                                            "routeId=1&" +
                                                            "mobileNos=@mob&" +
                                                             "smsContentType=english";

                                                        string URL = baseUrl + actionUrl + paramString;

                                                        // Rebuilds the punch time through the current
                                                        // culture's short date format to produce a 12-hour
                                                        // display, for example "09:30:00" becomes "09:30
                                                        // AM".
                                                        var pdate = Convert.ToDateTime(PunchDate);
                                                        var ptTime = pdate.ToShortDateString() + " " + time;
                                                        punchDate = Convert.ToDateTime(ptTime);
                                                        time = punchDate.ToString("hh:mm tt");

                                                        string message = "Dear " + eName + ", Your attendance for (" + Convert.ToDateTime(PunchDate).ToString("dd-MMM-yyyy") + ") has been marked at " + time + ". Regards SYVARIX";
                                                        if (message != null && message != "")
                                                        {
                                                            // The message is upper-cased before it goes into the
                                                            // URL, and the same upper-cased text is stored in
                                                            // the confirmation row.
                                                            string url1 = URL.Replace("@mob", mob).Replace("@mess", message.ToUpper());

                                                            // apicall returns "0" on any request failure, so
                                                            // that value means no SMS was sent.
                                                            var SMSMSG = apicall(url1);
                                                            if (SMSMSG != "0")
                                                            {
                                                                // The reply is read as comma-separated "key:value"
                                                                // pairs. Only the value of the first pair is tested.
                                                                string[] arr = SMSMSG.Split(',');
                                                                string[] testStatus = arr[0].Split(':');
                                                                // The value is compared with its surrounding double
                                                                // quotes. A reply with no ':' in its first part
                                                                // makes testStatus[1] throw, and the catch logs it.
                                                                if (testStatus[1] == "\"3001\"")
                                                                {
                                                                    lblmsg.Text = "SMS sent.";
                                                                    connection.Close();
                                                                    connection.Open();
                                                                    // This row is what the duplicate check above finds
                                                                    // on later punches the same day. Its CreateDate is
                                                                    // the punch day, not the server date.
                                                                    string strQrySMs = "INSERT INTO ConfrimSmsSend(SmsContent,Status,UserId, branch_Id,messageType,MsgEmpStu,CreateDate)" +
                                                                    " VALUES (@SmsContent,'A',@UserId,@branch_Id,'Attendance','EMP',@CreateDate)";
                                                                    SqlCommand cmdSMSs = new SqlCommand(strQrySMs, connection);
                                                                    cmdSMSs.Parameters.AddWithValue("@SmsContent", message.ToUpper());
                                                                    cmdSMSs.Parameters.AddWithValue("@UserId", id);
                                                                    cmdSMSs.Parameters.AddWithValue("@branch_Id", branchid);
                                                                    cmdSMSs.Parameters.AddWithValue("@CreateDate", PunchDate);
                                                                    int resultSms = cmdSMSs.ExecuteNonQuery();
                                                                    if (resultSms > 0)
                                                                    {
                                                                        lblmsg.Text = lblmsg.Text + " and SMS Confirmed.";
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                    else
                                                    {
                                                        // Reached when a confirmation already exists for
                                                        // this user and day; no gateway call is made.
                                                        lblmsg.Text = lblmsg.Text + " SMS already sent.";
                                                    }
                                                }
                                                finally
                                                {
                                                    drsql.Dispose();
                                                }
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // An unregistered card on a known device is still
                                        // recorded, with user ID 0, so the punch is not lost.
                                        string eName = "UnKnown";
                                        id = 0;
                                        connection.Close();
                                        connection.Open();
                                        string strQry = "INSERT INTO dbo.Staff_Attandence" +
                                                       "(EventName, UserRefId, PunchDate, PunchTime, Createdate, BranchId, OrgId, MachineId, EmpiUniqID)" +
                                                       "VALUES (@EventName,@UserRefId,@PunchDate,@PunchTime,@Createdate,@BranchId,@OrgId,@MachineId,@EmpiUniqID)";
                                        SqlCommand cmd1 = new SqlCommand(strQry, connection);
                                        cmd1.Parameters.AddWithValue("@EventName", eName);
                                        cmd1.Parameters.AddWithValue("@UserRefId", id);
                                        cmd1.Parameters.AddWithValue("@PunchDate", Convert.ToDateTime(PunchDate));
                                        cmd1.Parameters.AddWithValue("@PunchTime", time);
                                        cmd1.Parameters.AddWithValue("@Createdate", tot);
                                        cmd1.Parameters.AddWithValue("@BranchId", branchid);
                                        cmd1.Parameters.AddWithValue("@OrgId", serialChek);
                                        cmd1.Parameters.AddWithValue("@MachineId", dDetailsId);
                                        cmd1.Parameters.AddWithValue("@EmpiUniqID", rfId);
                                        int result = cmd1.ExecuteNonQuery();
                                        if (result > 0)
                                        {
                                            lblmsg.Text = lblmsg.Text + " Employee Details have not saved.";
                                        }
                                    }
                                }
                                finally
                                {
                                    dr.Dispose();
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                // Logs "StepError " followed by ss[2], which is null on this path, so only the
                // prefix is stored.
                using (SqlConnection connection = new SqlConnection(ConnectionString))
                {
                    connection.Open();
                    string strQry = "INSERT INTO dbo.ErrorDetail( ErrorMessage,RequestDate)" +
                                " VALUES(@ErrorMessage,getdate())";
                    SqlCommand cmd = new SqlCommand(strQry, connection);
                    cmd.Parameters.AddWithValue("@ErrorMessage", "StepError " + ss[2]);
                    cmd.ExecuteNonQuery();
                    connection.Close();
                }
            }
        }

        catch (Exception ex)
        {
            // Any exception from parsing, the database or the SMS step ends processing of the
            // remaining pairs and is stored in full here.
            using (SqlConnection connection = new SqlConnection(ConnectionString))
            {
                connection.Open();
                string strQry = "INSERT INTO dbo.ErrorDetail( ErrorMessage,RequestDate)" +
                            " VALUES(@ErrorMessage,getdate())";
                SqlCommand cmd = new SqlCommand(strQry, connection);
                cmd.Parameters.AddWithValue("@ErrorMessage", ex.ToString());
                cmd.ExecuteNonQuery();
                connection.Close();
            }
        }
        // rfId is set as soon as the first pair is read, even when that punch was skipped or
        // failed later. So the device gets "$RFID=0#" whenever at least one card field was
        // reached.
        if (rfId != null)
        {
            lblmsg.Text = lblmsg.Text + " >> $RFID=0#";
            Response.Write("$RFID=0#");
        }
    }
    /// <summary>
    /// Removes every "$", "#" and "*" from the string and returns null unchanged, for example
    /// "$SN1#" gives "SN1".
    /// </summary>
    public string RemoveSpecialChars(string str)
    {
        string[] chars = new string[] { "$", "#", "*" };
        if (str != null)
        {
            for (int i = 0; i < chars.Length; i++)
            {
                if (str.Contains(chars[i]))
                {
                    str = str.Replace(chars[i], "");
                }
            }
        }
        return str;
    }
    /// <summary>
    /// Sends a GET request to the URL and returns the whole response body as text.
    /// </summary>
    public string apicall(string url)
    {
        string result = "";
        HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
        try
        {
            HttpWebResponse response = (HttpWebResponse)request.GetResponse();
            StreamReader reader = new StreamReader(response.GetResponseStream());
            result = reader.ReadToEnd();
            reader.Close();
            return result;
        }
        catch (Exception)
        {
            // Any failure, including a non-success HTTP status that GetResponse raises as an
            // exception, becomes "0". A body that is literally "0" looks the same to the caller.
            return "0";
        }
    }
}
