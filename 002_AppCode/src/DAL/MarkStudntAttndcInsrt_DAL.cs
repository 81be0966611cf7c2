/*
 * Saves one student's attendance mark for a class through TeacherAppServices. Returns Success when
 * no exception occurs and rethrows database errors.
 */
using System;
using System.Web;
using System.Data;
using System.Data.SqlClient;
/// <summary>
/// Summary description for MODALMarkStudntAttndcInsrt
/// </summary>
public partial class DAL
{
    public string MarkStudntAttndcInsrt_DAL(BEL obj, int flg)
    {

        SqlConnection MyConn = new SqlConnection(this.ConnectionString);
        MyConn.Open();
        SqlCommand Objcmd = new SqlCommand("dbo.TeacherAppServices", MyConn);


        Objcmd.CommandType = CommandType.StoredProcedure;

        try
        {
            Objcmd.Parameters.AddWithValue("@action", Convert.ToInt32(flg));
            Objcmd.Parameters.AddWithValue("@Attan_date", obj.Attenddate);
            Objcmd.Parameters.AddWithValue("@Classid", obj.ClassStrucId);
            Objcmd.Parameters.AddWithValue("@stuid", obj.Studentid);
            // The attendance status is carried in obj.accountno, the remark in obj.Remarks and the
            // marking employee in obj.Createdby, so callers must put the status in accountno
            // before calling.
            Objcmd.Parameters.AddWithValue("@Attan_Status", obj.accountno);
            Objcmd.Parameters.AddWithValue("@Description", obj.Remarks);
            Objcmd.Parameters.AddWithValue("@brid", obj.Branchid);
            Objcmd.Parameters.AddWithValue("@fin_sessionid", obj.SessionID);
            Objcmd.Parameters.AddWithValue("@empid", obj.Createdby);
            // Each call sends a single @stuid, so one call covers one student.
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
