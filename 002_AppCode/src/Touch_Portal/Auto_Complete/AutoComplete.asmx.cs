/*
 * Script-callable web service that returns name suggestions for autocomplete boxes: vouchers or
 * active ledgers whose names contain the typed text. Each request method reads the company number
 * from the session key "CompSt", passes it with the text to a query helper, and returns only the
 * name column as a string array. Each helper opens its own connection through ACC_Class1, fills a
 * DataTable with a parameterised LIKE query and closes the connection. GetHemunu returns its
 * argument unchanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Services;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using System.Data.SqlClient;

[WebService(Namespace = "http://tempuri.org/")]
[WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
[System.Web.Script.Services.ScriptService]
public class AutoComplete : System.Web.Services.WebService
{
    public AutoComplete()
    {
    }

    [WebMethod(EnableSession = true)]
    public string[] AutoCompleteAjaxRequest(string prefixText, int count)
    {
        List<string> returnValues = new List<string>();
        DataTable dtOfNameValue = new DataTable();
        // Session["CompSt"] must hold an integer string; if it is missing, ToString throws before
        // any query runs.
        int SessionID = Convert.ToInt32(Session["CompSt"].ToString());
        dtOfNameValue = GetDataFromDataBase(prefixText, SessionID);

        if (dtOfNameValue.Rows.Count > 0)
        {
            for (int i = 0; i < dtOfNameValue.Rows.Count; i++)
            {
                // Only the names are returned; the ids and company columns fetched by the query
                // are dropped.
                returnValues.Add(dtOfNameValue.Rows[i]["VoucherName"].ToString());
            }
        }

        return returnValues.ToArray();
    }
    public DataTable GetDataFromDataBase(string prefixText, int sid)
    {
        DataTable dtOfNameValue = new DataTable();
        ACC_Class1 a = new ACC_Class1();
        a.Connect();

        // A voucher matches when it belongs to the session company or has company 0, so
        // zero-company vouchers are shown to every company. Wildcards on both sides match the text
        // anywhere, so "ash" finds "Cash Payment".
        string strName = "SELECT VoucherId, VoucherName, VoucherCompSt FROM Tbl_VoucherMaster WHERE (VoucherCompSt = @sid or VoucherCompSt=0 ) AND (VoucherName LIKE '%' + @prefixText + '%')";


        SqlDataAdapter adNameValue = new SqlDataAdapter(strName, a.con);
        adNameValue.SelectCommand.Parameters.AddWithValue("@sid", sid);
        // The text is trimmed before binding, so leading or trailing spaces typed by the user do
        // not stop a match.
        adNameValue.SelectCommand.Parameters.AddWithValue("@prefixText", prefixText.Trim());
        a.con.Open();

        adNameValue.Fill(dtOfNameValue);
        a.con.Close();

        return dtOfNameValue;
    }

    [System.Web.Script.Services.ScriptMethod]
    [WebMethod(EnableSession = true)]
    public string[] AutoCompleteAjaxRequest_Pri(string prefixText, int count)
    {
        List<string> returnValues = new List<string>();
        DataTable dtOfNameValue = new DataTable();
        int SessionID = Convert.ToInt32(Session["CompSt"].ToString());
        dtOfNameValue = GetDataFromDataBase_Pri(prefixText, SessionID);

        if (dtOfNameValue.Rows.Count > 0)
        {
            for (int i = 0; i < dtOfNameValue.Rows.Count; i++)
            {
                returnValues.Add(dtOfNameValue.Rows[i]["LedName"].ToString());
            }
        }

        return returnValues.ToArray();
    }


    public DataTable GetDataFromDataBase_Pri(string prefixTextPri, int sessionid)
    {
        DataTable dtOfNameValue = new DataTable();
        ACC_Class1 a = new ACC_Class1();
        a.Connect();
        // Unlike vouchers, ledgers must match the company exactly and have Status 'A'; there is no
        // shared company 0 here.
        string strName = "SELECT LedId, LedName, LedUnder FROM TblLedgerMaster WHERE (LedName LIKE '%' + @prefixTextPri + '%') AND (LedCompId = @sessionid) AND (Status = 'A')";
        SqlDataAdapter adNameValue = new SqlDataAdapter(strName, a.con);
        adNameValue.SelectCommand.Parameters.AddWithValue("@prefixTextPri", prefixTextPri.Trim());
        adNameValue.SelectCommand.Parameters.AddWithValue("@sessionid", sessionid);
        a.con.Open();
        adNameValue.Fill(dtOfNameValue);
        a.con.Close();
        return dtOfNameValue;
    }

    [System.Web.Script.Services.ScriptMethod]
    [WebMethod]
    public string GetHemunu(string ContextKey)
    {
        // Echoes the context key back to the caller.
        return ContextKey;
    }

}
