/*
 * Reads an employee attendance status record by id and branch from sp_HandleEmpAttendeaceStatus
 * into a DataSet, rethrowing database errors after the connection is closed.
 */
using System;
using System.Web;
using System.Data;
using System.Data.SqlClient;
/// <summary>
/// Summary description for selectEmpAttendanceStatus_DAL
/// </summary>
public partial class DAL
{
    //----------'EMPLOYEE ATTENDANCE STATUS SELECTED'
    public DataSet selectEmpAttendanceStatus_DAL(int flg, BEL objbel)
    {
        DataSet ds = new DataSet();
        SqlConnection conn = new SqlConnection(ConnectionClass.connectionStringSQL());
        try
        {

            conn.Open();
            SqlCommand cmd = new SqlCommand("sp_HandleEmpAttendeaceStatus", conn);
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@action", flg);
            // Only @action, @ID and @BranchID are sent, so any other parameter the chosen action
            // needs must have a default in the procedure or the call fails.
            cmd.Parameters.AddWithValue("@ID", objbel.Id);
            cmd.Parameters.AddWithValue("@BranchID", objbel.Branchid);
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
