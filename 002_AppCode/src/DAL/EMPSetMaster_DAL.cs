/*
 * Writes one employee-to-class-section row through the HandleClassSection stored procedure, with
 * the caller's flag choosing the action. Every action gets the same full set of parameters taken
 * from the BEL object.
 */
using System;
using System.Web;
using System.Data;
using System.Data.SqlClient;
/// <summary>
/// Summary description for EMPSetMaster_DAL
/// </summary>
public partial class DAL
{
    public string EMPSetMasterINSUPDEL_DAL(BEL obj, int flg)
    {

        SqlConnection MyConn = new SqlConnection(this.ConnectionString);
        MyConn.Open();
        SqlCommand Objcmd = new SqlCommand("HandleClassSection", MyConn);


        Objcmd.CommandType = CommandType.StoredProcedure;

        try
        {
            Objcmd.Parameters.AddWithValue("@action", Convert.ToInt32(flg));
            Objcmd.Parameters.AddWithValue("@EmpDate", obj.DateOfStudy);
            Objcmd.Parameters.AddWithValue("@EmpID", obj.Empid);
            Objcmd.Parameters.AddWithValue("@ClassStrucid", obj.Classid);
            Objcmd.Parameters.AddWithValue("@IsActive", obj.Status);
            Objcmd.Parameters.AddWithValue("@BranchID", obj.Branchid);
            Objcmd.Parameters.AddWithValue("@AddedBy", obj.Createdby);
            Objcmd.Parameters.AddWithValue("@UpdatedBy", obj.Updatedby);
            Objcmd.Parameters.AddWithValue("@ID", obj.Id);
            Objcmd.ExecuteNonQuery();
            MyConn.Close();
            // Success is returned whenever no exception is thrown, whatever row count
            // ExecuteNonQuery reports, and a database error is rethrown to the caller.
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
