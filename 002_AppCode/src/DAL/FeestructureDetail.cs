/*
 * Reads fee data for the caller. Getgroupid looks up a group id through HandleClassSection, and
 * the other two methods fill DataSets from Sp_Fee_Generation. Each method opens its own connection
 * from ConnectionClass.connectionStringSQL(), closes and disposes it in finally, and rethrows any
 * error, so the caller gets either a result or an exception.
 */
using System;
using System.Web;
using System.Data;
using System.Data.SqlClient;
/// <summary>
/// Summary description for FeestructureDetail
/// </summary>
public partial class DAL
{
    public string Getgroupid(int flg, BEL obje)
    {
        DataSet ds = new DataSet();
        string groupid;
        SqlConnection conn = new SqlConnection(ConnectionClass.connectionStringSQL());

        try
        {
            conn.Open();
            SqlCommand cmd = new SqlCommand("dbo.HandleClassSection", conn);
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@action", flg);
            cmd.Parameters.AddWithValue("@ClassStrucid", obje.ClassStrucId);
            cmd.Parameters.AddWithValue("@BranchID", obje.Branchid);
            cmd.Parameters.AddWithValue("@parasessionID", obje.SessionID);
            SqlDataAdapter da = new SqlDataAdapter(cmd);
            da.Fill(ds);


            // Only the Groupid column of the first row of the first result table is read. If the
            // procedure returns no table or no row, the indexer throws and the exception reaches
            // the caller, so groupid is never returned unset.
            groupid = ds.Tables[0].Rows[0]["Groupid"].ToString();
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
        return groupid;
    }



    /// <summary>
    /// The flag picks the procedure's action, and the returned DataSet holds every table that
    /// action produces, in order, which may be none.
    /// </summary>
    public DataSet FeeStructureDetail(int flg, BEL objcnt, string stuid)
    {
        DataSet ds = new DataSet();
        SqlConnection conn = new SqlConnection(ConnectionClass.connectionStringSQL());
        try
        {
            conn.Open();
            SqlCommand cmd = new SqlCommand("Sp_Fee_Generation", conn);
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@action", flg);
            cmd.Parameters.AddWithValue("@classid", objcnt.Classid);
           cmd.Parameters.AddWithValue("@BranchId", objcnt.Branchid);
        cmd.Parameters.AddWithValue("@session", objcnt.SessionID);
            cmd.Parameters.AddWithValue("@stuid", stuid);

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


    public DataSet BindFeedata(BEL bll)
    {
        DataSet ds = new DataSet();
        SqlConnection conn = new SqlConnection(ConnectionClass.connectionStringSQL());

        try
        {
            conn.Open();
            SqlCommand cmd = new SqlCommand("Sp_Fee_Generation", conn);
            cmd.CommandType = CommandType.StoredProcedure;
            // The action is fixed at 3 and, unlike FeeStructureDetail, no @classid parameter is
            // sent. The student id comes from bll.Studentid instead of a separate argument.
            cmd.Parameters.AddWithValue("@action", 3);
            cmd.Parameters.AddWithValue("@BranchId", bll.Branchid);
            cmd.Parameters.AddWithValue("@session", bll.SessionID);
            cmd.Parameters.AddWithValue("@stuid", bll.Studentid);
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
