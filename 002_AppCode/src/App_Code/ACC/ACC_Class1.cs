/*
 * Helper class for Web Forms pages that reads SQL Server data into DropDownLists and offers
 * formatting, email, HTTP and user-log utilities. Each binding method reuses one shared
 * SqlConnection, SqlCommand, SqlDataAdapter and DataSet. When the connection is closed it calls
 * Connect first, fills a named table in dss, binds it, inserts a placeholder item, removes the
 * table and closes the connection. The qur* arrays hold a query, a text field and a value field,
 * matching the qry, txtfld and valfld arguments of those methods. Because every call on one
 * instance shares cmd and dss, calls on it must run one at a time.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using System.Data.SqlTypes;
using System.Web.UI.WebControls;

public class ACC_Class1
{
    public ACC_Class1()
    {
    }
    /// <summary>
    /// Parsed once per instance from a fixed string; nothing in this class reads it.
    /// </summary>
    public DateTime StartSoftwareDate = Convert.ToDateTime("2013-11-18 00:00:00");
    public string Prestrrequestion = "REQS";
    public string PrestrMR = "MR";
    public string PrestrStock = "MSTK";



    /// <summary>
    /// Field initializers run before the empty constructor, so every instance reads the connection
    /// string once at construction.
    /// </summary>
    public string ConnStr = ACC_ConnectionClass.connectionStringSQL();
    /// <summary>
    /// con, cmd and adp start unlinked; Connect wires them together before the first Open.
    /// </summary>
    public SqlConnection con = new SqlConnection();
    public SqlCommand cmd = new SqlCommand();
    public SqlDataAdapter adp = new SqlDataAdapter();
    public SqlCommandBuilder cb = new SqlCommandBuilder();
    public DataSet ds = new DataSet();
    public DataSet dss = new DataSet();
    public SqlDateTime sqldatenull = SqlDateTime.Null;

    /// <summary>
    /// Each qur* array is {SQL, display column, value column}, so its three elements can be passed
    /// directly as qry, txtfld and valfld.
    /// </summary>
    public string[] qurEmpcatname = { "SELECT CatID, ECatName FROM CategoryMaster WHERE (status = 1) ORDER BY ECatName", "ECatName", "CatID" };
    public string[] qurqfication = { "SELECT  QID, Qualification FROM QualificationMaster WHERE (status = 1)", "Qualification", "QID" };
    public string[] qurstate = { "SELECT StateID, StateName FROM States WHERE (Status = 1)", "StateName", "StateID" };
    public string[] qurdoculist = { " SELECT  EmpDocid, Docname FROM EmpdocMaster WHERE (status = 1)", "Docname", "EmpDocid" };

    /// <summary>
    /// COALESCE turns a NULL id or code into an empty string, so the item text is never NULL. An id
    /// of 7 with code E1 shows as "7 - E1".
    /// </summary>
    public string[] qurerrorMaster = { "SELECT COALESCE(CAST(ErrorID AS varchar), '') + ' - ' + COALESCE (CAST(ErrorCode AS varchar), '') AS combddlID,ErrorID FROM ErrorMaster WHERE (status = 1)", "combddlID", "ErrorID" };
    public string[] qurcountry = { " SELECT CountryID, CountryName FROM Country order by CountryName", "CountryName", "CountryID" };
    public string[] qurcityall = { "SELECT CityID, CityName FROM  CityMaster ORDER BY StateID, CityName ASC ", "CityName", "CityID" };
    public string[] qurservicestype = { "SELECT id, ServicesType FROM  ServicesType WHERE (Astatus = 'A') ORDER BY id, ServicesType ASC ", "ServicesType", "id" };
    public string[] qurofficemaster = { " SELECT OfficeId, OName FROM Officemaster", "OName", "OfficeId" };
    /// <summary>
    /// Builds text such as "1 - 500 : [ Y ] " from the start, end and year columns, with NULL parts
    /// left empty.
    /// </summary>
    public string[] qurformmainrange = { "SELECT COALESCE (CAST(FormStartRange AS varchar), '') + ' - ' + COALESCE (CAST(FormEndRange AS varchar), '') + ' : [ ' + COALESCE (CAST(FormYear AS varchar), '') + ' ] ' AS Frmrange, FormMStockId FROM FormMStock ORDER BY FormYear", "Frmrange", "FormMStockId" };

    public string[] qurstock_item = { "select id,item_name from tbl_item where(status='A') order by item_name", "item_name", "id" };
    public string[] qurstock_item_size = { "SELECT id, item_size FROM  tbl_size ORDER BY id, item_size ASC ", "item_size", "id" };
    public string[] qurkit = { "SELECT id, kitname FROM  tbl_KitMaster ORDER BY id, kitname ASC ", "kitname", "id" };
    public string[] qurclient = { "SELECT id, name FROM  ClientMaster ORDER BY id, name ASC ", "name", "id" };
    public string[] qurSite = { "SELECT id, site_name FROM SiteMaster ORDER BY site_name ASC ", "site_name", "id" };

    public string[] qurSalaryAdd = { "SELECT id, SalaryAddName FROM SalaryAddition where(status='A') ORDER BY SalaryAddName ASC ", "SalaryAddName", "id" };
    public string[] qurSalaryDeduction = { "SELECT id, SalaryDeductionName FROM SalaryDeduction where( status='F' ) ORDER BY SalaryDeductionName ASC ", "SalaryDeductionName", "id" };

    public string Datesetformet(DateTime Dt)
    {
        return Dt.ToString("dd-MMM-yyyy");
    }

    /// <summary>
    /// Returns "0.00" for null or empty input. Otherwise "12.346" is formatted to "12.35", then
    /// rounded again to two places and returned as "12.35". Non-numeric text throws FormatException
    /// from Convert.ToDecimal.
    /// </summary>
    public string fordecimal(string amt)
    {
        string strdeccal = "";
        if (amt == "" || amt == null)
        {
            strdeccal = "0.00";
        }
        else
        {

            string strcalvw = Convert.ToDecimal(amt).ToString("0.00");
            strdeccal = Convert.ToString(Math.Round(Convert.ToDecimal(strcalvw), 2));

        }
        return strdeccal;
    }
    /// <summary>
    /// Must run before con.Open, because the binding methods rely on adp.SelectCommand being cmd
    /// and cmd.Connection being con.
    /// </summary>
    public void Connect()
    {
        con.ConnectionString = ConnStr.ToString();
        cmd.Connection = con;
        adp.SelectCommand = cmd;
    }

    /// <summary>
    /// Adds "Select" (-1) at index 0, then one item per integer from strtcnt to endcnt inclusive at
    /// indexes 1, 2 and so on. With 150 to 152 and suffix " cm" this gives "150 cm", "151 cm" and
    /// "152 cm", with values "150" to "152". If endcnt is below strtcnt, only "Select" is added.
    /// Existing items are not cleared.
    /// </summary>
    public void dropBindphysical(DropDownList ddlwt, string suffix, int strtcnt, int endcnt)
    {
        int i = 0;
        ddlwt.Items.Insert(0, new ListItem("Select", "-1"));
        for (int iCnt = strtcnt; iCnt <= endcnt; iCnt++)
        {
            i = i + 1;
            ddlwt.Items.Insert(i, new ListItem(Convert.ToString(iCnt.ToString() + suffix), Convert.ToString(iCnt.ToString())));
        }
    }
    /// <summary>
    /// Returns a {SQL, id1, id2} triplet for the binding methods, so id1 becomes the text field and
    /// id2 the value field. Input ("5", "CityID", "CityName", "CityMaster", "StateID") yields
    /// "SELECT CityID, CityName FROM  CityMaster  where StateID=5 order by CityID". A non-integer
    /// strid throws FormatException.
    /// </summary>
    public string[] funcretequeryall(string strid, string id1, string id2, string tbl, string whrid)
    {
        string[] strQryFun;
        strQryFun = new string[] {"SELECT "+ id1.ToString() +", "+ id2.ToString() +" FROM  "+ tbl.ToString() +"  where "+ whrid.ToString() +"="+ Convert.ToInt32(strid.ToString()) +" order by "+ id1.ToString() +"", id1.ToString(), id2.ToString()};
        return strQryFun;
    }
    public void GetMyMonthList(DropDownList ddl)
    {
        // Day and month are both 1, so the parse gives January under either day-first or
        // month-first cultures. Only the month names matter.
        DateTime dt = Convert.ToDateTime("1/1/2000");
        // This string overload sets both text and value to "Select". Existing items are not
        // cleared, so a second call appends a second set of months.
        ddl.Items.Insert(0, "Select");
        for (int i = 0; i < 12; i++)
        {
            DateTime tempDT = dt.AddMonths(i);
            ListItem li = new ListItem();
            li.Text = tempDT.ToString("MMMM");
            li.Value = tempDT.Month.ToString();
            ddl.Items.Add(li);
        }
        // Values are "1" to "12", so the current month number always finds an item. FindByValue
        // returns the first match.
        ddl.Items.FindByValue(DateTime.Now.Month.ToString()).Selected = true;
    }
    /// <summary>
    /// Same flow as dropBindAllDropdown, except existing items are kept, the table is named
    /// "drpclsempcat" and an empty result shows cusmess instead of "Not Found".
    /// </summary>
    public void dropBindAllDrpcusstommes(DropDownList ddlany, String qry, string txtfld, string valfld, string cusmess)
    {

        if (con.State == System.Data.ConnectionState.Closed)
        {
            Connect();
            con.Open();
        }
        cmd.CommandText = qry;
        cmd.CommandType = CommandType.Text;
        adp.Fill(dss, "drpclsempcat");
        if (dss.Tables["drpclsempcat"].Rows.Count > 0)
        {
            ddlany.DataTextField = txtfld;
            ddlany.DataValueField = valfld;
            ddlany.DataSource = dss.Tables["drpclsempcat"];
            ddlany.DataBind();
            ddlany.Items.Insert(0, new ListItem("Select", "-1"));
            if (dss.Tables["drpclsempcat"].Rows.Count == 1)
            {
                // Index 1 is the only data row, because the placeholder sits at index 0.
                ddlany.SelectedIndex = 1;
            }
        }
        else
        {
            ddlany.Items.Insert(0, new ListItem(cusmess.ToString(), "-1"));
        }
        // Removing the table means the next Fill under this name builds a new table instead of
        // adding rows to the old one.
        dss.Tables.Remove("drpclsempcat");
        // Closes even when the caller had already opened the connection.
        con.Close();
    }
    public void dropBindAllDropdown(DropDownList ddlany, String qry, string txtfld, string valfld)
    {

        if (con.State == System.Data.ConnectionState.Closed)
        {
            Connect();
            con.Open();
        }
        // Clearing first stops repeated binds from stacking old items under the new ones.
        ddlany.Items.Clear();
        cmd.CommandText = qry;
        cmd.CommandType = CommandType.Text;
        // Fill runs the query set on cmd, because Connect made cmd the adapter's SelectCommand.
        adp.Fill(dss, "clsempcat");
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
            // An empty result still leaves one item with value -1, so callers can treat -1 as
            // "nothing chosen" in both cases.
            ddlany.Items.Insert(0, new ListItem("Not Found", "-1"));
        }
        dss.Tables.Remove("clsempcat");
        con.Close();
    }


    public void dropBindAllDropdown_ItemSize(DropDownList ddlany, TextBox txt_prize, String qry, string txtfld, string valfld, string txt_price)
    {

        if (con.State == System.Data.ConnectionState.Closed)
        {
            Connect();
            con.Open();
        }
        ddlany.Items.Clear();
        cmd.CommandText = qry;
        cmd.CommandType = CommandType.Text;
        adp.Fill(dss, "clsempcat");
        if (dss.Tables["clsempcat"].Rows.Count > 0)
        {
            ddlany.DataTextField = txtfld;
            ddlany.DataValueField = valfld;


            // Reads the first table in dss, which is the one just filled as long as earlier calls
            // removed their tables. The query must return an Item_price column, and the first
            // row's price goes into txt_prize.
            txt_prize.Text = dss.Tables[0].Rows[0]["Item_price"].ToString();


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
    /// Does no empty check and no clearing. "All" (-1) is always put on top of whatever the query
    /// returned.
    /// </summary>
    public void dropBindForPermissDropdown(DropDownList ddlany, String qry, string txtfld, string valfld)
    {

        if (con.State == System.Data.ConnectionState.Closed)
        {
            Connect();
            con.Open();
        }
        cmd.CommandText = qry;
        cmd.CommandType = CommandType.Text;
        adp.Fill(dss, "clsempcat");
        ddlany.DataTextField = txtfld;
        ddlany.DataValueField = valfld;
        ddlany.DataSource = dss.Tables["clsempcat"];
        ddlany.DataBind();
        ddlany.Items.Insert(0, new ListItem("All", "-1"));
        dss.Tables.Remove("clsempcat");
        con.Close();
    }
    /// <summary>
    /// Returns the string "True" after a successful send and "False" after any exception, which is
    /// swallowed. The finally block disposes the message on both paths.
    /// </summary>
    public string SendEmail(string emailBody, string emailSubject, string emailFrom, string emailToList, string smtpIPAddress, bool enableSSL, string accountPassword, int port)
    {
        System.Net.Mail.MailMessage msg = new System.Net.Mail.MailMessage();
        String callback = "False";
        try
        {
            msg.From = new System.Net.Mail.MailAddress(emailFrom);

            if (emailToList.Contains(";"))
            {
                // MailAddressCollection.Add parses comma-separated lists, so semicolon separators
                // are turned into commas first.
                emailToList = emailToList.Replace(";", ",");
            }

            msg.To.Add(emailToList);
            msg.Subject = emailSubject;
            msg.IsBodyHtml = true;
            msg.Body = emailBody;

            System.Net.Mail.SmtpClient client = new System.Net.Mail.SmtpClient(smtpIPAddress);
            client.Port = port;
            // Credentials are set only when a password is given, with the from address as the user
            // name. Otherwise the client's default credentials apply.
            if (!string.IsNullOrEmpty(accountPassword))
            {
                client.Credentials = new System.Net.NetworkCredential(emailFrom, accountPassword);
            }
            client.EnableSsl = enableSSL;
            client.Send(msg);
            callback = "True";

        }
        catch
        {
            callback = "False";
        }
        finally
        {
            msg.Dispose();
        }
        return callback;
    }
    /// <summary>
    /// Labels the April–March financial year as two-digit years. January to March of year Y give
    /// "(Y-1)-Y", and April onward give "Y-(Y+1)". A February in year 2000 gives "99-00".
    /// </summary>
    public string findfinanceyear(DateTime dt)
    {
        string strdtJA = "0";
        if (dt.Month <= 3)
        {

            // for until m-Mar year is based on finincial year
            DateTime dtnw = dt.AddYears(-1);

            strdtJA = dtnw.ToString("yy") + "-" + dt.ToString("yy");
        }
        else
        {
            strdtJA = dt.ToString("yy") + "-" + dt.AddYears(1).ToString("yy");
        }


        return strdtJA;
    }
    /// <summary>
    /// Inserts one row into user_log through the shared command. Null string arguments are stored
    /// as empty strings.
    /// </summary>
    public void ShowUserlog(int userid, string pagename, string work_type, DateTime creation_date, string recordid, string remark)
    {
        if (con.State == System.Data.ConnectionState.Closed)
        {
            Connect();
            con.Open();
        }
        string strqry = "";
        strqry = "insert into user_log(userid,pagename,work_type,creation_date,recordid,remark) values(@userid,@pagename,@work_type,@creation_date,@recordid,@remark)";
        cmd.CommandText = strqry;
        cmd.CommandType = CommandType.Text;
        // Clears the parameters first so leftovers from any earlier use of the shared cmd cannot
        // collide with these names.
        cmd.Parameters.Clear();
        cmd.Parameters.AddWithValue("@userid", userid);
        cmd.Parameters.AddWithValue("@pagename", (object)pagename ?? "");
        cmd.Parameters.AddWithValue("@work_type", (object)work_type ?? "");
        // The date is sent as a "yyyy-MM-dd HH:mm:ss" string for SQL Server to convert, which
        // drops fractional seconds.
        cmd.Parameters.AddWithValue("@creation_date", Convert.ToDateTime(creation_date).ToString("yyyy-MM-dd HH:mm:ss"));
        cmd.Parameters.AddWithValue("@recordid", (object)recordid ?? "");
        cmd.Parameters.AddWithValue("@remark", (object)remark ?? "");
        try
        {
            cmd.ExecuteNonQuery();
        }
        finally
        {
            // Runs even when the insert throws, so later text queries on cmd carry no stale
            // parameters. The exception still reaches the caller.
            cmd.Parameters.Clear();
        }
        if (con.State == System.Data.ConnectionState.Open)
            con.Close();
    }
    /// <summary>
    /// Sends a GET to url and returns the whole response body. Any exception returns "0" instead,
    /// including the WebException that GetResponse throws for error status codes.
    /// </summary>
    public string apicall(string url)
    {
        System.Net.HttpWebRequest req = (System.Net.HttpWebRequest) System.Net.WebRequest.Create(url);
        try
        {
            var response = (System.Net.HttpWebResponse)req.GetResponse();
            System.IO.StreamReader sr = new System.IO.StreamReader(response.GetResponseStream());
            string results = sr.ReadToEnd();
            sr.Close();
            return results;
        }
        catch {
            return "0";
        }
    }

    /// <summary>
    /// Same steps as dropBindAllDropdown: it clears the items, binds with a "Select" (-1)
    /// placeholder, auto-selects a single row and shows "Not Found" (-1) when no rows come back.
    /// </summary>
    public void dropBindAllitem(DropDownList ddlany, String qry, string txtfld, string valfld)
    {

        if (con.State == System.Data.ConnectionState.Closed)
        {
            Connect();
            con.Open();
        }
        ddlany.Items.Clear();
        cmd.CommandText = qry;
        cmd.CommandType = CommandType.Text;
        adp.Fill(dss, "clsempcat");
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
}
