/*
 * Reads staff rows for a session and branch, sending a staff id and an employee name, by filling a
 * DataSet from sp_HandleEmpDeactiveEmpList, the procedure EMPDeactivatedList_DAL writes through.
 */
using System;
using System.Web;
using System.Data;
using System.Data.SqlClient;
/// <summary>
/// Summary description for selectSttafSection_DAL
/// </summary>
public partial class DAL
{
    public DataSet selectSttafSection_DAL(int flg, BEL OBJEBEL)
    {
        DataSet ds = new DataSet();
        SqlConnection conn = new SqlConnection(ConnectionClass.connectionStringSQL());
        try
        {

            conn.Open();
            SqlCommand cmd = new SqlCommand("dbo.sp_HandleEmpDeactiveEmpList", conn);
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@action", flg);
            cmd.Parameters.AddWithValue("@SessionId", OBJEBEL.SessionID);
            cmd.Parameters.AddWithValue("@BranchId", OBJEBEL.Branchid);
            cmd.Parameters.AddWithValue("@StaffId", OBJEBEL.Staffid);
            cmd.Parameters.AddWithValue("@EmpName", OBJEBEL.EmpName);
            SqlDataAdapter da = new SqlDataAdapter(cmd);
            da.Fill(ds);


        }
        catch (Exception)
        {
        }
        finally
        {
            conn.Close();
            conn.Dispose();

        }
        // Exceptions are caught without rethrow, so after a failed call the caller receives the
        // DataSet as it stood, possibly with no tables, and should check Tables.Count before
        // reading.
        return ds;
    }
}
