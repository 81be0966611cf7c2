/*
 * Runs stored procedures on SQL Server for users, members, emails, classes, students and fees, and
 * returns each result as a DataSet or as a success string. Every method opens its own
 * SqlConnection, builds a StoredProcedure command or adapter, binds arguments by name and then
 * runs either Fill or ExecuteNonQuery. Methods share no connection, command or transaction, so
 * callers may call them in any order. The methods from HandleGeneral_Select_DAL to
 * HandleClsStructure_DAL take the connection string from ConnectionString and open the connection
 * before try; the later ones call ConnectionClass.connectionStringSQL() and open it inside try. An
 * integer flag passed as @paraflg or @action picks the branch the procedure runs, so one procedure
 * name can serve both saving and listing.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.OleDb;

public partial class DAL
{
    public DataSet HandleGeneral_Select_DAL(string Qry)
    {
        SqlConnection conn = new SqlConnection(ConnectionString);

        conn.Open();

        // The adapter reuses the connection that is already open, so Fill leaves it open and the
        // finally block is the one that closes it.
        SqlDataAdapter adpt = new SqlDataAdapter("dbo.retselectquery", conn);
        adpt.SelectCommand.CommandType = CommandType.StoredProcedure;
        DataSet ds = new DataSet();
        try
        {
            adpt.SelectCommand.Parameters.AddWithValue("@QUERY", Convert.ToString(Qry));

            // Fill adds one table per result set returned by the procedure; if the procedure
            // returns no rows, the DataSet still comes back with its tables but no rows.
            adpt.Fill(ds);
            conn.Close();
            return ds;
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            // The finally block runs after the return value has been captured, and DataSet.Dispose
            // does not clear tables, so the caller still receives the filled data. Calling Close a
            // second time on an already closed connection has no effect.
            ds.Dispose();
            conn.Close();
            conn.Dispose();
        }
    }
    /// <summary>
    /// Saves a user row through dbo.Handle_User and returns "Success" once ExecuteNonQuery
    /// completes; the string never carries an error, because any failure is rethrown instead. The
    /// numeric fields are converted with Convert.ToInt32 before the call. A null property converts
    /// to 0, while text that is not a whole number throws FormatException before the procedure
    /// runs.
    /// </summary>
    public string HandleUser_DAL(BEL objBELUserDetails, int flg)
    {
        SqlConnection conn = new SqlConnection(ConnectionString);

        conn.Open();

        SqlCommand cmd = new SqlCommand("dbo.Handle_User", conn);
        cmd.CommandType = CommandType.StoredProcedure;
        try
        {
            // AddWithValue infers the SQL type from the runtime value. A C# null here, rather than
            // DBNull.Value, is sent as though the parameter had not been supplied.
            cmd.Parameters.AddWithValue("@para1char", objBELUserDetails.Varusername);
            cmd.Parameters.AddWithValue("@para2char", objBELUserDetails.Varpass);
            cmd.Parameters.AddWithValue("@para3char", Convert.ToInt32(objBELUserDetails.Varutype));
            cmd.Parameters.AddWithValue("@para4char", Convert.ToInt32(objBELUserDetails.Varstatus));
            cmd.Parameters.AddWithValue("@paraeditid", Convert.ToInt32(objBELUserDetails.editID));
            // flg picks the branch inside dbo.Handle_User, and editID names the row that branch
            // acts on.
            cmd.Parameters.AddWithValue("@paraflg", Convert.ToInt32(flg)); 
            cmd.ExecuteNonQuery();
            conn.Close();
            return "Success";
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            cmd.Dispose();
            conn.Close();
            conn.Dispose();
        }
    }
    /// <summary>
    /// Lists users through the same dbo.Handle_User procedure. Only flg varies; the other
    /// parameters get placeholder values so that every parameter the write path sends is still
    /// present. The four text slots receive the string "0" where HandleUser_DAL sends integers for
    /// two of them, and SQL Server converts each value to the parameter type the procedure
    /// declares.
    /// </summary>
    public DataSet HandleUser_Select_DAL(int flg)
    {
        SqlConnection conn = new SqlConnection(ConnectionString);

        conn.Open();

        SqlDataAdapter adpt = new SqlDataAdapter("dbo.Handle_User", conn);
        adpt.SelectCommand.CommandType = CommandType.StoredProcedure;
        DataSet ds = new DataSet();
        try
        {

            adpt.SelectCommand.Parameters.AddWithValue("@para1char", Convert.ToString("0"));
            adpt.SelectCommand.Parameters.AddWithValue("@para2char", Convert.ToString("0"));
            adpt.SelectCommand.Parameters.AddWithValue("@para3char", Convert.ToString("0"));
            adpt.SelectCommand.Parameters.AddWithValue("@para4char", Convert.ToString("0"));
            adpt.SelectCommand.Parameters.AddWithValue("@paraeditid", Convert.ToInt32(0));
            adpt.SelectCommand.Parameters.AddWithValue("@paraflg", Convert.ToInt32(flg));

            adpt.Fill(ds);
            conn.Close();
            return ds;
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            ds.Dispose();
            conn.Close();
            conn.Dispose();
        }
    }
    public DataSet HandleLinks_DAL(int flg,int findid,int uid,int modid)
    {
        SqlConnection conn = new SqlConnection(ConnectionString);

        conn.Open();

        SqlDataAdapter adpt = new SqlDataAdapter("dbo.Linkshow", conn);
        adpt.SelectCommand.CommandType = CommandType.StoredProcedure;
        DataSet ds = new DataSet();
        try
        {
            adpt.SelectCommand.Parameters.AddWithValue("@paraflg", Convert.ToInt32(flg));
            adpt.SelectCommand.Parameters.AddWithValue("@parasecid", Convert.ToInt32(findid));
            adpt.SelectCommand.Parameters.AddWithValue("@uid", Convert.ToInt32(uid));
            adpt.SelectCommand.Parameters.AddWithValue("@moduleID", Convert.ToInt32(modid));
            adpt.Fill(ds);
            conn.Close();
            return ds;
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            ds.Dispose();
            conn.Close();
            conn.Dispose();
        }
    }
    /// <summary>
    /// Saves a member through dbo.Handle_MemberManagment and returns "Success" when ExecuteNonQuery
    /// finishes without an exception. flg picks the procedure branch, and editID names the row that
    /// branch acts on.
    /// </summary>
    public string HandleMemberRegistration_DAL(BEL objBELUserDetails, int flg)
    {
        SqlConnection conn = new SqlConnection(ConnectionString);

        conn.Open();

        SqlCommand cmd = new SqlCommand("dbo.Handle_MemberManagment", conn);
        cmd.CommandType = CommandType.StoredProcedure;
        try
        {
            cmd.Parameters.AddWithValue("@para1name", objBELUserDetails.membername); 
            cmd.Parameters.AddWithValue("@para2email", objBELUserDetails.memberEmail); 
            cmd.Parameters.AddWithValue("@para3membershipno", objBELUserDetails.membershipno); 
            cmd.Parameters.AddWithValue("@para4mobile", objBELUserDetails.memberMobile); 
            // isactive is converted to an int before binding. A null converts to 0, and for a
            // bool, true becomes 1 and false becomes 0.
            cmd.Parameters.AddWithValue("@parastatus", Convert.ToInt32(objBELUserDetails.isactive)); 
            cmd.Parameters.AddWithValue("@paraflg", Convert.ToInt32(flg));
            cmd.Parameters.AddWithValue("@paraeditid", Convert.ToInt32(objBELUserDetails.editID));

            cmd.ExecuteNonQuery();
            conn.Close();
            return "Success";
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            cmd.Dispose();
            conn.Close();
            conn.Dispose();
        }
    }
    /// <summary>
    /// Lists or searches members through the same procedure as HandleMemberRegistration_DAL. The
    /// objBELUserDetails argument is never read; only flg reaches the database.
    /// </summary>
    public DataSet HandleMembRegi_Search_DAL(BEL objBELUserDetails, int flg)
    {
        SqlConnection conn = new SqlConnection(ConnectionString);

        conn.Open();

        SqlDataAdapter adpt = new SqlDataAdapter("dbo.Handle_MemberManagment", conn);
        adpt.SelectCommand.CommandType = CommandType.StoredProcedure;
        DataSet ds = new DataSet();
        try
        {

            // The name, email, membership number and mobile slots get empty strings, and status
            // and editid get 0. flg alone decides which rows the procedure returns.
            adpt.SelectCommand.Parameters.AddWithValue("@para1name", "");
            adpt.SelectCommand.Parameters.AddWithValue("@para2email", "");
            adpt.SelectCommand.Parameters.AddWithValue("@para3membershipno", "");
            adpt.SelectCommand.Parameters.AddWithValue("@para4mobile", "");
            adpt.SelectCommand.Parameters.AddWithValue("@parastatus", Convert.ToInt32(0));
            adpt.SelectCommand.Parameters.AddWithValue("@paraflg", Convert.ToInt32(flg));
            adpt.SelectCommand.Parameters.AddWithValue("@paraeditid", Convert.ToInt32(0));
            adpt.Fill(ds);
            conn.Close();
            return ds;
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            ds.Dispose();
            conn.Close();
            conn.Dispose();
        }
    }
    /// <summary>
    /// Records the totals of one email send run through dbo.Handle_SendEmailDetail. It reads back a
    /// text output value and returns "Success#" followed by that value, so a caller can split the
    /// result on '#'.
    /// </summary>
    public string HandleEmail_DAL(BEL objBELUserDetails,int flg)
    {
           SqlConnection conn = new SqlConnection(ConnectionString);
        conn.Open();
        SqlCommand cmd = new SqlCommand("dbo.Handle_SendEmailDetail", conn);
        cmd.CommandType = CommandType.StoredProcedure;
        try
        {
            // The date, month and year values and the two counts are bound with whatever runtime
            // type the BEL properties hold. Only TotalFail, billPeriodID, ActionID, flg and editID
            // are forced to int.
            cmd.Parameters.AddWithValue("@billdate", objBELUserDetails.BELdate);
            cmd.Parameters.AddWithValue("@SendDate", objBELUserDetails.Senddate);
            cmd.Parameters.AddWithValue("@SendMnt", objBELUserDetails.Sendmnt); 
            cmd.Parameters.AddWithValue("@SendYear", objBELUserDetails.Sendyear);
            cmd.Parameters.AddWithValue("@TotalMember", objBELUserDetails.Totalmember);
            cmd.Parameters.AddWithValue("@TotalSucess", objBELUserDetails.TotalSucess);
            cmd.Parameters.AddWithValue("@TotalFail", Convert.ToInt32(objBELUserDetails.TotalFail));
            cmd.Parameters.AddWithValue("@billPeriodID_FK", Convert.ToInt32(objBELUserDetails.billPeriodID));
            cmd.Parameters.AddWithValue("@ActionID", Convert.ToInt32(objBELUserDetails.ActionID));
            cmd.Parameters.AddWithValue("@paraflg", Convert.ToInt32(flg));
            cmd.Parameters.AddWithValue("@paraeditid", Convert.ToInt32(objBELUserDetails.editID));
            // Declares @retval as NVarChar of size 255 with direction Output; the fourth argument
            // names a source column and is not a value. A size is required for output string
            // parameters, and a longer value set by the procedure is cut to 255 characters.
            cmd.Parameters.Add("@retval", SqlDbType.NVarChar, 255, "");
            cmd.Parameters["@retval"].Direction = ParameterDirection.Output ;
            cmd.ExecuteNonQuery();
            // The output value can be read only after ExecuteNonQuery returns. If the procedure
            // leaves @retval NULL, the value is DBNull and the cast to string throws
            // InvalidCastException.
            Object retobj = cmd.Parameters["@retval"].Value;
            string retval = (string)retobj; 
            conn.Close();
            // For example, if the procedure sets @retval to "17", the method returns "Success#17";
            // if it sets an empty string, the method returns "Success#".
            return "Success#"+retval ;
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            cmd.Dispose();
            conn.Close();
            conn.Dispose();
        }


    }
    public DataSet HandleClsStructure_DAL(BEL objcnt, int flg)
    {

        SqlConnection conn = new SqlConnection(ConnectionString);

        conn.Open();

        SqlDataAdapter adpt = new SqlDataAdapter("dbo.HandleClassStructure", conn);
        adpt.SelectCommand.CommandType = CommandType.StoredProcedure;
        DataSet ds = new DataSet();
        try
        {

            adpt.SelectCommand.Parameters.AddWithValue("@parasessionID", Convert.ToInt32(objcnt.YearsessionID));
            adpt.SelectCommand.Parameters.AddWithValue("@action", Convert.ToInt32(flg));
            adpt.SelectCommand.Parameters.AddWithValue("@BranchID", Convert.ToInt32(objcnt.Branchid));

            adpt.Fill(ds);
            conn.Close();
            return ds;
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            ds.Dispose();
            conn.Close();
            conn.Dispose();
        }
    }

    /// <summary>
    /// From here on, each method creates the connection from ConnectionClass.connectionStringSQL()
    /// and opens it inside try, so an error while opening also reaches the finally block. The
    /// DataSet is created before try and returned after finally, so it is handed back only when
    /// Fill succeeded.
    /// </summary>
    public DataSet selectCaste_DAL(int flg,BEL OBJEBEL)
    {
        DataSet ds = new DataSet();
        SqlConnection conn = new SqlConnection(ConnectionClass.connectionStringSQL());
        try
        {
            conn.Open();
            SqlCommand cmd = new SqlCommand("dbo.Sp_Handle_InsertCategory", conn);
            cmd.CommandType = CommandType.StoredProcedure;
            // flg picks the branch in dbo.Sp_Handle_InsertCategory, and OBJEBEL.Id picks the
            // record. The flag and id are bound with their runtime types, with no conversion.
            cmd.Parameters.AddWithValue("@action", flg);
            cmd.Parameters.AddWithValue("@ID", OBJEBEL.Id);
            // Building the adapter on the prepared command means Fill runs this exact command on
            // the already open connection.
            SqlDataAdapter sd = new SqlDataAdapter(cmd);
            sd.Fill(ds);
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            conn.Close();
            conn.Dispose();
        }
        return ds;
    }

    /// <summary>
    /// Calls dbo.HandleClassSection with a session, a branch and a class group id, and returns the
    /// result as a DataSet.
    /// </summary>
    public DataSet selectClassSection_DAL(int flg, BEL OBJEBEL)
    {
        DataSet ds = new DataSet();
        SqlConnection conn = new SqlConnection(ConnectionClass.connectionStringSQL());
        try
        {
            conn.Open();
            SqlCommand cmd = new SqlCommand("dbo.HandleClassSection", conn);
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@action", flg);
            cmd.Parameters.AddWithValue("@parasessionID", OBJEBEL.SessionID);
            cmd.Parameters.AddWithValue("@BranchID", OBJEBEL.Branchid);
            // @clsgroupid is the one parameter this method adds beyond selectClass_DAL. That lets
            // the two methods ask the same procedure for sections of one group or for a whole
            // session and branch.
            cmd.Parameters.AddWithValue("@clsgroupid", OBJEBEL.clssgrpid);

            SqlDataAdapter sd = new SqlDataAdapter(cmd);
            sd.Fill(ds);
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            conn.Close();
            conn.Dispose();
        }
        return ds;
    }
    public DataSet selectClass_DAL(int flg, BEL objcnt)
    {
        DataSet ds = new DataSet();
        SqlConnection conn = new SqlConnection(ConnectionClass.connectionStringSQL());
        try
        {
            conn.Open();
            SqlCommand cmd = new SqlCommand("dbo.HandleClassSection", conn);
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@action", flg);
            cmd.Parameters.AddWithValue("@parasessionID", objcnt.SessionID);
            cmd.Parameters.AddWithValue("@BranchID", objcnt.Branchid);

            SqlDataAdapter sd = new SqlDataAdapter(cmd);
            sd.Fill(ds);
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            conn.Close();
            conn.Dispose();
        }
        return ds;
    }
    /// <summary>
    /// Reads class rows from dbo.HandleClasswithAmount for one session and branch, chosen by flg,
    /// and returns them without changes.
    /// </summary>
    public DataSet selectClasswithAmount(int flg, BEL objcnt)
    {
        DataSet ds = new DataSet();
        SqlConnection conn = new SqlConnection(ConnectionClass.connectionStringSQL());
        try
        {
            conn.Open();
            SqlCommand cmd = new SqlCommand("dbo.HandleClasswithAmount", conn);
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@action", flg);
            cmd.Parameters.AddWithValue("@parasessionID", objcnt.SessionID);
            cmd.Parameters.AddWithValue("@BranchID", objcnt.Branchid);

            SqlDataAdapter sd = new SqlDataAdapter(cmd);
            sd.Fill(ds);
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            conn.Close();
            conn.Dispose();
        }
        return ds;
    }
    /// <summary>
    /// Gathers report card data from dbo.sp_ReportCard, filtered by session, branch, class, class
    /// group, term and result generation id. flg picks the branch inside the procedure.
    /// </summary>
    public DataSet selectReportCardFormat_DAL(int flg, BEL objcnt)
    {
        DataSet ds = new DataSet();
        SqlConnection conn = new SqlConnection(ConnectionClass.connectionStringSQL());
        try
        {
            conn.Open();
            SqlCommand cmd = new SqlCommand("dbo.sp_ReportCard", conn);
            cmd.CommandType = CommandType.StoredProcedure;
            // All seven values are passed with their runtime types. A C# null in any property
            // would be sent as though that parameter were missing.
            cmd.Parameters.AddWithValue("@action", flg);
            cmd.Parameters.AddWithValue("@sessionid", objcnt.SessionID);
            cmd.Parameters.AddWithValue("@branchid", objcnt.Branchid);
            cmd.Parameters.AddWithValue("@classId", objcnt.clssid);
            cmd.Parameters.AddWithValue("@clsgroupId", objcnt.clssgrpid);
            cmd.Parameters.AddWithValue("@termId", objcnt.TermId);
            cmd.Parameters.AddWithValue("@resulgenID", objcnt.resultgenID);

            SqlDataAdapter sd = new SqlDataAdapter(cmd);
            sd.Fill(ds);
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            conn.Close();
            conn.Dispose();
        }
        return ds;
    }
    /// <summary>
    /// Reads student details from dbo.HandleGetStudentDeatils for a session, status, class
    /// structure and badge number. Only flg and Status go through Convert.ToInt32, so a null Status
    /// is sent as 0.
    /// </summary>
    public DataSet getStudentDetails_DAL(BEL objcnt, int flg)
    {
        DataSet ds = new DataSet();
        SqlConnection conn = new SqlConnection(ConnectionClass.connectionStringSQL());
        try
        {
            conn.Open();
            SqlCommand cmd = new SqlCommand("[dbo].[HandleGetStudentDeatils]", conn);
            cmd.CommandType = CommandType.StoredProcedure;
            // The session is taken from objcnt.Session here, not from SessionID as in the class
            // methods above, so a caller must fill that property.
            cmd.Parameters.AddWithValue("@action", Convert.ToInt32(flg));
            cmd.Parameters.AddWithValue("@parasessionID", objcnt.Session);
            cmd.Parameters.AddWithValue("@status", Convert.ToInt32(objcnt.Status));
            cmd.Parameters.AddWithValue("@clsstrucidFK", objcnt.Classstrucid);
            cmd.Parameters.AddWithValue("@badgeno", objcnt.BadgeNo);
            SqlDataAdapter sd = new SqlDataAdapter(cmd);
            sd.Fill(ds);
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            conn.Close();
            conn.Dispose();
        }
        return ds;
    }
    /// <summary>
    /// Reads one student by id from dbo.HandleStudentById, also passing session, client id, branch
    /// and status. flg picks the branch inside the procedure.
    /// </summary>
    public DataSet HandleStudentById_DAL(BEL objcnt, int flg)
    {
        DataSet ds = new DataSet();
        SqlConnection conn = new SqlConnection(ConnectionClass.connectionStringSQL());
        try
        {
            conn.Open();
            SqlCommand cmd = new SqlCommand("[dbo].[HandleStudentById]", conn);
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@action", Convert.ToInt32(flg));
            cmd.Parameters.AddWithValue("@status", Convert.ToInt32(objcnt.Status));
            cmd.Parameters.AddWithValue("@studentid", objcnt.Studentid);
            cmd.Parameters.AddWithValue("@sessionID", objcnt.Session);
            // The parameter names here, and for @BranchID on the next line, contain a trailing
            // space inside the quotes, so they are bound under that exact text.
            cmd.Parameters.AddWithValue("@ClientID ", objcnt.Clientid);
            cmd.Parameters.AddWithValue("@BranchID ", objcnt.Branchid);
            SqlDataAdapter sd = new SqlDataAdapter(cmd);
            sd.Fill(ds);
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            conn.Close();
            conn.Dispose();
        }
        return ds;
    }
    /// <summary>
    /// Looks up a student by card number through dbo.HandleStudentByCardNumber. It also passes the
    /// student id, session, branch and status, with flg picking the procedure branch.
    /// </summary>
    public DataSet HandleStudentByCardNo_DAL(BEL objcnt, int flg)
    {
        DataSet ds = new DataSet();
        SqlConnection conn = new SqlConnection(ConnectionClass.connectionStringSQL());
        try
        {
            conn.Open();
            SqlCommand cmd = new SqlCommand("[dbo].[HandleStudentByCardNumber]", conn);
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@action", Convert.ToInt32(flg));
            cmd.Parameters.AddWithValue("@status", Convert.ToInt32(objcnt.Status));
            cmd.Parameters.AddWithValue("@studentid", objcnt.Studentid);
            cmd.Parameters.AddWithValue("@sessionID", objcnt.Session);
            // The names @CardNumber and @branchid are written with a trailing space inside the
            // quotes, and they are bound exactly as written.
            cmd.Parameters.AddWithValue("@CardNumber ", objcnt.Cardno);
            cmd.Parameters.AddWithValue("@branchid ", objcnt.Branchid);
            SqlDataAdapter sd = new SqlDataAdapter(cmd);
            sd.Fill(ds);
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            conn.Close();
            conn.Dispose();
        }
        return ds;
    }
    /// <summary>
    /// Returns the student detail rows from dbo.ReportViewSyudentDetail for one student, year
    /// session and branch. It takes no flag, so the procedure gets only these three values.
    /// </summary>
    public DataSet HandleStudentByid_DAL(BEL objcnt)
    {
        DataSet ds = new DataSet();
        SqlConnection conn = new SqlConnection(ConnectionClass.connectionStringSQL());
        try
        {
            conn.Open();
            SqlCommand cmd = new SqlCommand("[dbo].[ReportViewSyudentDetail]", conn);
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@StudentID", objcnt.Studentid);
            cmd.Parameters.AddWithValue("@yearSessionID", objcnt.Session);
            cmd.Parameters.AddWithValue("@Branchid", objcnt.Branchid);
            SqlDataAdapter sd = new SqlDataAdapter(cmd);
            sd.Fill(ds);
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            conn.Close();
            conn.Dispose();
        }
        return ds;
    }

   
    /// <summary>
    /// Lists class master rows from dbo.HandleGetClassMaster for one session and branch. flg picks
    /// the procedure branch.
    /// </summary>
    public DataSet HandleClassMaster_DAL(int flg, BEL objbel)
    {
        DataSet ds = new DataSet();
        SqlConnection conn = new SqlConnection(ConnectionClass.connectionStringSQL());
        try
        {
            conn.Open();
            SqlCommand cmd = new SqlCommand("dbo.HandleGetClassMaster", conn);
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@action", Convert.ToInt32(flg));
            // The status filter is fixed at 1 here and in the other master lookups below, so a
            // caller cannot ask for another status through these methods.
            cmd.Parameters.AddWithValue("@status", 1);
            cmd.Parameters.AddWithValue("@sessionid", objbel.SessionID);
            cmd.Parameters.AddWithValue("@BranchID", objbel.Branchid);
            SqlDataAdapter sd = new SqlDataAdapter(cmd);
            sd.Fill(ds);
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            conn.Close();
            conn.Dispose();
        }
        return ds;
    }


    public DataSet HandleAdmitCard(int flg, BEL objbel)
    {
        DataSet ds = new DataSet();
        SqlConnection conn = new SqlConnection(ConnectionClass.connectionStringSQL());
        try
        {
            conn.Open();
            SqlCommand cmd = new SqlCommand("dbo.HandleGetClassGroupMaster", conn);
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@action", Convert.ToInt32(flg));
            cmd.Parameters.AddWithValue("@StudentID", objbel.Studentid);
            cmd.Parameters.AddWithValue("@BranchID", objbel.Branchid);
            cmd.Parameters.AddWithValue("@SessionID", objbel.SessionID);
            cmd.Parameters.AddWithValue("@ClassStrucID", objbel.Classstrucid);
            cmd.Parameters.AddWithValue("@ClassgrpIDFK", objbel.clssgrpid);
            SqlDataAdapter sd = new SqlDataAdapter(cmd);
            sd.Fill(ds);
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            conn.Close();
            conn.Dispose();
        }
        return ds;
    }


    /// <summary>
    /// Lists class groups for one branch, class structure id and session from
    /// dbo.HandleGetClassGroupMaster, with status fixed at 1.
    /// </summary>
    public DataSet HandleClassGroupMaster_DAL(int flg, BEL objbel)
    {
        DataSet ds = new DataSet();
        SqlConnection conn = new SqlConnection(ConnectionClass.connectionStringSQL());
        try
        {
            conn.Open();
            SqlCommand cmd = new SqlCommand("dbo.HandleGetClassGroupMaster", conn);
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@action", Convert.ToInt32(flg));
            cmd.Parameters.AddWithValue("@status", 1);
            cmd.Parameters.AddWithValue("@Branchid", objbel.Branchid);
            cmd.Parameters.AddWithValue("@ClassStrucID", objbel.ClassStrucId);
            cmd.Parameters.AddWithValue("@sessionid", objbel.SessionID);
            SqlDataAdapter sd = new SqlDataAdapter(cmd);
            sd.Fill(ds);
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            conn.Close();
            conn.Dispose();
        }
        return ds;
    }
    /// <summary>
    /// Lists sections for a branch from HandleGetSectionMaster with status fixed at 1. The
    /// procedure name has no dbo prefix, so SQL Server resolves it through the user's default
    /// schema.
    /// </summary>
    public DataSet HandleSectionMaster_DAL(int flg,BEL objbl)
    {
        DataSet ds = new DataSet();
        SqlConnection conn = new SqlConnection(ConnectionClass.connectionStringSQL());
        try
        {
            conn.Open();
            SqlCommand cmd = new SqlCommand("HandleGetSectionMaster", conn);
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@action", Convert.ToInt32(flg));
            cmd.Parameters.AddWithValue("@status", 1);
            cmd.Parameters.AddWithValue("@BranchID", objbl.Branchid);
            SqlDataAdapter sd = new SqlDataAdapter(cmd);
            sd.Fill(ds);
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            conn.Close();
            conn.Dispose();
        }
        return ds;
    }
    /// <summary>
    /// Lists fee elements for one branch from dbo.HandleGetFeeElementMaster with status fixed at 1.
    /// flg picks the branch inside the procedure.
    /// </summary>
    public DataSet HandleFeeElementMaster_DAL(int flg, BEL blobj)
    {
        DataSet ds = new DataSet();
        SqlConnection conn = new SqlConnection(ConnectionClass.connectionStringSQL());
        try
        {
            conn.Open();
            SqlCommand cmd = new SqlCommand("dbo.HandleGetFeeElementMaster", conn);
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@action", Convert.ToInt32(flg));
            cmd.Parameters.AddWithValue("@status", 1);
            cmd.Parameters.AddWithValue("@BranchID", blobj.Branchid);
            SqlDataAdapter sd = new SqlDataAdapter(cmd);
            sd.Fill(ds);
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            conn.Close();
            conn.Dispose();
        }
        return ds;
    }
    /// <summary>
    /// Lists fee frequencies from HandleGetFeeFrequencyMaster filtered only by the flag and a
    /// status of 1. It takes no branch argument, so the result does not depend on a branch.
    /// </summary>
    public DataSet HandleFeeFrequencyMaster_DAL(int flg)
    {
        DataSet ds = new DataSet();
        SqlConnection conn = new SqlConnection(ConnectionClass.connectionStringSQL());
        try
        {
            conn.Open();
            SqlCommand cmd = new SqlCommand("HandleGetFeeFrequencyMaster", conn);
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@action", Convert.ToInt32(flg));
            cmd.Parameters.AddWithValue("@status", 1);
            SqlDataAdapter sd = new SqlDataAdapter(cmd);
            sd.Fill(ds);
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            conn.Close();
            conn.Dispose();
        }
        return ds;
    }
    /// <summary>
    /// Lists fee groups for one branch from HandleGetFeeGroupMaster with status fixed at 1,
    /// selected by flg.
    /// </summary>
    public DataSet HandleFeeGroupMaster_DAL(int flg ,BEL blobj)
    {
        DataSet ds = new DataSet();
        SqlConnection conn = new SqlConnection(ConnectionClass.connectionStringSQL());
        try
        {
            conn.Open();
            SqlCommand cmd = new SqlCommand("HandleGetFeeGroupMaster", conn);
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@action", Convert.ToInt32(flg));
            cmd.Parameters.AddWithValue("@status", 1);
            cmd.Parameters.AddWithValue("@BranchID", blobj.Branchid);
            SqlDataAdapter sd = new SqlDataAdapter(cmd);
            sd.Fill(ds);
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            conn.Close();
            conn.Dispose();
        }
        return ds;
    }
    /// <summary>
    /// Reads the log of fee group to class assignments for one fee group, session and branch from
    /// HandleFeeGroupSet2ClsLog. The action is fixed at 1, so callers cannot pick another branch of
    /// the procedure.
    /// </summary>
    public DataSet HandleFeeGroupLog_DAL( BEL blobj)
    {
        DataSet ds = new DataSet();
        SqlConnection conn = new SqlConnection(ConnectionClass.connectionStringSQL());
        try
        {
            conn.Open();

            SqlCommand cmd = new SqlCommand("HandleFeeGroupSet2ClsLog", conn);
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@action", Convert.ToInt32(1));
            cmd.Parameters.AddWithValue("@feegrpid", blobj.FeegrpId);
            // SessionID and Branchid are converted to int, so a null becomes 0 and non-numeric
            // text throws FormatException before any database work.
            cmd.Parameters.AddWithValue("@SessionID", Convert.ToInt32(blobj.SessionID));
            cmd.Parameters.AddWithValue("@BranchID", Convert.ToInt32(blobj.Branchid));
            SqlDataAdapter sd = new SqlDataAdapter(cmd);
            sd.Fill(ds);
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            conn.Close();
            conn.Dispose();
        }
        return ds;
    }

    /// <summary>
    /// Returns the log detail rows for one fee group class id from HandleViewLogDetails, always
    /// with action 1.
    /// </summary>
    public DataSet HandleViewLogDetails_DAL(int FeeGrpclassId)
    {
        DataSet ds = new DataSet();
        SqlConnection conn = new SqlConnection(ConnectionClass.connectionStringSQL());
        try
        {
            conn.Open();

            SqlCommand cmd = new SqlCommand("HandleViewLogDetails", conn);
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@FeeGrpclassId", Convert.ToInt32(FeeGrpclassId));
            cmd.Parameters.AddWithValue("@action", Convert.ToInt32(1));
            SqlDataAdapter sd = new SqlDataAdapter(cmd);
            sd.Fill(ds);
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            conn.Close();
            conn.Dispose();
        }
        return ds;
    }

    /// <summary>
    /// Calls HandleChecklogcreation with a fee group id, a creation date and a branch, and returns
    /// the result set. flg picks what the procedure checks.
    /// </summary>
    public DataSet HandleChecklogcreation_DAL(BEL objcnt,int flg)
    {
        DataSet ds = new DataSet();
        SqlConnection conn = new SqlConnection(ConnectionClass.connectionStringSQL());
        try
        {
            conn.Open();
            SqlCommand cmd = new SqlCommand("HandleChecklogcreation", conn);
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@action", flg);
            cmd.Parameters.AddWithValue("@feegrpid", Convert.ToInt32(objcnt.FeegrpId));
            // Creationdate is bound with its own runtime type. If it is a string, AddWithValue
            // sends it as NVarChar and SQL Server parses it against the date type the procedure
            // declares.
            cmd.Parameters.AddWithValue("@creationdate", objcnt.Creationdate);
            cmd.Parameters.AddWithValue("@Branchid", objcnt.Branchid);


            SqlDataAdapter sd = new SqlDataAdapter(cmd);
            sd.Fill(ds);
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            conn.Close();
            conn.Dispose();
        }
        return ds;
    }

}
