/*
 * Changes an employee record's status through sp_HandleEmpDeactiveEmpList. Returns Success when no
 * exception occurs and rethrows database errors.
 */
using System;
using System.Web;
using System.Data;
using System.Data.SqlClient;
/// <summary>
/// Summary description for sp_HandleEmpDeactiveEmpList_DAL
/// </summary>
public partial class DAL
{
    public string EMPDeactivatedList_DAL(BEL obj, int flg)
    {

        SqlConnection MyConn = new SqlConnection(this.ConnectionString);
        MyConn.Open();
        SqlCommand Objcmd = new SqlCommand("sp_HandleEmpDeactiveEmpList", MyConn);


        Objcmd.CommandType = CommandType.StoredProcedure;

        try
        {
            Objcmd.Parameters.AddWithValue("@action", Convert.ToInt32(flg));
            // The status goes out under the name @ststus, which must match the procedure's
            // spelling exactly. The record is chosen by obj.Id, and the user is given by Createdby
            // and Updatedby.
            Objcmd.Parameters.AddWithValue("@ststus", obj.Status);
            Objcmd.Parameters.AddWithValue("@Addedby", obj.Createdby);
            Objcmd.Parameters.AddWithValue("@UpdatedBy", obj.Updatedby);
            Objcmd.Parameters.AddWithValue("@ID", obj.Id);
            Objcmd.ExecuteNonQuery();
            MyConn.Close();
            return "Success";
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            Objcmd.Dispose();
            MyConn.Close();
            MyConn.Dispose();
        }

    }
}
