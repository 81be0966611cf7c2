/*
 * Reads employee attendance data for a session and branch by filling a DataSet from
 * sp_HandleEmpAttendeaceStatus. The flag picks the action and any database error is rethrown.
 */
using System;
using System.Web;
using System.Data;
using System.Data.SqlClient;
/// <summary>
/// Summary description for selectEmpAtndncSection_DAL
/// </summary>
public partial class DAL
{
    public DataSet selectEmpAtndncSection_DAL(int flg, BEL OBJEBEL)
    {
        DataSet ds = new DataSet();
        SqlConnection conn = new SqlConnection(ConnectionClass.connectionStringSQL());
        try
        {

            conn.Open();
            SqlCommand cmd = new SqlCommand("dbo.sp_HandleEmpAttendeaceStatus", conn);
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@action", flg);
            cmd.Parameters.AddWithValue("@Sessionid", OBJEBEL.SessionID);
            cmd.Parameters.AddWithValue("@BranchID", OBJEBEL.Branchid);
            cmd.Parameters.AddWithValue("@StaffId", OBJEBEL.Staffid);
            // empid is sent as @IDLs next to Staffid as @StaffId, while
            // selectEmpAttendanceStatus_DAL calls the same procedure with @ID instead, so the flag
            // and these names must agree.
            cmd.Parameters.AddWithValue("@IDLs", OBJEBEL.empid);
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
