/*
 * Searches students for a session and branch by filling a DataSet from Sp_HandleSearchStudent with
 * eight more criteria: class structure, gender, blood group, a date, scholar number, name,
 * prospectus number and category. Database errors are rethrown.
 */
using System;
using System.Web;
using System.Data;
using System.Data.SqlClient;
/// <summary>
/// Summary description for selectStudentSection_DAL
/// </summary>
public partial class DAL
{
    public DataSet selectStudentSection_DAL(int flg, BEL OBJEBEL)
    {
        DataSet ds = new DataSet();
        SqlConnection conn = new SqlConnection(ConnectionClass.connectionStringSQL());
        try
        {

            conn.Open();
            SqlCommand cmd = new SqlCommand("dbo.Sp_HandleSearchStudent", conn);
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@action", flg);
            cmd.Parameters.AddWithValue("@SessionId", OBJEBEL.SessionID);
            cmd.Parameters.AddWithValue("@BranchId", OBJEBEL.Branchid);
            cmd.Parameters.AddWithValue("@ClassStrucID", OBJEBEL.Classstrucid);
            cmd.Parameters.AddWithValue("@Gender", OBJEBEL.gender);
            cmd.Parameters.AddWithValue("@Bloodgroup", OBJEBEL.Bloodgroup);
            // dob goes out as @todate, Clientid as @ScholorNo and AdmissionNo as @ProspectusNo, so
            // each search field is carried by a BEL property with a different name.
            cmd.Parameters.AddWithValue("@todate", OBJEBEL.dob);
            cmd.Parameters.AddWithValue("@ScholorNo", OBJEBEL.Clientid);
            cmd.Parameters.AddWithValue("@Stuname", OBJEBEL.StuName);
            cmd.Parameters.AddWithValue("@ProspectusNo", OBJEBEL.AdmissionNo);
            cmd.Parameters.AddWithValue("@CategoryID", OBJEBEL.Category);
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
