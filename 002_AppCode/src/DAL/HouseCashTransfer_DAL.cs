/*
 * Records cash amounts against a house and reads house data back. HandleCashTransferHouse_DAL
 * writes through Handle_CashTransferHouse using this.ConnectionString. The two select methods read
 * into DataSets through ConnectionClass.connectionStringSQL(), one from HandleClassSection and one
 * from Handle_CashTransferHouse. Every method closes and disposes its connection in finally and
 * rethrows database errors.
 */
using System;
using System.Web;
using System.Data;
using System.Data.SqlClient;
/// <summary>
/// Summary description for Handle_CashTransferHouse
/// </summary>
public partial class DAL
{
    //----------'HouseCash TransferHouse INSERT UPDATE'
    #region HOUSECASH TRANSFER MASTER INSERT UPDATE
    public string HandleCashTransferHouse_DAL(int flg, BEL objTHouse)
    {
        SqlConnection MyConn = new SqlConnection(this.ConnectionString);
        MyConn.Open();
        SqlCommand Objcmd = new SqlCommand("dbo.Handle_CashTransferHouse", MyConn);

        Objcmd.CommandType = CommandType.StoredProcedure;
        try
        {
            Objcmd.Parameters.AddWithValue("@action", Convert.ToInt32(flg));
            Objcmd.Parameters.AddWithValue("@houseID", objTHouse.HouseID);
            Objcmd.Parameters.AddWithValue("@branchId", objTHouse.Branchid);
            Objcmd.Parameters.AddWithValue("@sessID", objTHouse.SessionID);
            Objcmd.Parameters.AddWithValue("@Amount", objTHouse.HouseAmt);
            Objcmd.Parameters.AddWithValue("@TransDate", objTHouse.create_Date);
            Objcmd.Parameters.AddWithValue("@Remark", objTHouse.Remarks);
            // The record id goes out as @ClientID rather than @ID, and @AmountType carries
            // objTHouse.Type. The procedure matches parameters by name, so these names must match
            // its signature.
            Objcmd.Parameters.AddWithValue("@ClientID", objTHouse.Id);
            Objcmd.Parameters.AddWithValue("@createdBy", objTHouse.Createdby);
            Objcmd.Parameters.AddWithValue("@UpdatedBy", objTHouse.Updatedby);
            Objcmd.Parameters.AddWithValue("@AmountType", objTHouse.Type);
            Objcmd.ExecuteNonQuery();
            MyConn.Close();

            // Success means only that no exception was raised; the affected-row count is not
            // checked.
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
    #endregion

    /// <summary>
    /// Reads house rows for a session, branch and house id from HandleClassSection, the procedure
    /// the class-section methods in other files also call. Only the action flag tells these calls
    /// apart.
    /// </summary>
    public DataSet selectHouse_DAL(int flg, BEL OBJEBEL)
    {
        DataSet ds = new DataSet();
        SqlConnection conn = new SqlConnection(ConnectionClass.connectionStringSQL());
        try
        {

            conn.Open();
            SqlCommand cmd = new SqlCommand("dbo.HandleClassSection", conn);
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@action", flg);
            cmd.Parameters.AddWithValue("@parasessionID", OBJEBEL.SessionID);
            cmd.Parameters.AddWithValue("@BranchID", OBJEBEL.Branchid);
            cmd.Parameters.AddWithValue("@HouseID", OBJEBEL.HouseID);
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


    public DataSet selectHouseCash_DAL(int flg, BEL OBJEBEL)
    {
        DataSet ds = new DataSet();
        SqlConnection conn = new SqlConnection(ConnectionClass.connectionStringSQL());
        try
        {

            conn.Open();
            SqlCommand cmd = new SqlCommand("dbo.Handle_CashTransferHouse", conn);
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@action", flg);
            cmd.Parameters.AddWithValue("@sessID", OBJEBEL.SessionID);
            cmd.Parameters.AddWithValue("@branchId", OBJEBEL.Branchid);
            cmd.Parameters.AddWithValue("@ClientID", OBJEBEL.Id);
            cmd.Parameters.AddWithValue("@houseID", OBJEBEL.HouseID);
            // create_Date is sent as @TransDate here too, so reads and writes share that property
            // for the transaction date.
            cmd.Parameters.AddWithValue("@TransDate", OBJEBEL.create_Date);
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
