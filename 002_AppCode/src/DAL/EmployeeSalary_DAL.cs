/*
 * Runs the staff, salary, reward, fee, class-content, attendance, circular and result operations
 * of the shared data-access class, each as one stored-procedure call on SQL Server. Each method
 * opens its own SqlConnection, builds a stored-procedure command, binds values from a BEL object
 * as named parameters, runs it and closes the connection, so calls share no connection or command.
 * The integer flag is bound to @action (or @paraflg for the circular procedure) and picks the
 * branch a multi-purpose procedure runs. Several methods share one procedure and differ only in
 * that flag and the parameters they bind. Reads return a DataSet; writes return the first cell of
 * the first row, a fixed success string or an affected-row count.
 */
using System;
using System.Web;
using System.Data;
using System.Data.SqlClient;

public partial class DAL
{
    /// <summary>
    /// Reads from Handle_School_Staff with only the action, branch and session bound, the read side
    /// of the procedure that HandlSchoolStaff_DAL writes through; each result set the procedure
    /// returns becomes one table in the DataSet, in order.
    /// </summary>
    public DataSet SelectSchoolStaff_DAL(BEL objcnt ,int flg)
    {

        SqlConnection con = new SqlConnection(ConnectionString);
        con.Open();
        SqlCommand cmd = new SqlCommand("dbo.Handle_School_Staff", con);
        cmd.CommandType = CommandType.StoredProcedure;
        DataSet DT = new DataSet();
        try
        {
            cmd.Parameters.AddWithValue("@action", Convert.ToInt32(flg));
            cmd.Parameters.AddWithValue("@Branchid", objcnt.Branchid);
            cmd.Parameters.AddWithValue("@SessionID", objcnt.SessionID);
            // Fill leaves the connection in the state it found it, open here, so the Close after
            // it is what shuts the connection on the normal path.
            SqlDataAdapter ad = new SqlDataAdapter(cmd);
            ad.Fill(DT);
            con.Close();
            return DT;
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            DT.Dispose();
            // Close on an already closed connection does nothing, so this repeat only matters when
            // Fill throws before the Close inside the try block runs.
            con.Close();
            con.Dispose();
        }
    }
    /// <summary>
    /// Writes a staff record through the same procedure as SelectSchoolStaff_DAL, with flg choosing
    /// the operation, and returns the procedure's first output cell as a status string.
    /// </summary>
    public string HandlSchoolStaff_DAL(int flg, BEL obj)
    {

        DataTable DT = new DataTable();
        SqlConnection con = new SqlConnection(ConnectionString);
        con.Open();
        SqlCommand cmd = new SqlCommand("dbo.Handle_School_Staff", con);
        cmd.CommandType = CommandType.StoredProcedure;
        try
        {
            cmd.Parameters.AddWithValue("@action", flg);
            cmd.Parameters.AddWithValue("@Staff_PKId", obj.Staff_PKId);
            cmd.Parameters.AddWithValue("@Createdby", obj.Createdby);
            // @Updateby is fed from the Updatedby property; only the parameter name has to match
            // the procedure's declaration, not the property name.
            cmd.Parameters.AddWithValue("@Updateby", obj.Updatedby);
            cmd.Parameters.AddWithValue("@TeachingStaff", obj.TeachingStaff);
            cmd.Parameters.AddWithValue("@Staff_Name", obj.Staff_Name);
            cmd.Parameters.AddWithValue("@SessionID", obj.SessionID);
            cmd.Parameters.AddWithValue("@Branchid", obj.Branchid);
            SqlDataAdapter ad = new SqlDataAdapter(cmd);
            ad.Fill(DT);
            con.Close();
            // Rows[0][0] expects the procedure to select a status row; with an empty result this
            // indexing throws IndexOutOfRangeException, which the catch rethrows, and a database
            // NULL in that cell becomes an empty string through DBNull.ToString().
            string query= DT.Rows[0][0].ToString();
            return query;
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            cmd.Dispose();
            con.Close();
            con.Dispose();
        }
    }
    public string DeleteMemberFromGrp_DAL(int flg, BEL obj)
    {
        DataTable DT = new DataTable();
        SqlConnection con = new SqlConnection(ConnectionString);
       con.Open();
        SqlCommand cmd = new SqlCommand("dbo.Handle_Group", con);
        cmd.CommandType = CommandType.StoredProcedure;
        try
        {
            cmd.Parameters.AddWithValue("@action", flg);
            cmd.Parameters.AddWithValue("@branchid", obj.Branchid);
            cmd.Parameters.AddWithValue("@MId", obj.Studentid);
            SqlDataAdapter ad = new SqlDataAdapter(cmd);
            ad.Fill(DT);
            con.Close();
            // As in HandlSchoolStaff_DAL, a result with no rows makes this line throw instead of
            // returning a status.
            string query = DT.Rows[0][0].ToString();
            return query;
           
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            cmd.Dispose();
            con.Close();
            con.Dispose();
        }
    }
    //handle insert,update salary head
    public string HandleSalaryHeadMaster_DAL(BEL obj,int flg)
    {
        // Writes a salary head (name, code, nature and dependency flag) through Handle_SalaryHead,
        // with flg selecting the action and SalaryHeadID identifying the record.
        DataTable DT = new DataTable();
        SqlConnection con = new SqlConnection(ConnectionString);
        con.Open();
        SqlCommand cmd = new SqlCommand("dbo.Handle_SalaryHead", con);
        cmd.CommandType = CommandType.StoredProcedure;
        try
        {
            cmd.Parameters.AddWithValue("@action", flg);
            cmd.Parameters.AddWithValue("@SalaryHeadID", obj.SalaryHeadID);
            cmd.Parameters.AddWithValue("@SalaryHeadName", obj.SalaryHeadName);
            cmd.Parameters.AddWithValue("@Branchid", obj.Branchid);
            cmd.Parameters.AddWithValue("@SalaryHeadCode", obj.SalaryHeadCode);
            cmd.Parameters.AddWithValue("@SalaryNatureID", obj.SalaryNatureID);
            cmd.Parameters.AddWithValue("@DependencyFlg", obj.DependencyFlg);
            SqlDataAdapter ad = new SqlDataAdapter(cmd);
            ad.Fill(DT);
            con.Close();
            // An empty result counts as success, so the procedure only has to select a row when it
            // reports something; a non-empty result returns its first cell unchanged for the
            // caller to interpret.
            if (DT.Rows.Count != 0)
            {
                string status = DT.Rows[0][0].ToString();
                return status;
            }
            else
            {
                return "success";
            }
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            cmd.Dispose();
            con.Close();
            con.Dispose();
        }
    }
    //handle salary structure
    public string HandleSalaryStructure_DAL(BEL obj,int flg)
    {
        // Saves a salary structure in one call: header fields go as scalars and the structure's
        // rows go in obj.dtble, which AddWithValue binds as a table-valued parameter because the
        // value is a DataTable.
        SqlConnection con = new SqlConnection(ConnectionString);
        con.Open();
        SqlCommand cmd = new SqlCommand("dbo.Handle_SalaryStructure", con);
        cmd.CommandType = CommandType.StoredProcedure;
        try
        {
            cmd.Parameters.AddWithValue("@action", flg);
            cmd.Parameters.AddWithValue("@Status", obj.Status);
            cmd.Parameters.AddWithValue("@SalaryStruID", obj.SalaryStruID);
            cmd.Parameters.AddWithValue("@Branchid", obj.Branchid);
            cmd.Parameters.AddWithValue("@HeadID", obj.SalaryHeadID);
            cmd.Parameters.AddWithValue("@SalaryStruName", obj.SalaryStruName);
            cmd.Parameters.AddWithValue("@effectivefrom", obj.EffectiveMonth);
            cmd.Parameters.AddWithValue("@getsalarystru", obj.dtble);
            // ExecuteNonQuery discards any result set, so no status from the procedure reaches the
            // caller; the method returns "success" whenever no exception is thrown.
            cmd.ExecuteNonQuery();
            con.Close();
            return "success";
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            cmd.Dispose();
            con.Close();
            con.Dispose();
        }
    }
    /// <summary>
    /// Deletes a salary structure through the same procedure as HandleSalaryStructure_DAL,
    /// identified only by structure id and branch; which operation runs rests entirely on the flg
    /// value passed in.
    /// </summary>
    public string DeleteSalaryStructure_DAL(BEL obj, int flg)
    {
        SqlConnection con = new SqlConnection(ConnectionString);
        con.Open();
        SqlCommand cmd = new SqlCommand("dbo.Handle_SalaryStructure", con);
        cmd.CommandType = CommandType.StoredProcedure;
        try
        {
            cmd.Parameters.AddWithValue("@action", flg);
            cmd.Parameters.AddWithValue("@SalaryStruID", obj.SalaryStruID);
            cmd.Parameters.AddWithValue("@BranchID", obj.Branchid);
            cmd.ExecuteNonQuery();
            con.Close();
            return "success";
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            cmd.Dispose();
            con.Close();
            con.Dispose();
        }
    }
    public string HandleAssignEmpSalary_DAL(BEL obj,int flg)
    {
        DataTable DT = new DataTable();
        SqlConnection con = new SqlConnection(ConnectionString);
        SqlCommand cmd = new SqlCommand("dbo.Handle_EmployeeSalary", con);
        cmd.CommandType = CommandType.StoredProcedure;
        con.Open();
        try
        {
            cmd.Parameters.AddWithValue("@action", flg);
            cmd.Parameters.AddWithValue("@AssignStruEmpID", obj.AssignStruEmpID);
            // obj.dtble is the same BEL property the structure and salary-detail methods use for
            // their table parameters, so it has to hold the columns this procedure's table type
            // expects before the call.
            cmd.Parameters.AddWithValue("@getempSalary", obj.dtble);
            cmd.Parameters.AddWithValue("@EmpID", obj.Empid);
            cmd.Parameters.AddWithValue("@SalStruID", obj.SalaryStruID);
            cmd.Parameters.AddWithValue("@SalHeadID", obj.SalaryHeadID);
            cmd.Parameters.AddWithValue("@Amount", obj.Value);
            cmd.Parameters.AddWithValue("@Branchid", obj.Branchid);
            // @EffecitveMonth is matched by name against the procedure's declared parameter, so
            // its spelling has to stay exactly as the procedure declares it.
            cmd.Parameters.AddWithValue("@EffecitveMonth", obj.EffectiveMonth);
            cmd.Parameters.AddWithValue("@Remark", obj.Remarks);
            SqlDataAdapter ad = new SqlDataAdapter(cmd);
            ad.Fill(DT);
            con.Close();
            // Same convention as HandleSalaryHeadMaster_DAL: no rows means "success", otherwise
            // the first cell is returned as the status.
            if (DT.Rows.Count != 0)
            {
                string query = DT.Rows[0][0].ToString();
                return query;
            }
            else
            {
                return "success";
            }
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            cmd.Dispose();
            con.Close();
            con.Dispose();
        }
    }
    /// <summary>
    /// Records an advance salary payment with its payment-mode details (cheque or draft number,
    /// date, bank, pay type and date) and the month and year it applies to, through
    /// Handle_EmployeeSalary. It returns "success" whenever the call completes without an
    /// exception, whatever the procedure selects.
    /// </summary>
    public string HandleAdvanceSalary_DAL(BEL obj, int flg)
    {
        DataTable DT = new DataTable();
        SqlConnection con = new SqlConnection(ConnectionString);
        SqlCommand cmd = new SqlCommand("dbo.Handle_EmployeeSalary", con);
        cmd.CommandType = CommandType.StoredProcedure;
        con.Open();
        try
        {
            cmd.Parameters.AddWithValue("@action", flg);
            cmd.Parameters.AddWithValue("@EmpID", obj.Empid);
            cmd.Parameters.AddWithValue("@Amount", obj.Value);
            cmd.Parameters.AddWithValue("@Branchid", obj.Branchid);
            cmd.Parameters.AddWithValue("@PayID", obj.PayID);
            cmd.Parameters.AddWithValue("@Chequeno", obj.Chequeno);
            cmd.Parameters.AddWithValue("@DDorChequeDate", obj.DDorChequeDate);
            cmd.Parameters.AddWithValue("@bankname", obj.bankname);
            cmd.Parameters.AddWithValue("@DDno", obj.DDno);
            cmd.Parameters.AddWithValue("@PayType", obj.PayType);
            cmd.Parameters.AddWithValue("@PayDate", obj.PayDate);
            cmd.Parameters.AddWithValue("@AdvPayIDPK", obj.AdvancePayID);
            cmd.Parameters.AddWithValue("@DueAmount", obj.DueAmount);
            cmd.Parameters.AddWithValue("@month", obj.Month);
            cmd.Parameters.AddWithValue("@year", obj.year);
            cmd.Parameters.AddWithValue("@AdvPayLogID", obj.AdvPayLogID);
            SqlDataAdapter ad = new SqlDataAdapter(cmd);
            ad.Fill(DT);
            con.Close();
            return "success";
            
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            cmd.Dispose();
            con.Close();
            con.Dispose();
        }
    }
    /// <summary>
    /// Reads an employee's working-day figures for one month and year from Handle_EmployeeSalary;
    /// every result set the selected action produces becomes one DataTable in the returned DataSet,
    /// in order.
    /// </summary>
    public DataSet GetEmpWorkDays_DAL(BEL obj, int flg)
    {
        DataSet dt = new DataSet();
        SqlConnection con = new SqlConnection(ConnectionString);
        SqlCommand cmd = new SqlCommand("dbo.Handle_EmployeeSalary", con);
        cmd.CommandType = CommandType.StoredProcedure;
        con.Open();
        try
        {
            cmd.Parameters.AddWithValue("@action", flg);
            cmd.Parameters.AddWithValue("@EmpID", obj.Empid);
            cmd.Parameters.AddWithValue("@Branchid", obj.Branchid);
            cmd.Parameters.AddWithValue("@month", obj.Month);
            cmd.Parameters.AddWithValue("@year", obj.year);
            SqlDataAdapter ad = new SqlDataAdapter(cmd);
            ad.Fill(dt);
            con.Close();
            return dt;
        }

        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            cmd.Dispose();
            con.Close();
            con.Dispose();
        }
    }
    /// <summary>
    /// Saves a monetary reward for an employee through Handle_EmpMonitoryReward. Several parameters
    /// reuse general BEL properties: the amount comes from Value, the start date from
    /// EffectiveMonth and the work-day dependency from DependencyFlg, so callers fill those
    /// properties. It returns "success" whenever no exception is thrown.
    /// </summary>
    public string HandleMonetoryReward_DAL(BEL obj, int flg)
    {
        DataTable DT = new DataTable();
        SqlConnection con = new SqlConnection(ConnectionString);
        SqlCommand cmd = new SqlCommand("dbo.Handle_EmpMonitoryReward", con);
        cmd.CommandType = CommandType.StoredProcedure;
        con.Open();
        try
        {
            cmd.Parameters.AddWithValue("@action", flg);
            cmd.Parameters.AddWithValue("@EmpID", obj.Empid);
            cmd.Parameters.AddWithValue("@RewardName", obj.RewardName);
            cmd.Parameters.AddWithValue("@RewardAmt", obj.Value);
            cmd.Parameters.AddWithValue("@MoRewardID", obj.MoRewardID);
            cmd.Parameters.AddWithValue("@EffectiveDate", obj.EffectiveMonth);
            cmd.Parameters.AddWithValue("@EndDate", obj.EndDate);
            cmd.Parameters.AddWithValue("@BranchID", obj.Branchid);
            cmd.Parameters.AddWithValue("@ActiveStatus", obj.activeflg);
            cmd.Parameters.AddWithValue("@RewardHeadID", obj.RewardHeadID);
            cmd.Parameters.AddWithValue("@WorkDayDepen", obj.DependencyFlg);
            SqlDataAdapter ad = new SqlDataAdapter(cmd);
            ad.Fill(DT);
            con.Close();
            return "success";
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            cmd.Dispose();
            con.Close();
            con.Dispose();
        }
    }
    /// <summary>
    /// Saves monthly salary details, with the detail rows in obj.dtble as a table-valued parameter,
    /// and returns ExecuteNonQuery's count: the rows affected by the procedure's insert, update and
    /// delete statements, or -1 when the procedure turns row counting off.
    /// </summary>
    public int HandleSalaryDetails_DAL(BEL obj, int flg)
    {
        SqlConnection con = new SqlConnection(ConnectionString);
        SqlCommand cmd = new SqlCommand("dbo.Handle_EmployeeSalary", con);
        cmd.CommandType = CommandType.StoredProcedure;
        con.Open();
        try
        {
            cmd.Parameters.AddWithValue("@action", flg);
            cmd.Parameters.AddWithValue("@CreatedBy", obj.Createdby);
            cmd.Parameters.AddWithValue("@EmpID", obj.Empid);
            cmd.Parameters.AddWithValue("@month", obj.Month);
            cmd.Parameters.AddWithValue("@year", obj.year);
            cmd.Parameters.AddWithValue("@PayStatus", obj.PayStatus);
            cmd.Parameters.AddWithValue("@EmpSalDetail", obj.dtble);
            cmd.Parameters.AddWithValue("@Branchid", obj.Branchid);
            cmd.Parameters.AddWithValue("@EmpSalID", obj.EmpSalID);              
            // With no catch block, any exception from here reaches the caller directly, and the
            // finally block still closes and disposes the connection.
            int i = cmd.ExecuteNonQuery();
            return i;
        }
        finally
        {
            cmd.Dispose();
            con.Close();
            con.Dispose();
        }
    }

    /// <summary>
    /// Reads term-wise fee data for one branch, session, class, fee group and month from
    /// sp_feetermwise. Each value goes through Convert.ToInt32 so the parameters are sent as int; a
    /// property holding text that is not a whole number throws FormatException, and one beyond the
    /// int range throws OverflowException, both before the procedure runs.
    /// </summary>
    public DataSet feetermwise_DAL(BEL objbel, int flg)
    {
        SqlConnection con = new SqlConnection(ConnectionString);
                  con.Open();
                 // Building the adapter from the procedure name creates its SelectCommand on this
                 // connection, which is why parameters are added to da.SelectCommand instead of to
                 // a separate SqlCommand.
                 SqlDataAdapter da = new SqlDataAdapter("sp_feetermwise", con);
                 da.SelectCommand.CommandType = CommandType.StoredProcedure;
                DataSet ds = new DataSet();
        try
        {
                 da.SelectCommand.Parameters.AddWithValue("@action", Convert.ToInt32(flg));
                 da.SelectCommand.Parameters.AddWithValue("@BrnchID", Convert.ToInt32(objbel.Branchid));
                 da.SelectCommand.Parameters.AddWithValue("@SessionID", Convert.ToInt32(objbel.SessionID));
                 da.SelectCommand.Parameters.AddWithValue("@ClassID",Convert.ToInt32(objbel.Classid));
                 da.SelectCommand.Parameters.AddWithValue("@feesID", Convert.ToInt32(objbel.FeegrpId));                 
                 da.SelectCommand.Parameters.AddWithValue("@monthid",Convert.ToInt32(objbel.Month));                 
                 da.Fill(ds);
                 con.Close();
                 return ds;
        }
        catch (Exception ex)
        {
                 throw ex;
        }
        finally
        {
                 ds.Dispose();
                 con.Close();
                 con.Dispose();
        }
    }

    /// <summary>
    /// Returns what the class-work procedure gives for the requested action alone, with no branch
    /// or session filter; its connection string comes from ConnectionClass.connectionStringSQL()
    /// instead of ConnectionString.
    /// </summary>
    public DataSet selectContentType_DAL(int flg)
    {
        DataSet dts = new DataSet();
        SqlConnection con = new SqlConnection(ConnectionClass.connectionStringSQL());
        try
        {
            // Open sits inside try here, so a failed open also passes through the finally block;
            // the DataSet is returned after the connection is closed, which works because a filled
            // DataSet keeps its rows in memory.
            con.Open();
            SqlCommand cmd = new SqlCommand("syvilix_shiksha.Handle_classworkproc", con);
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@action", flg);

            SqlDataAdapter adp = new SqlDataAdapter(cmd);
            adp.Fill(dts);
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            con.Close();
            con.Dispose();
        }

       return dts;
    }

    /// <summary>
    /// Reads from sp_SelectSubjects for one branch; selectSubjectSection_DAL calls the same
    /// procedure and adds the session, so the two differ only in the flag and that extra filter.
    /// </summary>
    public DataSet selectTeacherSection_DAL(int flg, BEL OBJEBEL)
    {
        DataSet dts = new DataSet();
        SqlConnection con = new SqlConnection(ConnectionClass.connectionStringSQL());
        try
        {
            con.Open();
            SqlCommand cmd = new SqlCommand("dbo.sp_SelectSubjects", con);
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@action", flg);
            cmd.Parameters.AddWithValue("@BranchID", OBJEBEL.Branchid);

            SqlDataAdapter adp = new SqlDataAdapter(cmd);
            adp.Fill(dts);
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            con.Close();
            con.Dispose();
        }
        return dts;
    }

    /// <summary>
    /// Lists class content for a branch, session, class and subject between FromDate and ToDate,
    /// also passing ClsPKId to the procedure alongside those filters.
    /// </summary>
    public DataSet selectClsContent_DAL(int flg, BEL OBJEBEL)
    {
        DataSet dts = new DataSet();
        SqlConnection con = new SqlConnection(ConnectionClass.connectionStringSQL());
        try
        {
            con.Open();
            SqlCommand cmd = new SqlCommand("sp_SelectClassContent", con);
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@action", flg);
            cmd.Parameters.AddWithValue("@Session", OBJEBEL.SessionID);
            cmd.Parameters.AddWithValue("@BranchID", OBJEBEL.Branchid);
            cmd.Parameters.AddWithValue("@classId", OBJEBEL.clsId);
            cmd.Parameters.AddWithValue("@subjectId", OBJEBEL.subjectid);
            cmd.Parameters.AddWithValue("@FromDt", OBJEBEL.FromDate);
            cmd.Parameters.AddWithValue("@ToDt", OBJEBEL.ToDate);
            cmd.Parameters.AddWithValue("@clsPKId",OBJEBEL.ClsPKId);

            SqlDataAdapter adp = new SqlDataAdapter(cmd);
            adp.Fill(dts);
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            con.Close();
            con.Dispose();
        }
        return dts;
    }

    public DataSet selectClsAtendace_DAL(int flg, BEL OBJEBEL)
    {
        DataSet dts = new DataSet();
        SqlConnection con = new SqlConnection(ConnectionClass.connectionStringSQL());
        try
        {
            con.Open();
            SqlCommand cmd = new SqlCommand("[syvilix_shiksha].[sp_classWiseAppAttendanceReport]", con);
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@action", flg);
            cmd.Parameters.AddWithValue("@brid", OBJEBEL.Branchid);
            cmd.Parameters.AddWithValue("@Classid", OBJEBEL.clsId);
            cmd.Parameters.AddWithValue("@subjectId", OBJEBEL.subjectid);
            cmd.Parameters.AddWithValue("@FromDt", OBJEBEL.FromDate);
            cmd.Parameters.AddWithValue("@ToDt", OBJEBEL.ToDate);
            cmd.Parameters.AddWithValue("@Att_Status", OBJEBEL.ContNature);
            cmd.Parameters.AddWithValue("@Teacherid", OBJEBEL.empid);

            SqlDataAdapter adp = new SqlDataAdapter(cmd);
            adp.Fill(dts);
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            con.Close();
            con.Dispose();
        }
        return dts;
    }

    /// <summary>
    /// Reads a teacher's details from TeacherAppServices for one branch, the teacher id held in
    /// empid and the date held in create_Date.
    /// </summary>
    public DataSet selectTeacherDetailsSection_DAL(int flg, BEL OBJEBEL)
    {
        DataSet dts = new DataSet();
        SqlConnection con = new SqlConnection(ConnectionClass.connectionStringSQL());
        try
        {
            con.Open();
            SqlCommand cmd = new SqlCommand("dbo.TeacherAppServices", con);
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@action", flg);
            cmd.Parameters.AddWithValue("@brid", OBJEBEL.Branchid);
            cmd.Parameters.AddWithValue("@Teacher_id", OBJEBEL.empid);
            cmd.Parameters.AddWithValue("@pram_createddate", OBJEBEL.create_Date);

            SqlDataAdapter adp = new SqlDataAdapter(cmd);
            adp.Fill(dts);
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            con.Close();
            con.Dispose();
        }
        return dts;
    }

    public DataSet selectSubjectSection_DAL(int flg, BEL OBJEBEL)
    {
        DataSet dts = new DataSet();
        SqlConnection con = new SqlConnection(ConnectionClass.connectionStringSQL());
        try
        {
            con.Open();
            SqlCommand cmd = new SqlCommand("dbo.sp_SelectSubjects", con);
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@action", flg);
             cmd.Parameters.AddWithValue("@SclSession", OBJEBEL.SessionID);
            cmd.Parameters.AddWithValue("@BranchID", OBJEBEL.Branchid);

            SqlDataAdapter adp = new SqlDataAdapter(cmd);
            adp.Fill(dts);
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            con.Close();
            con.Dispose();
        }
        return dts;
    }

    /// <summary>
    /// Saves one class-work entry (class, subject, study date, content type, video link or file
    /// name, topic and timetable slot) through the class-work procedure. It uses ConnectionString
    /// while selectContentType_DAL reads the same procedure through
    /// ConnectionClass.connectionStringSQL(), so both have to reach a database holding that
    /// procedure.
    /// </summary>
    public string HandleClassWorkContent_DAL(BEL objclassWork, int flg)
    {

        SqlConnection con = new SqlConnection(ConnectionString);
        con.Open();
        SqlCommand cmd = new SqlCommand("syvilix_shiksha.Handle_classworkproc", con);
        cmd.CommandType = CommandType.StoredProcedure;
        try
        {
            cmd.Parameters.AddWithValue("@action", Convert.ToInt32(flg));
            cmd.Parameters.AddWithValue("@ClassID", objclassWork.Classid);
            cmd.Parameters.AddWithValue("@SubjectID", objclassWork.subjectid);
            cmd.Parameters.AddWithValue("@DatebyStudy", objclassWork.DateOfStudy);
            cmd.Parameters.AddWithValue("@ContytypID", objclassWork.ContytypID);
            cmd.Parameters.AddWithValue("@VideoLink", objclassWork.VideoLink);
            cmd.Parameters.AddWithValue("@Filename", objclassWork.fileName);
            cmd.Parameters.AddWithValue("@Branchid", objclassWork.Branchid);
            cmd.Parameters.AddWithValue("@TopicName", objclassWork.TopicName);
            cmd.Parameters.AddWithValue("@Createdby", objclassWork.createdby);
            cmd.Parameters.AddWithValue("@logby", objclassWork.logby);
            cmd.Parameters.AddWithValue("@sessionid", objclassWork.SessionID);
            cmd.Parameters.AddWithValue("@FinalDayTimeTable_Id_fk", objclassWork.hid_FinalDayTimeTable_Id);
            cmd.Parameters.AddWithValue("@clsPKId", objclassWork.ClsPKId);
            cmd.ExecuteNonQuery();
            con.Close();
            // The capitalised "Success" differs from the lowercase "success" of the salary
            // methods, so a caller comparing with an ordinal, case-sensitive check has to use the
            // right form.
            return ("Success");
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            cmd.Dispose();
            con.Close();
            con.Dispose();
        }
    }

    public string HandleCircular_DAL(BEL objCircular, int flg)
    {
        SqlConnection con = new SqlConnection(ConnectionString);
        con.Open();
        SqlCommand cmd = new SqlCommand("sp_HandleCircular", con);
        cmd.CommandType = CommandType.StoredProcedure;
        try
        {
            cmd.Parameters.AddWithValue("@paraflg", Convert.ToInt32(flg));
            cmd.Parameters.AddWithValue("@Id", objCircular.Id);
            cmd.Parameters.AddWithValue("@circularFileName", objCircular.fileName);
            cmd.Parameters.AddWithValue("@branchId", objCircular.Branchid);
            cmd.Parameters.AddWithValue("@sessionid", objCircular.SessionID);
            cmd.Parameters.AddWithValue("@circularTitle", objCircular.circularTitle);
            cmd.Parameters.AddWithValue("@createdBy", objCircular.createdby);
            cmd.ExecuteNonQuery();
            con.Close();
            return ("Success");
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            cmd.Dispose();
            con.Close();
            con.Dispose();
        }
    }

    /// <summary>
    /// Lists circulars for a branch and session through sp_HandleCircular, passing only the flag
    /// and those two filters.
    /// </summary>
    public DataSet selectCircular_DAL(int flg, BEL objCircular)
    {
        DataSet dts = new DataSet();
        SqlConnection con = new SqlConnection(ConnectionClass.connectionStringSQL());
        try
        {
            con.Open();
            SqlCommand cmd = new SqlCommand("sp_HandleCircular", con);
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@paraflg", Convert.ToInt32(flg));
            cmd.Parameters.AddWithValue("@branchId", objCircular.Branchid);
            cmd.Parameters.AddWithValue("@sessionid", objCircular.SessionID);
   
            SqlDataAdapter adp = new SqlDataAdapter(cmd);
            adp.Fill(dts);
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            con.Close();
            con.Dispose();
        }
        return dts;
    }

    /// <summary>
    /// Makes the same sp_HandleCircular call as selectCircular_DAL, with the same three parameters,
    /// but opens its connection from ConnectionString and builds the command through the adapter;
    /// which list comes back depends only on the action value.
    /// </summary>
    public DataSet HandleShowSendCircular_DAL(BEL objBELShow, int action)
    {
        SqlConnection con = new SqlConnection(ConnectionString);
        con.Open();
        SqlDataAdapter adp = new SqlDataAdapter("sp_HandleCircular", con);
        adp.SelectCommand.CommandType = CommandType.StoredProcedure;
        DataSet ds = new DataSet();
        try
        {
            adp.SelectCommand.Parameters.AddWithValue("@paraflg", Convert.ToInt32(action));
            adp.SelectCommand.Parameters.AddWithValue("@branchId", objBELShow.Branchid);
            adp.SelectCommand.Parameters.AddWithValue("@sessionid", objBELShow.SessionID);
            adp.Fill(ds);
            con.Close();
            return ds;
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            ds.Dispose();
            con.Close();
            con.Dispose();
        }
    }
    /// <summary>
    /// Saves result-at-a-glance marks for a student, class group, class, term and marking field,
    /// sending the mark rows in Rsult_Data as a table-valued parameter, and returns the first cell
    /// of the first row the procedure selects.
    /// </summary>
    public string HandleResultGeneration_DAL(BEL objrsltData, int flg)
    {

        // Starts as "error" so a procedure that selects no rows yields "error" instead of
        // throwing, unlike the staff and group methods.
        String isstatus = "error";
        SqlConnection con = new SqlConnection(ConnectionString);
        con.Open();
        SqlCommand cmd = new SqlCommand("Sp_Handle_ResultAtGlance_Insert", con);
        cmd.CommandType = CommandType.StoredProcedure;
        
        try
        {
            cmd.Parameters.AddWithValue("@action", Convert.ToInt32(flg));
            cmd.Parameters.AddWithValue("@ClassgrpIDFK", objrsltData.clssgrpid);
            cmd.Parameters.AddWithValue("@ClassId", objrsltData.ClassStrucId);
            cmd.Parameters.AddWithValue("@TermID", objrsltData.TermId);
            cmd.Parameters.AddWithValue("@MarkingFieldID", objrsltData.markingfieldID);
            cmd.Parameters.AddWithValue("@branchId", objrsltData.Branchid);
            cmd.Parameters.AddWithValue("@Session", objrsltData.SessionID);
            cmd.Parameters.AddWithValue("@StudentIDFK", objrsltData.Studentid);
            cmd.Parameters.AddWithValue("@Createdby", objrsltData.createdby);
            // The parameter is declared SqlDbType.Structured explicitly; for a stored procedure
            // SQL Server takes the table type from the procedure's declaration, so no TypeName is
            // needed.
            cmd.Parameters.Add("@tvpResultatglance", SqlDbType.Structured).Value = objrsltData.Rsult_Data;
            DataTable dt = new DataTable();
            // Load reads the first result set into dt, and only its first cell is used as the
            // status.
            dt.Load(cmd.ExecuteReader());
            if (dt.Rows.Count > 0)
            {
                isstatus = dt.Rows[0][0].ToString();
            }
            con.Close();
            return isstatus;
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            cmd.Dispose();
            con.Close();
            con.Dispose();
        }
    }
}
