/*
 * Builds the pending-fee report by filling a DataSet from Sp_Rpt_StudentPendingFeesReport for one
 * session and branch, rethrowing any database error.
 */
using System;
using System.Web;
using System.Data;
using System.Data.SqlClient;
/// <summary>
/// Summary description for StuPemdgReport_DAL
/// </summary>
public partial class DAL
{
    public DataSet StuPemdgfeeRptSection_DAL(int flg, BEL OBJEBEL)
    {
        DataSet ds = new DataSet();
        SqlConnection conn = new SqlConnection(ConnectionClass.connectionStringSQL());
        try
        {
            conn.Open();
            SqlCommand cmd = new SqlCommand("dbo.Sp_Rpt_StudentPendingFeesReport", conn);
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@action", flg);
            cmd.Parameters.AddWithValue("@SessionId", OBJEBEL.SessionID);
            cmd.Parameters.AddWithValue("@BranchId", OBJEBEL.Branchid);
            // Feetype is sent as @type alongside the action flag, and the returned DataSet holds
            // every table the procedure yields, in order.
            cmd.Parameters.AddWithValue("@type", OBJEBEL.Feetype);          
            SqlDataAdapter da = new SqlDataAdapter(cmd);
            da.Fill(ds);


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
