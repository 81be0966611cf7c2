/*
 * Fetches student details for a branch, session, class and student by filling a DataSet from
 * Sp_Handle_Insert_SubjectMaster, rethrowing any database error.
 */
using System;
using System.Web;
using System.Data;
using System.Data.SqlClient;
/// <summary>
/// Summary description for getStudentDetailsFor_PTM_DAL
/// </summary>
public partial class DAL
{
    public DataSet getStudentDetailsFor_PTM_DAL(BEL objcnt, int flg)
    {
        DataSet ds = new DataSet();
        SqlConnection conn = new SqlConnection(ConnectionClass.connectionStringSQL());
        try
        {

            conn.Open();
            SqlCommand cmd = new SqlCommand("[dbo].[Sp_Handle_Insert_SubjectMaster]", conn);
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@action", Convert.ToInt32(flg));
            cmd.Parameters.AddWithValue("@Branchid", objcnt.Branchid);
            cmd.Parameters.AddWithValue("@SclSession", objcnt.SessionID);
            // The class structure is taken from Staffid and the student id from empid, so callers
            // must load those properties with class and student values rather than staff ones.
            cmd.Parameters.AddWithValue("@Classstrc", objcnt.Staffid);
            cmd.Parameters.AddWithValue("@StudentID", objcnt.empid);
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
