/*
 * Runs SQL Server stored procedures for reports, a report card, a chart, a row insert, student and
 * employee attendance, salary and holiday masters, and leave records, and returns what they
 * produce. Each method opens its own connection and builds one StoredProcedure command. It copies
 * fields of a BEL instance, together with an integer flag, into named parameters, then fills a
 * DataSet or DataTable or executes the command without reading results. The flag goes to the
 * procedure as @action or @paraflg. This lets one procedure, such as LeaveProc or
 * GET_ATTENDANCE_REPORT, serve several methods that send different parameter sets. No state is
 * shared between calls: some methods read their connection string from
 * ConnectionClass.connectionStringSQL() and the rest from the ConnectionString member, and every
 * method closes and disposes its connection in a finally block.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public partial class DAL
{
    public DataSet HandleFeeGrpsettologReport_DAL(BEL objcnt, int flg)
    {
        // Created before the try so it can be returned after the finally. With DataSet Fill, each
        // result set of the procedure becomes its own table, named Table, Table1 and so on.
        DataSet ds = new DataSet();
        SqlConnection conDb = new SqlConnection(ConnectionClass.connectionStringSQL());
        // Open sits inside the try in this group of methods, so a failed connect still reaches the
        // finally that disposes the connection.
        try
        {
            conDb.Open();
            SqlCommand com = new SqlCommand("dbo.Handlelfegrpclsstrucreport", conDb);
            com.CommandType = CommandType.StoredProcedure;
            com.Parameters.AddWithValue("@action", flg);
            // Convert.ToInt32 turns a null YearsessionID into 0 instead of sending DBNull, and
            // throws before the procedure runs if the value is not numeric text.
            com.Parameters.AddWithValue("@varsessionID", Convert.ToInt32(objcnt.YearsessionID));
            // .Date drops the time of day, so a creation time of 14:30 is sent as midnight of the
            // same day and the procedure compares whole dates only.
            com.Parameters.AddWithValue("@creationdate", objcnt.Creationdate.Date);
            com.Parameters.AddWithValue("@Branchid", objcnt.Branchid);
            SqlDataAdapter da = new SqlDataAdapter(com);
            da.Fill(ds);
        }
        catch (Exception ex)
        {
            // Any conversion or SQL error reaches the caller after the finally below has released
            // the connection.
            throw ex;
        }
        finally
        {
            // Runs on success and on failure. Calling Close before Dispose is harmless, because
            // Dispose also closes.
            conDb.Close();
            conDb.Dispose();
        }
        return ds;
    }

    /// <summary>
    /// Sends no action flag: only the session, client and branch shape the result. The session is
    /// forced to int, while client and branch go with whatever types the BEL properties have, and
    /// AddWithValue infers the SQL type from them.
    /// </summary>
    public DataSet ReportBYCLint_ID_DAL(BEL objcnt)
    {
        DataSet ds = new DataSet();
        SqlConnection conDb = new SqlConnection(ConnectionClass.connectionStringSQL());
        try
        {
            conDb.Open();
            SqlCommand com = new SqlCommand("dbo.ReportByClientIDStudentDetail", conDb);
            com.CommandType = CommandType.StoredProcedure;
            com.Parameters.AddWithValue("@yearSessionID", Convert.ToInt32(objcnt.YearsessionID));
            com.Parameters.AddWithValue("@ClintID",objcnt.Clientid);
            com.Parameters.AddWithValue("@Branchid",objcnt.Branchid);


            SqlDataAdapter da = new SqlDataAdapter(com);
            da.Fill(ds);
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            conDb.Close();
            conDb.Dispose();
        }
        return ds;
    }

    /*******Report card**********/
    public DataSet HandleReporttCard(int flg, BEL objbel)
    {
        // Sends the flag as @action with student, branch and session. Only the flag is converted,
        // so the other three keep the SQL types that AddWithValue infers from their property
        // types.
        DataSet ds = new DataSet();
        SqlConnection conDb = new SqlConnection(ConnectionClass.connectionStringSQL());
        try
        {
            conDb.Open();
            SqlCommand com = new SqlCommand("dbo.sp_Handle_Reportcard", conDb);
            com.CommandType = CommandType.StoredProcedure;
            com.Parameters.AddWithValue("@action", Convert.ToInt32(flg));
            com.Parameters.AddWithValue("@studentId", objbel.Studentid);
            com.Parameters.AddWithValue("@BranchID", objbel.Branchid);
            com.Parameters.AddWithValue("@Sessionid", objbel.SessionID);
            SqlDataAdapter da = new SqlDataAdapter(com);
            da.Fill(ds);
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            conDb.Close();
            conDb.Dispose();
        }
        return ds;
    }

    /// <summary>
    /// Open runs before the try here, so a connection failure propagates straight to the caller
    /// without reaching the finally. All four inputs are converted to int, so a null session,
    /// module or branch arrives as 0.
    /// </summary>
    public DataSet Handlegraph_DAL(int flg, BEL objBELUserDetails)
    {
        SqlConnection Sqlcon = new SqlConnection(ConnectionString);
        Sqlcon.Open();
        // An adapter built from a procedure name and a connection creates its own SelectCommand.
        // That is why the type and the parameters are set through SelectCommand rather than on a
        // separate SqlCommand.
        SqlDataAdapter Sqlcmd1 = new SqlDataAdapter("dbo.graphproc", Sqlcon);
        Sqlcmd1.SelectCommand.CommandType = CommandType.StoredProcedure;
        DataSet ds1 = new DataSet();
        try
        {
            Sqlcmd1.SelectCommand.Parameters.AddWithValue("@schlseccion", Convert.ToInt32(objBELUserDetails.SessionID));
            Sqlcmd1.SelectCommand.Parameters.AddWithValue("@action", Convert.ToInt32(flg));
            Sqlcmd1.SelectCommand.Parameters.AddWithValue("@module", Convert.ToInt32(objBELUserDetails.moduleid));
            Sqlcmd1.SelectCommand.Parameters.AddWithValue("@BranchID", Convert.ToInt32(objBELUserDetails.Branchid));

            Sqlcmd1.Fill(ds1);
            // The connection is closed here and again in the finally. Close on an already closed
            // connection does nothing.
            Sqlcon.Close();
            // The return value is chosen before the finally runs. The Dispose call on ds1 below
            // acts on the same object the caller receives, and the caller gets that same instance.
            return ds1;
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            ds1.Dispose();
            Sqlcon.Close();
            Sqlcon.Dispose();
        }
    }

    /****** Add PTM Details ******/

    public string AddPTMDetail_Insert_DAL(BEL obj, int flg)
    {
        // Stays "None" when the command affects no rows or when any exception occurs inside the
        // try. Only a positive affected-row count produces "Success".
        string result = "None";
        SqlConnection conDb = new SqlConnection(ConnectionString);
        // Open and command creation sit outside the try, so a connection failure propagates to the
        // caller even though the catch below is empty.
        conDb.Open();
        SqlCommand com = new SqlCommand("dbo.Sp_Handle_Insert_SubjectMaster", conDb);
        com.CommandType = CommandType.StoredProcedure;
        try
        {
            com.Parameters.AddWithValue("@action", Convert.ToInt32(flg));
            com.Parameters.AddWithValue("@StudentID", obj.Studentid);
            com.Parameters.AddWithValue("@Classstrc", obj.Classstrucid);
            com.Parameters.AddWithValue("@SclSession", obj.SessionID);
            com.Parameters.AddWithValue("@Branchid", obj.Branchid);
            com.Parameters.AddWithValue("@AddedBy", obj.Createdby);
            // ExecuteNonQuery returns the affected row count. If the procedure runs with SET
            // NOCOUNT ON, it returns -1, which also leaves the result at "None".
            int a = com.ExecuteNonQuery();
            if (a > 0)
            {
                result = "Success";
            }
            conDb.Close();
            return result;
        }
        catch
        {

        }
        finally
        {
            // The command is disposed here as well as the connection, because this method owns a
            // SqlCommand rather than an adapter.
            com.Dispose();
            conDb.Close();
            conDb.Dispose();
        }
        // Reached only after an exception inside the try was swallowed, so the caller sees "None"
        // and gets no error detail.
        return result;
    }

    public DataSet HandAttGETEMP_DAL(int flg, BEL objBELUserDetails)
    {

        SqlConnection Sqlcon = new SqlConnection(ConnectionString);
        Sqlcon.Open();
        SqlDataAdapter Sqlcmd1 = new SqlDataAdapter("GET_EPMATTD_REPORT", Sqlcon);
        Sqlcmd1.SelectCommand.CommandType = CommandType.StoredProcedure;
        DataSet ds1 = new DataSet();
        try
        {
            Sqlcmd1.SelectCommand.Parameters.AddWithValue("@paraflg", Convert.ToInt32(flg));
            // A null Staffid becomes 0 through Convert.ToInt32, and non-numeric text throws here,
            // after the connection is already open, so the finally still closes it.
            Sqlcmd1.SelectCommand.Parameters.AddWithValue("@staffid", Convert.ToInt32(objBELUserDetails.Staffid));
            Sqlcmd1.Fill(ds1);
            Sqlcon.Close();
            return ds1;
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            ds1.Dispose();
            Sqlcon.Close();
            Sqlcon.Dispose();
        }
    }
    /// <summary>
    /// Fills a DataTable rather than a DataSet, so only the first result set of the procedure is
    /// kept and any later ones are dropped.
    /// </summary>
    public DataTable HandleAttEMPPunchDate_DAL(int flg, BEL objBELUserDetails)
    {

        SqlConnection Sqlcon = new SqlConnection(ConnectionString);
        Sqlcon.Open();
        SqlDataAdapter Sqlcmd1 = new SqlDataAdapter("GET_EPMATTD_REPORT", Sqlcon);
        Sqlcmd1.SelectCommand.CommandType = CommandType.StoredProcedure;
        DataTable dt = new DataTable();
        try
        {
            Sqlcmd1.SelectCommand.Parameters.AddWithValue("@paraflg", Convert.ToInt32(flg));
            Sqlcmd1.SelectCommand.Parameters.AddWithValue("@empid", Convert.ToInt32(objBELUserDetails.Empid));
            // Month is sent as an integer. Text such as "03" converts to 3, and a null becomes 0.
            Sqlcmd1.SelectCommand.Parameters.AddWithValue("@month", Convert.ToInt32(objBELUserDetails.Month));
            Sqlcmd1.Fill(dt);
            Sqlcon.Close();
            return dt;
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            // The DataTable is disposed after it has been chosen as the return value, and the
            // caller receives that same instance.
            dt.Dispose();
            Sqlcon.Close();
            Sqlcon.Dispose();
        }
    }
    #region ADD ADDITION DEDUCTION DAL

    /* Get the Select Month*/
    public DataSet SelectMonth_DAL(int flg)
    {
        // Only the flag is sent, so the procedure's output depends on @action alone.
        DataSet ds = new DataSet();
        SqlConnection conDb = new SqlConnection(ConnectionClass.connectionStringSQL());
        try
        {
            conDb.Open();
            SqlCommand com = new SqlCommand("HandleSelectMonth", conDb);
            com.CommandType = CommandType.StoredProcedure;
            com.Parameters.AddWithValue("@action", flg);
            SqlDataAdapter da = new SqlDataAdapter(com);
            da.Fill(ds);
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            conDb.Close();
            conDb.Dispose();
        }
        return ds;
    }

    /* Get the FEE TERM DETAILS*/
    public DataSet SelectFeeTermDetails_DAL(int flg, BEL objbel)
    {
        // Feeds a grid of fee terms for one session and branch. EditID and Branchid are passed
        // with their own types, while SessionID is forced to int.
        DataSet ds = new DataSet();
        SqlConnection conDb = new SqlConnection(ConnectionClass.connectionStringSQL());
        try
        {
            conDb.Open();
            SqlCommand com = new SqlCommand("HandleSelectFeetermtoBindGrid", conDb);
            com.CommandType = CommandType.StoredProcedure;
            com.Parameters.AddWithValue("@action", Convert.ToInt32(flg));
            // Status is fixed at 1 here regardless of anything in the BEL object.
            // HandleAdditionalMasters_DAL and HandleDeductionMasters_DAL do the same.
            com.Parameters.AddWithValue("@status", 1);
            com.Parameters.AddWithValue("@SessionID", Convert.ToInt32(objbel.SessionID));
            com.Parameters.AddWithValue("@EditID", objbel.editID);
            com.Parameters.AddWithValue("@BranchID", objbel.Branchid);
            SqlDataAdapter da = new SqlDataAdapter(com);
            da.Fill(ds);
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            conDb.Close();
            conDb.Dispose();
        }
        return ds;
    }

    /* Get the HANDLE ADDITIONAL MASTERS */
    public DataSet HandleAdditionalMasters_DAL(int flg)
    {
        // Sends the flag plus a fixed @status of 1, so callers cannot ask this method for other
        // status values.
        DataSet ds = new DataSet();
        SqlConnection conDb = new SqlConnection(ConnectionClass.connectionStringSQL());
        try
        {
            conDb.Open();
            SqlCommand com = new SqlCommand("HandleSelectAdditional", conDb);
            com.CommandType = CommandType.StoredProcedure;
            com.Parameters.AddWithValue("@action", flg);
            com.Parameters.AddWithValue("@status", 1);
            SqlDataAdapter da = new SqlDataAdapter(com);
            da.Fill(ds);
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            conDb.Close();
            conDb.Dispose();
        }
        return ds;
    }

    /* Get the Deduction MASTERS */
    public DataSet HandleDeductionMasters_DAL(int action)
    {
        // The parameter is named action rather than flg but plays the same role: it is sent
        // unchanged as @action.
        DataSet ds = new DataSet();
        SqlConnection conDb = new SqlConnection(ConnectionClass.connectionStringSQL());
        try
        {
            conDb.Open();
            SqlCommand com = new SqlCommand("HandleDeductionMaster", conDb);
            com.CommandType = CommandType.StoredProcedure;
            com.Parameters.AddWithValue("@action", action);
            com.Parameters.AddWithValue("@status", 1);
            SqlDataAdapter da = new SqlDataAdapter(com);
            da.Fill(ds);
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            conDb.Close();
            conDb.Dispose();
        }
        return ds;
    }

    /* Get the Holiday Master */
    public DataSet HandleHolidayMaster_DAL(BEL objcnt, int flg)
    {
        // Unlike most session-based methods above, which convert YearsessionID to int, this one
        // passes Status and YearsessionID unconverted, so AddWithValue infers their SQL types from
        // the property types.
        DataSet ds = new DataSet();
        SqlConnection conDb = new SqlConnection(ConnectionClass.connectionStringSQL());
        try
        {
            conDb.Open();
            SqlCommand com = new SqlCommand("HandleHolidayMaster", conDb);
            com.CommandType = CommandType.StoredProcedure;
            com.Parameters.AddWithValue("@action", flg);
            com.Parameters.AddWithValue("@status", objcnt.Status);
            com.Parameters.AddWithValue("@Sessionid", objcnt.YearsessionID);
            SqlDataAdapter da = new SqlDataAdapter(com);
            da.Fill(ds);
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            conDb.Close();
            conDb.Dispose();
        }
        return ds;
    }

    /* Select the list in particular month */
    public DataSet HandleSelectHoliday_DAL(string month, string year)
    {
        // Month and year arrive as strings and are sent as text without parsing, so "3" and "03"
        // reach the procedure exactly as given. @action is fixed at 1.
        DataSet ds = new DataSet();
        SqlConnection conDb = new SqlConnection(ConnectionClass.connectionStringSQL());
        try
        {
            conDb.Open();
            SqlCommand com = new SqlCommand("HandleSelectHolidayList", conDb);
            com.CommandType = CommandType.StoredProcedure;
            com.Parameters.AddWithValue("@action", 1);
            com.Parameters.AddWithValue("@month", month);
            com.Parameters.AddWithValue("@year", year);
            SqlDataAdapter da = new SqlDataAdapter(com);
            da.Fill(ds);
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            conDb.Close();
            conDb.Dispose();
        }
        return ds;
    }
    #endregion

    #region ADD EMPLOYEE SALARY PROCESS DAL

    public DataSet HandleEmpInforForSalary_DAL(BEL objcnt, int action)
    {
        DataSet ds = new DataSet();
        SqlConnection conDb = new SqlConnection(ConnectionClass.connectionStringSQL());
        try
        {
            conDb.Open();
            SqlCommand com = new SqlCommand("HandleGetEmpInfoForSalary", conDb);
            com.CommandType = CommandType.StoredProcedure;
            com.Parameters.AddWithValue("@action", action);
            com.Parameters.AddWithValue("@empcode", objcnt.Empcode);
            SqlDataAdapter da = new SqlDataAdapter(com);
            da.Fill(ds);
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            conDb.Close();
            conDb.Dispose();
        }
        return ds;
    }

    /// <summary>
    /// Shares its shape with the deduction and basic-salary-log methods below: action, Empcode and
    /// Status go unchanged to a procedure chosen by name, and the procedure's result sets come back
    /// as tables.
    /// </summary>
    public DataSet HandleEmpSalAdditionDetails_DAL(BEL objcnt, int action)
    {
        DataSet ds = new DataSet();
        SqlConnection conDb = new SqlConnection(ConnectionClass.connectionStringSQL());
        try
        {
            conDb.Open();
            SqlCommand com = new SqlCommand("HandleGetEmpAdditionDetails", conDb);
            com.CommandType = CommandType.StoredProcedure;
            com.Parameters.AddWithValue("@action", action);
            com.Parameters.AddWithValue("@empcode", objcnt.Empcode);
            com.Parameters.AddWithValue("@status", objcnt.Status);
            SqlDataAdapter da = new SqlDataAdapter(com);
            da.Fill(ds);
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            conDb.Close();
            conDb.Dispose();
        }
        return ds;
    }

    /// <summary>
    /// Identical in parameters to HandleEmpSalAdditionDetails_DAL. Only the procedure name differs,
    /// so a change to the parameter list must be made in each of these methods separately.
    /// </summary>
    public DataSet HandleEmpSalDeductionDetails_DAL(BEL objcnt, int action)
    {
        DataSet ds = new DataSet();
        SqlConnection conDb = new SqlConnection(ConnectionClass.connectionStringSQL());
        try
        {
            conDb.Open();
            SqlCommand com = new SqlCommand("HandleGetEmpDeductionDetails", conDb);
            com.CommandType = CommandType.StoredProcedure;
            com.Parameters.AddWithValue("@action", action);
            com.Parameters.AddWithValue("@empcode", objcnt.Empcode);
            com.Parameters.AddWithValue("@status", objcnt.Status);
            SqlDataAdapter da = new SqlDataAdapter(com);
            da.Fill(ds);
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            conDb.Close();
            conDb.Dispose();
        }
        return ds;
    }

    /// <summary>
    /// Sends the same three parameters as the addition and deduction readers, and returns every
    /// result set of the named procedure.
    /// </summary>
    public DataSet HandleGetBasicSalaryLog_DAL(BEL objcnt, int action)
    {
        DataSet ds = new DataSet();
        SqlConnection conDb = new SqlConnection(ConnectionClass.connectionStringSQL());
        try
        {
            conDb.Open();
            SqlCommand com = new SqlCommand("HandleGetBasicSalaryLog", conDb);
            com.CommandType = CommandType.StoredProcedure;
            com.Parameters.AddWithValue("@action", action);
            com.Parameters.AddWithValue("@empcode", objcnt.Empcode);
            com.Parameters.AddWithValue("@status", objcnt.Status);
            SqlDataAdapter da = new SqlDataAdapter(com);
            da.Fill(ds);
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            conDb.Close();
            conDb.Dispose();
        }
        return ds;
    }
    #endregion
    /// <summary>
    /// Reads student attendance between Attstdate and Attenddate for one user and class. The dates
    /// go with their own types, and the user and class ids are forced to int, so a null becomes 0.
    /// </summary>
    public DataSet HandleHandleAttandance_DAL(int flg, BEL objBELUserDetails)
    {

        SqlConnection Sqlcon = new SqlConnection(ConnectionString);
        Sqlcon.Open();
        SqlDataAdapter Sqlcmd1 = new SqlDataAdapter("dbo.Handle_Attendance_ST1", Sqlcon);
        Sqlcmd1.SelectCommand.CommandType = CommandType.StoredProcedure;
        DataSet ds1 = new DataSet();
        try
        {
            // The same procedure is also called by HandleAbsentSms_DAL without @classid, so the
            // two methods differ only by that parameter and by the flag value they pass.
            Sqlcmd1.SelectCommand.Parameters.AddWithValue("@datest", objBELUserDetails.Attstdate);
            Sqlcmd1.SelectCommand.Parameters.AddWithValue("@dateed", objBELUserDetails.Attenddate);
            Sqlcmd1.SelectCommand.Parameters.AddWithValue("@Userid", Convert.ToInt32(objBELUserDetails.attuid));
            Sqlcmd1.SelectCommand.Parameters.AddWithValue("@paraflg", Convert.ToInt32(flg));
            Sqlcmd1.SelectCommand.Parameters.AddWithValue("@classid", Convert.ToInt32(objBELUserDetails.Classid));

            Sqlcmd1.Fill(ds1);
            Sqlcon.Close();
            return ds1;
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            ds1.Dispose();
            Sqlcon.Close();
            Sqlcon.Dispose();
        }
    }
    /// <summary>
    /// Returns "Success" whenever ExecuteNonQuery completes, whatever the affected row count. This
    /// differs from AddPTMDetail_Insert_DAL, which counts rows and swallows errors, while here
    /// every error is rethrown.
    /// </summary>
    public string HandleAttandance_User_DAL(BEL objBELUserDetails, int flg)
    {
        SqlConnection Sqlcon = new SqlConnection(ConnectionString);
        Sqlcon.Open();
        SqlCommand Sqlcmd1 = new SqlCommand("dbo.Handle_Attendance_User", Sqlcon);
        Sqlcmd1.CommandType = CommandType.StoredProcedure;
        try
        {
            Sqlcmd1.Parameters.AddWithValue("@username", objBELUserDetails.Varusername);
            Sqlcmd1.Parameters.AddWithValue("@badgenum", objBELUserDetails.attbatchnum);
            // editID and attbatchnum are sent with their own types. Only the flag is converted to
            // int.
            Sqlcmd1.Parameters.AddWithValue("@editid", objBELUserDetails.editID);
            Sqlcmd1.Parameters.AddWithValue("@paraflg", Convert.ToInt32(flg));
            Sqlcmd1.ExecuteNonQuery();
            Sqlcon.Close();
            return "Success";
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            Sqlcmd1.Dispose();
            Sqlcon.Close();
            Sqlcon.Dispose();
        }
    }
    /// <summary>
    /// Calls Handle_Attendance_ST1 with dates, user and flag but no class id, and returns all
    /// result sets.
    /// </summary>
    public DataSet HandleAbsentSms_DAL(int flg, BEL objBELUserDetails)
    {

        SqlConnection Sqlcon = new SqlConnection(ConnectionString);
        Sqlcon.Open();
        SqlDataAdapter Sqlcmd1 = new SqlDataAdapter("dbo.Handle_Attendance_ST1", Sqlcon);
        Sqlcmd1.SelectCommand.CommandType = CommandType.StoredProcedure;
        DataSet ds1 = new DataSet();
        try
        {
            Sqlcmd1.SelectCommand.Parameters.AddWithValue("@datest", objBELUserDetails.Attstdate);
            Sqlcmd1.SelectCommand.Parameters.AddWithValue("@dateed", objBELUserDetails.Attenddate);
            Sqlcmd1.SelectCommand.Parameters.AddWithValue("@Userid", Convert.ToInt32(objBELUserDetails.attuid));
            Sqlcmd1.SelectCommand.Parameters.AddWithValue("@paraflg", Convert.ToInt32(flg));
            Sqlcmd1.Fill(ds1);
            Sqlcon.Close();
            return ds1;
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            ds1.Dispose();
            Sqlcon.Close();
            Sqlcon.Dispose();
        }
    }
    /// <summary>
    /// Calls GET_ATTENDANCE_REPORT with the flag and a class-structure id. HandleAttPunchDate_DAL
    /// calls the same procedure with a date, a user and a month instead.
    /// </summary>
    public DataSet HandleAttandanceValravex_DAL(int flg, BEL objBELUserDetails)
    {

        SqlConnection Sqlcon = new SqlConnection(ConnectionString);
        Sqlcon.Open();
        SqlDataAdapter Sqlcmd1 = new SqlDataAdapter("GET_ATTENDANCE_REPORT", Sqlcon);
        Sqlcmd1.SelectCommand.CommandType = CommandType.StoredProcedure;
        DataSet ds1 = new DataSet();
        try
        {
            Sqlcmd1.SelectCommand.Parameters.AddWithValue("@paraflg", Convert.ToInt32(flg));
            Sqlcmd1.SelectCommand.Parameters.AddWithValue("@clsstrucid", Convert.ToInt32(objBELUserDetails.Classstrucid));
            Sqlcmd1.Fill(ds1);
            Sqlcon.Close();
            return ds1;
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            ds1.Dispose();
            Sqlcon.Close();
            Sqlcon.Dispose();
        }
    }
    /// <summary>
    /// Returns only the first result set, because the adapter fills a single DataTable.
    /// </summary>
    public DataTable HandleAttPunchDate_DAL(int flg, BEL objBELUserDetails)
    {

        SqlConnection Sqlcon = new SqlConnection(ConnectionString);
        Sqlcon.Open();
        SqlDataAdapter Sqlcmd1 = new SqlDataAdapter("GET_ATTENDANCE_REPORT", Sqlcon);
        Sqlcmd1.SelectCommand.CommandType = CommandType.StoredProcedure;
        DataTable dt = new DataTable();
        try
        {
            Sqlcmd1.SelectCommand.Parameters.AddWithValue("@paraflg", Convert.ToInt32(flg));
            // @datest is filled from Attenddate here, while the range methods above fill @datest
            // from Attstdate.
            Sqlcmd1.SelectCommand.Parameters.AddWithValue("@datest", objBELUserDetails.Attenddate);
            // @Userid is filled from Studentid converted to int, so a null student id is sent as
            // 0.
            Sqlcmd1.SelectCommand.Parameters.AddWithValue("@Userid", Convert.ToInt32(objBELUserDetails.Studentid));
            Sqlcmd1.SelectCommand.Parameters.AddWithValue("@month", Convert.ToInt32(objBELUserDetails.Month));
            Sqlcmd1.Fill(dt);
            Sqlcon.Close();
            return dt;
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            dt.Dispose();
            Sqlcon.Close();
            Sqlcon.Dispose();
        }
    }
    #region Emp Attendance DAL

    /// <summary>
    /// Employee counterpart of HandleHandleAttandance_DAL. It sends the same date range, user and
    /// flag to Handle_EmpAttendance_ST1 without a class id.
    /// </summary>
    public DataSet HandleHandleEmpAttandance_DAL(int flg, BEL objBELUserDetails)
    {

        SqlConnection Sqlcon = new SqlConnection(ConnectionString);
        Sqlcon.Open();
        SqlDataAdapter Sqlcmd1 = new SqlDataAdapter("dbo.Handle_EmpAttendance_ST1", Sqlcon);
        Sqlcmd1.SelectCommand.CommandType = CommandType.StoredProcedure;
        DataSet ds1 = new DataSet();
        try
        {
            Sqlcmd1.SelectCommand.Parameters.AddWithValue("@datest", objBELUserDetails.Attstdate);
            Sqlcmd1.SelectCommand.Parameters.AddWithValue("@dateed", objBELUserDetails.Attenddate);
            Sqlcmd1.SelectCommand.Parameters.AddWithValue("@Userid", Convert.ToInt32(objBELUserDetails.attuid));
            Sqlcmd1.SelectCommand.Parameters.AddWithValue("@paraflg", Convert.ToInt32(flg));
            Sqlcmd1.Fill(ds1);
            Sqlcon.Close();
            return ds1;
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            ds1.Dispose();
            Sqlcon.Close();
            Sqlcon.Dispose();
        }
    }
    /// <summary>
    /// Executes Handle_EmpAttendance_ST1, the same procedure the employee range query above reads
    /// from, with username, badge and edit-id parameters. The flag keeps the two uses apart.
    /// "Success" is returned once the call completes.
    /// </summary>
    public string HandleEmpAttandance_User_DAL(BEL objBELUserDetails, int flg)
    {
        SqlConnection Sqlcon = new SqlConnection(ConnectionString);
        Sqlcon.Open();
        SqlCommand Sqlcmd1 = new SqlCommand("dbo.Handle_EmpAttendance_ST1", Sqlcon);
        Sqlcmd1.CommandType = CommandType.StoredProcedure;
        try
        {
            Sqlcmd1.Parameters.AddWithValue("@username", objBELUserDetails.Varusername);
            Sqlcmd1.Parameters.AddWithValue("@badgenum", objBELUserDetails.attbatchnum);
            Sqlcmd1.Parameters.AddWithValue("@editid", objBELUserDetails.editID);
            Sqlcmd1.Parameters.AddWithValue("@paraflg", Convert.ToInt32(flg));
            Sqlcmd1.ExecuteNonQuery();
            Sqlcon.Close();
            return "Success";
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            Sqlcmd1.Dispose();
            Sqlcon.Close();
            Sqlcon.Dispose();
        }
    }
    #endregion

    public DataSet EmpGet_DAL(int flg, BEL objBELUserDetails)
    {
        SqlConnection Sqlcon = new SqlConnection(ConnectionString);
        Sqlcon.Open();
        SqlDataAdapter Sqlcmd1 = new SqlDataAdapter("dbo.HandleEmpGet", Sqlcon);
        Sqlcmd1.SelectCommand.CommandType = CommandType.StoredProcedure;
        DataSet ds1 = new DataSet();
        try
        {
            Sqlcmd1.SelectCommand.Parameters.AddWithValue("@empid", Convert.ToInt32(objBELUserDetails.editID));
            Sqlcmd1.SelectCommand.Parameters.AddWithValue("@badgeno", Convert.ToString(objBELUserDetails.BadgeNo));
            Sqlcmd1.SelectCommand.Parameters.AddWithValue("@action", Convert.ToInt32(flg));
            Sqlcmd1.Fill(ds1);
            Sqlcon.Close();
            return ds1;
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            ds1.Dispose();
            Sqlcon.Close();
            Sqlcon.Dispose();
        }
    }

    public DataSet Handle_shwAssignLeaveMrkRem_DAL(BEL objBELShow, int action)
    {
        SqlConnection Sqlcon = new SqlConnection(ConnectionString);
        Sqlcon.Open();
        SqlDataAdapter Sqlcmd1 = new SqlDataAdapter("dbo.LeaveProc", Sqlcon);
        Sqlcmd1.SelectCommand.CommandType = CommandType.StoredProcedure;
        DataSet ds1 = new DataSet();
        try
        {
            Sqlcmd1.SelectCommand.Parameters.AddWithValue("@action", Convert.ToInt32(action));
            Sqlcmd1.SelectCommand.Parameters.AddWithValue("@brid", objBELShow.Branchid);
            Sqlcmd1.SelectCommand.Parameters.AddWithValue("@sessionid", Convert.ToInt32(objBELShow.SessionID));
            // In Handle_shwLeaveMark_DAL, Id is sent as @LeaveMstId and Leave_aasignid as
            // @LeaveAssignId. Keep this mapping in mind when changing either method.
            Sqlcmd1.SelectCommand.Parameters.AddWithValue("@LeaveAssignId", Convert.ToInt32(objBELShow.Id));
            Sqlcmd1.SelectCommand.Parameters.AddWithValue("@Empid", Convert.ToInt32(objBELShow.Empid));
            // Leavefrm is passed with its own type, so AddWithValue infers whether it reaches SQL
            // as a date or as text.
            Sqlcmd1.SelectCommand.Parameters.AddWithValue("@Leavefrm", objBELShow.Leavefrm);
            Sqlcmd1.Fill(ds1);
            Sqlcon.Close();
            return ds1;
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            ds1.Dispose();
            Sqlcon.Close();
            Sqlcon.Dispose();
        }
    }

    /// <summary>
    /// Writes one leave entry through LeaveProc with thirteen parameters. Only the flag and
    /// Leave_aasignid are converted to int, and the rest keep their property types. "Success" means
    /// only that no exception occurred, not that a row changed.
    /// </summary>
    public string HandleLeaveMark_DAL(BEL objBELUserDetails, int flg)
    {
        SqlConnection Sqlcon = new SqlConnection(ConnectionString);
        Sqlcon.Open();
        SqlCommand Sqlcmd1 = new SqlCommand("dbo.LeaveProc", Sqlcon);
        Sqlcmd1.CommandType = CommandType.StoredProcedure;
        try
        {
            Sqlcmd1.Parameters.AddWithValue("@action", Convert.ToInt32(flg));
            Sqlcmd1.Parameters.AddWithValue("@Empid", objBELUserDetails.Empid);
            Sqlcmd1.Parameters.AddWithValue("@LeaveMstId", objBELUserDetails.Id);
            Sqlcmd1.Parameters.AddWithValue("@Leavefrm", objBELUserDetails.Leavefrm);
            Sqlcmd1.Parameters.AddWithValue("@LeaveTo", objBELUserDetails.Leaveto);
            // The day count is taken from the BEL object as supplied and is not derived here from
            // Leavefrm and Leaveto.
            Sqlcmd1.Parameters.AddWithValue("@NoOfDays", objBELUserDetails.Leavedays);
            Sqlcmd1.Parameters.AddWithValue("@LeaveAssignId", Convert.ToInt32(objBELUserDetails.Leave_aasignid));
            Sqlcmd1.Parameters.AddWithValue("@createdby", objBELUserDetails.Createdby);
            Sqlcmd1.Parameters.AddWithValue("@brid", objBELUserDetails.Branchid);
            Sqlcmd1.Parameters.AddWithValue("@sessionid", objBELUserDetails.SessionID);
            Sqlcmd1.Parameters.AddWithValue("@Remark", objBELUserDetails.Remarks);
            Sqlcmd1.Parameters.AddWithValue("@leavemrkid", objBELUserDetails.LeaveMrkid);
            Sqlcmd1.Parameters.AddWithValue("@leavenature", objBELUserDetails.leavenature);
            Sqlcmd1.ExecuteNonQuery();
            Sqlcon.Close();
            return "Success";
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            Sqlcmd1.Dispose();
            Sqlcon.Close();
            Sqlcon.Dispose();
        }
    }

    /// <summary>
    /// Reads leave marks filtered by branch, session, assignment, employee and leave master. Every
    /// id except Branchid is forced to int, so missing values are sent as 0 rather than DBNull.
    /// </summary>
    public DataSet Handle_shwLeaveMark_DAL(BEL objBELShow, int action)
    {
        SqlConnection Sqlcon = new SqlConnection(ConnectionString);
        Sqlcon.Open();
        SqlDataAdapter Sqlcmd1 = new SqlDataAdapter("dbo.LeaveProc", Sqlcon);
        Sqlcmd1.SelectCommand.CommandType = CommandType.StoredProcedure;
        DataSet ds1 = new DataSet();
        try
        {
            Sqlcmd1.SelectCommand.Parameters.AddWithValue("@action", Convert.ToInt32(action));
            Sqlcmd1.SelectCommand.Parameters.AddWithValue("@brid", objBELShow.Branchid);
            Sqlcmd1.SelectCommand.Parameters.AddWithValue("@sessionid", Convert.ToInt32(objBELShow.SessionID));
            Sqlcmd1.SelectCommand.Parameters.AddWithValue("@LeaveAssignId", Convert.ToInt32(objBELShow.Leave_aasignid));
            Sqlcmd1.SelectCommand.Parameters.AddWithValue("@Empid", Convert.ToInt32(objBELShow.Empid));
            Sqlcmd1.SelectCommand.Parameters.AddWithValue("@LeaveMstId", Convert.ToInt32(objBELShow.Id));
            Sqlcmd1.Fill(ds1);
            Sqlcon.Close();
            return ds1;
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            ds1.Dispose();
            Sqlcon.Close();
            Sqlcon.Dispose();
        }
    }
}
