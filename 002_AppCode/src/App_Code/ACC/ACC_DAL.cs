/*
 * Turns each request from the business layer into a single SQL Server stored-procedure call, each
 * over a connection that the method opens itself. Writes run ExecuteNonQuery and return "Success",
 * or "Success#" followed by an output value; reads fill a DataSet through a SqlDataAdapter and
 * return it. Many procedures serve one write method and one or more read methods, and an integer
 * flag sent as @paraflg or @action chooses what the procedure does, so every caller must pass a
 * code that the procedure knows. Most values come from properties of an ACC_BEL object, and
 * several properties carry data under names unrelated to the parameter they fill. The connection
 * string is the only state kept between calls, and an exception raised inside a try block is
 * rethrown after the finally block has closed the connection.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data;
using System.Data.SqlClient;



/// <summary>
/// Summary description for ACC_DAL
/// </summary>
public class ACC_DAL
{
    #region Open Connection String
    /// <summary>
    /// Set once for each ACC_DAL instance when it is constructed, from
    /// ACC_ConnectionClass.connectionStringSQL(). Every method opens its own connection with this
    /// string, so a new source value only reaches instances created later.
    /// </summary>
    string ConnectionString = ACC_ConnectionClass.connectionStringSQL();
    #endregion

    public DataSet HandleGeneral_Select_ACC_DAL(string Qry)
    {
        // A new connection is made on every call. SqlClient connection pooling, which is on unless
        // the connection string turns it off, keeps repeated opens cheap.
        SqlConnection scon = new SqlConnection(ConnectionString);
        // Open is called before the try block, so a failure to connect goes straight to the caller
        // without passing through the catch or finally below.
        scon.Open();
        SqlDataAdapter sadp = new SqlDataAdapter("dbo.retselectquery", scon);
        // With CommandType.StoredProcedure the text is taken as a procedure name and parameters
        // are bound by name, so the order of the AddWithValue calls never matters in this class.
        sadp.SelectCommand.CommandType = CommandType.StoredProcedure;

        DataSet ds = new DataSet();
        try
        {
            sadp.SelectCommand.Parameters.AddWithValue("@QUERY", Convert.ToString(Qry));

            // Fill leaves an open connection open, which is why the connection is closed
            // explicitly on the next line. It names the tables Table, Table1 and so on, so callers
            // index them by position.
            sadp.Fill(ds);
            scon.Close();
            return ds;
        }
        catch (Exception ex)
        {
            // Rethrows the same exception object; the finally block still runs before the
            // exception reaches the caller.
            throw ex;
        }
        finally
        {
            // The finally block runs after the return value is fixed, so this disposes the same
            // DataSet instance that has just been handed back.
            ds.Dispose();
            // On the success path the connection is already closed and this Close does nothing; on
            // the error path it is the call that actually releases the connection.
            scon.Close();
            scon.Dispose();
        }
    }
    /// <summary>
    /// Writes one user through dbo.Handle_User. Name and password go as given, type, status and
    /// edit id are converted to integers, and flg picks the operation inside the procedure. It
    /// returns the literal "Success" whenever ExecuteNonQuery finishes without an error.
    /// </summary>
    public string HandleUser_ACC_DAL(ACC_BEL objACC_BELUserDetails,int flg)
    {

        SqlConnection scon = new SqlConnection(ConnectionString);
        scon.Open();
        SqlCommand cmd = new SqlCommand("dbo.Handle_User", scon);
        cmd.CommandType = CommandType.StoredProcedure;

        try
        {

            cmd.Parameters.AddWithValue("@para1char", objACC_BELUserDetails.Varusername);
            cmd.Parameters.AddWithValue("@para2char", objACC_BELUserDetails.Varpass);
            // If Varutype holds text, Convert.ToInt32 gives 0 for null and throws FormatException
            // for non-numeric text. Either way this happens before the procedure runs, so nothing
            // is written on a throw.
            cmd.Parameters.AddWithValue("@para3char", Convert.ToInt32(objACC_BELUserDetails.Varutype));
            cmd.Parameters.AddWithValue("@para4char", Convert.ToInt32(objACC_BELUserDetails.Varstatus));
            cmd.Parameters.AddWithValue("@paraeditid", Convert.ToInt32(objACC_BELUserDetails.editID));
            cmd.Parameters.AddWithValue("@paraflg", Convert.ToInt32(flg));
            // The affected-row count is ignored, so a call that changes no row still reports
            // "Success".
            cmd.ExecuteNonQuery();
            scon.Close();
            return "Success";
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            cmd.Dispose();
            scon.Close();
            scon.Dispose();
        }
    }
    public DataSet HandleUser_Select_ACC_DAL(int flg)
    {
        SqlConnection scon = new SqlConnection(ConnectionString);
        scon.Open();
        SqlDataAdapter sadp = new SqlDataAdapter("dbo.Handle_User", scon);
        sadp.SelectCommand.CommandType = CommandType.StoredProcedure;

        DataSet ds = new DataSet();
        try
        {
            sadp.SelectCommand.Parameters.AddWithValue("@para1char", Convert.ToString("0"));
            sadp.SelectCommand.Parameters.AddWithValue("@para2char", Convert.ToString("0"));
            sadp.SelectCommand.Parameters.AddWithValue("@para3char", Convert.ToString("0"));
            sadp.SelectCommand.Parameters.AddWithValue("@para4char", Convert.ToString("0"));
            sadp.SelectCommand.Parameters.AddWithValue("@paraeditid", Convert.ToInt32(0));
            sadp.SelectCommand.Parameters.AddWithValue("@paraflg", Convert.ToInt32(flg));

            sadp.Fill(ds);
            scon.Close();
            return ds;
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            ds.Dispose();
            scon.Close();
            scon.Dispose();
        }
    }
    /// <summary>
    /// Fetches rows from dbo.Linkshow for one flag, section id and user id. All three arguments are
    /// already int, so the Convert.ToInt32 calls pass them through unchanged.
    /// </summary>
    public DataSet HandleLinks_ACC_DAL(int flg, int findid,int uid)
    {
        SqlConnection scon = new SqlConnection(ConnectionString);
        scon.Open();
        SqlDataAdapter sadp = new SqlDataAdapter("dbo.Linkshow", scon);
        sadp.SelectCommand.CommandType = CommandType.StoredProcedure;

        DataSet ds = new DataSet();
        try
        {

            sadp.SelectCommand.Parameters.AddWithValue("@paraflg", Convert.ToInt32(flg));
            sadp.SelectCommand.Parameters.AddWithValue("@parasecid", Convert.ToInt32(findid));
            sadp.SelectCommand.Parameters.AddWithValue("@uid", Convert.ToInt32(uid));
           

            sadp.Fill(ds);
            scon.Close();
            return ds;
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            ds.Dispose();
            scon.Close();
            scon.Dispose();
        }
    }
    /// <summary>
    /// Writes a member to dbo.Handle_MemberManagment. Name, email, membership number and mobile go
    /// as their property types; isactive, flg and editID are converted to int first.
    /// </summary>
    public string HandleMemberRegistration_ACC_DAL(ACC_BEL objACC_BELUserDetails,int flg)
    {

        SqlConnection scon = new SqlConnection(ConnectionString);
        scon.Open();
        SqlCommand cmd = new SqlCommand("dbo.Handle_MemberManagment", scon);
        cmd.CommandType = CommandType.StoredProcedure;

        try
        {

            cmd.Parameters.AddWithValue("@para1name", objACC_BELUserDetails.membername);
            cmd.Parameters.AddWithValue("@para2email", objACC_BELUserDetails.memberEmail);
            cmd.Parameters.AddWithValue("@para3membershipno", objACC_BELUserDetails.membershipno);
            cmd.Parameters.AddWithValue("@para4mobile", objACC_BELUserDetails.memberMobile);
            cmd.Parameters.AddWithValue("@parastatus", Convert.ToInt32(objACC_BELUserDetails.isactive));
            cmd.Parameters.AddWithValue("@paraflg", Convert.ToInt32(flg));
            cmd.Parameters.AddWithValue("@paraeditid", Convert.ToInt32(objACC_BELUserDetails.editID));
            cmd.ExecuteNonQuery();
            scon.Close();
            return "Success";
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            cmd.Dispose();
            scon.Close();
            scon.Dispose();
        }
    }
    /// <summary>
    /// Read counterpart of the member write on the same procedure. Every data parameter is sent as
    /// an empty string or 0 whatever the object holds, so flg alone decides which rows come back.
    /// </summary>
    public DataSet HandleMembRegi_Search_ACC_DAL(ACC_BEL objACC_BELUserDetails, int flg)
    {
        SqlConnection scon = new SqlConnection(ConnectionString);
        scon.Open();
        SqlDataAdapter sadp = new SqlDataAdapter("dbo.Handle_MemberManagment", scon);
        sadp.SelectCommand.CommandType = CommandType.StoredProcedure;

        DataSet ds = new DataSet();
        try
        {

            sadp.SelectCommand.Parameters.AddWithValue("@para1name", "");
            sadp.SelectCommand.Parameters.AddWithValue("@para2email", "");
            sadp.SelectCommand.Parameters.AddWithValue("@para3membershipno", "");
            sadp.SelectCommand.Parameters.AddWithValue("@para4mobile", "");
            sadp.SelectCommand.Parameters.AddWithValue("@parastatus", Convert.ToInt32(0));
            sadp.SelectCommand.Parameters.AddWithValue("@paraflg", Convert.ToInt32(flg));
            sadp.SelectCommand.Parameters.AddWithValue("@paraeditid", Convert.ToInt32(0));
           
           
            sadp.Fill(ds);
            scon.Close();
            return ds;
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            ds.Dispose();
            scon.Close();
            scon.Dispose();
        }
    }

    #region Email
    public string HandleEmail_ACC_DAL(ACC_BEL objACC_BELUserDetails, int flg)
    {

        SqlConnection scon = new SqlConnection(ConnectionString);
        scon.Open();
        SqlCommand cmd = new SqlCommand("dbo.Handle_SendEmailDetail", scon);
        cmd.CommandType = CommandType.StoredProcedure;

        try
        {
            cmd.Parameters.AddWithValue("@billdate", objACC_BELUserDetails.ACC_BELdate);
            cmd.Parameters.AddWithValue("@SendDate", objACC_BELUserDetails.Senddate);
            cmd.Parameters.AddWithValue("@SendMnt", objACC_BELUserDetails.Sendmnt);
            cmd.Parameters.AddWithValue("@SendYear", objACC_BELUserDetails.Sendyear);
            cmd.Parameters.AddWithValue("@TotalMember", objACC_BELUserDetails.Totalmember);
            cmd.Parameters.AddWithValue("@TotalSucess", objACC_BELUserDetails.TotalSucess);
            // Only TotalFail, billPeriodID, ActionID, flg and editID go through Convert.ToInt32.
            // The dates, month, year, member count and success count keep their property types,
            // and AddWithValue infers the SQL type from each.
            cmd.Parameters.AddWithValue("@TotalFail", Convert.ToInt32(objACC_BELUserDetails.TotalFail));
            cmd.Parameters.AddWithValue("@billPeriodID_FK", Convert.ToInt32(objACC_BELUserDetails.billPeriodID));
            cmd.Parameters.AddWithValue("@ActionID", Convert.ToInt32(objACC_BELUserDetails.ActionID));
            cmd.Parameters.AddWithValue("@paraflg", Convert.ToInt32(flg));
            cmd.Parameters.AddWithValue("@paraeditid", Convert.ToInt32(objACC_BELUserDetails.editID));

            // Declares @retval as an NVarChar of up to 255 characters. Its direction is set to
            // Output on the next line; without that, the procedure's value would not be copied
            // back into the parameter.
            cmd.Parameters.Add("@retval", SqlDbType.NVarChar, 255, "");
            cmd.Parameters["@retval"].Direction = ParameterDirection.Output;
            cmd.ExecuteNonQuery();

            // Output parameter values are filled in only after ExecuteNonQuery has returned, which
            // is why this read comes after the call.
            object newBatchNumber = cmd.Parameters["@retval"].Value;
            // If the procedure leaves @retval NULL, Value holds DBNull and this cast throws
            // InvalidCastException, which the catch below rethrows.
            String rtnBatchNumber = (String)newBatchNumber;


            scon.Close();
            return "Success#" + rtnBatchNumber;
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            cmd.Dispose();
            scon.Close();
            scon.Dispose();
        }
    }
    #endregion


    #region SMS


    public string HandleSMS_ACC_DAL(ACC_BEL objACC_BELUserDetails, int flg)
    {

        SqlConnection scon = new SqlConnection(ConnectionString);
        scon.Open();
        SqlCommand cmd = new SqlCommand("dbo.Handle_Sendsms", scon);
        cmd.CommandType = CommandType.StoredProcedure;

        try
        {

            cmd.Parameters.AddWithValue("@id", objACC_BELUserDetails.Id);
            cmd.Parameters.AddWithValue("@orgId", objACC_BELUserDetails.OrgId);
            cmd.Parameters.AddWithValue("@SMS", objACC_BELUserDetails.SmsContent);
            cmd.Parameters.AddWithValue("@action", Convert.ToInt32(flg));
           
            cmd.ExecuteNonQuery();
            scon.Close();
            return "Success";
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            cmd.Dispose();
            scon.Close();
            scon.Dispose();
        }
    }



    public string HandleOrg_ACC_DAL(ACC_BEL objACC_BELUserDetails, int flg)
    {

        SqlConnection scon = new SqlConnection(ConnectionString);
        scon.Open();
        SqlCommand cmd = new SqlCommand("dbo.Handle_Organization", scon);
        cmd.CommandType = CommandType.StoredProcedure;

        try
        {

            cmd.Parameters.AddWithValue("@OrgName", objACC_BELUserDetails.SmsOrg);
            cmd.Parameters.AddWithValue("@action", Convert.ToInt32(flg));

            cmd.ExecuteNonQuery();
            scon.Close();
            return "Success";
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            cmd.Dispose();
            scon.Close();
            scon.Dispose();
        }
    }
    public DataSet HandleShowOrg_ACC_DAL(int action)
    {
        SqlConnection scon = new SqlConnection(ConnectionString);
        scon.Open();
        SqlDataAdapter sadp = new SqlDataAdapter("dbo.Handle_Organization", scon);
        sadp.SelectCommand.CommandType = CommandType.StoredProcedure;

        DataSet ds = new DataSet();
        try
        {
            sadp.SelectCommand.Parameters.AddWithValue("@action", Convert.ToInt32(action));


            sadp.Fill(ds);
            scon.Close();
            return ds;
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            ds.Dispose();
            scon.Close();
            scon.Dispose();
        }
    }
    public string HandleOrgDel_ACC_DAL(ACC_BEL objACC_BELUserDetails,int action)
    {

        SqlConnection scon = new SqlConnection(ConnectionString);
        scon.Open();
        SqlCommand cmd = new SqlCommand("dbo.Handle_Organization", scon);
        cmd.CommandType = CommandType.StoredProcedure;

        try
        {
            cmd.Parameters.AddWithValue("@action", Convert.ToInt32(action));
            cmd.Parameters.AddWithValue("@id", objACC_BELUserDetails.Id);
            cmd.ExecuteNonQuery();
            scon.Close();
            return "Success";
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            cmd.Dispose();
            scon.Close();
            scon.Dispose();
        }
    }
    /// <summary>
    /// The one method on dbo.Handle_Organization that sends all three values: the action, the row
    /// Id, and the new name taken from SmsOrg.
    /// </summary>
    public string HandleOrgUpdate_ACC_DAL(ACC_BEL objACC_BELUserDetails, int action)
    {

        SqlConnection scon = new SqlConnection(ConnectionString);
        scon.Open();
        SqlCommand cmd = new SqlCommand("dbo.Handle_Organization", scon);
        cmd.CommandType = CommandType.StoredProcedure;

        try
        {
            cmd.Parameters.AddWithValue("@action", Convert.ToInt32(action));
            cmd.Parameters.AddWithValue("@id", objACC_BELUserDetails.Id);
            cmd.Parameters.AddWithValue("@OrgName", objACC_BELUserDetails.SmsOrg);
            cmd.ExecuteNonQuery();
            scon.Close();
            return "Success";
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            cmd.Dispose();
            scon.Close();
            scon.Dispose();
        }
    }
    /// <summary>
    /// Creates a group under an organisation in dbo.Handle_Group. The group name travels in SmsOrg,
    /// the same property the organisation methods read for the organisation name, so one ACC_BEL
    /// reused for both calls needs SmsOrg set again in between.
    /// </summary>
    public string HandleGroupMaster_ACC_DAL(ACC_BEL objACC_BELUserDetails, int flg)
    {

        SqlConnection scon = new SqlConnection(ConnectionString);
        scon.Open();
        SqlCommand cmd = new SqlCommand("dbo.Handle_Group", scon);
        cmd.CommandType = CommandType.StoredProcedure;

        try
        {
            cmd.Parameters.AddWithValue("@orgid", objACC_BELUserDetails.OrgId);
            cmd.Parameters.AddWithValue("@grpName", objACC_BELUserDetails.SmsOrg);
            cmd.Parameters.AddWithValue("@action", Convert.ToInt32(flg));

            cmd.ExecuteNonQuery();
            scon.Close();
            return "Success";
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            cmd.Dispose();
            scon.Close();
            scon.Dispose();
        }
    }
    /// <summary>
    /// Returns groups from dbo.Handle_Group chosen by the action code alone.
    /// </summary>
    public DataSet HandleShowGroup_ACC_DAL(int action)
    {
        SqlConnection scon = new SqlConnection(ConnectionString);
        scon.Open();
        SqlDataAdapter sadp = new SqlDataAdapter("dbo.Handle_Group", scon);
        sadp.SelectCommand.CommandType = CommandType.StoredProcedure;

        DataSet ds = new DataSet();
        try
        {
            sadp.SelectCommand.Parameters.AddWithValue("@action", Convert.ToInt32(action));


            sadp.Fill(ds);
            scon.Close();
            return ds;
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            ds.Dispose();
            scon.Close();
            scon.Dispose();
        }
    }
    /// <summary>
    /// Sends the action and the group's Id to dbo.Handle_Group; no organisation or name is passed.
    /// </summary>
    public string HandleGrpDel_ACC_DAL(ACC_BEL objACC_BELUserDetails, int action)
    {

        SqlConnection scon = new SqlConnection(ConnectionString);
        scon.Open();
        SqlCommand cmd = new SqlCommand("dbo.Handle_Group", scon);
        cmd.CommandType = CommandType.StoredProcedure;

        try
        {
            cmd.Parameters.AddWithValue("@action", Convert.ToInt32(action));
            cmd.Parameters.AddWithValue("@id", objACC_BELUserDetails.Id);
            cmd.ExecuteNonQuery();
            scon.Close();
            return "Success";
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            cmd.Dispose();
            scon.Close();
            scon.Dispose();
        }
    }
    /// <summary>
    /// Updates a group: Id picks the row, while OrgId and SmsOrg supply the organisation and the
    /// group name.
    /// </summary>
    public string HandleGroupUpdate_ACC_DAL(ACC_BEL objACC_BELUserDetails, int action)
    {

        SqlConnection scon = new SqlConnection(ConnectionString);
        scon.Open();
        SqlCommand cmd = new SqlCommand("dbo.Handle_Group", scon);
        cmd.CommandType = CommandType.StoredProcedure;

        try
        {
            cmd.Parameters.AddWithValue("@action", Convert.ToInt32(action));
            cmd.Parameters.AddWithValue("@id", objACC_BELUserDetails.Id);
            cmd.Parameters.AddWithValue("@orgid", objACC_BELUserDetails.OrgId);
            cmd.Parameters.AddWithValue("@grpName", objACC_BELUserDetails.SmsOrg);
            cmd.ExecuteNonQuery();
            scon.Close();
            return "Success";
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            cmd.Dispose();
            scon.Close();
            scon.Dispose();
        }
    }
    public string HandleMemberMaster_ACC_DAL(ACC_BEL objACC_BELUserDetails, int flg)
    {

        SqlConnection scon = new SqlConnection(ConnectionString);
        scon.Open();
        SqlCommand cmd = new SqlCommand("dbo.Handle_MemberReg", scon);
        cmd.CommandType = CommandType.StoredProcedure;

        try
        {
            cmd.Parameters.AddWithValue("@id", objACC_BELUserDetails.Id);
            cmd.Parameters.AddWithValue("@orgid", objACC_BELUserDetails.OrgId);
            cmd.Parameters.AddWithValue("@Mname", objACC_BELUserDetails.SmsMemberName);
            cmd.Parameters.AddWithValue("@MId", objACC_BELUserDetails.SmsMemberId);
            cmd.Parameters.AddWithValue("@MmobileNo", objACC_BELUserDetails.SmsMemMobile);
            cmd.Parameters.AddWithValue("@MAltMobileNo", objACC_BELUserDetails.SmsMemAltMobile);
            cmd.Parameters.AddWithValue("@MEmail", objACC_BELUserDetails.SmsMemEmail);
            cmd.Parameters.AddWithValue("@MAltEmail", objACC_BELUserDetails.SmsMemAltEmail);
            cmd.Parameters.AddWithValue("@action", Convert.ToInt32(flg));

            cmd.ExecuteNonQuery();
            scon.Close();
            return "Success";
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            cmd.Dispose();
            scon.Close();
            scon.Dispose();
        }
    }
    /// <summary>
    /// Calls dbo.Handle_AppMemberReg with only a record Id and the action flag.
    /// </summary>
    public string HandleAppMember_ACC_DAL(ACC_BEL objACC_BELUserDetails, int flg)
    {

        SqlConnection scon = new SqlConnection(ConnectionString);
        scon.Open();
        SqlCommand cmd = new SqlCommand("dbo.Handle_AppMemberReg", scon);
        cmd.CommandType = CommandType.StoredProcedure;

        try
        {
            cmd.Parameters.AddWithValue("@id", objACC_BELUserDetails.Id);
            cmd.Parameters.AddWithValue("@action", Convert.ToInt32(flg));

            cmd.ExecuteNonQuery();
            scon.Close();
            return "Success";
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            cmd.Dispose();
            scon.Close();
            scon.Dispose();
        }
    }
    /// <summary>
    /// Lists members from dbo.Handle_MemberReg selected by the action code only.
    /// </summary>
    public DataSet HandleShowMember_ACC_DAL(int action)
    {
        SqlConnection scon = new SqlConnection(ConnectionString);
        scon.Open();
        SqlDataAdapter sadp = new SqlDataAdapter("dbo.Handle_MemberReg", scon);
        sadp.SelectCommand.CommandType = CommandType.StoredProcedure;

        DataSet ds = new DataSet();
        try
        {
            sadp.SelectCommand.Parameters.AddWithValue("@action", Convert.ToInt32(action));


            sadp.Fill(ds);
            scon.Close();
            return ds;
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            ds.Dispose();
            scon.Close();
            scon.Dispose();
        }
    }
    /// <summary>
    /// A read despite its name: it fills a DataSet from dbo.Handle_MemberReg using the action,
    /// organisation id and record id. If OrgId or Id hold text that is not numeric, Convert.ToInt32
    /// throws FormatException before any call is made.
    /// </summary>
    public DataSet HandleMemberAddGrp_ACC_DAL(ACC_BEL objACC_BELUserDetails, int action)
    {
        SqlConnection scon = new SqlConnection(ConnectionString);
        scon.Open();
        SqlDataAdapter sadp = new SqlDataAdapter("dbo.Handle_MemberReg", scon);
        sadp.SelectCommand.CommandType = CommandType.StoredProcedure;

        DataSet ds = new DataSet();
        try
        {
            sadp.SelectCommand.Parameters.AddWithValue("@action", Convert.ToInt32(action));
            sadp.SelectCommand.Parameters.AddWithValue("@orgid", Convert.ToInt32(objACC_BELUserDetails.OrgId));
            sadp.SelectCommand.Parameters.AddWithValue("@id", Convert.ToInt32(objACC_BELUserDetails.Id));

            sadp.Fill(ds);
            scon.Close();
            return ds;
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            ds.Dispose();
            scon.Close();
            scon.Dispose();
        }
    }
    /// <summary>
    /// Lists rows from dbo.Handle_AppMemberReg by action code, the read counterpart of
    /// HandleAppMember_ACC_DAL.
    /// </summary>
    public DataSet HandleShowAppMember_ACC_DAL(int action)
    {
        SqlConnection scon = new SqlConnection(ConnectionString);
        scon.Open();
        SqlDataAdapter sadp = new SqlDataAdapter("dbo.Handle_AppMemberReg", scon);
        sadp.SelectCommand.CommandType = CommandType.StoredProcedure;

        DataSet ds = new DataSet();
        try
        {
            sadp.SelectCommand.Parameters.AddWithValue("@action", Convert.ToInt32(action));


            sadp.Fill(ds);
            scon.Close();
            return ds;
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            ds.Dispose();
            scon.Close();
            scon.Dispose();
        }
    }
    #endregion


    #region Company Master
    /// <summary>
    /// Writes a company to dbo.Handle_CompanyMaster with nineteen named parameters. The mobile
    /// number comes from memberMobile, which the member, office and form-sale methods also use;
    /// isactive, editID and flg are converted to int.
    /// </summary>
    public string HandleCompany_ACC_DAL(ACC_BEL objACC_BELUserDetails, int flg)
    {

        SqlConnection scon = new SqlConnection(ConnectionString);
        scon.Open();
        SqlCommand cmd = new SqlCommand("dbo.Handle_CompanyMaster", scon);
        cmd.CommandType = CommandType.StoredProcedure;

        try
        {

            cmd.Parameters.AddWithValue("@paraCName", objACC_BELUserDetails.CompanyName_Var);
            cmd.Parameters.AddWithValue("@paraCRegNo", objACC_BELUserDetails.CRegNo_Var);
            cmd.Parameters.AddWithValue("@paraBPhone", objACC_BELUserDetails.Basicphone_Var);
            cmd.Parameters.AddWithValue("@paraCINNo", objACC_BELUserDetails.CINNo_Var);
            cmd.Parameters.AddWithValue("@paraMobile", objACC_BELUserDetails.memberMobile);
            cmd.Parameters.AddWithValue("@paraEmailid", objACC_BELUserDetails.Email_Var);
            cmd.Parameters.AddWithValue("@paraCAddress", objACC_BELUserDetails.CAddress_Var);
            cmd.Parameters.AddWithValue("@paraPANNo", objACC_BELUserDetails.PANNo_Var);
            cmd.Parameters.AddWithValue("@paraSTNo", objACC_BELUserDetails.STNo_Var);
            cmd.Parameters.AddWithValue("@paraEPFCode", objACC_BELUserDetails.EPFCode_Var);
            cmd.Parameters.AddWithValue("@paraESICode", objACC_BELUserDetails.ESICode_Var);
            cmd.Parameters.AddWithValue("@paraLabourRegNo", objACC_BELUserDetails.LabourRegNo_Var);
            cmd.Parameters.AddWithValue("@paraActive", Convert.ToInt32(objACC_BELUserDetails.isactive));
            cmd.Parameters.AddWithValue("@Editid", Convert.ToInt32(objACC_BELUserDetails.editID));
            cmd.Parameters.AddWithValue("@paraflg", Convert.ToInt32(flg));
            cmd.Parameters.AddWithValue("@paratinNo", objACC_BELUserDetails.tinNum_var);
            cmd.Parameters.AddWithValue("@paratanNo", objACC_BELUserDetails.Tannum_var);
            // ACC_BELdate supplies the creation date and ACC_BELRecordDate the log-entry date;
            // both keep their property types.
            cmd.Parameters.AddWithValue("@dateofCreation", objACC_BELUserDetails.ACC_BELdate);
            cmd.Parameters.AddWithValue("@LogEntryDt", objACC_BELUserDetails.ACC_BELRecordDate);


            cmd.ExecuteNonQuery();
            scon.Close();
            return "Success";
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            cmd.Dispose();
            scon.Close();
            scon.Dispose();
        }
    }

    /// <summary>
    /// Reads companies through a separate procedure, dbo.Handle_CompanyMaster2, passing only the
    /// flag and editID. Whether one company or a list comes back depends on how that procedure
    /// handles the flag.
    /// </summary>
    public DataSet HandleCompany_Search_ACC_DAL(ACC_BEL objACC_BELUserDetails, int flg)
    {
        SqlConnection scon = new SqlConnection(ConnectionString);
        scon.Open();
        // The read uses Handle_CompanyMaster2, not the Handle_CompanyMaster procedure that the
        // write method calls.
        SqlDataAdapter sadp = new SqlDataAdapter("dbo.Handle_CompanyMaster2", scon);
        sadp.SelectCommand.CommandType = CommandType.StoredProcedure;

        DataSet ds = new DataSet();
        try
        {


            sadp.SelectCommand.Parameters.AddWithValue("@paraflg", Convert.ToInt32(flg));
            sadp.SelectCommand.Parameters.AddWithValue("@paraEdit", Convert.ToInt32(objACC_BELUserDetails.editID));


            sadp.Fill(ds);
            scon.Close();
            return ds;
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            ds.Dispose();
            scon.Close();
            scon.Dispose();
        }
    }
    #endregion



    #region Office Master
    /// <summary>
    /// Writes an office to dbo.Handle_OfficeMaster. The office name comes from CompanyName_Var and
    /// the pin code from PANNo_Var, the same properties HandleCompany_ACC_DAL reads for the company
    /// name and PAN number.
    /// </summary>
    public string Handleoffice_ACC_DAL(ACC_BEL objACC_BELUserDetails, int flg)
    {

        SqlConnection scon = new SqlConnection(ConnectionString);
        scon.Open();
        SqlCommand cmd = new SqlCommand("dbo.Handle_OfficeMaster", scon);
        cmd.CommandType = CommandType.StoredProcedure;

        try
        {

            cmd.Parameters.AddWithValue("@paraName", objACC_BELUserDetails.CompanyName_Var);
            cmd.Parameters.AddWithValue("@paraMobile", objACC_BELUserDetails.memberMobile);
            cmd.Parameters.AddWithValue("@paraEmailid", objACC_BELUserDetails.Email_Var);
            cmd.Parameters.AddWithValue("@paraCAddress", objACC_BELUserDetails.CAddress_Var);
            cmd.Parameters.AddWithValue("@parapinNo", objACC_BELUserDetails.PANNo_Var);
            cmd.Parameters.AddWithValue("@paracityid", objACC_BELUserDetails.city_var);
            cmd.Parameters.AddWithValue("@paraActive", Convert.ToInt32(objACC_BELUserDetails.isactive));
            cmd.Parameters.AddWithValue("@Editid", Convert.ToInt32(objACC_BELUserDetails.editID));
            cmd.Parameters.AddWithValue("@paraflg", Convert.ToInt32(flg));
            cmd.Parameters.AddWithValue("@paradate", objACC_BELUserDetails.ACC_BELdate);
            cmd.Parameters.AddWithValue("@paralogdate", objACC_BELUserDetails.ACC_BELRecordDate);
            // Links the office to a company through ComapanyID_var; unlike isactive and editID it
            // is sent with its own type.
            cmd.Parameters.AddWithValue("@companyid", objACC_BELUserDetails.ComapanyID_var);
            



            cmd.ExecuteNonQuery();
            scon.Close();
            return "Success";
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            cmd.Dispose();
            scon.Close();
            scon.Dispose();
        }
    }


   /// <summary>
   /// Reads offices through dbo.Handle_office_SearchDel with the same flag-plus-editID shape as the
   /// company read.
   /// </summary>
   public DataSet Handleoffice_Search_ACC_DAL(ACC_BEL objACC_BELUserDetails, int flg)
    {
        SqlConnection scon = new SqlConnection(ConnectionString);
        scon.Open();
        SqlDataAdapter sadp = new SqlDataAdapter("dbo.Handle_office_SearchDel", scon);
        sadp.SelectCommand.CommandType = CommandType.StoredProcedure;

        DataSet ds = new DataSet();
        try
        {


            sadp.SelectCommand.Parameters.AddWithValue("@paraflg", Convert.ToInt32(flg));
            sadp.SelectCommand.Parameters.AddWithValue("@paraEdit", Convert.ToInt32(objACC_BELUserDetails.editID));


            sadp.Fill(ds);
            scon.Close();
            return ds;
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            ds.Dispose();
            scon.Close();
            scon.Dispose();
        }
    }
    #endregion

    #region Form Master Main
    /// <summary>
    /// Saves a form series in dbo.Handle_FormMaster_Main: year, first and last form numbers, fee,
    /// edit id, both dates and the creating user's UID.
    /// </summary>
    public string HandleFormMain_ACC_DAL(ACC_BEL objACC_BELUserDetails, int flg)
    {

        SqlConnection scon = new SqlConnection(ConnectionString);
        scon.Open();
        SqlCommand cmd = new SqlCommand("dbo.Handle_FormMaster_Main", scon);
        cmd.CommandType = CommandType.StoredProcedure;

        try
        {

            cmd.Parameters.AddWithValue("@parayear", objACC_BELUserDetails.FormYear_var);
            cmd.Parameters.AddWithValue("@paraFrom", objACC_BELUserDetails.FormFrom_var);
            cmd.Parameters.AddWithValue("@paraTO", objACC_BELUserDetails.FormTo_var);
            cmd.Parameters.AddWithValue("@pararate", objACC_BELUserDetails.FormFees_var);
            cmd.Parameters.AddWithValue("@Editid", Convert.ToInt32(objACC_BELUserDetails.editID));
            cmd.Parameters.AddWithValue("@paraflg", Convert.ToInt32(flg));
            cmd.Parameters.AddWithValue("@paradate", objACC_BELUserDetails.ACC_BELdate);
            cmd.Parameters.AddWithValue("@paralogdate", objACC_BELUserDetails.ACC_BELRecordDate);
            cmd.Parameters.AddWithValue("@paraUid", objACC_BELUserDetails.UID);

            cmd.ExecuteNonQuery();
            scon.Close();
            return "Success";
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            cmd.Dispose();
            scon.Close();
            scon.Dispose();
        }
    }


    /// <summary>
    /// Reads form series from dbo.Handle_FormMain_SearchDel by flag and editID.
    /// </summary>
    public DataSet HandleFormMain_Search_ACC_DAL(ACC_BEL objACC_BELUserDetails, int flg)
    {
        SqlConnection scon = new SqlConnection(ConnectionString);
        scon.Open();
        SqlDataAdapter sadp = new SqlDataAdapter("dbo.Handle_FormMain_SearchDel", scon);
        sadp.SelectCommand.CommandType = CommandType.StoredProcedure;

        DataSet ds = new DataSet();
        try
        {


            sadp.SelectCommand.Parameters.AddWithValue("@paraflg", Convert.ToInt32(flg));
            sadp.SelectCommand.Parameters.AddWithValue("@paraEdit", Convert.ToInt32(objACC_BELUserDetails.editID));


            sadp.Fill(ds);
            scon.Close();
            return ds;
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            ds.Dispose();
            scon.Close();
            scon.Dispose();
        }
    }

    public string HandleFormMain_ACC_DAL_delete(ACC_BEL objACC_BELUserDetails, int flg)
    {

        SqlConnection scon = new SqlConnection(ConnectionString);
        scon.Open();
        SqlCommand cmd = new SqlCommand("dbo.Handle_FormMaster_Main", scon);
        cmd.CommandType = CommandType.StoredProcedure;

        try
        {
            cmd.Parameters.AddWithValue("@Delid", Convert.ToInt32(objACC_BELUserDetails.delID));
            cmd.Parameters.AddWithValue("@paraflg", Convert.ToInt32(flg));
            cmd.ExecuteNonQuery();
            scon.Close();
            return "Success";
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            cmd.Dispose();
            scon.Close();
            scon.Dispose();
        }
    }
    #endregion


    #region Form To Office Issue

    /// <summary>
    /// Records the issue of a range of forms to an office in dbo.Form_IssueToOffice. The issue date
    /// is ACC_BELRecordDate and the parent series id is Formmainformid.
    /// </summary>
    public string HandleFormIssueTooffice_ACC_DAL(ACC_BEL objACC_BELUserDetails, int flg)
    {

        SqlConnection scon = new SqlConnection(ConnectionString);
        scon.Open();
        SqlCommand cmd = new SqlCommand("dbo.Form_IssueToOffice", scon);
        cmd.CommandType = CommandType.StoredProcedure;

        try
        {

            cmd.Parameters.AddWithValue("@pardate", objACC_BELUserDetails.ACC_BELRecordDate);
            cmd.Parameters.AddWithValue("@parrate", objACC_BELUserDetails.FormFees_var);
            cmd.Parameters.AddWithValue("@parformfrom", objACC_BELUserDetails.FormFrom_var);
            cmd.Parameters.AddWithValue("@parformto", objACC_BELUserDetails.FormTo_var);
            cmd.Parameters.AddWithValue("@parofficeid", objACC_BELUserDetails.officeID_var);
            cmd.Parameters.AddWithValue("@parmainid", objACC_BELUserDetails.Formmainformid);
            cmd.Parameters.AddWithValue("@paryear", objACC_BELUserDetails.FormYear_var);
            cmd.Parameters.AddWithValue("@paraflg", Convert.ToInt32(flg));
            cmd.Parameters.AddWithValue("@paraUid", objACC_BELUserDetails.UID);
            // Here editID is sent without Convert.ToInt32, so the SQL type AddWithValue infers
            // follows the property's own type.
            cmd.Parameters.AddWithValue("@paraEditid", objACC_BELUserDetails.editID);

            cmd.ExecuteNonQuery();
            scon.Close();
            return "Success";
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            cmd.Dispose();
            scon.Close();
            scon.Dispose();
        }
    }


    /// <summary>
    /// Reads issued form ranges from dbo.Handle_FormIssueToOffice_SearchDel by flag and editID.
    /// </summary>
    public DataSet HandleFormIssueTooffice_Search_ACC_DAL(ACC_BEL objACC_BELUserDetails, int flg)
    {
        SqlConnection scon = new SqlConnection(ConnectionString);
        scon.Open();
        SqlDataAdapter sadp = new SqlDataAdapter("dbo.Handle_FormIssueToOffice_SearchDel", scon);
        sadp.SelectCommand.CommandType = CommandType.StoredProcedure;

        DataSet ds = new DataSet();
        try
        {


            sadp.SelectCommand.Parameters.AddWithValue("@paraflg", Convert.ToInt32(flg));
            sadp.SelectCommand.Parameters.AddWithValue("@paraEdit", Convert.ToInt32(objACC_BELUserDetails.editID));


            sadp.Fill(ds);
            scon.Close();
            return ds;
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            ds.Dispose();
            scon.Close();
            scon.Dispose();
        }
    }


    #endregion


    #region Form salets

    /// <summary>
    /// Saves a form sale in dbo.Handle_FormSale. FormFrom_var carries the form number, FormTo_var
    /// the employee reference number, Empcat the category id and memberMobile the mobile, so these
    /// properties must be set before the call.
    /// </summary>
    public string HandleFormSale_ACC_DAL(ACC_BEL objACC_BELUserDetails, int flg)
    {

        SqlConnection scon = new SqlConnection(ConnectionString);
        scon.Open();
        SqlCommand cmd = new SqlCommand("dbo.Handle_FormSale", scon);
        cmd.CommandType = CommandType.StoredProcedure;

        try
        {
            cmd.Parameters.AddWithValue("@paraflg", Convert.ToInt32(flg));
            // editID is sent with its property type, while the read below converts it to int.
            cmd.Parameters.AddWithValue("@Editid", objACC_BELUserDetails.editID);
            cmd.Parameters.AddWithValue("@paradate", objACC_BELUserDetails.ACC_BELdate);
            cmd.Parameters.AddWithValue("@paralogdate", objACC_BELUserDetails.ACC_BELRecordDate);
            cmd.Parameters.AddWithValue("@paraFormNum", objACC_BELUserDetails.FormFrom_var);
            cmd.Parameters.AddWithValue("@paraemprefnum", objACC_BELUserDetails.FormTo_var);
            cmd.Parameters.AddWithValue("@paraName", objACC_BELUserDetails.Empname);
            cmd.Parameters.AddWithValue("@parafather", objACC_BELUserDetails.Empfather);
            cmd.Parameters.AddWithValue("@paradob", objACC_BELUserDetails.Empdob);
            cmd.Parameters.AddWithValue("@paramob", objACC_BELUserDetails.memberMobile);
            cmd.Parameters.AddWithValue("@parcatId", objACC_BELUserDetails.Empcat);
            cmd.Parameters.AddWithValue("@paraUid", objACC_BELUserDetails.UID);
            

            cmd.ExecuteNonQuery();
            scon.Close();
            return "Success";
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            cmd.Dispose();
            scon.Close();
            scon.Dispose();
        }
    }


    /// <summary>
    /// Reads form sales from dbo.Handle_FormSale_SearchDel by flag, editID and a search date.
    /// </summary>
    public DataSet HandleFormSale_Search_ACC_DAL(ACC_BEL objACC_BELUserDetails, int flg)
    {
        SqlConnection scon = new SqlConnection(ConnectionString);
        scon.Open();
        SqlDataAdapter sadp = new SqlDataAdapter("dbo.Handle_FormSale_SearchDel", scon);
        sadp.SelectCommand.CommandType = CommandType.StoredProcedure;

        DataSet ds = new DataSet();
        try
        {


            sadp.SelectCommand.Parameters.AddWithValue("@paraflg", Convert.ToInt32(flg));
            sadp.SelectCommand.Parameters.AddWithValue("@paraEdit", Convert.ToInt32(objACC_BELUserDetails.editID));
            // If ACC_BELdate holds text, Convert.ToDateTime parses it with the current culture, so
            // the same text can give a different date under another culture. A null converts to
            // DateTime.MinValue, which is below SQL datetime's lower limit of 1753 and throws when
            // the command runs.
            sadp.SelectCommand.Parameters.AddWithValue("@parafinddate", Convert.ToDateTime(objACC_BELUserDetails.ACC_BELdate));


            sadp.Fill(ds);
            scon.Close();
            return ds;
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            ds.Dispose();
            scon.Close();
            scon.Dispose();
        }
    }
    #endregion



    #region Form Employee



    public DataSet HandleFormEmployee_Search_ACC_DAL(ACC_BEL objACC_BELUserDetails,int action)
    {
        SqlConnection scon = new SqlConnection(ConnectionString);
        scon.Open();
        SqlDataAdapter sadp = new SqlDataAdapter("dbo.Handel_empmaster", scon);
        sadp.SelectCommand.CommandType = CommandType.StoredProcedure;

        DataSet ds = new DataSet();
        try
        {

            sadp.SelectCommand.Parameters.AddWithValue("@action", Convert.ToInt32(action));
            sadp.SelectCommand.Parameters.AddWithValue("@formno", Convert.ToInt32(objACC_BELUserDetails.frmno));


            sadp.Fill(ds);
            scon.Close();
            return ds;
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            ds.Dispose();
            scon.Close();
            scon.Dispose();
        }
    }
    public DataSet HandleUpdateEmployee_Search_ACC_DAL(ACC_BEL objACC_BELUserDetails, int action)
    {
        SqlConnection scon = new SqlConnection(ConnectionString);
        scon.Open();
        SqlDataAdapter sadp = new SqlDataAdapter("dbo.Handel_empmaster", scon);
        sadp.SelectCommand.CommandType = CommandType.StoredProcedure;

        DataSet ds = new DataSet();
        try
        {

            sadp.SelectCommand.Parameters.AddWithValue("@action", Convert.ToInt32(action));
            sadp.SelectCommand.Parameters.AddWithValue("@eid", Convert.ToInt32(objACC_BELUserDetails.editID));


            sadp.Fill(ds);
            scon.Close();
            return ds;
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            ds.Dispose();
            scon.Close();
            scon.Dispose();
        }
    }

    public DataSet HandleEmployeeCode_Search_ACC_DAL(ACC_BEL objACC_BELUserDetails, int action)
    {
        SqlConnection scon = new SqlConnection(ConnectionString);
        scon.Open();
        SqlDataAdapter sadp = new SqlDataAdapter("dbo.Handel_empmaster", scon);
        sadp.SelectCommand.CommandType = CommandType.StoredProcedure;

        DataSet ds = new DataSet();
        try
        {

            sadp.SelectCommand.Parameters.AddWithValue("@action", Convert.ToInt32(action));
            sadp.SelectCommand.Parameters.AddWithValue("@empcode", Convert.ToInt32(objACC_BELUserDetails.empcode));
           

            sadp.Fill(ds);
            scon.Close();
            return ds;
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            ds.Dispose();
            scon.Close();
            scon.Dispose();
        }
    }

    /// <summary>
    /// Sends the same two parameters as HandleEmployeeCode_Search_ACC_DAL; the two calls differ
    /// only in the action code the caller passes.
    /// </summary>
    public DataSet HandleFormDoc_Search_ACC_DAL(ACC_BEL objACC_BELUserDetails, int action)
    {
        SqlConnection scon = new SqlConnection(ConnectionString);
        scon.Open();
        SqlDataAdapter sadp = new SqlDataAdapter("dbo.Handel_empmaster", scon);
        sadp.SelectCommand.CommandType = CommandType.StoredProcedure;

        DataSet ds = new DataSet();
        try
        {

            sadp.SelectCommand.Parameters.AddWithValue("@action", Convert.ToInt32(action));
            sadp.SelectCommand.Parameters.AddWithValue("@empcode", Convert.ToInt32(objACC_BELUserDetails.empcode));


            sadp.Fill(ds);
            scon.Close();
            return ds;
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            ds.Dispose();
            scon.Close();
            scon.Dispose();
        }
    }
    #endregion





    #region Emp Dip

    /// <summary>
    /// Adds a dependent of an employee through dbo.Emp_Dependents: employee key and code, dependent
    /// name, type, date of birth and nominee flag, each with its property type.
    /// </summary>
    public string HandleEmpDepeInsert_ACC_DAL(ACC_BEL objACC_BELUserDetails, int action)
    {

        SqlConnection scon = new SqlConnection(ConnectionString);
        scon.Open();
        SqlCommand cmd = new SqlCommand("dbo.Emp_Dependents", scon);
        cmd.CommandType = CommandType.StoredProcedure;

        try
        {

            cmd.Parameters.AddWithValue("@action", Convert.ToInt32(action));
            cmd.Parameters.AddWithValue("@emppk_id", objACC_BELUserDetails.emppk_id);
            cmd.Parameters.AddWithValue("@emp_code", objACC_BELUserDetails.empcode);
            cmd.Parameters.AddWithValue("@empdepe_name", objACC_BELUserDetails.emp_depename);
            cmd.Parameters.AddWithValue("@empdepe_type", objACC_BELUserDetails.emp_depetype);
            cmd.Parameters.AddWithValue("@empdepe_dob", objACC_BELUserDetails.emp_depedob);
            cmd.Parameters.AddWithValue("@nomineeflag", objACC_BELUserDetails.Nominee);

            

            cmd.ExecuteNonQuery();
            scon.Close();
            return "Success";
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            cmd.Dispose();
            scon.Close();
            scon.Dispose();
        }
    }
    public string HandleEmpDepeDelete_ACC_DAL(ACC_BEL objACC_BELUserDetails, int action)
    {

        SqlConnection scon = new SqlConnection(ConnectionString);
        scon.Open();
        SqlCommand cmd = new SqlCommand("dbo.Emp_Dependents", scon);
        cmd.CommandType = CommandType.StoredProcedure;

        try
        {
            cmd.Parameters.AddWithValue("@action", Convert.ToInt32(action));
            cmd.Parameters.AddWithValue("@emppk_id", objACC_BELUserDetails.emppk_id);


            cmd.ExecuteNonQuery();
            scon.Close();
            return "Success";
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            cmd.Dispose();
            scon.Close();
            scon.Dispose();
        }
    }
    #endregion





    #region Client Master

    /// <summary>
    /// Writes a client to dbo.Handle_ClientMaster: name, service, state and city ids, address, two
    /// contact persons with name, mobile and email each, and the bill head.
    /// </summary>
    public string HandleClientInsert_ACC_DAL(ACC_BEL objACC_BELUserDetails, int action)
    {

        SqlConnection scon = new SqlConnection(ConnectionString);
        scon.Open();
        SqlCommand cmd = new SqlCommand("dbo.Handle_ClientMaster", scon);
        cmd.CommandType = CommandType.StoredProcedure;

        try
        {

            cmd.Parameters.AddWithValue("@action", Convert.ToInt32(action));
            cmd.Parameters.AddWithValue("@clientname", objACC_BELUserDetails.Name);
            // Serid supplies the service id here, while other methods use the same property for a
            // paid amount or a session id.
            cmd.Parameters.AddWithValue("@ser_id", objACC_BELUserDetails.Serid);
            cmd.Parameters.AddWithValue("@state_id", objACC_BELUserDetails.Stateid);
            cmd.Parameters.AddWithValue("@city_id", objACC_BELUserDetails.city_var);
            cmd.Parameters.AddWithValue("@cadd", objACC_BELUserDetails.Cadd);
            cmd.Parameters.AddWithValue("@per1_name", objACC_BELUserDetails.Personname);
            cmd.Parameters.AddWithValue("@per1_mob", objACC_BELUserDetails.Personmob);
            cmd.Parameters.AddWithValue("@per1_email", objACC_BELUserDetails.Personemail);
            cmd.Parameters.AddWithValue("@per2_name", objACC_BELUserDetails.Personname2);
            cmd.Parameters.AddWithValue("@per2_mob", objACC_BELUserDetails.Personmob2);
            cmd.Parameters.AddWithValue("@per2_email", objACC_BELUserDetails.Personemail2);
            cmd.Parameters.AddWithValue("@bhead", objACC_BELUserDetails.Billhead);



            cmd.ExecuteNonQuery();
            scon.Close();
            return "Success";
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            cmd.Dispose();
            scon.Close();
            scon.Dispose();
        }
    }
    /// <summary>
    /// Reads clients from dbo.Handle_ClientMaster by action and Id, with Id converted to int.
    /// </summary>
    public DataSet HandleClient_Search_ACC_DAL(ACC_BEL objACC_BELUserDetails, int action)
    {
        SqlConnection scon = new SqlConnection(ConnectionString);
        scon.Open();
        SqlDataAdapter sadp = new SqlDataAdapter("dbo.Handle_ClientMaster", scon);
        sadp.SelectCommand.CommandType = CommandType.StoredProcedure;

        DataSet ds = new DataSet();
        try
        {

            sadp.SelectCommand.Parameters.AddWithValue("@action", Convert.ToInt32(action));
            sadp.SelectCommand.Parameters.AddWithValue("@id", Convert.ToInt32(objACC_BELUserDetails.Id));


            sadp.Fill(ds);
            scon.Close();
            return ds;
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            ds.Dispose();
            scon.Close();
            scon.Dispose();
        }
    }
    #endregion

    #region Emmmploye
    public DataSet HandleEmprec_Search_ACC_DAL(ACC_BEL objACC_BELUserDetails, int action)
    {
        SqlConnection scon = new SqlConnection(ConnectionString);
        scon.Open();
        SqlDataAdapter sadp = new SqlDataAdapter("dbo.Handel_empmaster", scon);
        sadp.SelectCommand.CommandType = CommandType.StoredProcedure;

        DataSet ds = new DataSet();
        try
        {

            sadp.SelectCommand.Parameters.AddWithValue("@action", Convert.ToInt32(action));
            sadp.SelectCommand.Parameters.AddWithValue("@empcate", Convert.ToInt32(objACC_BELUserDetails.Id));


            sadp.Fill(ds);
            scon.Close();
            return ds;
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            ds.Dispose();
            scon.Close();
            scon.Dispose();
        }
    }
    /// <summary>
    /// Finds employees by code in dbo.Handel_empmaster; empcode is converted to int first.
    /// </summary>
    public DataSet HandleEmprec_Search_Empcode_ACC_DAL(ACC_BEL objACC_BELUserDetails, int action)
    {
        SqlConnection scon = new SqlConnection(ConnectionString);
        scon.Open();
        SqlDataAdapter sadp = new SqlDataAdapter("dbo.Handel_empmaster", scon);
        sadp.SelectCommand.CommandType = CommandType.StoredProcedure;

        DataSet ds = new DataSet();
        try
        {

            sadp.SelectCommand.Parameters.AddWithValue("@action",Convert.ToInt32(action));
            sadp.SelectCommand.Parameters.AddWithValue("@empcode", Convert.ToInt32(objACC_BELUserDetails.empcode));
           

            sadp.Fill(ds);
            scon.Close();
            return ds;
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            ds.Dispose();
            scon.Close();
            scon.Dispose();
        }
    }
    
    /// <summary>
    /// Finds employees by name, sent as text with no conversion. If Empname is null, SqlClient
    /// treats the parameter as not supplied, and the procedure's default applies or the call fails.
    /// </summary>
    public DataSet HandleEmprec_Search_EmpName_ACC_DAL(ACC_BEL objACC_BELUserDetails, int action)
    {
        SqlConnection scon = new SqlConnection(ConnectionString);
        scon.Open();
        SqlDataAdapter sadp = new SqlDataAdapter("dbo.Handel_empmaster", scon);
        sadp.SelectCommand.CommandType = CommandType.StoredProcedure;

        DataSet ds = new DataSet();
        try
        {

            sadp.SelectCommand.Parameters.AddWithValue("@action", Convert.ToInt32(action));
            sadp.SelectCommand.Parameters.AddWithValue("@empname", objACC_BELUserDetails.Empname);
          


            sadp.Fill(ds);
            scon.Close();
            return ds;
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            ds.Dispose();
            scon.Close();
            scon.Dispose();
        }
    }
    /// <summary>
    /// Sends name, category (from Id) and code in one call. Id and empcode go through
    /// Convert.ToInt32, so both must hold numbers, or null, even when the caller filters by name
    /// only.
    /// </summary>
    public DataSet HandleEmprec_Search_All_ACC_DAL(ACC_BEL objACC_BELUserDetails, int action)
    {
        SqlConnection scon = new SqlConnection(ConnectionString);
        scon.Open();
        SqlDataAdapter sadp = new SqlDataAdapter("dbo.Handel_empmaster", scon);
        sadp.SelectCommand.CommandType = CommandType.StoredProcedure;

        DataSet ds = new DataSet();
        try
        {

            sadp.SelectCommand.Parameters.AddWithValue("@action",Convert.ToInt32( action));
            sadp.SelectCommand.Parameters.AddWithValue("@empname", objACC_BELUserDetails.Empname);
            sadp.SelectCommand.Parameters.AddWithValue("@empcate", Convert.ToInt32(objACC_BELUserDetails.Id));
            sadp.SelectCommand.Parameters.AddWithValue("@empcode", Convert.ToInt32(objACC_BELUserDetails.empcode));
            
           

            sadp.Fill(ds);
            scon.Close();
            return ds;
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            ds.Dispose();
            scon.Close();
            scon.Dispose();
        }
    }
    /// <summary>
    /// Reads fee-to-account mappings from dbo.Handel_AccountToFee for one company, given by
    /// ComapanyID_var converted to int.
    /// </summary>
    public DataSet HandleAcCModeule_ACCdll_DAL(ACC_BEL objACC_BELUserDetails, int flg)
    {
        SqlConnection scon = new SqlConnection(ConnectionString);
        scon.Open();
        SqlDataAdapter sadp = new SqlDataAdapter("dbo.Handel_AccountToFee", scon);
        sadp.SelectCommand.CommandType = CommandType.StoredProcedure;
        DataSet ds = new DataSet();
        try
        {
            sadp.SelectCommand.Parameters.AddWithValue("@action", Convert.ToInt32(flg));
            sadp.SelectCommand.Parameters.AddWithValue("@compID", Convert.ToInt32(objACC_BELUserDetails.ComapanyID_var));
            sadp.Fill(ds);
            scon.Close();
            return ds;
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            ds.Dispose();
            scon.Close();
            scon.Dispose();
        }
    }
    /// <summary>
    /// Writes a fee-element-to-ledger mapping through the same dbo.Handel_AccountToFee. The ledger
    /// id comes from Id, the creator from UID, the session id from Serid and the element status
    /// from MeritalStatus; all keep their property types.
    /// </summary>
    public string HandleMap_ACCFee_DAL(ACC_BEL objACC_BELUserDetails, int action)
    {
        SqlConnection scon = new SqlConnection(ConnectionString);
        scon.Open();
        SqlCommand cmd = new SqlCommand("dbo.Handel_AccountToFee", scon);
        cmd.CommandType = CommandType.StoredProcedure;
        try
        {
            cmd.Parameters.AddWithValue("@action", Convert.ToInt32(action));
            cmd.Parameters.AddWithValue("@FeeElementID_FK", objACC_BELUserDetails.FeeElementID);
            cmd.Parameters.AddWithValue("@LedID_Fk", objACC_BELUserDetails.Id);
            cmd.Parameters.AddWithValue("@CreatedBy", objACC_BELUserDetails.UID);
            cmd.Parameters.AddWithValue("@compID", objACC_BELUserDetails.ComapanyID_var);
            cmd.Parameters.AddWithValue("@SchoolSesscionID", objACC_BELUserDetails.Serid);
            cmd.Parameters.AddWithValue("@ElementStatus", objACC_BELUserDetails.MeritalStatus);

            cmd.ExecuteNonQuery();
            scon.Close();
            return "Success";
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            cmd.Dispose();
            scon.Close();
            scon.Dispose();
        }
    }
    public string HandleEmpRecDelete_ACC_DAL(ACC_BEL objACC_BELUserDetails, int action)
    {

        SqlConnection scon = new SqlConnection(ConnectionString);
        scon.Open();
        SqlCommand cmd = new SqlCommand("dbo.Handel_empmaster", scon);
        cmd.CommandType = CommandType.StoredProcedure;

        try
        {
            cmd.Parameters.AddWithValue("@action", Convert.ToInt32(action));
            cmd.Parameters.AddWithValue("@eid", objACC_BELUserDetails.emppk_id);


            cmd.ExecuteNonQuery();
            scon.Close();
            return "Success";
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            cmd.Dispose();
            scon.Close();
            scon.Dispose();
        }
    }
    #endregion

    #region Emp Doc

    /// <summary>
    /// Reads an employee's documents from dbo.Handle_Empdoc by code, with empcode converted to int.
    /// </summary>
    public DataSet HandleEmpDoc_Search_ACC_DAL(ACC_BEL objACC_BELUserDetails, int action)
    {
        SqlConnection scon = new SqlConnection(ConnectionString);
        scon.Open();
        SqlDataAdapter sadp = new SqlDataAdapter("dbo.Handle_Empdoc", scon);
        sadp.SelectCommand.CommandType = CommandType.StoredProcedure;

        DataSet ds = new DataSet();
        try
        {

            sadp.SelectCommand.Parameters.AddWithValue("@action", Convert.ToInt32(action));
            sadp.SelectCommand.Parameters.AddWithValue("@empcode", Convert.ToInt32(objACC_BELUserDetails.empcode));


            sadp.Fill(ds);
            scon.Close();
            return ds;
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            ds.Dispose();
            scon.Close();
            scon.Dispose();
        }
    }

    /// <summary>
    /// Sends the action and a document's Id to dbo.Handle_Empdoc.
    /// </summary>
    public string HandleEmpDocDelete_ACC_DAL(ACC_BEL objACC_BELUserDetails, int action)
    {

        SqlConnection scon = new SqlConnection(ConnectionString);
        scon.Open();
        SqlCommand cmd = new SqlCommand("dbo.Handle_Empdoc", scon);
        cmd.CommandType = CommandType.StoredProcedure;

        try
        {
            cmd.Parameters.AddWithValue("@action", Convert.ToInt32(action));
            cmd.Parameters.AddWithValue("@id", objACC_BELUserDetails.Id);


            cmd.ExecuteNonQuery();
            scon.Close();
            return "Success";
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            cmd.Dispose();
            scon.Close();
            scon.Dispose();
        }
    }
    #endregion




    #region Stock Registration

    #region Stock In Register


    /// <summary>
    /// Reads stock rows from dbo.Handel_Stock_Item by action and Id.
    /// </summary>
    public DataSet HandleStock_Search_ACC_DAL(ACC_BEL objACC_BELUserDetails, int action)
    {
        SqlConnection scon = new SqlConnection(ConnectionString);
        scon.Open();
        SqlDataAdapter sadp = new SqlDataAdapter("dbo.Handel_Stock_Item", scon);
        sadp.SelectCommand.CommandType = CommandType.StoredProcedure;

        DataSet ds = new DataSet();
        try
        {

            sadp.SelectCommand.Parameters.AddWithValue("@action", Convert.ToInt32(action));
            sadp.SelectCommand.Parameters.AddWithValue("@id", Convert.ToInt32(objACC_BELUserDetails.Id));


            sadp.Fill(ds);
            scon.Close();
            return ds;
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            ds.Dispose();
            scon.Close();
            scon.Dispose();
        }
    }


    /// <summary>
    /// Takes item id and size id as separate int arguments, while the category still comes from
    /// Empcat on the object.
    /// </summary>
    public DataSet HandleStockIn_Search_ACC_DAL(ACC_BEL objACC_BELUserDetails, int action, int item, int size)
    {
        SqlConnection scon = new SqlConnection(ConnectionString);
        scon.Open();
        SqlDataAdapter sadp = new SqlDataAdapter("dbo.Handel_Stock_Item", scon);
        sadp.SelectCommand.CommandType = CommandType.StoredProcedure;

        DataSet ds = new DataSet();
        try
        {

            sadp.SelectCommand.Parameters.AddWithValue("@action", Convert.ToInt32(action));
            sadp.SelectCommand.Parameters.AddWithValue("@empcatid", Convert.ToInt32(objACC_BELUserDetails.Empcat));
            sadp.SelectCommand.Parameters.AddWithValue("@itemid", Convert.ToInt32(item));
            sadp.SelectCommand.Parameters.AddWithValue("@itemsize", Convert.ToInt32(size));


            sadp.Fill(ds);
            scon.Close();
            return ds;
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            ds.Dispose();
            scon.Close();
            scon.Dispose();
        }
    }





    /// <summary>
    /// Sends the same four parameters as HandleStockIn_Search_ACC_DAL but reads all of them from
    /// the object: item from Itemid and size from Id, not from Itemsize.
    /// </summary>
    public DataSet HandleStockInSingle_Search_ACC_DAL(ACC_BEL objACC_BELUserDetails, int action)
    {
        SqlConnection scon = new SqlConnection(ConnectionString);
        scon.Open();
        SqlDataAdapter sadp = new SqlDataAdapter("dbo.Handel_Stock_Item", scon);
        sadp.SelectCommand.CommandType = CommandType.StoredProcedure;

        DataSet ds = new DataSet();
        try
        {

            sadp.SelectCommand.Parameters.AddWithValue("@action", Convert.ToInt32(action));
            sadp.SelectCommand.Parameters.AddWithValue("@empcatid", Convert.ToInt32(objACC_BELUserDetails.Empcat));
            sadp.SelectCommand.Parameters.AddWithValue("@itemid", Convert.ToInt32(objACC_BELUserDetails.Itemid));
            sadp.SelectCommand.Parameters.AddWithValue("@itemsize", Convert.ToInt32(objACC_BELUserDetails.Id));


            sadp.Fill(ds);
            scon.Close();
            return ds;
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            ds.Dispose();
            scon.Close();
            scon.Dispose();
        }
    }
    /// <summary>
    /// Reads stock-in rows from dbo.Handel_StockIn_Item for one item and size, both converted to
    /// int.
    /// </summary>
    public DataSet HandleStockInMaster_Search_ACC_DAL(ACC_BEL objACC_BELUserDetails, int action)
    {
        SqlConnection scon = new SqlConnection(ConnectionString);
        scon.Open();
        SqlDataAdapter sadp = new SqlDataAdapter("dbo.Handel_StockIn_Item", scon);
        sadp.SelectCommand.CommandType = CommandType.StoredProcedure;

        DataSet ds = new DataSet();
        try
        {

            sadp.SelectCommand.Parameters.AddWithValue("@action", Convert.ToInt32(action));
            sadp.SelectCommand.Parameters.AddWithValue("@itemid", Convert.ToInt32(objACC_BELUserDetails.Itemid));
            sadp.SelectCommand.Parameters.AddWithValue("@itemsizeid", Convert.ToInt32(objACC_BELUserDetails.Itemsize));


            sadp.Fill(ds);
            scon.Close();
            return ds;
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            ds.Dispose();
            scon.Close();
            scon.Dispose();
        }
    }





    #endregion


    #region Stock Issue Register


    /// <summary>
    /// Reads stock issued to one employee from dbo.Handel_IssueStock_Item, keyed by empcode.
    /// </summary>
    public DataSet HandleStockIssueDate_Search_ACC_DAL(ACC_BEL objACC_BELUserDetails, int action)
    {
        SqlConnection scon = new SqlConnection(ConnectionString);
        scon.Open();
        SqlDataAdapter sadp = new SqlDataAdapter("dbo.Handel_IssueStock_Item", scon);
        sadp.SelectCommand.CommandType = CommandType.StoredProcedure;

        DataSet ds = new DataSet();
        try
        {

            sadp.SelectCommand.Parameters.AddWithValue("@action", Convert.ToInt32(action));
            sadp.SelectCommand.Parameters.AddWithValue("@empcode", Convert.ToInt32(objACC_BELUserDetails.empcode));

            sadp.Fill(ds);
            scon.Close();
            return ds;
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            ds.Dispose();
            scon.Close();
            scon.Dispose();
        }
    }
    /// <summary>
    /// Narrows the employee's issues to one date. Issuedate goes through Convert.ToDateTime, so a
    /// null becomes DateTime.MinValue and fails against SQL datetime's 1753 lower limit.
    /// </summary>
    public DataSet HandleStockIssueDateRec_Search_ACC_DAL(ACC_BEL objACC_BELUserDetails, int action)
    {
        SqlConnection scon = new SqlConnection(ConnectionString);
        scon.Open();
        SqlDataAdapter sadp = new SqlDataAdapter("dbo.Handel_IssueStock_Item", scon);
        sadp.SelectCommand.CommandType = CommandType.StoredProcedure;

        DataSet ds = new DataSet();
        try
        {

            sadp.SelectCommand.Parameters.AddWithValue("@action", Convert.ToInt32(action));
            sadp.SelectCommand.Parameters.AddWithValue("@empcode", Convert.ToInt32(objACC_BELUserDetails.empcode));
            sadp.SelectCommand.Parameters.AddWithValue("@issue_date", Convert.ToDateTime( objACC_BELUserDetails.Issuedate));

            sadp.Fill(ds);
            scon.Close();
            return ds;
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            ds.Dispose();
            scon.Close();
            scon.Dispose();
        }
    }

    /// <summary>
    /// Records one item issued to an employee in dbo.Handel_IssueStock_Item: employee key, code and
    /// category, stock id from Id, item, size, quantity, price and issue date.
    /// </summary>
    public string HandleStockIssueInsert_ACC_DAL(ACC_BEL objACC_BELUserDetails, int action)
    {

        SqlConnection scon = new SqlConnection(ConnectionString);
        scon.Open();
        SqlCommand cmd = new SqlCommand("dbo.Handel_IssueStock_Item", scon);
        cmd.CommandType = CommandType.StoredProcedure;

        try
        {

            cmd.Parameters.AddWithValue("@action", Convert.ToInt32(action));
            cmd.Parameters.AddWithValue("@emppk", objACC_BELUserDetails.emppk_id);
            cmd.Parameters.AddWithValue("@empcode", objACC_BELUserDetails.empcode);
            cmd.Parameters.AddWithValue("@empcatid", objACC_BELUserDetails.Empcat);
            cmd.Parameters.AddWithValue("@stock_id", objACC_BELUserDetails.Id);
            cmd.Parameters.AddWithValue("@itemid", objACC_BELUserDetails.Itemid);
            cmd.Parameters.AddWithValue("@itemsizeid", objACC_BELUserDetails.Itemsize);
            cmd.Parameters.AddWithValue("@isssue_qty", objACC_BELUserDetails.Issue_qty);
            cmd.Parameters.AddWithValue("@item_price", objACC_BELUserDetails.ItemPrice);
            cmd.Parameters.AddWithValue("@issue_date", objACC_BELUserDetails.Issuedate);
            // The paid amount is read from Serid and the office-use value from delID, so callers
            // set those properties rather than ones named after payment.
            cmd.Parameters.AddWithValue("@paidamount", objACC_BELUserDetails.Serid);
            cmd.Parameters.AddWithValue("@Officeuse", objACC_BELUserDetails.delID);
            
            cmd.ExecuteNonQuery();
            scon.Close();
            return "Success";
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            cmd.Dispose();
            scon.Close();
            scon.Dispose();
        }
    }
    /// <summary>
    /// Records an issue to a site in dbo.Handel_IssueStock_Site: item, size, quantity, price, date,
    /// paid amount from Serid and a remark from VarRemarks, with no employee fields.
    /// </summary>
    public string HandleStockIssueSiteInsert_ACC_DAL(ACC_BEL objACC_BELUserDetails, int action)
    {

        SqlConnection scon = new SqlConnection(ConnectionString);
        scon.Open();
        SqlCommand cmd = new SqlCommand("dbo.Handel_IssueStock_Site", scon);
        cmd.CommandType = CommandType.StoredProcedure;

        try
        {
            cmd.Parameters.AddWithValue("@action", Convert.ToInt32(action));
            cmd.Parameters.AddWithValue("@itemid", objACC_BELUserDetails.Itemid);
            cmd.Parameters.AddWithValue("@itemsizeid", objACC_BELUserDetails.Itemsize);
            cmd.Parameters.AddWithValue("@isssue_qty", objACC_BELUserDetails.Issue_qty);
            cmd.Parameters.AddWithValue("@item_price", objACC_BELUserDetails.ItemPrice);
            cmd.Parameters.AddWithValue("@issue_date", objACC_BELUserDetails.Issuedate);
            cmd.Parameters.AddWithValue("@paidamount", objACC_BELUserDetails.Serid);
            cmd.Parameters.AddWithValue("@remark", objACC_BELUserDetails.VarRemarks);

            cmd.ExecuteNonQuery();
            scon.Close();
            return "Success";
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            cmd.Dispose();
            scon.Close();
            scon.Dispose();
        }
    }
    /// <summary>
    /// Calls dbo.Handel_IssueStock_Item with only employee key, code and issue date; the action
    /// code decides what the procedure does with them.
    /// </summary>
    public string HandleUniformPaymentInsert_ACC_DAL(ACC_BEL objACC_BELUserDetails, int action)
    {

        SqlConnection scon = new SqlConnection(ConnectionString);
        scon.Open();
        SqlCommand cmd = new SqlCommand("dbo.Handel_IssueStock_Item", scon);
        cmd.CommandType = CommandType.StoredProcedure;

        try
        {

            cmd.Parameters.AddWithValue("@action", Convert.ToInt32(action));
            cmd.Parameters.AddWithValue("@emppk", objACC_BELUserDetails.emppk_id);
            cmd.Parameters.AddWithValue("@empcode", objACC_BELUserDetails.empcode);
            cmd.Parameters.AddWithValue("@issue_date", objACC_BELUserDetails.Issuedate);

            cmd.ExecuteNonQuery();
            scon.Close();
            return "Success";
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            cmd.Dispose();
            scon.Close();
            scon.Dispose();
        }
    }

    /// <summary>
    /// Calls dbo.Handel_IssueStock_Site with quantity, issue date and remark only.
    /// </summary>
    public string HandleUniformPaymentSiteInsert_ACC_DAL(ACC_BEL objACC_BELUserDetails, int action)
    {

        SqlConnection scon = new SqlConnection(ConnectionString);
        scon.Open();
        SqlCommand cmd = new SqlCommand("dbo.Handel_IssueStock_Site", scon);
        cmd.CommandType = CommandType.StoredProcedure;

        try
        {
            cmd.Parameters.AddWithValue("@action", Convert.ToInt32(action));
            cmd.Parameters.AddWithValue("@isssue_qty", objACC_BELUserDetails.Issue_qty);
            cmd.Parameters.AddWithValue("@issue_date", objACC_BELUserDetails.Issuedate);
           
            cmd.Parameters.AddWithValue("@remark", objACC_BELUserDetails.VarRemarks);

            cmd.ExecuteNonQuery();
            scon.Close();
            return "Success";
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            cmd.Dispose();
            scon.Close();
            scon.Dispose();
        }
    }

    /// <summary>
    /// Runs dbo.Handel_StockIn_Item as a non-query for one item and size. Nothing the procedure
    /// returns is read here, and the call reports only "Success".
    /// </summary>
    public string HandleStockCalcQty_ACC_DAL(ACC_BEL objACC_BELUserDetails, int action)
    {

        SqlConnection scon = new SqlConnection(ConnectionString);
        scon.Open();
        SqlCommand cmd = new SqlCommand("dbo.Handel_StockIn_Item", scon);
        cmd.CommandType = CommandType.StoredProcedure;

        try
        {

            cmd.Parameters.AddWithValue("@action", Convert.ToInt32(action));
            cmd.Parameters.AddWithValue("@itemid", objACC_BELUserDetails.Itemid);
            cmd.Parameters.AddWithValue("@itemsizeid", objACC_BELUserDetails.Itemsize);
            


            cmd.ExecuteNonQuery();
            scon.Close();
            return "Success";
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            cmd.Dispose();
            scon.Close();
            scon.Dispose();
        }
    }

    /// <summary>
    /// Sends only the quantity and issue date, with no row id, so the procedure matches rows by
    /// those two values.
    /// </summary>
    public string HandleStockIssueDelete_ACC_DAL(ACC_BEL objACC_BELUserDetails, int action)
    {
        SqlConnection scon = new SqlConnection(ConnectionString);
        scon.Open();
        SqlCommand cmd = new SqlCommand("dbo.Handel_IssueStock_Item", scon);
        cmd.CommandType = CommandType.StoredProcedure;

        try
        {
            cmd.Parameters.AddWithValue("@action", Convert.ToInt32(action));
            cmd.Parameters.AddWithValue("@isssue_qty", objACC_BELUserDetails.Issue_qty);
            cmd.Parameters.AddWithValue("@issue_date", objACC_BELUserDetails.Issuedate);


            cmd.ExecuteNonQuery();
            scon.Close();
            return "Success";
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            cmd.Dispose();
            scon.Close();
            scon.Dispose();
        }
    }
    /// <summary>
    /// Sends the action and a row Id to dbo.Handel_IssueStock_Item.
    /// </summary>
    public string HandleStockIssueDel_ACC_DAL(ACC_BEL objACC_BELUserDetails, int action)
    {
        SqlConnection scon = new SqlConnection(ConnectionString);
        scon.Open();
        SqlCommand cmd = new SqlCommand("dbo.Handel_IssueStock_Item", scon);
        cmd.CommandType = CommandType.StoredProcedure;

        try
        {
            cmd.Parameters.AddWithValue("@action", Convert.ToInt32(action));
            cmd.Parameters.AddWithValue("@id", objACC_BELUserDetails.Id);


            cmd.ExecuteNonQuery();
            scon.Close();
            return "Success";
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            cmd.Dispose();
            scon.Close();
            scon.Dispose();
        }
    }
    #endregion

    #endregion

    #region Financial year

    /// <summary>
    /// Writes a financial-year row to dbo.HandleFinanical with id, start and end, each with its
    /// property type.
    /// </summary>
    public string HandleFinanical_ACC_DAL(ACC_BEL objACC_BELUserDetails, int flg)
    {

        SqlConnection scon = new SqlConnection(ConnectionString);
        scon.Open();
        SqlCommand cmd = new SqlCommand("dbo.HandleFinanical", scon);
        cmd.CommandType = CommandType.StoredProcedure;

        try
        {
            cmd.Parameters.AddWithValue("@id", objACC_BELUserDetails.Id);
            cmd.Parameters.AddWithValue("@FiniFrom", objACC_BELUserDetails.FinaniFrom);
            cmd.Parameters.AddWithValue("@FiniTo", objACC_BELUserDetails.FinaniTo);
            cmd.Parameters.AddWithValue("@action", Convert.ToInt32(flg));
            
            cmd.ExecuteNonQuery();
            scon.Close();
            return "Success";
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            cmd.Dispose();
            scon.Close();
            scon.Dispose();
        }
    }
    /// <summary>
    /// Lists financial years from dbo.HandleFinanical by action code.
    /// </summary>
    public DataSet HandleShowFinanical_ACC_DAL(int action)
    {
        SqlConnection scon = new SqlConnection(ConnectionString);
        scon.Open();
        SqlDataAdapter sadp = new SqlDataAdapter("dbo.HandleFinanical", scon);
        sadp.SelectCommand.CommandType = CommandType.StoredProcedure;

        DataSet ds = new DataSet();
        try
        {
            sadp.SelectCommand.Parameters.AddWithValue("@action", Convert.ToInt32(action));
            

            sadp.Fill(ds);
            scon.Close();
            return ds;
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            ds.Dispose();
            scon.Close();
            scon.Dispose();
        }
    }
    #endregion


    public string HandlePlNotes_ACC_DAL(ACC_BEL objACC_BELUserDetails, int flg)
    {

        SqlConnection scon = new SqlConnection(ConnectionString);
        scon.Open();
        SqlCommand cmd = new SqlCommand("dbo.PlNotesSche", scon);
        cmd.CommandType = CommandType.StoredProcedure;

        try
        {
            // If dtble holds a DataTable, AddWithValue sends it as a table-valued parameter, so
            // the columns must match the table type that @MPL declares.
            cmd.Parameters.AddWithValue("@MPL", objACC_BELUserDetails.dtble);
            cmd.Parameters.AddWithValue("@grpid", objACC_BELUserDetails.GrpId);
            cmd.Parameters.AddWithValue("@SubGrpId", objACC_BELUserDetails.SubGrpId);
            cmd.Parameters.AddWithValue("@TotalCYr", objACC_BELUserDetails.CurrentYrAmount);
            cmd.Parameters.AddWithValue("@totalPreYr", objACC_BELUserDetails.PreYrAmount);
            cmd.Parameters.AddWithValue("@createdby", objACC_BELUserDetails.UID);
            cmd.Parameters.AddWithValue("@CompSt", objACC_BELUserDetails.Compst);
            // @action is read from the object's action property, not from the flg argument, so it
            // must be set on the object before the call.
            cmd.Parameters.AddWithValue("@action", objACC_BELUserDetails.action);
            cmd.Parameters.Add("@retval", SqlDbType.NVarChar, 255, "");
            cmd.Parameters["@retval"].Direction = ParameterDirection.Output;
            cmd.ExecuteNonQuery();

            object newBatchNumber = cmd.Parameters["@retval"].Value;
            // A NULL @retval arrives as DBNull and makes this cast throw InvalidCastException.
            String rtnBatchNumber = (String)newBatchNumber;


            scon.Close();
            return "Success#" + rtnBatchNumber;
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            cmd.Dispose();
            scon.Close();
            scon.Dispose();
        }
    }

    /// <summary>
    /// Sends group id, profit-and-loss id, company status and creator to dbo.PlMatch; here too the
    /// action comes from the object's action property.
    /// </summary>
    public string HandlePlMatch_ACC_DAL(ACC_BEL objACC_BELUserDetails, int flg)
    {

        SqlConnection scon = new SqlConnection(ConnectionString);
        scon.Open();
        SqlCommand cmd = new SqlCommand("dbo.PlMatch", scon);
        cmd.CommandType = CommandType.StoredProcedure;

        try
        {
            cmd.Parameters.AddWithValue("@grpid", objACC_BELUserDetails.GrpId);
            cmd.Parameters.AddWithValue("@Pl_Id", objACC_BELUserDetails.Plid);
            cmd.Parameters.AddWithValue("@CompSt", objACC_BELUserDetails.Compst);
            cmd.Parameters.AddWithValue("@createdby", objACC_BELUserDetails.UID);
            cmd.Parameters.AddWithValue("@action", objACC_BELUserDetails.action);
            cmd.ExecuteNonQuery();
            scon.Close();
            return "Success";
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            cmd.Dispose();
            scon.Close();
            scon.Dispose();
        }
    }
     public string HandleBSNotes_ACC_DAL(ACC_BEL objACC_BELUserDetails, int flg)
    {

        SqlConnection scon = new SqlConnection(ConnectionString);
        scon.Open();
        SqlCommand cmd = new SqlCommand("dbo.BSManu_NotesSche", scon);
        cmd.CommandType = CommandType.StoredProcedure;

        try
        {
            cmd.Parameters.AddWithValue("@MBS", objACC_BELUserDetails.dtble);
            cmd.Parameters.AddWithValue("@grpid", objACC_BELUserDetails.GrpId);
            cmd.Parameters.AddWithValue("@SubGrpId", objACC_BELUserDetails.SubGrpId);
            cmd.Parameters.AddWithValue("@TotalCYr", objACC_BELUserDetails.CurrentYrAmount);
            cmd.Parameters.AddWithValue("@totalPreYr", objACC_BELUserDetails.PreYrAmount);
            cmd.Parameters.AddWithValue("@createdby", objACC_BELUserDetails.UID);
            cmd.Parameters.AddWithValue("@CompSt", objACC_BELUserDetails.Compst);
            cmd.Parameters.AddWithValue("@action", objACC_BELUserDetails.action);
            cmd.Parameters.Add("@retval", SqlDbType.NVarChar, 255, "");
            cmd.Parameters["@retval"].Direction = ParameterDirection.Output;
            cmd.ExecuteNonQuery();

            object newBatchNumber = cmd.Parameters["@retval"].Value;
            // Throws InvalidCastException when the procedure leaves @retval NULL.
            String rtnBatchNumber = (String)newBatchNumber;


            scon.Close();
            return "Success#" + rtnBatchNumber;
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            cmd.Dispose();
            scon.Close();
            scon.Dispose();
        }
    }


    public DataSet HandleShowBalanceSheet_Acc_Dal(int action, int para1)
    {
        SqlConnection scon = new SqlConnection(ConnectionString);
        scon.Open();
        SqlDataAdapter sadp = new SqlDataAdapter("normalBalancesheet", scon);
        sadp.SelectCommand.CommandType = CommandType.StoredProcedure;

        DataSet ds = new DataSet();
        try
        {
            sadp.SelectCommand.Parameters.AddWithValue("@action", action);
            sadp.SelectCommand.Parameters.AddWithValue("@Stid", para1);
           

            // There is no Close before the return; Fill leaves the opened connection open, and the
            // finally block closes it after the DataSet has been returned.
            sadp.Fill(ds);
            return ds;
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            ds.Dispose();
            scon.Close();
            scon.Dispose();
        }
    }


    /// <summary>
    /// Same shape as the balance-sheet read but against normalPL, again with no schema prefix and
    /// with the connection closed only in finally.
    /// </summary>
    public DataSet HandleShowProfitSheet_Acc_Dal(int action, int para1)
    {
        SqlConnection scon = new SqlConnection(ConnectionString);
        scon.Open();
        SqlDataAdapter sadp = new SqlDataAdapter("normalPL", scon);
        sadp.SelectCommand.CommandType = CommandType.StoredProcedure;

        DataSet ds = new DataSet();
        try
        {
            sadp.SelectCommand.Parameters.AddWithValue("@action", action);
            sadp.SelectCommand.Parameters.AddWithValue("@Stid", para1);


            sadp.Fill(ds);
            return ds;
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            ds.Dispose();
            scon.Close();
            scon.Dispose();
        }
    }
   

}
