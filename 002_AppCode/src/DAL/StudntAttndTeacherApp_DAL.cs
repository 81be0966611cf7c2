/*
 * Reads attendance rows for one class by filling a DataSet from TeacherAppServices, the procedure
 * that MarkStudntAttndcInsrt_DAL writes through. The action flag keeps the read and the write
 * apart.
 */
using System;
using System.Web;
using System.Data;
using System.Data.SqlClient;
/// <summary>
/// Summary description for MODALMarkStudntAttndcInsrt_DAL
/// </summary>
public partial class DAL
{
    public DataSet selectStudentAtndnc_DAL(int flg, BEL bel)
    {
        DataSet ds = new DataSet();
        SqlConnection conn = new SqlConnection(ConnectionClass.connectionStringSQL());
        try
        {

            conn.Open();
            SqlCommand cmd = new SqlCommand("TeacherAppServices", conn);
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@action", flg);
            cmd.Parameters.AddWithValue("@fin_sessionid", bel.SessionID);
            // The class comes from ClassStrucId and the session from SessionID, the same
            // properties the attendance insert sends under these parameter names.
            cmd.Parameters.AddWithValue("@Classid", bel.ClassStrucId);

            cmd.Parameters.AddWithValue("@brid", bel.Branchid);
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
