/*
 * Stored-procedure calls for the partial DAL class, covering SMS sending, SMS groups and members,
 * homework, leave, fee receipts and concessions, retail bills and tax categories. Each method
 * opens a new SqlConnection from the ConnectionString field or from
 * ConnectionClass.connectionStringSQL(). It then sets an action code, named @action or @paraflg
 * depending on the procedure, binds BEL members to named parameters, and either fills a DataSet or
 * runs ExecuteNonQuery. Write methods return 'Success' whenever the call does not throw, without
 * checking affected rows, and HandleBillRetail_DAL appends the procedure's output value.
 * Exceptions are rethrown after the finally block closes the connection, and nothing but the
 * connection string field is kept between calls.
 */
using System.Data;
using System.Data.SqlClient;
using System;

public partial class DAL
{
    #region Open Connection String
    /// <summary>
    /// A field initializer, so every new DAL instance reads the connection string once at
    /// construction. Methods on this class use either this value or a fresh
    /// ConnectionClass.connectionStringSQL() call.
    /// </summary>
    string ConnectionString = ConnectionClass.connectionStringSQL();
    #endregion

    /// <summary>
    /// Reads Handle_Sendsms for a user id and session. The connection is opened before Fill, and an
    /// adapter handed an open connection leaves it open, so the explicit Close and the finally
    /// block are what shut it.
    /// </summary>
    public DataSet HandleShowSendSms_DAL(BEL objBELShow, int action)
    {
        SqlConnection CN = new SqlConnection(ConnectionString);
        // Open runs before the try, so a connection failure reaches the caller without entering
        // the finally block.
        CN.Open();
        SqlDataAdapter A = new
        SqlDataAdapter("dbo.Handle_Sendsms", CN);
        A.SelectCommand.CommandType = CommandType.StoredProcedure;
        DataSet ds = new DataSet();
        try
        {
            A.SelectCommand.Parameters.AddWithValue("@Uid", objBELShow.UID);
            // Handle_Sendsms serves six methods in this file, each sending a different parameter
            // set. Each caller's action code must be one whose branch reads exactly the parameters
            // passed here.
            A.SelectCommand.Parameters.AddWithValue("@action", Convert.ToInt32(action));
            A.SelectCommand.Parameters.AddWithValue("@session_ID", objBELShow.SessionID);
            // Fill runs the command and adds each result set as a table named Table, Table1 and so
            // on.
            A.Fill(ds);
            CN.Close();
            return ds;
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            ds.Dispose();
            CN.Close();
            CN.Dispose();
        }

    }
    public string HandleSendSMSUpdate_DAL(BEL objBELUserDetails, int action)
    {
        SqlConnection CN = new SqlConnection(ConnectionString);
        CN.Open();
        SqlCommand cmd = new SqlCommand("dbo.Handle_Sendsms", CN);
        cmd.CommandType = CommandType.StoredProcedure;
        try
        {
            cmd.Parameters.AddWithValue("@action", Convert.ToInt32(action));
            cmd.Parameters.AddWithValue("@id", objBELUserDetails.Id);
            cmd.Parameters.AddWithValue("@SMS", objBELUserDetails.SmsContent);
            cmd.ExecuteNonQuery();
            CN.Close();
            // Returned whenever ExecuteNonQuery does not throw; an id that matches no row still
            // yields 'Success'.
            return "Success";

        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            cmd.Dispose();
            CN.Close();
            CN.Dispose();
        }
    }
    /// <summary>
    /// Only the action and row id are sent; a missing id still yields 'Success' as long as the
    /// procedure raises no error.
    /// </summary>
    public string HandleSendSmsDel_DAL(BEL objBELUserDetails, int action)
    {
        SqlConnection CN = new SqlConnection(ConnectionString);
        CN.Open();
        SqlCommand cmd = new SqlCommand("dbo.Handle_Sendsms", CN);
        cmd.CommandType = CommandType.StoredProcedure;
        try
        {
            cmd.Parameters.AddWithValue("@action", Convert.ToInt32(action));
            cmd.Parameters.AddWithValue("@id", objBELUserDetails.Id);
            cmd.ExecuteNonQuery();
            CN.Close();
            return "Success";

        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            cmd.Dispose();
            CN.Close();
            CN.Dispose();
        }
    }

    
    /// <summary>
    /// Passes every field a send may need in one call: user, id, org, message text, group id from
    /// Smsgrpid, student id, session, message type and MsgEmpStu. The branch chosen by flg decides
    /// which of them the procedure reads.
    /// </summary>
    public string HandleSMS_DAL(BEL objBELUserDetails,  int flg)
    {
        SqlConnection CN = new SqlConnection(ConnectionString);
        CN.Open();
        SqlCommand cmd = new SqlCommand("dbo.Handle_Sendsms", CN);
        cmd.CommandType = CommandType.StoredProcedure;
        try
        {
            cmd.Parameters.AddWithValue("@Uid", objBELUserDetails.UID);
            cmd.Parameters.AddWithValue("@id", objBELUserDetails.Id);
            cmd.Parameters.AddWithValue("@orgId",objBELUserDetails.OrgId);
            cmd.Parameters.AddWithValue("@SMS", objBELUserDetails.SmsContent);
            cmd.Parameters.AddWithValue("@GrpId",objBELUserDetails.Smsgrpid);
            cmd.Parameters.AddWithValue("@StuId", objBELUserDetails.Studentid);
            cmd.Parameters.AddWithValue("@action", Convert.ToInt32(flg));
            cmd.Parameters.AddWithValue("@session_ID", objBELUserDetails.SessionID);          
            cmd.Parameters.AddWithValue("@messageType", objBELUserDetails.messageType);
            cmd.Parameters.AddWithValue("@MsgEmpStu", objBELUserDetails.MsgEmpStu);
            cmd.ExecuteNonQuery();
            CN.Close();
            return "Success";

        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            cmd.Dispose();
            CN.Close();
            CN.Dispose();
        }
    }

    public DataSet HandleShowBrch_DAL(BEL objBELUserDetails, int action)
    {
        SqlConnection CN = new SqlConnection(ConnectionString);
        CN.Open();
        SqlDataAdapter A = new
        SqlDataAdapter("dbo.Handle_Group", CN);
        A.SelectCommand.CommandType = CommandType.StoredProcedure;
        DataSet ds = new DataSet();
        try
        {
            A.SelectCommand.Parameters.AddWithValue("@action", Convert.ToInt32(action));
            A.SelectCommand.Parameters.AddWithValue("@id", objBELUserDetails.Id);
            // Handle_Group methods bind different BEL members to the same parameter: Branchid here
            // and OrgId in HandleGroupMaster_DAL both go to @orgid.
            A.SelectCommand.Parameters.AddWithValue("@session_ID", objBELUserDetails.SessionID);
            A.SelectCommand.Parameters.AddWithValue("@orgid", objBELUserDetails.Branchid);
            A.SelectCommand.Parameters.AddWithValue("@postid_fk", objBELUserDetails.Staffid);
            A.SelectCommand.Parameters.AddWithValue("@class_strcid", objBELUserDetails.ClassStrucId);
            A.Fill(ds);
            CN.Close();
            return ds;
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            ds.Dispose();
            CN.Close();
            CN.Dispose();
        }
    }
    /// <summary>
    /// Branchid is passed through Convert.ToInt32 so the parameter goes as an int. A null becomes
    /// 0, and a value that cannot convert throws before the procedure runs.
    /// </summary>
    public DataSet HandleShowGroup_DAL(BEL objBELUserDetails, int action)
    {
        SqlConnection CN = new SqlConnection(ConnectionString);
        CN.Open();
        SqlDataAdapter A = new
        SqlDataAdapter("dbo.Handle_Group", CN);
        A.SelectCommand.CommandType = CommandType.StoredProcedure;
        DataSet ds = new DataSet();
        try
        {
            // This branch reads the branch as @branchid, while HandleShowBrch_DAL passes it as
            // @orgid.
            A.SelectCommand.Parameters.AddWithValue("@branchid", Convert.ToInt32(objBELUserDetails.Branchid));
            A.SelectCommand.Parameters.AddWithValue("@action", Convert.ToInt32(action));
            A.Fill(ds);
            CN.Close();
            return ds;
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            ds.Dispose();
            CN.Close();
            CN.Dispose();
        }
    }


    /// <summary>
    /// Sends a group name, taken from the BEL's SmsOrg member, with OrgId and UID to Handle_Group.
    /// </summary>
    public string HandleGroupMaster_DAL(BEL objBELUserDetails, int flg)
    {
        SqlConnection CN = new SqlConnection(ConnectionString);
        CN.Open();
        SqlCommand cmd = new SqlCommand("dbo.Handle_Group", CN);
        cmd.CommandType = CommandType.StoredProcedure;
        try
        {
            cmd.Parameters.AddWithValue("@orgid", objBELUserDetails.OrgId);
            cmd.Parameters.AddWithValue("@grpName", objBELUserDetails.SmsOrg);
            cmd.Parameters.AddWithValue("@uid", objBELUserDetails.UID);
            cmd.Parameters.AddWithValue("@action", Convert.ToInt32(flg));
            cmd.ExecuteNonQuery();
            CN.Close();
            return "Success";

        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            cmd.Dispose();
            CN.Close();
            CN.Dispose();
        }
    }
  
   
    public DataSet HandleGetToken_DAL(BEL objBELUserDetails, int action)
    {
        SqlConnection CN = new SqlConnection(ConnectionString);
        CN.Open();
        SqlDataAdapter A = new
        SqlDataAdapter("dbo.Handle_Sendsms", CN);
        A.SelectCommand.CommandType = CommandType.StoredProcedure;
        DataSet ds = new DataSet();
        try
        {
            A.SelectCommand.Parameters.AddWithValue("@action", Convert.ToInt32(action));
            A.SelectCommand.Parameters.AddWithValue("@brid", Convert.ToInt32(objBELUserDetails.Branchid));
            A.SelectCommand.Parameters.AddWithValue("@session_ID", objBELUserDetails.SessionID);
            A.SelectCommand.Parameters.AddWithValue("@GrpId",objBELUserDetails.Smsgrpid);
            A.Fill(ds);
            CN.Close();
            return ds;
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            ds.Dispose();
            CN.Close();
            CN.Dispose();
        }

    }
    public string HandleGroupUpdate_DAL(BEL objBELUserDetails, int action)
    {
        SqlConnection CN = new SqlConnection(ConnectionString);
        CN.Open();
        SqlCommand cmd = new SqlCommand("dbo.Handle_Group", CN);
        cmd.CommandType = CommandType.StoredProcedure;
        try
        {
            cmd.Parameters.AddWithValue("@action", Convert.ToInt32(action));
            cmd.Parameters.AddWithValue("@id", objBELUserDetails.Id);
            cmd.Parameters.AddWithValue("@orgid", objBELUserDetails.OrgId);
            cmd.Parameters.AddWithValue("@grpName", objBELUserDetails.SmsOrg);
            cmd.ExecuteNonQuery();
            CN.Close();
            return "Success";

        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            cmd.Dispose();
            CN.Close();
            CN.Dispose();
        }
    }
    /// <summary>
    /// Only the action code and row id are sent; HandleGroupUpdate_DAL and HandleGroupMaster_DAL
    /// use the same procedure.
    /// </summary>
    public string HandleGrpDel_DAL(BEL objBELUserDetails, int action)
    {
        SqlConnection CN = new SqlConnection(ConnectionString);
        CN.Open();
        SqlCommand cmd = new SqlCommand("dbo.Handle_Group", CN);
        cmd.CommandType = CommandType.StoredProcedure;
        try
        {
            cmd.Parameters.AddWithValue("@action", Convert.ToInt32(action));
            cmd.Parameters.AddWithValue("@id", objBELUserDetails.Id);
            cmd.ExecuteNonQuery();
            CN.Close();
            return "Success";
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            cmd.Dispose();
            CN.Close();
            CN.Dispose();
        }
    }
    /// <summary>
    /// All five values go through Convert.ToInt32 before binding, so each parameter is sent as an
    /// int. A null member becomes 0, and a non-numeric value throws here, before the procedure is
    /// called.
    /// </summary>
    public DataSet HandleMemberAddGrp_DAL(BEL objBELUserDetails, int action)
    {
        SqlConnection CN = new SqlConnection(ConnectionString);
        CN.Open();
        SqlDataAdapter A = new
        SqlDataAdapter("dbo.Handle_Group", CN);
        A.SelectCommand.CommandType = CommandType.StoredProcedure;
        DataSet ds = new DataSet();
        try
        {
            A.SelectCommand.Parameters.AddWithValue("@action", Convert.ToInt32(action));
            A.SelectCommand.Parameters.AddWithValue("@orgid", Convert.ToInt32(objBELUserDetails.OrgId));
            A.SelectCommand.Parameters.AddWithValue("@id", Convert.ToInt32(objBELUserDetails.Id));
            A.SelectCommand.Parameters.AddWithValue("@session_ID", Convert.ToInt32(objBELUserDetails.SessionID));
            A.SelectCommand.Parameters.AddWithValue("@GrpId", Convert.ToInt32(objBELUserDetails.GrpId));
            A.Fill(ds);
            CN.Close();
            return ds;
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            ds.Dispose();
            CN.Close();
            CN.Dispose();
        }
    }
    public string HandleMemberMaster_DAL(BEL objBELUserDetails, int flg)
    {
        SqlConnection CN = new SqlConnection(ConnectionString);
        CN.Open();
        SqlCommand cmd = new SqlCommand("dbo.Handle_Group", CN);
        cmd.CommandType = CommandType.StoredProcedure;
        try
        {
            // The group id here comes from FeegrpId, while HandleMemberAddGrp_DAL uses GrpId; both
            // reach the procedure as @GrpId.
            cmd.Parameters.AddWithValue("@branchid", objBELUserDetails.Branchid);
            cmd.Parameters.AddWithValue("@GrpId", objBELUserDetails.FeegrpId);
            cmd.Parameters.AddWithValue("@Staff_classid", objBELUserDetails.Staffid);
            cmd.Parameters.AddWithValue("@MId", objBELUserDetails.SmsMemberId);
            cmd.Parameters.AddWithValue("@GrpStatus",objBELUserDetails.grpstatus);
            cmd.Parameters.AddWithValue("@session_ID", objBELUserDetails.SessionID);         
            cmd.Parameters.AddWithValue("@action", Convert.ToInt32(flg));
           


            cmd.ExecuteNonQuery();
            CN.Close();
            return "Success";

        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            cmd.Dispose();
            CN.Close();
            CN.Dispose();
        }
    }

   
    public DataSet HandleMemberSingle_DAL( BEL objBELUserDetails, int action)
    {
        SqlConnection CN = new SqlConnection(ConnectionString);
        CN.Open();
        SqlDataAdapter A = new
        SqlDataAdapter("dbo.Handle_Sendsms", CN);
        A.SelectCommand.CommandType = CommandType.StoredProcedure;
        DataSet ds = new DataSet();
        try
        {
            A.SelectCommand.Parameters.AddWithValue("@action", Convert.ToInt32(action));
            A.SelectCommand.Parameters.AddWithValue("@brid", Convert.ToInt32(objBELUserDetails.Branchid));
            A.SelectCommand.Parameters.AddWithValue("@stu_clientid", objBELUserDetails.Clientid);
            A.SelectCommand.Parameters.AddWithValue("@session_ID", objBELUserDetails.SessionID);
            A.Fill(ds);
            CN.Close();
            return ds;
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            ds.Dispose();
            CN.Close();
            CN.Dispose();
        }

    }

    public DataSet Handleclass_teacherwise_DAL(BEL objBELShow, int action)
    {
        SqlConnection CN = new SqlConnection(ConnectionString);
        CN.Open();
        SqlDataAdapter A = new
        SqlDataAdapter("dbo.Handle_HomeworkPrantes", CN);
        A.SelectCommand.CommandType = CommandType.StoredProcedure;
        DataSet ds = new DataSet();
        try
        {
            A.SelectCommand.Parameters.AddWithValue("@pram_createddate", objBELShow.HWSchedule_Date);
            A.SelectCommand.Parameters.AddWithValue("@Branchid", objBELShow.Branchid);
            A.SelectCommand.Parameters.AddWithValue("@Sessid", Convert.ToInt32(objBELShow.SessionID));
            A.SelectCommand.Parameters.AddWithValue("@Class_Id", objBELShow.Classid);
            A.SelectCommand.Parameters.AddWithValue("@empid",Convert.ToInt32(objBELShow.Empid));
            A.SelectCommand.Parameters.AddWithValue("@action", Convert.ToInt32(action));




            A.Fill(ds);
            CN.Close();
            return ds;
         
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            ds.Dispose();
            CN.Close();
            CN.Dispose();
        }

    }
    public DataSet Handle_LeaveTimeCricle_DAL(BEL objBELShow, int action)
    {

        SqlConnection CN = new SqlConnection(ConnectionString);
        CN.Open();
        SqlDataAdapter A = new
        SqlDataAdapter("dbo.LeaveProc", CN);
        A.SelectCommand.CommandType = CommandType.StoredProcedure;
        DataSet ds = new DataSet();
        try
        {
            A.SelectCommand.Parameters.AddWithValue("@action", Convert.ToInt32(action));
            A.SelectCommand.Parameters.AddWithValue("@brid", objBELShow.Branchid);
            A.SelectCommand.Parameters.AddWithValue("@sessionid", Convert.ToInt32(objBELShow.SessionID));
            // Converting Id with Convert.ToInt32 means a null Id reaches the procedure as 0, not
            // as a missing parameter.
            A.SelectCommand.Parameters.AddWithValue("@LeaveAssignId", Convert.ToInt32(objBELShow.Id));
            A.SelectCommand.Parameters.AddWithValue("@Empid", Convert.ToInt32(objBELShow.Empid));
            A.Fill(ds);
            CN.Close();
            return ds;
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            ds.Dispose();
            CN.Close();
            CN.Dispose();
        }
    }
    public string HandleLeaveMaster_DAL(BEL objBELUserDetails, int flg)
    {
        SqlConnection CN = new SqlConnection(ConnectionString);
        CN.Open();
        SqlCommand cmd = new SqlCommand("dbo.LeaveProc", CN);
        cmd.CommandType = CommandType.StoredProcedure;
        try
        {
            cmd.Parameters.AddWithValue("@action", Convert.ToInt32(flg));
            cmd.Parameters.AddWithValue("@leavenme", objBELUserDetails.LeaveName);
            cmd.Parameters.AddWithValue("@noofleave", objBELUserDetails.NoLeave);
            cmd.Parameters.AddWithValue("@timeCricleidfk", objBELUserDetails.TimeCricleId_FK);
            cmd.Parameters.AddWithValue("@type", objBELUserDetails.Type);
            cmd.Parameters.AddWithValue("@brid", objBELUserDetails.Branchid);
            cmd.Parameters.AddWithValue("@sessionid", objBELUserDetails.SessionID);
            cmd.Parameters.AddWithValue("@createdby", objBELUserDetails.Createdby);
            cmd.Parameters.AddWithValue("@LeaveMstId", objBELUserDetails.Id);
            cmd.Parameters.AddWithValue("@LimitFlg", objBELUserDetails.limiter);
            // 'Success' follows any run that does not throw, including one that changes no rows.
            cmd.ExecuteNonQuery();
            CN.Close();
            return "Success";
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            cmd.Dispose();
            CN.Close();
            CN.Dispose();
        }
    }

    /// <summary>
    /// Although shaped as a read, Fill runs whatever branch flg selects. This call therefore also
    /// carries assignment data (effective date, remark, creator) and returns any rows the procedure
    /// selects.
    /// </summary>
    public DataSet Handle_LeaveAssign_DAL(BEL objBELShow, int action)
    {

        SqlConnection CN = new SqlConnection(ConnectionString);
        CN.Open();
        SqlDataAdapter A = new
        SqlDataAdapter("dbo.LeaveProc", CN);
        A.SelectCommand.CommandType = CommandType.StoredProcedure;
        DataSet ds = new DataSet();
        try
        {
            A.SelectCommand.Parameters.AddWithValue("@action", Convert.ToInt32(action));
            A.SelectCommand.Parameters.AddWithValue("@Empid",objBELShow.Empid);
            // The effective date comes from ApplicableDate and is sent as given; the creator and
            // remark likewise pass straight through.
            A.SelectCommand.Parameters.AddWithValue("@EffectiveFrom",objBELShow.ApplicableDate);
            A.SelectCommand.Parameters.AddWithValue("@createdby",objBELShow.Createdby);
            A.SelectCommand.Parameters.AddWithValue("@Remark", objBELShow.Remarks);
            A.SelectCommand.Parameters.AddWithValue("@brid", objBELShow.Branchid);
            A.SelectCommand.Parameters.AddWithValue("@sessionid", Convert.ToInt32(objBELShow.SessionID));
            A.SelectCommand.Parameters.AddWithValue("@LeaveAssignId", Convert.ToInt32(objBELShow.Id));
            A.Fill(ds);
            CN.Close();
            return ds;
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            ds.Dispose();
            CN.Close();
            CN.Dispose();
        }
    }
    /// <summary>
    /// Chooses one of three receipt procedures by bl.editID, then sends the same five parameters to
    /// whichever was picked, so all three must declare them.
    /// </summary>
    public DataSet HandleFeeReceipt_DAL(int flg, BEL bl)
    {
        DataSet ds = new DataSet();
        SqlConnection con = new SqlConnection(ConnectionClass.connectionStringSQL());
        try
        {
            con.Open();
            SqlCommand cmd;
            // editID 1 picks HandleReceipt_Addition and 2 picks HandleReceipt; any other value,
            // such as 0 or 3, falls to HandleReceipt_Addmission.
            if (bl.editID == 1)
            {
                cmd = new SqlCommand("dbo.HandleReceipt_Addition", con);
            }
            else if (bl.editID == 2)
            {
                cmd = new SqlCommand("dbo.HandleReceipt", con);
            }
            else
            {
                cmd = new SqlCommand("dbo.HandleReceipt_Addmission", con);
            }
            cmd.CommandType = CommandType.StoredProcedure;
            // Studentid and Classstrucid are bound without conversion, so AddWithValue types them
            // from their BEL members.
            cmd.Parameters.AddWithValue("@studentID", bl.Studentid);
            cmd.Parameters.AddWithValue("@paraflg", Convert.ToInt32(flg));
            cmd.Parameters.AddWithValue("@paraClsstrid", bl.Classstrucid);
            // The session comes from bl.Session, not SessionID, and is converted to int; the
            // branch binds as @Branchidfk.
            cmd.Parameters.AddWithValue("@paraSessionID", Convert.ToInt32(bl.Session));
            cmd.Parameters.AddWithValue("@Branchidfk", bl.Branchid);
            SqlDataAdapter adapt = new SqlDataAdapter(cmd);
            adapt.Fill(ds);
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
        return ds;
    }

    public DataSet HandleFeeConcession_DAL(int flg, BEL bl)
    {

        DataSet ds = new DataSet();
        SqlConnection con = new SqlConnection(ConnectionClass.connectionStringSQL());
        try
        {
            con.Open();

            // Same parameter set as HandleFeeReceipt_DAL, except that the branch binds as
            // @Branchid. The bracketed name resolves to the same object as dbo.HandleConsession.
            SqlCommand cmd = new SqlCommand("[dbo].[HandleConsession]", con);

            cmd.CommandType = CommandType.StoredProcedure;


            cmd.Parameters.AddWithValue("@studentID", bl.Studentid);
            cmd.Parameters.AddWithValue("@paraflg", Convert.ToInt32(flg));
             cmd.Parameters.AddWithValue("@paraClsstrid", bl.Classstrucid);
            cmd.Parameters.AddWithValue("@paraSessionID", Convert.ToInt32(bl.Session));
            cmd.Parameters.AddWithValue("@Branchid", bl.Branchid);
           

            // Fill returns every result set the concession procedure produces, each as a separate
            // table.
            SqlDataAdapter adapt = new SqlDataAdapter(cmd);
            adapt.Fill(ds);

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
        return ds;

    }

    /// <summary>
    /// Runs Handle_RetailBill with only the bill table, date, editID, action and branch taken from
    /// the caller; every other bill field is sent as an empty string or zero.
    /// </summary>
    public DataSet HandleBillRetail_Select_DAL(int flg, BEL objBELUserDetails)
    {
        SqlConnection CN = new SqlConnection(ConnectionString);
        CN.Open();
        SqlDataAdapter A = new
        SqlDataAdapter("dbo.Handle_RetailBill", CN);
        A.SelectCommand.CommandType = CommandType.StoredProcedure;
        DataSet ds = new DataSet();
        try
        {            
            // A DataTable value makes AddWithValue bind a table-valued parameter, so dtble's
            // columns must match the procedure's table type in order and type.
            A.SelectCommand.Parameters.AddWithValue("@billdetail",objBELUserDetails.dtble);           
            A.SelectCommand.Parameters.AddWithValue("@billdate", objBELUserDetails.BELdate);
            // These empty strings and zeros are real values, not missing parameters, so the
            // procedure receives them rather than its own defaults.
            A.SelectCommand.Parameters.AddWithValue("@partyid", "");
            A.SelectCommand.Parameters.AddWithValue("@freightchrge", "");
            A.SelectCommand.Parameters.AddWithValue("@insurencechrge", "");
            A.SelectCommand.Parameters.AddWithValue("@othercharge", "");
            A.SelectCommand.Parameters.AddWithValue("@totalbill", "0");
            // RecordDate is taken from the local clock of the machine running this code, not from
            // the BEL.
            A.SelectCommand.Parameters.AddWithValue("@RecordDate", DateTime.Now);
            A.SelectCommand.Parameters.AddWithValue("@edidid", objBELUserDetails.editID);
            A.SelectCommand.Parameters.AddWithValue("@edidcnt", 0);            
            A.SelectCommand.Parameters.AddWithValue("@Uid", 0);
            A.SelectCommand.Parameters.AddWithValue("@Billtypeid", 0);
            A.SelectCommand.Parameters.AddWithValue("@BillRemarks", "");
            A.SelectCommand.Parameters.AddWithValue("@billrefno", "");
            A.SelectCommand.Parameters.AddWithValue("@billchallanno", "");
            A.SelectCommand.Parameters.AddWithValue("@cardamt", 0);
            A.SelectCommand.Parameters.AddWithValue("@paraflg", Convert.ToInt32(flg));
            A.SelectCommand.Parameters.AddWithValue("@branchid", objBELUserDetails.Branchid);
            A.SelectCommand.Parameters.AddWithValue("@retval", Convert.ToString(0)); 
            // @retval is bound as an output parameter; this method returns just the filled
            // DataSet.
            A.SelectCommand.Parameters["@retval"].Direction = ParameterDirection.Output;
            A.Fill(ds);
            CN.Close();
            return ds;
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            ds.Dispose();
            CN.Close();
            CN.Dispose();
        }
    }
    public DataSet HandleBillRetail_P2_Select_DAL(int flg, String fid)
    {
        SqlConnection CN = new SqlConnection(ConnectionString);
        CN.Open();
        SqlDataAdapter A = new
        SqlDataAdapter("dbo.Handle_RetailBill_P2", CN);
        A.SelectCommand.CommandType = CommandType.StoredProcedure;
        DataSet ds = new DataSet();
        try
        {
            // AddWithValue on a string sends nvarchar, so the procedure converts fid if its
            // @findid is declared with another type.
            A.SelectCommand.Parameters.AddWithValue("@findid", fid);
                    
            A.SelectCommand.Parameters.AddWithValue("@paraflg", Convert.ToInt32(flg));
          
            A.Fill(ds);
            CN.Close();
            return ds;
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            ds.Dispose();
            CN.Close();
            CN.Dispose();
        }

    }

    public string HandleBillRetail_DAL(BEL objBELUserDetails, int flg)
    {
        SqlConnection CN = new SqlConnection(ConnectionString);
        CN.Open();
        SqlCommand cmd = new SqlCommand("dbo.Handle_RetailBill", CN);
        cmd.CommandType = CommandType.StoredProcedure;
        try
        {
            // dtble is bound as a table-valued parameter, as in HandleBillRetail_Select_DAL.
            cmd.Parameters.AddWithValue("@billdetail",objBELUserDetails.dtble);
            cmd.Parameters.AddWithValue("@billdate", objBELUserDetails.BELdate);
            cmd.Parameters.AddWithValue("@partyid", objBELUserDetails.PartyID);
            cmd.Parameters.AddWithValue("@freightchrge", objBELUserDetails.freightchrge);
            cmd.Parameters.AddWithValue("@insurencechrge", objBELUserDetails.insurencechrge);
            // Charges and the total are passed as the BEL holds them; nothing here adds freight,
            // insurance and other charges into the total.
            cmd.Parameters.AddWithValue("@totalbill", objBELUserDetails.Totalbillamt);
            cmd.Parameters.AddWithValue("@othercharge", objBELUserDetails.othercharge);
            cmd.Parameters.AddWithValue("@RecordDate", objBELUserDetails.BELRecordDate);
            cmd.Parameters.AddWithValue("@edidid", objBELUserDetails.editID);
            cmd.Parameters.AddWithValue("@edidcnt", objBELUserDetails.edidcnt);
            // UID is converted to int, so a null becomes 0.
            cmd.Parameters.AddWithValue("@Uid", Convert.ToInt32(objBELUserDetails.UID));
            cmd.Parameters.AddWithValue("@billRemarks",objBELUserDetails.Billremarks);
            cmd.Parameters.AddWithValue("@Billtypeid",objBELUserDetails.billtypeid);
            cmd.Parameters.AddWithValue("@billrefno", objBELUserDetails.billreffno);
            cmd.Parameters.AddWithValue("@cardamt",objBELUserDetails.CardAmt);
            cmd.Parameters.AddWithValue("@billchallanno", objBELUserDetails.billchallanno);
            cmd.Parameters.AddWithValue("@paraflg", Convert.ToInt32(flg)); 
            cmd.Parameters.AddWithValue("@branchid", objBELUserDetails.Branchid);
            // @houseId is sent only by this write method; the select variant does not pass it.
            cmd.Parameters.AddWithValue("@houseId", objBELUserDetails.HouseID);
            // This Add overload takes name, type, size and source column. The output is capped at
            // 255 characters, and the empty source column has no effect outside adapter updates.
            cmd.Parameters.Add("@retval", SqlDbType.NVarChar, 255, "");
            cmd.Parameters["@retval"].Direction = ParameterDirection.Output;
            cmd.ExecuteNonQuery();

            // Output values are readable only after execution completes, and the cast expects the
            // procedure to set @retval to text. For example, a value of 57 gives 'Success#57',
            // which callers can split on '#'.
            var getResponse = cmd.Parameters["@retval"].Value;
            string a = (string)(getResponse);
            CN.Close();
            return "Success" +"#"+ a;
            
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            cmd.Dispose();
            CN.Close();
            CN.Dispose();
        }
    }

    /// <summary>
    /// Sends one text value from VarcharComman with editID, branch and action to
    /// Handle_TaxCategory. The three numbers are converted to int first, so a null editID or branch
    /// becomes 0.
    /// </summary>
    public string HandleTaxCategory_DAL(BEL objBELUserDetails, int flg)
    {
        SqlConnection CN = new SqlConnection(ConnectionString);
        CN.Open();
        SqlCommand cmd = new SqlCommand("dbo.Handle_TaxCategory", CN);
        cmd.CommandType = CommandType.StoredProcedure;
        try
        {
            cmd.Parameters.AddWithValue("@para1char", Convert.ToString(objBELUserDetails.VarcharComman));
            cmd.Parameters.AddWithValue("@paraeditid", Convert.ToInt32(objBELUserDetails.editID));          
            cmd.Parameters.AddWithValue("@branchid",Convert.ToInt32(objBELUserDetails.Branchid));
            cmd.Parameters.AddWithValue("@paraflg", Convert.ToInt32(flg));
            cmd.ExecuteNonQuery();
            CN.Close();
            return "Success";

        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            cmd.Dispose();
            CN.Close();
            CN.Dispose();
        }
    }

    /// <summary>
    /// Uses the fixed action 4 with '0' and 0 in the text and edit slots, so only the branch comes
    /// from the caller. The procedure receives the same four parameters as in
    /// HandleTaxCategory_DAL.
    /// </summary>
    public DataSet HandleTaxCategory_Select_DAL(BEL objbel)
    {
        SqlConnection CN = new SqlConnection(ConnectionString);
        CN.Open();
        SqlDataAdapter A = new
        SqlDataAdapter("dbo.Handle_TaxCategory", CN);
        A.SelectCommand.CommandType = CommandType.StoredProcedure;
        DataSet ds = new DataSet();
        try
        {
            A.SelectCommand.Parameters.AddWithValue("@para1char",Convert.ToString(0));
            A.SelectCommand.Parameters.AddWithValue("@paraeditid", Convert.ToInt32(0));
            A.SelectCommand.Parameters.AddWithValue("@branchid", Convert.ToInt32(objbel.Branchid));
            // 4 is the action code this read always uses; callers of HandleTaxCategory_DAL choose
            // theirs through flg.
            A.SelectCommand.Parameters.AddWithValue("@paraflg", Convert.ToInt32(4));
            A.Fill(ds);
            CN.Close();
            return ds;
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            ds.Dispose();
            CN.Close();
            CN.Dispose();
        }
    }
}
