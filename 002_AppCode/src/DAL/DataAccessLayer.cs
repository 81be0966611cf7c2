/*
 * Wraps SQL Server stored procedures for item, tax, shift, homework, fee report, roster and branch
 * data. Each method opens its own connection and sends parameters taken from a BEL object or from
 * its arguments. It then either runs the procedure for its side effect or fills a DataSet or
 * DataTable with what comes back. Several procedures serve both a write method and a select
 * method, and a caller-supplied flag, sent as @paraflg or @action, accompanies most calls. Apart
 * from the connection string sources, no state is shared between calls, so the methods can be
 * called in any order.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Web.Script.Serialization;

public partial class DAL
{
    #region "DAL Methods"

    /// <summary>
    /// Sends fourteen item values from the BEL object, plus the caller's flag, to
    /// dbo.Handle_ItemMaster and returns "Success" once the call completes. A database error is
    /// rethrown from the catch rather than turned into a result string, so callers never receive a
    /// failure text from this method.
    /// </summary>
    public string HandleItemMaster_DAL(BEL objBELUserDetails, int flg)
    {
        SqlConnection DBConn = new SqlConnection(ConnectionString);
        DBConn.Open();
        SqlCommand DBCmd = new SqlCommand("dbo.Handle_ItemMaster", DBConn);
        DBCmd.CommandType = CommandType.StoredProcedure;
        try
        {
            // These values go in unconverted, so AddWithValue infers each SQL type from the
            // property's .NET type.
            DBCmd.Parameters.AddWithValue("@pardate", objBELUserDetails.BELdate);
            DBCmd.Parameters.AddWithValue("@paritemcode", objBELUserDetails.itemcuscode);
            DBCmd.Parameters.AddWithValue("@paritemname", objBELUserDetails.itemName);
            DBCmd.Parameters.AddWithValue("@parperunitcode", objBELUserDetails.itemparunitcode);
            DBCmd.Parameters.AddWithValue("@parsalunitcode", objBELUserDetails.itemsalunitcode);
            DBCmd.Parameters.AddWithValue("@parconvertratio", objBELUserDetails.itemconvertratio);
            DBCmd.Parameters.AddWithValue("@parItemGpCd", objBELUserDetails.itemgrpid);
            DBCmd.Parameters.AddWithValue("@parItemTaxCd", objBELUserDetails.ItemTaxCd);
            DBCmd.Parameters.AddWithValue("@parPurRate", objBELUserDetails.itemPurRate);
            DBCmd.Parameters.AddWithValue("@parSaleRate", objBELUserDetails.itemSaleRate);
            DBCmd.Parameters.AddWithValue("@paraeditid", objBELUserDetails.editID);
            DBCmd.Parameters.AddWithValue("@parafindid", objBELUserDetails.Itemfindid);
            DBCmd.Parameters.AddWithValue("@paraflg", Convert.ToInt32(flg));
            DBCmd.Parameters.AddWithValue("@paraviewflg", objBELUserDetails.activeflg);
            DBCmd.Parameters.AddWithValue("@branchid", objBELUserDetails.Branchid);

            DBCmd.ExecuteNonQuery();
            // Closing here and again in finally does no harm, because closing an already closed
            // SqlConnection does nothing.
            DBConn.Close();
            return "Success";
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            DBCmd.Dispose();
            DBConn.Close();
            DBConn.Dispose();
        }
    }
    /// <summary>
    /// Calls the same dbo.Handle_ItemMaster procedure as HandleItemMaster_DAL, but fixes every item
    /// field at zero ("0" for code and name, 0 for the numeric fields). Only the date, edit id,
    /// find id, flag and branch come from the caller, and every result set the procedure returns
    /// becomes a table in the DataSet.
    /// </summary>
    public System.Data.DataSet HandleItemMaster_Select_DAL(int flg, BEL objBELUserDetails)
    {
        SqlConnection DBConn = new SqlConnection(ConnectionString);
        DBConn.Open();
        SqlDataAdapter DA = new SqlDataAdapter("dbo.Handle_ItemMaster", DBConn);
        DA.SelectCommand.CommandType = CommandType.StoredProcedure;
        DataSet ds = new DataSet();
        try
        {
            DA.SelectCommand.Parameters.AddWithValue("@pardate", objBELUserDetails.BELdate);
            DA.SelectCommand.Parameters.AddWithValue("@paritemcode", Convert.ToString(0));
            DA.SelectCommand.Parameters.AddWithValue("@paritemname", Convert.ToString(0));
            DA.SelectCommand.Parameters.AddWithValue("@parperunitcode", Convert.ToInt32(0));
            DA.SelectCommand.Parameters.AddWithValue("@parsalunitcode", Convert.ToInt32(0));
            DA.SelectCommand.Parameters.AddWithValue("@parconvertratio", float.Parse("0"));
            DA.SelectCommand.Parameters.AddWithValue("@parItemGpCd", Convert.ToInt32(0));
            DA.SelectCommand.Parameters.AddWithValue("@parItemTaxCd", Convert.ToInt32(0));
            DA.SelectCommand.Parameters.AddWithValue("@parPurRate", Convert.ToDouble(0));
            DA.SelectCommand.Parameters.AddWithValue("@parSaleRate", Convert.ToDouble(0));
            // If these properties hold null, Convert.ToInt32 turns them into 0, while text that is
            // not a number throws FormatException before the procedure runs.
            DA.SelectCommand.Parameters.AddWithValue("@paraeditid", Convert.ToInt32(objBELUserDetails.editID));
            DA.SelectCommand.Parameters.AddWithValue("@parafindid", Convert.ToInt32(objBELUserDetails.Itemfindid));
            DA.SelectCommand.Parameters.AddWithValue("@paraflg", Convert.ToInt32(flg));
            DA.SelectCommand.Parameters.AddWithValue("@paraviewflg", Convert.ToInt32(0));
            DA.SelectCommand.Parameters.AddWithValue("@branchid", Convert.ToInt32(objBELUserDetails.Branchid));

            // The connection is already open, so Fill leaves it open for the Close that follows.
            DA.Fill(ds);
            DBConn.Close();
            return ds;
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            ds.Dispose();
            DBConn.Close();
            DBConn.Dispose();
        }
    }
    /// <summary>
    /// Writes to dbo.Handle_TaxMaster with one text value, an edit id, the branch and the caller's
    /// flag.
    /// </summary>
    public string HandleTaxMaster_DAL(BEL objBELUserDetails, int flg)
    {
        SqlConnection DBConn = new SqlConnection(ConnectionString);
        DBConn.Open();
        SqlCommand DBCmd = new SqlCommand("dbo.Handle_TaxMaster", DBConn);
        DBCmd.CommandType = CommandType.StoredProcedure;
        try
        {

            DBCmd.Parameters.AddWithValue("@para1char", Convert.ToString(objBELUserDetails.VarcharComman));
            DBCmd.Parameters.AddWithValue("@paraeditid", Convert.ToInt32(objBELUserDetails.editID));
            DBCmd.Parameters.AddWithValue("@branchid", Convert.ToInt32(objBELUserDetails.Branchid));
            DBCmd.Parameters.AddWithValue("@paraflg", Convert.ToInt32(flg));
            DBCmd.ExecuteNonQuery();
            DBConn.Close();
            return "Success";
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            DBCmd.Dispose();
            DBConn.Close();
            DBConn.Dispose();
        }
    }
    /// <summary>
    /// Reads from dbo.Handle_TaxMaster with the flag fixed at 4 rather than taken from the caller,
    /// the text set to "0" and the edit id set to 0, so only the branch varies between calls.
    /// </summary>
    public System.Data.DataSet HandleTaxMasterProcess_Select_DAL(BEL objel)
    {
        SqlConnection DBConn = new SqlConnection(ConnectionString);
        DBConn.Open();
        SqlDataAdapter DA = new SqlDataAdapter("dbo.Handle_TaxMaster", DBConn);
        DA.SelectCommand.CommandType = CommandType.StoredProcedure;
        DataSet ds = new DataSet();
        try
        {
            DA.SelectCommand.Parameters.AddWithValue("@para1char", Convert.ToString(0));
            DA.SelectCommand.Parameters.AddWithValue("@paraeditid", Convert.ToInt32(0));
            DA.SelectCommand.Parameters.AddWithValue("@branchid", Convert.ToInt32(objel.Branchid));
            DA.SelectCommand.Parameters.AddWithValue("@paraflg", Convert.ToInt32(4));

            DA.Fill(ds);
            DBConn.Close();
            return ds;
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            ds.Dispose();
            DBConn.Close();
            DBConn.Dispose();
        }
    }
    /// <summary>
    /// Writes one tax structure row through dbo.Handle_TaxStructure using the caller's flag.
    /// </summary>
    public string HandleTaxStructure_DAL(BEL objBELUserDetails, int flg)
    {
        SqlConnection DBConn = new SqlConnection(ConnectionString);
        DBConn.Open();
        SqlCommand DBCmd = new SqlCommand("dbo.Handle_TaxStructure", DBConn);
        DBCmd.CommandType = CommandType.StoredProcedure;
        try
        {
            // Convert.ToDateTime throws FormatException on date text it cannot parse, so a bad
            // date stops the call before the procedure runs.
            DBCmd.Parameters.AddWithValue("@pardate", Convert.ToDateTime(objBELUserDetails.BELdate));
            DBCmd.Parameters.AddWithValue("@partaxcatid", Convert.ToInt32(objBELUserDetails.taxcatid));
            DBCmd.Parameters.AddWithValue("@paritemid", Convert.ToInt32(objBELUserDetails.itemid));
            // The item rate is sent as text, not as a number.
            DBCmd.Parameters.AddWithValue("@paritemrate", Convert.ToString(objBELUserDetails.itemrate));
            DBCmd.Parameters.AddWithValue("@paraeditid", Convert.ToInt32(objBELUserDetails.editID));
            DBCmd.Parameters.AddWithValue("@branchid", Convert.ToInt32(objBELUserDetails.Branchid));
            DBCmd.Parameters.AddWithValue("@paraflg", Convert.ToInt32(flg));
            DBCmd.ExecuteNonQuery();
            DBConn.Close();
            return "Success";
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            DBCmd.Dispose();
            DBConn.Close();
            DBConn.Dispose();
        }
    }
    public System.Data.DataSet HandleTaxStructure_Select_DAL(int flg, int findid, int branchid)
    {
        SqlConnection DBConn = new SqlConnection(ConnectionString);
        DBConn.Open();
        SqlDataAdapter DA = new SqlDataAdapter("dbo.Handle_TaxStructure", DBConn);
        DA.SelectCommand.CommandType = CommandType.StoredProcedure;
        DataSet ds = new DataSet();


        try
        {
            DA.SelectCommand.Parameters.AddWithValue("@pardate", DateTime.Now);
            DA.SelectCommand.Parameters.AddWithValue("@partaxcatid", Convert.ToString(0));
            DA.SelectCommand.Parameters.AddWithValue("@paritemid", Convert.ToString(0));
            DA.SelectCommand.Parameters.AddWithValue("@paritemrate", Convert.ToString(0));
            DA.SelectCommand.Parameters.AddWithValue("@paraeditid", Convert.ToInt32(findid));
            DA.SelectCommand.Parameters.AddWithValue("@branchid", Convert.ToInt32(branchid));
            DA.SelectCommand.Parameters.AddWithValue("@paraflg", Convert.ToInt32(flg));

            DA.Fill(ds);
            DBConn.Close();
            return ds;
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            ds.Dispose();
            DBConn.Close();
            DBConn.Dispose();
        }
    }
    #endregion

    public string HandleShiftmst_DAL(BEL objShiftmst, int flg)
    {
        SqlConnection conn = new SqlConnection(ConnectionString);
        conn.Open();
        SqlCommand cmd = new SqlCommand("dbo.Galdanor_HandelShiftMgt", conn);
        cmd.CommandType = CommandType.StoredProcedure;
        try
        {
            cmd.Parameters.AddWithValue("@ShiftName", objShiftmst.ShiftName);
            cmd.Parameters.AddWithValue("@ShiftStTime", objShiftmst.ShiftStTime);
            cmd.Parameters.AddWithValue("@ShiftEndTime", objShiftmst.ShiftEndTime);
            cmd.Parameters.AddWithValue("@ShiftStDate", objShiftmst.ShiftStDate);
            cmd.Parameters.AddWithValue("@ShiftDT", objShiftmst.ShiftDT);
            cmd.Parameters.AddWithValue("@ShiftBreakTime", objShiftmst.ShiftBreakTime);
            cmd.Parameters.AddWithValue("@ShiftRemark", objShiftmst.ShiftRemark);
            cmd.Parameters.AddWithValue("@Status", objShiftmst.Status);
            cmd.Parameters.AddWithValue("@Createdby", objShiftmst.Createdby);
            cmd.Parameters.AddWithValue("@action", Convert.ToInt32(flg));
            cmd.Parameters.AddWithValue("@Shiftid", objShiftmst.Shiftid);
            cmd.Parameters.AddWithValue("@BrnchID", objShiftmst.Branchid);
            // The night flag and the begin and end range values are passed exactly as held on the
            // BEL object.
            cmd.Parameters.AddWithValue("@nightflg", objShiftmst.Nightflg);
            cmd.Parameters.AddWithValue("@Beginrange", objShiftmst.Beginrange);
            cmd.Parameters.AddWithValue("@Endrange", objShiftmst.Endrange);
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
    public System.Data.DataSet HandleShiftgrd_DAL(BEL belobj)
    {
        SqlConnection conn = new SqlConnection(ConnectionString);
        conn.Open();
        SqlDataAdapter da = new SqlDataAdapter("dbo.Galdanor_HandelShiftMgt", conn);
        da.SelectCommand.CommandType = CommandType.StoredProcedure;
        DataSet ds = new DataSet();
        try
        {
            da.SelectCommand.Parameters.AddWithValue("@action", Convert.ToInt32(belobj.ActionID));
            da.SelectCommand.Parameters.AddWithValue("@BrnchID", Convert.ToInt32(belobj.Branchid));
            da.Fill(ds);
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
    /// Sends just the shift id, status and flag, so changing a status needs none of the other shift
    /// fields.
    /// </summary>
    public string HandleShiftmstUpdate_DAL(BEL objShiftmst, int flg)
    {
        SqlConnection conn = new SqlConnection(ConnectionString);
        conn.Open();
        SqlCommand cmd = new SqlCommand("dbo.Galdanor_HandelShiftMgt", conn);
        cmd.CommandType = CommandType.StoredProcedure;
        try
        {
            cmd.Parameters.AddWithValue("@Shiftid", objShiftmst.Shiftid);
            cmd.Parameters.AddWithValue("@Status", objShiftmst.Status);
            cmd.Parameters.AddWithValue("@action", Convert.ToInt32(flg));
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
    public string HandleGeneral_Ins_DAL(string Qry)
    {
        SqlConnection conn = new SqlConnection(ConnectionString);
        conn.Open();
        SqlCommand cmd = new SqlCommand("dbo.retselectquery", conn);
        cmd.CommandType = CommandType.StoredProcedure;
        DataSet ds = new DataSet();
        try
        {
            cmd.Parameters.AddWithValue("@QUERY", Convert.ToString(Qry));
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
    /// Makes the same call as HandleGeneral_Ins_DAL but also returns the value the procedure
    /// produces, joined to "Success" with a '#'.
    /// </summary>
    public string HandleGeneral_InsFEEVOC_DAL(string Qry)
    {
        SqlConnection conn = new SqlConnection(ConnectionString);
        conn.Open();
        SqlCommand cmd = new SqlCommand("dbo.retselectquery", conn);
        cmd.CommandType = CommandType.StoredProcedure;
        DataSet ds = new DataSet();
        try
        {
            cmd.Parameters.AddWithValue("@QUERY", Convert.ToString(Qry));
            // ExecuteScalar returns the first column of the first row. For example, a value of 57
            // yields "Success#57", which callers can split on '#'. The (int) cast needs a boxed
            // Int32: a null from an empty result throws NullReferenceException, and a decimal or
            // bigint throws InvalidCastException.
            int insertmaxcode = (int)cmd.ExecuteScalar();
            conn.Close();
            return "Success#" + insertmaxcode;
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
    /// Fills a DataSet from Handle_HomeworkPrantes filtered by date, employee, subject, branch and
    /// session. The connection string comes from ConnectionClass.connectionStringSQL() rather than
    /// ConnectionString.
    /// </summary>
    public DataSet TeacherHomeWorkSchedule_DAL(BEL bl, int action)
    {
        using (SqlConnection DBConn = new SqlConnection(ConnectionClass.connectionStringSQL()))
        {
            DataSet ds = new DataSet();
            SqlDataAdapter DA = new SqlDataAdapter("Handle_HomeworkPrantes", DBConn);
            DA.SelectCommand.CommandType = CommandType.StoredProcedure;
            DA.SelectCommand.Parameters.AddWithValue("@action", Convert.ToInt32(action));
            DA.SelectCommand.Parameters.AddWithValue("@pram_createddate", bl.HWSchedule_Date);
            DA.SelectCommand.Parameters.AddWithValue("@empid", bl.empid);
            DA.SelectCommand.Parameters.AddWithValue("@Subject_Id", bl.subjectid);
            DA.SelectCommand.Parameters.AddWithValue("@Branchid", bl.Branchid);
            DA.SelectCommand.Parameters.AddWithValue("@SchsessionID", bl.SessionID);
            // The connection is never opened explicitly. Fill opens it and closes it again
            // afterwards, and the using block disposes it even if Fill throws.
            DA.Fill(ds);
            DBConn.Close();
            return ds;
        }
    }
    /// <summary>
    /// Writes a homework entry through Handle_HomeworkPrantes with the caller's action. Unlike the
    /// other write methods, it reports the outcome from the affected row count instead of always
    /// returning "Success".
    /// </summary>
    public string DAL_HW(BEL bl, int action)
    {
        using (SqlConnection DBConn = new SqlConnection(ConnectionString))
        {
            string result = "";
            SqlCommand DBCmd = new SqlCommand("Handle_HomeworkPrantes", DBConn);
            DBCmd.CommandType = CommandType.StoredProcedure;
            // Opened explicitly because ExecuteNonQuery, unlike Fill, requires an open connection.
            DBConn.Open();
            DBCmd.Parameters.AddWithValue("@action", action);
            DBCmd.Parameters.AddWithValue("@FinalDayTimeTable_Id_fk", bl.hid_FinalDayTimeTable_Id);
            DBCmd.Parameters.AddWithValue("@Class_Id", bl.hid_str_clsstrucId);
            DBCmd.Parameters.AddWithValue("@Subject_Id", bl.hid_SubjectMasterID);
            DBCmd.Parameters.AddWithValue("@DOH", bl.DOH);
            DBCmd.Parameters.AddWithValue("@HW_Text", bl.HW_Text);
            DBCmd.Parameters.AddWithValue("@HW_Upload_path_img", bl.filepath_img);
            DBCmd.Parameters.AddWithValue("@DOS", bl.DOS);
            DBCmd.Parameters.AddWithValue("@CreatebyAdmin", bl.CreatebyAdmin);
            DBCmd.Parameters.AddWithValue("@Createdby", bl.createdby);
            DBCmd.Parameters.AddWithValue("@updatedby", bl.updatedby);
            // @id carries the homework key PK_HW, while the timetable id goes to
            // @FinalDayTimeTable_Id_fk. ViewAllDS_DAL sends the timetable id as @id instead.
            DBCmd.Parameters.AddWithValue("@id", bl.PK_HW);
            DBCmd.Parameters.AddWithValue("@Branchid", bl.Branchid);
            // ExecuteNonQuery returns the number of affected rows, or -1 when the procedure's
            // statements report no counts (for example under SET NOCOUNT ON). One or more rows
            // gives "Success"; 0 or -1 gives "Error". Exceptions are not caught and leave through
            // the using block.
            int i = DBCmd.ExecuteNonQuery();
            if (i > 0)
            {
                result = "Success";
            }
            else
            {
                result = "Error";
            }
            return result;
        }
    }
    /// <summary>
    /// Lists homework rows for one timetable id, date and branch, taking the date from the BEL
    /// ShiftStDate property.
    /// </summary>
    public DataSet ViewAllDS_DAL(BEL bl, int action)
    {
        using (SqlConnection DBConn = new SqlConnection(ConnectionString))
        {
            DataSet ds = new DataSet();
            SqlDataAdapter DA = new SqlDataAdapter("Handle_HomeworkPrantes", DBConn);
            DA.SelectCommand.CommandType = CommandType.StoredProcedure;
            DA.SelectCommand.Parameters.AddWithValue("@action", Convert.ToInt32(action));
            DA.SelectCommand.Parameters.AddWithValue("@id", bl.hid_FinalDayTimeTable_Id);
            DA.SelectCommand.Parameters.AddWithValue("@pram_createddate", bl.ShiftStDate);
            DA.SelectCommand.Parameters.AddWithValue("@Branchid", bl.Branchid);
            DA.Fill(ds);
            DBConn.Close();
            return ds;
        }
    }
    public DataSet ClassWiseStudentReport_DAL(BEL objcnt)
    {
        DataSet dataSet = new DataSet();
        SqlConnection sqlConnection = new SqlConnection(ConnectionClass.connectionStringSQL());
        try
        {
            sqlConnection.Open();
            SqlCommand sqlCommand = new SqlCommand("dbo.SP_ClassWiseStudentReport", sqlConnection);
            sqlCommand.CommandType = CommandType.StoredProcedure;
            sqlCommand.Parameters.AddWithValue("@yearSessionID", Convert.ToInt32(objcnt.YearsessionID));
            sqlCommand.Parameters.AddWithValue("@ClassID", objcnt.Classstrucid);
            sqlCommand.Parameters.AddWithValue("@Branchid", objcnt.Branchid);
            sqlCommand.Parameters.AddWithValue("@action", 1);
            // The adapter wraps the prepared command, so Fill runs it on the connection opened
            // above and leaves that connection for finally to close.
            SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(sqlCommand);
            sqlDataAdapter.Fill(dataSet);
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            sqlConnection.Close();
            sqlConnection.Dispose();
        }
        return dataSet;
    }
    public DataSet Handle_TransManagement_DAL(int flg, BEL objcnt)
    {
        DataSet dataSet = new DataSet();
        SqlConnection sqlConnection = new SqlConnection(ConnectionClass.connectionStringSQL());
        try
        {
            sqlConnection.Open();
            SqlCommand sqlCommand = new SqlCommand("dbo.Handle_TransportManagement", sqlConnection);
            sqlCommand.CommandType = CommandType.StoredProcedure;
            sqlCommand.Parameters.AddWithValue("@action", flg);
            sqlCommand.Parameters.AddWithValue("@SessionID", objcnt.SessionID);
            sqlCommand.Parameters.AddWithValue("@BranchID", objcnt.Branchid);
            sqlCommand.Parameters.AddWithValue("@ClassStrucID", objcnt.ClassStrucId);
            sqlCommand.Parameters.AddWithValue("@MonthID", objcnt.Month);
            sqlCommand.Parameters.AddWithValue("@FeeElementID", objcnt.Feetype);
            sqlCommand.Parameters.AddWithValue("@StudentID", objcnt.Studentid);
            SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(sqlCommand);
            sqlDataAdapter.Fill(dataSet);
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            sqlConnection.Close();
            sqlConnection.Dispose();
        }
        return dataSet;
    }

    /// <summary>
    /// Sends only action, branch and session to dbo.Sp_Handle_Insert_SetCollageFee and returns each
    /// result set that comes back as a table in the DataSet.
    /// </summary>
    public DataSet select_DefltReprt_DAL(int flg, BEL objcnt)
    {
        DataSet dataSet = new DataSet();
        SqlConnection sqlConnection = new SqlConnection(ConnectionClass.connectionStringSQL());
        try
        {
            sqlConnection.Open();
            SqlCommand sqlCommand = new SqlCommand("dbo.Sp_Handle_Insert_SetCollageFee", sqlConnection);
            sqlCommand.CommandType = CommandType.StoredProcedure;
            sqlCommand.Parameters.AddWithValue("@action", flg);
            sqlCommand.Parameters.AddWithValue("@Branchid", objcnt.Branchid);
            sqlCommand.Parameters.AddWithValue("@SessionId", objcnt.SessionID);
            SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(sqlCommand);
            sqlDataAdapter.Fill(dataSet);
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            sqlConnection.Close();
            sqlConnection.Dispose();
        }
        return dataSet;
    }
    #region DASHBOARD
    public DataSet HandlefeedefaultersReport_DAL(BEL objbel, int flg)
    {
        SqlConnection DBConn = new SqlConnection(ConnectionString);
        DBConn.Open();
        SqlDataAdapter DA = new SqlDataAdapter("HandledefaulterFeesReport", DBConn);
        DA.SelectCommand.CommandType = CommandType.StoredProcedure;
        DataSet ds = new DataSet();
        try
        {
            DA.SelectCommand.Parameters.AddWithValue("@action", Convert.ToInt32(flg));
            DA.SelectCommand.Parameters.AddWithValue("@BrnchID", Convert.ToInt32(objbel.Branchid));
            DA.SelectCommand.Parameters.AddWithValue("@SessionID", Convert.ToInt32(objbel.SessionID));
            DA.SelectCommand.Parameters.AddWithValue("@ClassID", Convert.ToInt32(objbel.Classid));
            DA.SelectCommand.Parameters.AddWithValue("@feesID", Convert.ToInt32(objbel.FeegrpId));
            // MonthID is the only filter not passed through Convert.ToInt32, so its SQL type
            // follows its .NET type. HandleTermWiseFeesReport_DAL instead sends Month converted to
            // Int32.
            DA.SelectCommand.Parameters.AddWithValue("@monthid", objbel.MonthID);
            DA.SelectCommand.Parameters.AddWithValue("@statusid", Convert.ToInt32(objbel.Status));
            DA.Fill(ds);
            DBConn.Close();
            return ds;
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            ds.Dispose();
            DBConn.Close();
            DBConn.Dispose();
        }
    }
    /// <summary>
    /// Uses the same filters as HandlefeedefaultersReport_DAL but calls HandleTermWiseFeesReport,
    /// and takes the month from Month rather than MonthID.
    /// </summary>
    public DataSet HandleTermWiseFeesReport_DAL(BEL objbel, int flg)
    {
        SqlConnection DBConn = new SqlConnection(ConnectionString);
        DBConn.Open();
        SqlDataAdapter DA = new SqlDataAdapter("HandleTermWiseFeesReport", DBConn);
        DA.SelectCommand.CommandType = CommandType.StoredProcedure;
        DataSet ds = new DataSet();
        try
        {
            DA.SelectCommand.Parameters.AddWithValue("@action", Convert.ToInt32(flg));
            DA.SelectCommand.Parameters.AddWithValue("@BrnchID", Convert.ToInt32(objbel.Branchid));
            DA.SelectCommand.Parameters.AddWithValue("@SessionID", Convert.ToInt32(objbel.SessionID));
            DA.SelectCommand.Parameters.AddWithValue("@ClassID", Convert.ToInt32(objbel.Classid));
            DA.SelectCommand.Parameters.AddWithValue("@feesID", Convert.ToInt32(objbel.FeegrpId));
            DA.SelectCommand.Parameters.AddWithValue("@monthid", Convert.ToInt32(objbel.Month));
            DA.SelectCommand.Parameters.AddWithValue("@statusid", Convert.ToInt32(objbel.Status));
            DA.Fill(ds);
            DBConn.Close();
            return ds;
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            ds.Dispose();
            DBConn.Close();
            DBConn.Dispose();
        }
    }
    /// <summary>
    /// Detail view for the term-wise report. It drops the class and status filters and adds a
    /// student id, keeping branch, session, fee group and month.
    /// </summary>
    public DataSet HandleTermWiseFeesReportViewDetails_DAL(BEL objbel, int flg)
    {
        SqlConnection DBConn = new SqlConnection(ConnectionString);
        DBConn.Open();
        SqlDataAdapter DA = new SqlDataAdapter("HandleTermWiseFeesReportViewDetails", DBConn);
        DA.SelectCommand.CommandType = CommandType.StoredProcedure;
        DataSet ds = new DataSet();
        try
        {
            DA.SelectCommand.Parameters.AddWithValue("@action", Convert.ToInt32(flg));
            DA.SelectCommand.Parameters.AddWithValue("@BrnchID", Convert.ToInt32(objbel.Branchid));
            DA.SelectCommand.Parameters.AddWithValue("@SessionID", Convert.ToInt32(objbel.SessionID));
            DA.SelectCommand.Parameters.AddWithValue("@feesID", Convert.ToInt32(objbel.FeegrpId));
            DA.SelectCommand.Parameters.AddWithValue("@monthid", Convert.ToInt32(objbel.Month));
            DA.SelectCommand.Parameters.AddWithValue("@StudentID", Convert.ToInt32(objbel.Studentid));
            DA.Fill(ds);
            DBConn.Close();
            return ds;
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            ds.Dispose();
            DBConn.Close();
            DBConn.Dispose();
        }
    }
    #endregion
    #region Roster
    /// <summary>
    /// Fills a DataTable rather than a DataSet, so only the first result set from dbo.Handle_Roster
    /// is kept. Only the flag and branch are sent.
    /// </summary>
    public DataTable BindRoster_DAL(int flg, BEL obj)
    {
        DataTable dt = new DataTable();
        SqlConnection DBConn = new SqlConnection(ConnectionString);
        DBConn.Open();
        SqlCommand DBCmd = new SqlCommand("dbo.Handle_Roster", DBConn);
        DBCmd.CommandType = CommandType.StoredProcedure;
        try
        {
            DBCmd.Parameters.AddWithValue("@action", flg);
            DBCmd.Parameters.AddWithValue("@Branchid", obj.Branchid);
            SqlDataAdapter da = new SqlDataAdapter(DBCmd);
            da.Fill(dt);
            DBConn.Close();
            return dt;
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            DBCmd.Dispose();
            DBConn.Close();
            DBConn.Dispose();
        }
    }
    public string HamdleRoster_DAL(BEL obj, int flg)
    {
        SqlConnection DBConn = new SqlConnection(ConnectionString);
        DBConn.Open();
        SqlCommand DBCmd = new SqlCommand("dbo.Handle_Roster", DBConn);
        DBCmd.CommandType = CommandType.StoredProcedure;
        try
        {
            DBCmd.Parameters.AddWithValue("@action", flg);
            DBCmd.Parameters.AddWithValue("@rosterid", obj.rosterid);
            DBCmd.Parameters.AddWithValue("@rostername", obj.rostername);
            DBCmd.Parameters.AddWithValue("@rosbegdt", obj.rosbegdt);
            DBCmd.Parameters.AddWithValue("@rosenddt", obj.rosenddt);
            DBCmd.Parameters.AddWithValue("@Status", obj.Status);
            // The off-day values come as a day and a flag for each of two weekly offs, plus a
            // count for the second one.
            DBCmd.Parameters.AddWithValue("@weekdayoff1day", obj.weekdayoff1day);
            DBCmd.Parameters.AddWithValue("@weekdayoff1flg", obj.weekdayoff1flg);
            DBCmd.Parameters.AddWithValue("@weekdayoff2day", obj.weekdayoff2day);
            DBCmd.Parameters.AddWithValue("@weekdayoff2flg", obj.weekdayoff2flg);
            DBCmd.Parameters.AddWithValue("@weekoff2count", obj.weekoff2count);
            DBCmd.Parameters.AddWithValue("@Branchid", obj.Branchid);
            DBCmd.Parameters.AddWithValue("@Createdby", obj.Createdby);
            DBCmd.Parameters.AddWithValue("@createdate", obj.createdate);
            DBCmd.ExecuteNonQuery();
            DBConn.Close();
            return "Success";
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            DBCmd.Dispose();
            DBConn.Close();
            DBConn.Dispose();
        }
    }
    /// <summary>
    /// Sends only the roster id and branch, with the caller's flag, to the same procedure used by
    /// HamdleRoster_DAL and BindRoster_DAL.
    /// </summary>
    public string DeleteRoster_DAL(BEL obj, int flg)
    {
        SqlConnection DBConn = new SqlConnection(ConnectionString);
        DBConn.Open();
        SqlCommand DBCmd = new SqlCommand("dbo.Handle_Roster", DBConn);
        DBCmd.CommandType = CommandType.StoredProcedure;
        try
        {
            DBCmd.Parameters.AddWithValue("@action", flg);
            DBCmd.Parameters.AddWithValue("@rosterid", obj.rosterid);
            DBCmd.Parameters.AddWithValue("@Branchid", obj.Branchid);
            DBCmd.ExecuteNonQuery();
            DBConn.Close();
            return "Success";
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            DBCmd.Dispose();
            DBConn.Close();
            DBConn.Dispose();
        }
    }
    #endregion
    #region Branch Management
    /// <summary>
    /// Lists branches for one organisation id from dbo.Handle_BranchOrg into a DataTable. The
    /// command is created before the connection opens, which works because it needs an open
    /// connection only when Fill runs.
    /// </summary>
    public DataTable Handle_BranchOrg(int flg, BEL obj)
    {
        DataTable dt = new DataTable();
        SqlConnection DBConn = new SqlConnection(ConnectionString);
        SqlCommand DBCmd = new SqlCommand("dbo.Handle_BranchOrg", DBConn);
        DBCmd.CommandType = CommandType.StoredProcedure;
        DBConn.Open();
        try
        {
            DBCmd.Parameters.AddWithValue("@action", flg);
            DBCmd.Parameters.AddWithValue("@orgid", obj.OrgId);
            SqlDataAdapter da = new SqlDataAdapter(DBCmd);
            da.Fill(dt);
            DBConn.Close();
            return dt;
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            DBCmd.Dispose();
            DBConn.Close();
            DBConn.Dispose();

        }
    }
    #endregion
}
