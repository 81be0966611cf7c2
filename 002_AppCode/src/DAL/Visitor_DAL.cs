/*
 * Keeps visitor records through Sp_Handle_Insert_Visitor. SelectVisitor_DAL fills a DataSet using
 * branch, session, record id, a date pair and a complaint value. VisitorSetMasterINSUPDEL_DAL
 * sends a full visitor record for the action the flag names. Both use this.ConnectionString and
 * rethrow database errors.
 */
using System;
using System.Web;
using System.Data;
using System.Data.SqlClient;
/// <summary>
/// Summary description for Visitor_DAL
/// </summary>
public partial class DAL
{
    //----------'VISITOR SELECTED'
    public DataSet SelectVisitor_DAL(BEL objcnt, int flg)
    {

        SqlConnection MyConn = new SqlConnection(this.ConnectionString);
        MyConn.Open();
        SqlCommand Objcmd = new SqlCommand("dbo.Sp_Handle_Insert_Visitor", MyConn);


        Objcmd.CommandType = CommandType.StoredProcedure;
        DataSet ds = new DataSet();

        try
        {
            Objcmd.Parameters.AddWithValue("@action", Convert.ToInt32(flg));
            // Convert.ToInt32 turns a null Branchid into 0; a value it cannot convert throws
            // inside the try, so the error is rethrown and the connection still closed in finally.
            Objcmd.Parameters.AddWithValue("@BranchID", Convert.ToInt32(objcnt.Branchid));
            Objcmd.Parameters.AddWithValue("@ID", objcnt.editID);
            Objcmd.Parameters.AddWithValue("@SessionID", objcnt.SessionID);
            // FromDate and ToDate are sent as @VisitDate1 and @VisitDate2, and activeflg as
            // @Complaint, whereas the write sends Status under that same @Complaint name.
            Objcmd.Parameters.AddWithValue("@VisitDate1", objcnt.FromDate);
            Objcmd.Parameters.AddWithValue("@VisitDate2", objcnt.ToDate);
            Objcmd.Parameters.AddWithValue("@Complaint", objcnt.activeflg);

            SqlDataAdapter bb = new SqlDataAdapter(Objcmd);
            bb.Fill(ds);
            MyConn.Close();
            return ds;
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            // Disposing the DataSet does not clear its tables, so the set already returned keeps
            // its rows.
            ds.Dispose();
            MyConn.Close();
            MyConn.Dispose();
        }

    }

    //----------'VISITOR SETMASTER_INSERT'

    public string VisitorSetMasterINSUPDEL_DAL(BEL obj, int flg)
    {

        SqlConnection MyConn = new SqlConnection(this.ConnectionString);
        MyConn.Open();
        SqlCommand Objcmd = new SqlCommand("Sp_Handle_Insert_Visitor", MyConn);


        Objcmd.CommandType = CommandType.StoredProcedure;

        try
        {
            Objcmd.Parameters.AddWithValue("@action", Convert.ToInt32(flg));
            // The visit date comes from DateOfStudy, the visitor name from username and the
            // address from localaddress, so callers must fill these BEL properties for a visitor.
            Objcmd.Parameters.AddWithValue("@VisitDate", obj.DateOfStudy);
            Objcmd.Parameters.AddWithValue("@VisitorName", obj.username);
            Objcmd.Parameters.AddWithValue("@Address", obj.localaddress);
            Objcmd.Parameters.AddWithValue("@ContactNo", obj.Contact);
            Objcmd.Parameters.AddWithValue("@InTime", obj.TimeIn);
            Objcmd.Parameters.AddWithValue("@OutTime", obj.TimeOut);
            Objcmd.Parameters.AddWithValue("@Reason", obj.Reason);
            Objcmd.Parameters.AddWithValue("@Remark", obj.Remarks);
            Objcmd.Parameters.AddWithValue("@Complaint", obj.Status);
            Objcmd.Parameters.AddWithValue("@BranchID", obj.Branchid);
            Objcmd.Parameters.AddWithValue("@SessionID", obj.SessionID);
            Objcmd.Parameters.AddWithValue("@AddedBy", obj.Createdby);
            Objcmd.Parameters.AddWithValue("@UpdatedBy", obj.Updatedby);
            Objcmd.Parameters.AddWithValue("@ID", obj.Id);
            Objcmd.ExecuteNonQuery();
            MyConn.Close();
            // Success is returned for any action that completes without an exception, whether or
            // not a row changed.
            return "Success";
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            Objcmd.Dispose();
            MyConn.Close();
            MyConn.Dispose();
        }

    }
}
