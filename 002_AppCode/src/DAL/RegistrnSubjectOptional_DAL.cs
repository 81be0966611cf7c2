/*
 * Reads and writes optional-subject rows through HandleSubjectClsVise_DAL, with the caller's flag
 * choosing the action. The two members that take a student use this.ConnectionString and catch any
 * exception, returning a default result instead. selectSubjectClsVise_DAL uses
 * ConnectionClass.connectionStringSQL() and rethrows.
 */
using System;
using System.Web;
using System.Data;
using System.Data.SqlClient;
/// <summary>
/// Summary description for RegistrnSubjectOptional_DAL
/// </summary>
public partial class DAL
{
    //---------'OPTIONAL SUBJECT SELECT'

    public DataTable optionalSubjectSelect_DAL(int stuid, int flg)
    {
        DataTable dt = new DataTable();
        SqlConnection MyConn = new SqlConnection(this.ConnectionString);
        MyConn.Open();
        SqlCommand cmd = new SqlCommand("dbo.HandleSubjectClsVise_DAL", MyConn);

        cmd.CommandType = CommandType.StoredProcedure;

        try
        {
            cmd.Parameters.AddWithValue("@action", Convert.ToInt32(flg));
            cmd.Parameters.AddWithValue("@Student_ID", stuid);
            // DataTable.Load reads every row from the reader into dt. If execution throws, the
            // catch below ends the try and dt is returned as it stood, empty or partly loaded.
            dt.Load(cmd.ExecuteReader());
            MyConn.Close();
            return dt;
        }
        catch
        {

        }
        finally
        {
            cmd.Dispose();
            MyConn.Close();
            MyConn.Dispose();
        }
        return dt;
    }

    public string RegistrnSubjectOptionalInsrt_DAL(BEL obj, int flg)
    {
        string ptmInsert_DAL = "None";
        SqlConnection sqlcon = new SqlConnection(this.ConnectionString);
        sqlcon.Open();
        SqlCommand objCMD = new SqlCommand("dbo.HandleSubjectClsVise_DAL", sqlcon);
        objCMD.CommandType = CommandType.StoredProcedure;
        try
        {
            objCMD.Parameters.AddWithValue("@action", Convert.ToInt32(flg));
            objCMD.Parameters.AddWithValue("@SubjectIDFK", obj.subjectid);
            objCMD.Parameters.AddWithValue("@Student_ID", obj.Studentid);
            objCMD.Parameters.AddWithValue("@AddedBy", obj.Createdby);

            // ExecuteNonQuery returns the number of rows affected, and only a count above zero
            // turns the result into Success. A reported count of zero or -1, or any exception,
            // leaves None.
            int inscommd = objCMD.ExecuteNonQuery();
            if (inscommd > 0)
            {
                ptmInsert_DAL = "Success";
            }
            sqlcon.Close();
            return ptmInsert_DAL;
        }
        catch
        {
        }
        finally
        {
            objCMD.Dispose();
            sqlcon.Close();
            sqlcon.Dispose();

        }
        return ptmInsert_DAL;


    }
    public DataSet selectSubjectClsVise_DAL(int flg, BEL OBJEBEL)
    {
        DataSet ds = new DataSet();
        SqlConnection conn = new SqlConnection(ConnectionClass.connectionStringSQL());
        try
        {

            conn.Open();
            SqlCommand cmd = new SqlCommand("dbo.HandleSubjectClsVise_DAL", conn);
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@action", flg);
            // The caller's Classid is sent under the name @clsgroupId.
            cmd.Parameters.AddWithValue("@clsgroupId", OBJEBEL.Classid);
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
