/*
 * Supports result uploads. One method lists subjects for a class structure in a branch, another
 * stores an uploaded file name for a student through sp_SelectClassContent, and a third reads a
 * class report from a procedure outside the dbo schema. The two reads rethrow errors, while the
 * insert catches them and reports None instead of Success.
 */
using System;
using System.Web;
using System.Data;
using System.Data.SqlClient;
/// <summary>
/// Summary description for Result
/// </summary>
public partial class DAL
{
    public DataSet selectStudentRsltSection_DAL(int flg, BEL bel)
    {
        DataSet ds = new DataSet();
        SqlConnection conn = new SqlConnection(ConnectionClass.connectionStringSQL());
        try
        {

            conn.Open();
            SqlCommand cmd = new SqlCommand("dbo.sp_SelectSubjects", conn);
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@action", flg);
            cmd.Parameters.AddWithValue("@Branchid", bel.Branchid);
            cmd.Parameters.AddWithValue("@clsstrucidFK", bel.Classstrucid);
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
    public string ResultUploadPDfInsrt_DAL(BEL obj, int flg)
    {
        // The result starts as None and becomes Success only when ExecuteNonQuery reports at least
        // one affected row. An exception skips to the final return, which still gives None.
        string stranshistryMasterInsrt_DAL = "None";
        SqlConnection sqlcon = new SqlConnection(this.ConnectionString);
        sqlcon.Open();
        SqlCommand objCMD = new SqlCommand("dbo.sp_SelectClassContent", sqlcon);
        objCMD.CommandType = CommandType.StoredProcedure;
        try
        {
            objCMD.Parameters.AddWithValue("@action", Convert.ToInt32(flg));
            objCMD.Parameters.AddWithValue("@ToDt", obj.DateOfStudy);
            objCMD.Parameters.AddWithValue("@classId", obj.Classid);
            // The creator is taken from obj.TeachingStaff, the file name from obj.filepath, and
            // the date from DateOfStudy as @ToDt.
            objCMD.Parameters.AddWithValue("@CreatedBy", obj.TeachingStaff);
            objCMD.Parameters.AddWithValue("@StudentId", obj.Studentid);
            objCMD.Parameters.AddWithValue("@FileName", obj.filepath);
            objCMD.Parameters.AddWithValue("@Branchid", obj.Branchid);
            objCMD.Parameters.AddWithValue("@Session", obj.SessionID);
            int inscommd = objCMD.ExecuteNonQuery();
            if (inscommd > 0)
            {
                stranshistryMasterInsrt_DAL = "Success";
            }
            sqlcon.Close();
            return stranshistryMasterInsrt_DAL;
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
        return stranshistryMasterInsrt_DAL;

    }
    public DataSet selectClsP1ResultReprt_DAL(int flg, BEL OBJEBEL)
    {
        DataSet ds = new DataSet();
        SqlConnection conn = new SqlConnection(ConnectionClass.connectionStringSQL());
        try
        {

            conn.Open();
            // The procedure name carries its own schema in brackets, so it resolves in that schema
            // rather than dbo.
            SqlCommand cmd = new SqlCommand("[syvilix_shiksha].[Handle_classworkproc]", conn);
            cmd.CommandType = CommandType.StoredProcedure;

            cmd.Parameters.AddWithValue("@action", flg);
            cmd.Parameters.AddWithValue("@Branchid", OBJEBEL.Branchid);
            cmd.Parameters.AddWithValue("@ClassID", OBJEBEL.clsId);
            // OBJEBEL.Id goes out as @logby, and the class is taken from clsId rather than the
            // Classid or Classstrucid used elsewhere in this file.
            cmd.Parameters.AddWithValue("@logby", OBJEBEL.Id);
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
