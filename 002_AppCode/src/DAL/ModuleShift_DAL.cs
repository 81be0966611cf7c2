/*
 * Wraps a set of SQL Server stored procedures in methods of the partial class DAL. Each method
 * opens its own SqlConnection, builds a StoredProcedure command, copies fields of a BEL object (a
 * SetCollageFee in one case) into named parameters, and runs it once. Every method sends an
 * integer as @action, so one procedure such as Sp_Handle_InsertAppModule, Student_HandelShiftMgt,
 * Sp_Department or Sp_Handle_Insert_UserModule serves several methods, with the number choosing
 * its branch. Methods returning a string report a status or the first cell of a result, and
 * methods returning a DataSet hand back what a SqlDataAdapter filled. Calls share no state besides
 * the connection string and need no particular order.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Web;


public partial class DAL
{
    //------* MOdule Section *--------//
    public string MainLinkSection_Insert_DAL(BEL obj, int flg)
    {
        // Open runs before the try block, so a failed open goes straight to the caller without
        // reaching the finally block.
        SqlConnection objConn = new SqlConnection(ConnectionString);
        objConn.Open();
        SqlCommand objCommand = new SqlCommand("Sp_Handle_InsertAppModule", objConn);
        objCommand.CommandType = CommandType.StoredProcedure;
        try
        {
            // flg selects the branch of Sp_Handle_InsertAppModule. Module_Insert_DAL and
            // selectModule_DAL call the same procedure with their own @action values and parameter
            // sets.
            objCommand.Parameters.AddWithValue("@action", Convert.ToInt32(flg));
            // AddWithValue infers the SQL type from the runtime value. If a BEL field holds null
            // rather than DBNull.Value, SqlClient does not send that parameter, so the procedure
            // uses its declared default or fails if it has none.
            objCommand.Parameters.AddWithValue("@Sno", obj.Serial_No);
            objCommand.Parameters.AddWithValue("@SectionName", obj.SecName);
            objCommand.Parameters.AddWithValue("@ModuleID", obj.moduleid);
            objCommand.Parameters.AddWithValue("@Isactive", obj.Status);
            objCommand.Parameters.AddWithValue("@Branchid", obj.Branchid);
            // The affected-row count is ignored, so "Success" is returned whenever the call does
            // not throw, even if the procedure changed nothing.
            objCommand.ExecuteNonQuery();
            objConn.Close();
            return "Success";
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            // The finally block runs on both the success and the exception path. Calling Close
            // again after the earlier Close is allowed by SqlConnection and has no effect.
            objCommand.Dispose();
            objConn.Close();
            objConn.Dispose();
        }
    }

    /// <summary>
    /// Reads through the same procedure as the two insert methods, but builds its connection from
    /// ConnectionClass.connectionStringSQL() rather than the ConnectionString member.
    /// </summary>
    public DataSet selectModule_DAL(int flg, BEL objcnt)
    {
        DataSet dataset = new DataSet();
        SqlConnection dcon = new SqlConnection(ConnectionClass.connectionStringSQL());
       
        // Here Open sits inside the try block, so a connection that fails to open still reaches
        // the finally block and is disposed.
        try
        {
            dcon.Open();
            
            SqlCommand cmd = new SqlCommand("dbo.Sp_Handle_InsertAppModule", dcon);
            cmd.CommandType = CommandType.StoredProcedure;            
            // The same flg-to-@action pattern as the writers. The extra module, section, sub-link
            // and sub-page names act as inputs for whichever read branch @action chooses.
            cmd.Parameters.AddWithValue("@action",flg);
            cmd.Parameters.AddWithValue("@ModuleName", objcnt.ModuleName);
            cmd.Parameters.AddWithValue("@SectionName", objcnt.SecName);
            cmd.Parameters.AddWithValue("@Sublnksname", objcnt.sublnkNm);
            cmd.Parameters.AddWithValue("@subPgname", objcnt.subpgNm);
            cmd.Parameters.AddWithValue("@ModuleImg", objcnt.ModuleName);      
            cmd.Parameters.AddWithValue("@WhichApp", objcnt.VTName);
            cmd.Parameters.AddWithValue("@Branchid", objcnt.Branchid);
            SqlDataAdapter das = new SqlDataAdapter(cmd);
            // Fill adds one DataTable per result set, named Table, Table1 and so on. For example,
            // two SELECTs in the chosen branch give Tables[0] and Tables[1], while no result set
            // leaves Tables empty. The connection was opened here, so Fill leaves it open for the
            // finally block to close.
            das.Fill(dataset);
        }
        catch (Exception e)
        {
            throw e;
        }
        finally
        {
            dcon.Close();
            dcon.Dispose();
        }
        // A DataSet is disconnected, so the rows stay readable after the connection is closed and
        // disposed.
        return dataset;
    }


    public string Module_Insert_DAL(BEL obj, int flg)
    {
        SqlConnection objConn = new SqlConnection(ConnectionString);
        objConn.Open();
        SqlCommand objCommand = new SqlCommand("Sp_Handle_InsertAppModule", objConn);
        objCommand.CommandType = CommandType.StoredProcedure;
        try
        {
            objCommand.Parameters.AddWithValue("@action", Convert.ToInt32(flg));
            objCommand.Parameters.AddWithValue("@Sno", obj.Serial_No);
            objCommand.Parameters.AddWithValue("@ModuleName", obj.ModuleName);
            // @WhichApp comes from appid here, while selectModule_DAL fills the same parameter
            // from VTName. Callers must set the field each method reads.
            objCommand.Parameters.AddWithValue("@WhichApp", obj.appid);
            objCommand.Parameters.AddWithValue("@ModuleImg", obj.filepath);
            objCommand.Parameters.AddWithValue("@Isactive", obj.Status);
            objCommand.Parameters.AddWithValue("@Branchid", obj.Branchid);
            objCommand.ExecuteNonQuery();
            objConn.Close();
            return "Success";
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            objCommand.Dispose();
            objConn.Close();
            objConn.Dispose();
        }
    }

    /// <summary>
    /// Sends the same two parameters to Sp_Department as SelectDepartment_DAL. The two differ only
    /// in where the connection string comes from and in whether Open is inside the try block.
    /// </summary>
    public DataSet selectDepart_DAL(int flg, BEL objcnt)
    {
        DataSet dataset = new DataSet();
        SqlConnection dcon = new SqlConnection(ConnectionClass.connectionStringSQL());

        try
        {
            dcon.Open();

            SqlCommand cmd = new SqlCommand("dbo.Sp_Department", dcon);
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@action", flg);
            cmd.Parameters.AddWithValue("@BranchId", objcnt.Branchid);
            SqlDataAdapter das = new SqlDataAdapter(cmd);
            das.Fill(dataset);
        }
        catch (Exception e)
        {
            throw e;
        }
        finally
        {
            dcon.Close();
            dcon.Dispose();
        }
        return dataset;
    }

    /*Showing Device attendence In Report Grid*/
    public DataSet Select_DeviceAttend_DAL(BEL objcnt, int flg)
    {
        SqlConnection objConn = new SqlConnection(ConnectionString);
        objConn.Open();
        SqlCommand objCommand = new SqlCommand("dbo.sp_attendanceReport", objConn);
        objCommand.CommandType = CommandType.StoredProcedure;
        DataSet dataset = new DataSet();
        try
        {
            // The report's filters are the date range, branch, @MachineId and @DesignId taken from
            // Deprt_Code and Staf_Id_Fk, and the employee id. Each filter is passed exactly as
            // held in the BEL object.
            objCommand.Parameters.AddWithValue("@action", Convert.ToInt32(flg));
            // The SQL type of these two values follows from the .NET type of FromDate and ToDate,
            // because AddWithValue infers it. A string is sent as nvarchar and converted by the
            // server.
            objCommand.Parameters.AddWithValue("@StartDateTime", objcnt.FromDate); 
            objCommand.Parameters.AddWithValue("@EndDateTime", objcnt.ToDate);  
            objCommand.Parameters.AddWithValue("@BranchID", objcnt.Branchid);
            objCommand.Parameters.AddWithValue("@MachineId", objcnt.Deprt_Code);
            objCommand.Parameters.AddWithValue("@DesignId", objcnt.Staf_Id_Fk);
            objCommand.Parameters.AddWithValue("@empid", objcnt.empid);
            // The adapter wraps the already-open command, so Fill uses the existing connection and
            // leaves it open until the explicit Close that follows.
            SqlDataAdapter das = new SqlDataAdapter(objCommand);
            das.Fill(dataset);
            objConn.Close();
            return dataset;
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            dataset.Dispose();
            objConn.Close();
            objConn.Dispose();
        }
    }

    /*Select Device master table details*/
    public DataSet Select_Devicemast_DAL(BEL objcnt, int flg)
    {
        SqlConnection objConn = new SqlConnection(ConnectionString);
        objConn.Open();
        SqlCommand objCommand = new SqlCommand("dbo.sp_HandleEmpAttendeaceStatus", objConn);
        objCommand.CommandType = CommandType.StoredProcedure;
        DataSet dataset = new DataSet();
        try
        {
            // Reads device master data filtered only by branch and session. The action number
            // picks which branch of sp_HandleEmpAttendeaceStatus runs.
            objCommand.Parameters.AddWithValue("@action", Convert.ToInt32(flg));            
            objCommand.Parameters.AddWithValue("@BranchID", objcnt.Branchid);
            objCommand.Parameters.AddWithValue("@Sessionid", objcnt.SessionID);
            SqlDataAdapter das = new SqlDataAdapter(objCommand);
            das.Fill(dataset);
            objConn.Close();
            return dataset;
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            dataset.Dispose();
            objConn.Close();
            objConn.Dispose();
        }
    }

    //FORGET PASSWORD: look up user by e-mail
    public DataSet SelectFrgtPswdMail_DAL(BEL objcnt, int flg)
    {
        SqlConnection objConn = new SqlConnection(ConnectionString);
        objConn.Open();
        SqlCommand objCommand = new SqlCommand("dbo.Handle_Change_Password", objConn);
        objCommand.CommandType = CommandType.StoredProcedure;
        DataSet dataset = new DataSet();
        try
        {
            // Shares Handle_Change_Password with Handle_ChangePswd_DAL. In this read action,
            // @uname receives the e-mail field.
            objCommand.Parameters.AddWithValue("@action", Convert.ToInt32(flg));
            // Handle_ChangePswd_DAL fills the same @uname parameter from EmpName instead, so what
            // the procedure matches depends on the action used.
            objCommand.Parameters.AddWithValue("@uname", objcnt.emp_email);              
            SqlDataAdapter das = new SqlDataAdapter(objCommand);
            das.Fill(dataset);
            objConn.Close();
            return dataset;
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            dataset.Dispose();
            objConn.Close();
            objConn.Dispose();
        }
    }


    /*Update password For forgetPassword*/
    public string Handle_ChangePswd_DAL(BEL obj, int flg)
    {
        // The result stays "None" unless the procedure reports at least one affected row.
        string msgdisplay = "None";
        SqlConnection objConn = new SqlConnection(ConnectionString);
        objConn.Open();
        SqlCommand objCommand = new SqlCommand("Handle_Change_Password", objConn);
        objCommand.CommandType = CommandType.StoredProcedure;
        try
        {
            objCommand.Parameters.AddWithValue("@action", Convert.ToInt32(flg));
            // Sends the user key, the new value and its confirmation, plus branch and updater. Any
            // check that the two values match is left to the procedure, since none happens here.
            objCommand.Parameters.AddWithValue("@uname", obj.EmpName);
            objCommand.Parameters.AddWithValue("@upass", obj.password);
            objCommand.Parameters.AddWithValue("@Cnfuname", obj.Cnfpassword);
            objCommand.Parameters.AddWithValue("@BranchId", obj.Branchid);
            objCommand.Parameters.AddWithValue("@UpdatedBy", obj.Updateby);
            // ExecuteNonQuery returns the number of rows affected. If the procedure sets NOCOUNT
            // ON it returns -1, and the method then reports "None" even after a successful update.
            int i = objCommand.ExecuteNonQuery();
            if (i > 0)
            {
                msgdisplay = "Success";
            }
            objConn.Close();
            return msgdisplay;
        }
        catch
        { }
        finally
        {
            objCommand.Dispose();
            objConn.Close();
            objConn.Dispose();
        }
        // Reached only when the try block threw. The empty catch discards the exception, so
        // callers see the same "None" for a database error as for zero affected rows.
        return msgdisplay;
    }
    #region "Shift Mgt of Student"

    //----------------------*** Handle Shift Management ***------------------------------//
    public string HandleShiftSelect_Studnt_DAL(BEL objShiftmst, int flg)
    {
        SqlConnection objConn = new SqlConnection(ConnectionString);
        objConn.Open();
        // All five methods in this region call Student_HandelShiftMgt and differ only in which
        // parameters they send. Parameters a method leaves out must have defaults in the
        // procedure.
        SqlCommand objCommand = new SqlCommand("dbo.Student_HandelShiftMgt", objConn);
        objCommand.CommandType = CommandType.StoredProcedure;
        try
        {
            // Links a student, a student category and a shift within a branch. Unlike
            // HandleAssignShift_Stdnt_DAL it does not send @Createdby.
            objCommand.Parameters.AddWithValue("@StuID_Fk", objShiftmst.Studentid);
            objCommand.Parameters.AddWithValue("@StuCateId_Fk", objShiftmst.StuCateId_Fk);
            objCommand.Parameters.AddWithValue("@Shiftid", objShiftmst.Shiftid);            
            objCommand.Parameters.AddWithValue("@BrnchID", objShiftmst.Branchid);
            objCommand.Parameters.AddWithValue("@action", Convert.ToInt32(flg));
            objCommand.ExecuteNonQuery();
            objConn.Close();
            return "Success";
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            objCommand.Dispose();
            objConn.Close();
            objConn.Dispose();
        }
    }

    public string HandleAssignShift_Stdnt_DAL(BEL objShiftmst, int flg)
    {
        SqlConnection objConn = new SqlConnection(ConnectionString);
        objConn.Open();
        SqlCommand objCommand = new SqlCommand("dbo.Student_HandelShiftMgt", objConn);
        objCommand.CommandType = CommandType.StoredProcedure;
        try
        {
            // Sends the same student, category, shift and branch as HandleShiftSelect_Studnt_DAL,
            // plus @Createdby for the creating user.
            objCommand.Parameters.AddWithValue("@action", Convert.ToInt32(flg));
            objCommand.Parameters.AddWithValue("@StuCateId_Fk", objShiftmst.StuCateId_Fk);
            objCommand.Parameters.AddWithValue("@StuID_Fk", objShiftmst.Studentid);
            objCommand.Parameters.AddWithValue("@Shiftid", objShiftmst.Shiftid);
            objCommand.Parameters.AddWithValue("@Createdby", objShiftmst.Createdby);
            objCommand.Parameters.AddWithValue("@BrnchID", objShiftmst.Branchid);
            objCommand.ExecuteNonQuery();
            objConn.Close();
            return "Success";
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            objCommand.Dispose();
            objConn.Close();
            objConn.Dispose();
        }
    }

    public string HandleShiftmst_Stdnt_DAL(BEL objShiftmst, int flg)
    {
        SqlConnection objConn = new SqlConnection(ConnectionString);
        objConn.Open();
        SqlCommand objCommand = new SqlCommand("dbo.Student_HandelShiftMgt", objConn);
        objCommand.CommandType = CommandType.StoredProcedure;
        try
        {

            // Sends the full shift definition: name, start and end times, start date, ShiftDT,
            // break time, remark and status. The night flag and the Beginrange/Endrange pair are
            // passed through unchanged.
            objCommand.Parameters.AddWithValue("@ShiftName", objShiftmst.ShiftName);
            objCommand.Parameters.AddWithValue("@ShiftStTime", objShiftmst.ShiftStTime);
            objCommand.Parameters.AddWithValue("@ShiftEndTime", objShiftmst.ShiftEndTime);
            objCommand.Parameters.AddWithValue("@ShiftStDate", objShiftmst.ShiftStDate);
            objCommand.Parameters.AddWithValue("@ShiftDT", objShiftmst.ShiftDT);
            objCommand.Parameters.AddWithValue("@ShiftBreakTime", objShiftmst.ShiftBreakTime);
            objCommand.Parameters.AddWithValue("@ShiftRemark", objShiftmst.ShiftRemark);
            objCommand.Parameters.AddWithValue("@Status", objShiftmst.Status);
            objCommand.Parameters.AddWithValue("@Createdby", objShiftmst.Createdby);
            objCommand.Parameters.AddWithValue("@action", Convert.ToInt32(flg));
            // Shiftid is sent with the definition, so the same method can address an existing
            // shift when @action selects such a branch.
            objCommand.Parameters.AddWithValue("@Shiftid", objShiftmst.Shiftid);
            objCommand.Parameters.AddWithValue("@BrnchID", objShiftmst.Branchid);
            objCommand.Parameters.AddWithValue("@nightflg", objShiftmst.Nightflg);
            objCommand.Parameters.AddWithValue("@Beginrange", objShiftmst.Beginrange);
            objCommand.Parameters.AddWithValue("@Endrange", objShiftmst.Endrange);
            objCommand.ExecuteNonQuery();
            objConn.Close();
            return "Success";
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            objCommand.Dispose();
            objConn.Close();
            objConn.Dispose();
        }
    }

    //----------------------*** Get Shift Management ***------------------------------//
    public DataSet HandleShiftgrd_Studnt_DAL(BEL belobj)
    {
        SqlConnection objConn = new SqlConnection(ConnectionString);
        objConn.Open();
        // The adapter builds its SelectCommand from the procedure name and connection. Without the
        // CommandType change that follows, the name would be sent as plain SQL text.
        SqlDataAdapter objda = new SqlDataAdapter("dbo.Student_HandelShiftMgt", objConn);
        objda.SelectCommand.CommandType = CommandType.StoredProcedure;
        DataSet dataset = new DataSet();
        try
        {
            // The action number comes from belobj.ActionID rather than a separate argument.
            // Convert.ToInt32 turns a null into 0 and throws FormatException on text that is not a
            // whole number, and the same applies to Branchid.
            objda.SelectCommand.Parameters.AddWithValue("@action", Convert.ToInt32(belobj.ActionID));
            objda.SelectCommand.Parameters.AddWithValue("@BrnchID", Convert.ToInt32(belobj.Branchid));
            objda.Fill(dataset);
            objConn.Close();
            return dataset;
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            dataset.Dispose();
            objConn.Close();
            objConn.Dispose();
        }
    }

    public string HandleShiftmstUpdate_Studnt_DAL(BEL objShiftmst, int flg)
    {
        SqlConnection objConn = new SqlConnection(ConnectionString);
        objConn.Open();
        SqlCommand objCommand = new SqlCommand("dbo.Student_HandelShiftMgt", objConn);
        objCommand.CommandType = CommandType.StoredProcedure;
        try
        {

            // Sends only the shift id, the new status and the action, so the procedure changes
            // just that shift's status.
            objCommand.Parameters.AddWithValue("@Shiftid", objShiftmst.Shiftid);
            objCommand.Parameters.AddWithValue("@Status", objShiftmst.Status);
            objCommand.Parameters.AddWithValue("@action", Convert.ToInt32(flg));
            objCommand.ExecuteNonQuery();
            objConn.Close();
            return "Success";
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            objCommand.Dispose();
            objConn.Close();
            objConn.Dispose();
        }
    }
    #endregion "Shift Mgt of Student"


    public DataSet SelectDepartment_DAL(BEL objcnt, int flg)
    {
        SqlConnection objConn = new SqlConnection(ConnectionString);
        objConn.Open();
        SqlCommand objCommand = new SqlCommand("dbo.Sp_Department", objConn);
        objCommand.CommandType = CommandType.StoredProcedure;
        DataSet dataset = new DataSet();
        try
        {
            // Same call as selectDepart_DAL, but through the ConnectionString member with Open
            // outside the try block.
            objCommand.Parameters.AddWithValue("@action", Convert.ToInt32(flg));
            objCommand.Parameters.AddWithValue("@BranchId", objcnt.Branchid);
            SqlDataAdapter das = new SqlDataAdapter(objCommand);
            das.Fill(dataset);
            objConn.Close();
            return dataset;
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            dataset.Dispose();
            objConn.Close();
            objConn.Dispose();
        }
    }


    /*Handle department and return the first value of the result*/

    public string HandlCollgeDeprt_DAL(int flg, BEL obj)
    {
        // Only the first result set of Sp_Department is loaded into this table, because Fill with
        // a DataTable ignores later result sets.
        DataTable dt = new DataTable();
        SqlConnection objConn = new SqlConnection(ConnectionString);
        objConn.Open();

        SqlCommand obcommand = new SqlCommand("dbo.Sp_Department", objConn);
        obcommand.CommandType = CommandType.StoredProcedure;
        try
        {
            obcommand.Parameters.AddWithValue("@action", flg);
            obcommand.Parameters.AddWithValue("@DeptName", obj.Deprt_Name);
            // @DeptId is filled from Deprt_Code, and together with @DeptName and @BranchId it
            // identifies the department the action works on.
            obcommand.Parameters.AddWithValue("@DeptId", obj.Deprt_Code);
            obcommand.Parameters.AddWithValue("@BranchId", obj.Branchid);
            SqlDataAdapter da = new SqlDataAdapter(obcommand);
            da.Fill(dt);
            objConn.Close();
            // The result is the first column of the first row turned into a string. For example, a
            // first row starting with 5 returns "5". If the procedure returns no rows, Rows[0]
            // throws IndexOutOfRangeException and the caller receives it.
            string st = dt.Rows[0][0].ToString();
            return st;
        }
        catch (Exception EX)
        {
            throw EX;
        }
        finally
        {
            obcommand.Dispose();
            objConn.Close();
            objConn.Dispose();
        }
    }

    public DataSet getEmployeeDetails_DAL(BEL objcnt, int flg)
    {
        DataSet dataset = new DataSet();
        SqlConnection dcon = new SqlConnection(ConnectionClass.connectionStringSQL());
        
        try
        {
            dcon.Open();
            
            // The bracketed name reaches the same procedure as selectTeacherQul_DAL and
            // selectTeacherQualfctn_DAL, since SqlClient accepts quoted identifiers.
            SqlCommand cmd = new SqlCommand("[dbo].[Sp_Handle_Select_TeacherQulfctn]", dcon);
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@action", Convert.ToInt32(flg));
            cmd.Parameters.AddWithValue("@BranchID", objcnt.Branchid);
            cmd.Parameters.AddWithValue("@SessionID", objcnt.SessionID);
            // Here @Staff_Id_Fk comes from Staffid, and the employee is sent separately as @EmplID
            // from empid. The status filter comes from Statuss.
            cmd.Parameters.AddWithValue("@Staff_Id_Fk", objcnt.Staffid);
            cmd.Parameters.AddWithValue("@EmplID", objcnt.empid);
            cmd.Parameters.AddWithValue("@status", objcnt.Statuss);
            SqlDataAdapter das = new SqlDataAdapter(cmd);
            das.Fill(dataset);
        }
        catch (Exception e)
        {
            throw e;
        }
        finally
        {
            dcon.Close();
            dcon.Dispose();
        }
        return dataset;
    }

    /*Select Teacher Qualification*/
    public DataSet selectTeacherQul_DAL(int flg, BEL OBJEBEL)
    {
        DataSet dataset = new DataSet();
        SqlConnection dcon = new SqlConnection(ConnectionClass.connectionStringSQL());
       
        try
        {
            dcon.Open();
            SqlCommand cmd = new SqlCommand("dbo.Sp_Handle_Select_TeacherQulfctn", dcon);
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@action", flg);
            cmd.Parameters.AddWithValue("@BranchID", OBJEBEL.Branchid);
            // In this method empid is sent as @Staff_Id_Fk, unlike getEmployeeDetails_DAL, which
            // uses Staffid for it. Callers must fill empid.
            cmd.Parameters.AddWithValue("@Staff_Id_Fk", OBJEBEL.empid);
            cmd.Parameters.AddWithValue("@SessionID", OBJEBEL.SessionID);
            SqlDataAdapter das = new SqlDataAdapter(cmd);
            das.Fill(dataset);
        }
        catch (Exception e)
        {
            throw e;
        }
        finally
        {
            dcon.Close();
            dcon.Dispose();
        }
        return dataset;
    }

    public DataSet selectTeacherQualfctn_DAL(int flg, BEL OBJEBEL)
    {
        DataSet dataset = new DataSet();
        SqlConnection dcon = new SqlConnection(ConnectionClass.connectionStringSQL());

        try
        {
            dcon.Open();
            SqlCommand cmd = new SqlCommand("dbo.Sp_Handle_Select_TeacherQulfctn", dcon);
            cmd.CommandType = CommandType.StoredProcedure;
            // Sends only the action and branch, so any staff or session filter in the procedure
            // falls back to its default.
            cmd.Parameters.AddWithValue("@action", flg);
            cmd.Parameters.AddWithValue("@BranchID", OBJEBEL.Branchid);
            SqlDataAdapter das = new SqlDataAdapter(cmd);
            das.Fill(dataset);
        }
        catch (Exception e)
        {
            throw e;
        }
        finally
        {
            dcon.Close();
            dcon.Dispose();
        }
        return dataset;
    }

    public DataSet select_MothlyFeeReprt_DAL(int flg, BEL objcnt)
    {
        DataSet dataset = new DataSet();
        SqlConnection dcon = new SqlConnection(ConnectionClass.connectionStringSQL());
        
        try
        {
            dcon.Open();            
            SqlCommand cmd = new SqlCommand("dbo.sp_Monthly_Fee_Report", dcon);
            cmd.CommandType = CommandType.StoredProcedure;
            // The monthly fee report is narrowed by session, branch and class id. The lower-case
            // parameter names still match the procedure, because SQL Server parameter names follow
            // the server collation, which is usually case-insensitive.
            cmd.Parameters.AddWithValue("@action", flg);
            cmd.Parameters.AddWithValue("@sessionid", objcnt.SessionID);
            cmd.Parameters.AddWithValue("@branchid", objcnt.Branchid);
            cmd.Parameters.AddWithValue("@classId", objcnt.clssid);
            SqlDataAdapter das = new SqlDataAdapter(cmd);
            das.Fill(dataset);
        }
        catch (Exception e)
        {
            throw e;
        }
        finally
        {
            dcon.Close();
            dcon.Dispose();
        }
        return dataset;
    }


    public DataSet SelectSetFeeCollage_DAL(int flg, BEL objbel)
    {
        DataSet dataset = new DataSet();
        SqlConnection dcon = new SqlConnection(ConnectionClass.connectionStringSQL());
        
        try
        {
            dcon.Open();
            SqlCommand cmd = new SqlCommand("HandleFeeGroupSet2ClsLog", dcon);
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@action", Convert.ToInt32(flg));         
            // clssid is sent as @ClassStrucID here, while SelectSetFee_DAL sends the same field as
            // @ClassID to a different procedure.
            cmd.Parameters.AddWithValue("@ClassStrucID",objbel.clssid);    
            cmd.Parameters.AddWithValue("@BranchID",objbel.Branchid);     
            cmd.Parameters.AddWithValue("@SessionID",objbel.SessionID);    
            SqlDataAdapter das = new SqlDataAdapter(cmd);
            das.Fill(dataset);
        }
        catch (Exception e)
        {
            throw e;
        }
        finally
        {
            dcon.Close();
            dcon.Dispose();
        }
        return dataset;
    }


    public DataSet SelectSetFee_DAL(int flg,BEL objbel)
    {
        DataSet dataset = new DataSet();
        SqlConnection dcon = new SqlConnection(ConnectionClass.connectionStringSQL());
        
        try
        {
            dcon.Open();
            // Reads through the same procedure that InsertSetCllgeFee_DAL writes through, keyed by
            // class, branch and session.
            SqlCommand cmd = new SqlCommand("Sp_Handle_Insert_SetCollageFee", dcon);
            cmd.CommandType = CommandType.StoredProcedure;

            cmd.Parameters.AddWithValue("@action", Convert.ToInt32(flg));
            cmd.Parameters.AddWithValue("@ClassID",objbel.clssid);
            cmd.Parameters.AddWithValue("@Branchid",objbel.Branchid);
            cmd.Parameters.AddWithValue("@SessionId",objbel.SessionID);

            SqlDataAdapter das = new SqlDataAdapter(cmd);
            das.Fill(dataset);
        }
        catch (Exception e)
        {
            throw e;
        }
        finally
        {
            dcon.Close();
            dcon.Dispose();
        }
        return dataset;
    }
    
    public string InsertSetCllgeFee_DAL(SetCollageFee AppForm, int flgs)
    {
        // The starting value is lower-case "none", unlike the "None" used by the other status
        // methods. Callers comparing strings must match the case this method returns.
        string msgdisplay = "none";
        SqlConnection objConn = new SqlConnection(ConnectionString);
        objConn.Open();
        SqlCommand objCommand = new SqlCommand("[Sp_Handle_Insert_SetCollageFee]", objConn);
        objCommand.CommandType = CommandType.StoredProcedure;
        try
        {
            objCommand.Parameters.AddWithValue("@action", flgs);            
            objCommand.Parameters.AddWithValue("@Branchid", AppForm.BranchId);
            objCommand.Parameters.AddWithValue("@sessionID", AppForm.SessionID);
            objCommand.Parameters.AddWithValue("@userid", AppForm.userId);
            objCommand.Parameters.AddWithValue("@StudentId",AppForm.StuID);
            // A Structured parameter sends the whole fee table in one call as a table-valued
            // parameter. Its value must be a DataTable, a DbDataReader or
            // IEnumerable<SqlDataRecord> whose columns match the user-defined table type in order
            // and type.
            objCommand.Parameters.Add("@tvpSetCllgFeefrm", SqlDbType.Structured).Value = AppForm.tvpSetCllgeFee;
            DataTable dt = new DataTable();
            // ExecuteReader is used instead of ExecuteNonQuery because the procedure's message
            // comes back as a result set. Load reads its first result set and closes the reader
            // before the connection is closed.
            dt.Load(objCommand.ExecuteReader());
            int rowCount = dt.Rows.Count;
            // Only the first cell of the first row is returned. An empty result leaves "none", and
            // any later rows or columns are ignored.
            if (rowCount > 0)
            {
                msgdisplay = dt.Rows[0][0].ToString();
            }
            objConn.Close();
            return msgdisplay;
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            objCommand.Dispose();
            objConn.Close();
            objConn.Dispose();
        }
    }

    public DataSet selectScholarNo_DAL(int flg, BEL OBJEBEL)
    {
        DataSet dataset = new DataSet();
        SqlConnection dcon = new SqlConnection(ConnectionClass.connectionStringSQL());      
        try
        {
            dcon.Open();
            SqlCommand cmd = new SqlCommand("dbo.HandleClassSection", dcon);
            cmd.CommandType = CommandType.StoredProcedure;
            // Reads class-section data from HandleClassSection for the given session, branch and
            // class group. The session goes in under the name @parasessionID.
            cmd.Parameters.AddWithValue("@action", flg);
            cmd.Parameters.AddWithValue("@parasessionID", OBJEBEL.SessionID);
            cmd.Parameters.AddWithValue("@BranchID", OBJEBEL.Branchid);
            cmd.Parameters.AddWithValue("@clsgroupid", OBJEBEL.clssgrpid);                  

            SqlDataAdapter das = new SqlDataAdapter(cmd);
            das.Fill(dataset);
        }
        catch (Exception e)
        {
            throw e;
        }
        finally
        {
            dcon.Close();
            dcon.Dispose();
        }
        return dataset;
    }

    public DataSet selectUserModules_DAL(int flg, Int32 Id)
    {
        DataSet dataset = new DataSet();
        SqlConnection dcon = new SqlConnection(ConnectionClass.connectionStringSQL());
     
        try
        {
            dcon.Open();
            SqlCommand cmd = new SqlCommand("Sp_Handle_Insert_UserModule", dcon);
            cmd.CommandType = CommandType.StoredProcedure;
            // Only @action is sent, so every other parameter the chosen branch of
            // Sp_Handle_Insert_UserModule reads must have a default in the procedure.
            cmd.Parameters.AddWithValue("@action",flg);           
            SqlDataAdapter das = new SqlDataAdapter(cmd);
            das.Fill(dataset);
            
        }
        catch (Exception e)
        {
            throw e;
        }
        finally
        {
            dcon.Close();
            dcon.Dispose();
        }
        return dataset;
    }
    public DataSet selectCheckUserModules_DAL(int flg, BEL obj)
    {
        DataSet dataset = new DataSet();
        SqlConnection dcon = new SqlConnection(ConnectionClass.connectionStringSQL());
       
        try
        {
            dcon.Open();
            SqlCommand cmd = new SqlCommand("Sp_Handle_Insert_UserModule", dcon);
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@action", flg);
            // Checks a user's modules using Createdby as @UserID, so callers must put the user id
            // into that field.
            cmd.Parameters.AddWithValue("@UserID", obj.Createdby);
            SqlDataAdapter das = new SqlDataAdapter(cmd);
            das.Fill(dataset);
           
        }
        catch (Exception e)
        {
            throw e;
        }
        finally
        {
            dcon.Close();
            dcon.Dispose();
        }
        return dataset;
    }

    public string UserModulesInsertt_DAL(BEL obj, int flg)
    {
        string msgdisplay = "None";
        SqlConnection objConn = new SqlConnection(ConnectionString);
        objConn.Open();
        SqlCommand objCommand = new SqlCommand("Sp_Handle_Insert_UserModule", objConn);
        objCommand.CommandType = CommandType.StoredProcedure;
        try
        {
            objCommand.Parameters.AddWithValue("@action", Convert.ToInt32(flg));          
            // The module id is read from subjectid, the deleted flag from activeflg and @LogBy
            // from Branchid. Callers must fill those BEL fields rather than fields with
            // module-style names.
            objCommand.Parameters.AddWithValue("@ModuleID", obj.subjectid);     
            objCommand.Parameters.AddWithValue("@UserID",obj.Createdby);   
            objCommand.Parameters.AddWithValue("@IsDeleted",obj.activeflg);        
            objCommand.Parameters.AddWithValue("@LogBy",obj.Branchid);
            // As in Handle_ChangePswd_DAL, "Success" depends on a positive affected-row count, and
            // any exception is swallowed by the empty catch, leaving "None".
            int i = objCommand.ExecuteNonQuery();
            if (i > 0)
            {
                msgdisplay = "Success";
            }
            objConn.Close();
            return msgdisplay;
        }
        catch
        { }
        finally
        {
            objCommand.Dispose();
            objConn.Close();
            objConn.Dispose();
        }
        return msgdisplay;
    }

    /*Fee Generation for Insert regular month fee for monthly subscription*/
    public string FeeGeneratedInsrt_DAL(BEL obj, int flg)
    {
        SqlConnection objConn = new SqlConnection(ConnectionString);
        objConn.Open();
        // Runs HandleSubjectClsVise_DAL for one student in one session, branch and class
        // structure, and reports "Success" whenever no exception is thrown.
        SqlCommand objCommand = new SqlCommand("dbo.HandleSubjectClsVise_DAL", objConn);
        objCommand.CommandType = CommandType.StoredProcedure;
        try
        {

            // The procedure decides what @action does with the student, session, branch and class
            // structure. Nothing is read back, so any result set it returns is discarded.
            objCommand.Parameters.AddWithValue("@action", Convert.ToInt32(flg));
            objCommand.Parameters.AddWithValue("@Student_ID",obj.Studentid);
            objCommand.Parameters.AddWithValue("@SessionId",obj.SessionID);
            objCommand.Parameters.AddWithValue("@branchid",obj.Branchid);
            objCommand.Parameters.AddWithValue("@ClassStrID",obj.Classstrucid);
            objCommand.ExecuteNonQuery();
            objConn.Close();
            return "Success";
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            objCommand.Dispose();
            objConn.Close();
            objConn.Dispose();
        }
    }


}
