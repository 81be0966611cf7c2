/*
 * Reads rows for a session, branch and class by filling a DataSet from
 * Sp_Handle_Insert_SubjectMaster, rethrowing any database error.
 */
using System;
using System.Web;
using System.Data;
using System.Data.SqlClient;
/// <summary>
/// Summary description for StudntAttndTeacherApp_DAL_
/// </summary>
public partial class DAL
{
    public DataSet selectStudentt_DAL(int flg, BEL bel)
    {
        DataSet ds = new DataSet();
        SqlConnection conn = new SqlConnection(ConnectionClass.connectionStringSQL());
        try
        {

            conn.Open();
            SqlCommand cmd = new SqlCommand("Sp_Handle_Insert_SubjectMaster", conn);
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@action", flg);
            cmd.Parameters.AddWithValue("@SclSession", bel.SessionID);
            cmd.Parameters.AddWithValue("@Branchid", bel.Branchid);
            // The class comes from clsId here, whereas getStudentDetailsFor_PTM_DAL sends the same
            // @Classstrc from Staffid and adds @StudentID.
            cmd.Parameters.AddWithValue("@Classstrc", bel.clsId);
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
