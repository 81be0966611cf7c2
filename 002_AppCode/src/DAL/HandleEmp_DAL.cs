/*
 * Fetches employee-setting rows by filling a DataSet from HandleClassSection with the caller's
 * action flag, the branch and the record id held in editID.
 */
using System;
using System.Web;
using System.Data;
using System.Data.SqlClient;
/// <summary>
/// Summary description for HandleEmp_DAL
/// </summary>
public partial class DAL
{
    //----------'EMPLOYEE SETTING SELECT'

    public DataSet SelectEmpSetAdd_DAL(BEL objcnt, int flg)
    {
        SqlConnection MyConn = new SqlConnection(this.ConnectionString);
        MyConn.Open();
        SqlCommand Objcmd = new SqlCommand("dbo.HandleClassSection", MyConn);


        Objcmd.CommandType = CommandType.StoredProcedure;
        DataSet ds = new DataSet();

        try
        {
            Objcmd.Parameters.AddWithValue("@action", Convert.ToInt32(flg));
            Objcmd.Parameters.AddWithValue("@BranchID", Convert.ToInt32(objcnt.Branchid));
            Objcmd.Parameters.AddWithValue("@ID", objcnt.editID);
            SqlDataAdapter bb = new SqlDataAdapter(Objcmd);
            bb.Fill(ds);
            MyConn.Close();
            return ds;
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            // Disposing a DataSet does not clear its tables, so the set already returned still
            // holds its rows. Calling Close before the return and again here is allowed on the
            // same connection.
            ds.Dispose();
            MyConn.Close();
            MyConn.Dispose();
        }

    }
}
