/*
 * Stored-procedure calls for the partial DAL class, covering admission forms, class lookups,
 * expense and salary reads, country/state/city data and app module links. Every method opens its
 * own SqlConnection and builds a stored-procedure command whose action or choice code comes from
 * the caller's flg. It copies the needed BEL members into named parameters and closes the
 * connection in a finally block. Reads fill a DataSet or DataTable, while writes run
 * ExecuteNonQuery or read one value and turn the outcome into a status string. Several methods
 * share one procedure and differ only in action code and parameter set, so flg must match the
 * branch that procedure expects. Some methods connect through the ConnectionString field declared
 * in DAL.cs, and others call ConnectionClass.connectionStringSQL() directly.
 */
using System;
using System.Web;
using System.Data;
using System.Data.SqlClient;

public partial class DAL
{
    public DataSet selectClassSectn_DAL(int flg, BEL OBJEBEL)
    {

        DataSet ds = new DataSet();
        // Created before the try so the finally block can reach it. Open is inside the try, so
        // even a failed open passes through Close and Dispose, and closing a connection that never
        // opened has no effect.
        SqlConnection cnn = new SqlConnection(ConnectionClass.connectionStringSQL());


        try
        {
            cnn.Open();
            SqlCommand cmd = new SqlCommand("dbo.Sp_Handle_Select_Certificate_Report", cnn);
            cmd.CommandType = CommandType.StoredProcedure;
            // @action selects the procedure branch. Because the same procedure backs several
            // methods, the flg a caller passes must be one whose branch reads exactly the
            // parameters sent here.
            cmd.Parameters.AddWithValue("@action", flg);
            cmd.Parameters.AddWithValue("@SclSession", OBJEBEL.SessionID);
            cmd.Parameters.AddWithValue("@Branchid", OBJEBEL.Branchid);
            cmd.Parameters.AddWithValue("@gpclsid", OBJEBEL.clssgrpid);
            // Given an already open connection, Fill leaves it open, so the finally block is what
            // closes it.
            SqlDataAdapter dr = new SqlDataAdapter(cmd);
            dr.Fill(ds);

        }
        catch (Exception ex)
        {
            // Any exception reaches the caller after finally has closed and disposed the
            // connection; nothing is logged here.
            throw ex;
        }
        finally
        {
            cnn.Close();
            cnn.Dispose();
        }
        return ds;
    }

    public DataSet selectClassGrp_DAL(int flg, BEL objcnt)
    {

        DataSet ds = new DataSet();
        SqlConnection cnn = new SqlConnection(ConnectionClass.connectionStringSQL());


        try
        {
            cnn.Open();
            SqlCommand cmd = new SqlCommand("dbo.Sp_Handle_Select_Certificate_Report", cnn);
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@action", flg);
            cmd.Parameters.AddWithValue("@SclSession", objcnt.SessionID);
            cmd.Parameters.AddWithValue("@Branchid", objcnt.Branchid);
            SqlDataAdapter dr = new SqlDataAdapter(cmd);
            dr.Fill(ds);

        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            cnn.Close();
            cnn.Dispose();
        }
        return ds;
    }
    /// <summary>
    /// Sends action, branch, session, class structure, client id, gender, student name and status
    /// to sp_Handle_Insert_Admissionform and returns what it selects. AdmissionFrm_Insert_DAL,
    /// Select_StudentRegistrationReport_DAL and Select_StudentRegistrationSkips_DAL call the same
    /// procedure, so only flg and the parameter set tell these calls apart.
    /// </summary>
    public DataSet Select_Search_StudentAdminssion_DAL(int flg, BEL OBJEBEL)
    {

        DataSet ds = new DataSet();
        SqlConnection cnn = new SqlConnection(ConnectionClass.connectionStringSQL());


        try
        {
            cnn.Open();
            SqlCommand cmd = new SqlCommand("dbo.sp_Handle_Insert_Admissionform", cnn);
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@action", flg);
            cmd.Parameters.AddWithValue("@BranchID", OBJEBEL.Branchid);
            cmd.Parameters.AddWithValue("@SclSession", OBJEBEL.SessionID);
            cmd.Parameters.AddWithValue("@ClassStrucID", OBJEBEL.ClassStrucId);
            cmd.Parameters.AddWithValue("@ClintId", OBJEBEL.Clientid);
            // AddWithValue with a null member leaves the parameter without a value, which SQL
            // Server treats as not supplied. The procedure then falls back to its default, or
            // fails if it has none; sending SQL NULL needs DBNull.Value.
            cmd.Parameters.AddWithValue("@gender", OBJEBEL.gender);
            cmd.Parameters.AddWithValue("@studentname", OBJEBEL.StuName);
            cmd.Parameters.AddWithValue("@Status", OBJEBEL.Status);
            SqlDataAdapter dr = new SqlDataAdapter(cmd);
            dr.Fill(ds);

        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            cnn.Close();
            cnn.Dispose();
        }
        return ds;
    }
    //Select New Report for Expences Type 



    public DataSet select_NewExpensesReprt_DAL(int flg, BEL objcnt)
    {

        DataSet ds = new DataSet();
        SqlConnection cnn = new SqlConnection(ConnectionClass.connectionStringSQL());


        try
        {
            cnn.Open();
            // Reads Sp_Select_ExpensesRptr_Dal for a date range, mode, receipt number, branch and
            // session. Both dates are passed as given, so whether the range includes its end dates
            // is decided inside the procedure.
            SqlCommand cmd = new SqlCommand("dbo.Sp_Select_ExpensesRptr_Dal", cnn);
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@action", flg);
            cmd.Parameters.AddWithValue("@FromDate", objcnt.FromDate);
            cmd.Parameters.AddWithValue("@Todate", objcnt.ToDate);
            cmd.Parameters.AddWithValue("@ModeType", objcnt.ModeType);
            // The receipt number travels in the BEL's RootNo member.
            cmd.Parameters.AddWithValue("@Recptno", objcnt.RootNo);
            cmd.Parameters.AddWithValue("@Branchid", objcnt.Branchid);
            cmd.Parameters.AddWithValue("@SclSession", objcnt.SessionID);
            SqlDataAdapter dr = new SqlDataAdapter(cmd);
            dr.Fill(ds);

        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            cnn.Close();
            cnn.Dispose();
        }
        return ds;
    }




    public string Insert_AdmitCard_Detail_Insert_DAL(BEL obj, int flg)
    {
        // 'None' is the result both when no row is affected and when the call throws, because the
        // empty catch below lets control fall through to the last return.
        string scl = "None";


        // Open runs before the try, so a failure to connect reaches the caller as an exception
        // instead of producing 'None'.
        SqlConnection connection = new SqlConnection(ConnectionString);
        connection.Open();

        SqlCommand _cmd = new SqlCommand("dbo.HandleGetClassGroupMaster", connection);
        _cmd.CommandType = CommandType.StoredProcedure;
        try
        {
            // flg picks the branch of HandleGetClassGroupMaster. The student, class structure,
            // branch, session and creator ids are the only data sent.
            _cmd.Parameters.AddWithValue("@action", Convert.ToInt32(flg));
            _cmd.Parameters.AddWithValue("@StudentID", obj.Studentid);
            _cmd.Parameters.AddWithValue("@ClassStrucID", obj.ClassStrucId);
            _cmd.Parameters.AddWithValue("@Branchid", obj.Branchid);
            _cmd.Parameters.AddWithValue("@sessionid", obj.SessionID);

            _cmd.Parameters.AddWithValue("@AddedBy", obj.Createdby);
            // ExecuteNonQuery returns the affected row count, or -1 when the procedure runs with
            // NOCOUNT on; in that case the method reports 'None' although the statement ran.
            // Example: 2 rows inserted gives i = 2 and 'Success'.
            int i = _cmd.ExecuteNonQuery();
            if (i > 0)
            {
                scl = "Success";

            }
            // This Close is repeated in the finally block; closing an already closed SqlConnection
            // has no further effect.
            connection.Close();
            return scl;

        }
        catch (Exception)
        {
        }
        finally
        {
            _cmd.Dispose();
            connection.Close();
            connection.Dispose();

        }


        return scl;


    }

    public DataSet Select_StudentRegistrationReport_DAL(int flg, BEL OBJEBEL)
    {


        DataSet ds = new DataSet();
        SqlConnection cnn = new SqlConnection(ConnectionClass.connectionStringSQL());


        try
        {
            cnn.Open();
            SqlCommand cmd = new SqlCommand("dbo.sp_Handle_Insert_Admissionform", cnn);
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@action", flg);
            cmd.Parameters.AddWithValue("@BranchID", OBJEBEL.Branchid);
            cmd.Parameters.AddWithValue("@SclSession", OBJEBEL.SessionID);
            cmd.Parameters.AddWithValue("@ForClass", OBJEBEL.clsId);
            cmd.Parameters.AddWithValue("@OldNnewStu", OBJEBEL.RenOldNew);
            SqlDataAdapter dr = new SqlDataAdapter(cmd);
            dr.Fill(ds);

        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            cnn.Close();
            cnn.Dispose();
        }
        return ds;
    }

    public DataSet Select_StudentRegistrationSkips_DAL(int flg, BEL OBJEBEL)
    {


        DataSet ds = new DataSet();
        SqlConnection cnn = new SqlConnection(ConnectionClass.connectionStringSQL());


        try
        {
            cnn.Open();
            SqlCommand cmd = new SqlCommand("dbo.sp_Handle_Insert_Admissionform", cnn);
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@action", flg);
            cmd.Parameters.AddWithValue("@BranchID", OBJEBEL.Branchid);
            cmd.Parameters.AddWithValue("@SclSession", OBJEBEL.SessionID);
            cmd.Parameters.AddWithValue("@RegNo", OBJEBEL.Studentid);
            SqlDataAdapter dr = new SqlDataAdapter(cmd);
            dr.Fill(ds);

        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            cnn.Close();
            cnn.Dispose();
        }
        return ds;
    }


    /// <summary>
    /// Sends a complete admission form to sp_Handle_Insert_Admissionform and returns the first
    /// column of the first row the procedure selects. The meaning of the returned string is
    /// therefore set by the procedure, not by this code.
    /// </summary>
    public string AdmissionFrm_Insert_DAL(BEL obj, int flg)
    {

        // 'error' survives only when the procedure returns no rows; a thrown exception propagates
        // to the caller instead.
        string scl = "error";
        SqlConnection connection = new SqlConnection(ConnectionString);
        connection.Open();

        SqlCommand _cmd = new SqlCommand("sp_Handle_Insert_Admissionform", connection);
        _cmd.CommandType = CommandType.StoredProcedure;
        try
        {
            _cmd.Parameters.AddWithValue("@action", Convert.ToInt32(flg));
            // With CommandType.StoredProcedure, parameters bind by name, so the order of these
            // calls does not matter but every name must match the procedure's declaration. A name
            // the procedure does not declare makes the call fail.
            _cmd.Parameters.AddWithValue("@FormNo", obj.FormNo);
            _cmd.Parameters.AddWithValue("@studentname", obj.StuName);
            _cmd.Parameters.AddWithValue("@optingId", obj.optingId);
            _cmd.Parameters.AddWithValue("@optingName", obj.optingName);
            _cmd.Parameters.AddWithValue("@Transprtfaclty", obj.Transprtfaclty);
            _cmd.Parameters.AddWithValue("@specifyRout", obj.specifyRout);
            // The fee payment mode is read from the BEL's Feetype member.
            _cmd.Parameters.AddWithValue("@feepayMode", obj.Feetype);
            _cmd.Parameters.AddWithValue("@installment", obj.installment);
            _cmd.Parameters.AddWithValue("@dateEntrncTest", obj.dateEntrncTest);
            _cmd.Parameters.AddWithValue("@EntnsTestclassid", obj.EntnsTestclassid);
            _cmd.Parameters.AddWithValue("@LastClass", obj.LastClass);
            _cmd.Parameters.AddWithValue("@ForClass", obj.ForClass);
            _cmd.Parameters.AddWithValue("@EntrnsScore", obj.EntrnsScore);
            _cmd.Parameters.AddWithValue("@Grade", obj.Grade);
            _cmd.Parameters.AddWithValue("@LastSchoolAttended", obj.LastSchoolAttended);
            _cmd.Parameters.AddWithValue("@MarksObtained", obj.MarksObtained);
            _cmd.Parameters.AddWithValue("@OutOf", obj.OutOf);
            _cmd.Parameters.AddWithValue("@AdmsonSoughtClass", obj.AdmsonSoughtClass);
            _cmd.Parameters.AddWithValue("@NewAdmission", obj.NewAdmission);
            _cmd.Parameters.AddWithValue("@HouseAllotted", obj.HouseAllotted);
            _cmd.Parameters.AddWithValue("@RegNo", obj.RegNo);
            _cmd.Parameters.AddWithValue("@fathername", obj.fathername);
            _cmd.Parameters.AddWithValue("@fatherQualif", obj.fatherQualif);
            _cmd.Parameters.AddWithValue("@fatheroccuption", obj.fatheroccuption);
            _cmd.Parameters.AddWithValue("@MotherName", obj.MotherName);
            _cmd.Parameters.AddWithValue("@MotherQualif", obj.MotherQualif);
            _cmd.Parameters.AddWithValue("@AddresCrspnd", obj.AddresCrspnd);
            _cmd.Parameters.AddWithValue("@AddrssParmnt", obj.AddrssParmnt);
            _cmd.Parameters.AddWithValue("@StuContact", obj.StuContact);
            _cmd.Parameters.AddWithValue("@fathercontact", obj.fathercontact);
            // DOB, Age and AgeInword are sent as separate values taken straight from the BEL.
            // Nothing here derives age from the date of birth, so keeping them consistent is up to
            // the caller.
            _cmd.Parameters.AddWithValue("@dob", obj.DOB);
            _cmd.Parameters.AddWithValue("@Age", obj.Age);
            _cmd.Parameters.AddWithValue("@AgeInword", obj.AgeInword);
            _cmd.Parameters.AddWithValue("@Religion", obj.Religion);
            _cmd.Parameters.AddWithValue("@category", obj.category);
            _cmd.Parameters.AddWithValue("@Bloodgroop", obj.Bloodgroop);
            _cmd.Parameters.AddWithValue("@IdentityMark", obj.IdentityMark);
            _cmd.Parameters.AddWithValue("@InmateName", obj.InmateName);
            _cmd.Parameters.AddWithValue("@InmateAddress", obj.InmateAddress);
            _cmd.Parameters.AddWithValue("@relation", obj.relation);
            _cmd.Parameters.AddWithValue("@fatherAadhrNo", obj.fatherAadhrNo);
            _cmd.Parameters.AddWithValue("@MothrAadharNo", obj.MothrAadharNo);
            _cmd.Parameters.AddWithValue("@StuAadharNo", obj.StuAadharNo);
            // Createdate is taken from the BEL rather than generated here.
            _cmd.Parameters.AddWithValue("@Createdate", obj.createdate);
            _cmd.Parameters.AddWithValue("@BranchID", obj.Branchid);
            _cmd.Parameters.AddWithValue("@SclSession", obj.SessionID);
            _cmd.Parameters.AddWithValue("@Addedby", obj.Createdby);


            // Both an image path and the StudentImg value are sent; AddWithValue picks the SQL
            // type from StudentImg's runtime type.
            _cmd.Parameters.AddWithValue("@imagepath", obj.imagepath);
            _cmd.Parameters.AddWithValue("@StudentImg", obj.StudentImg);



            // DataTable.Load reads the reader's first result set, and only cell [0][0] is kept.
            // Example: a procedure ending in SELECT 1024 makes the method return '1024', while an
            // empty result leaves 'error'.
            DataTable dt = new DataTable();
            dt.Load(_cmd.ExecuteReader());

            if (dt.Rows.Count > 0)
            {
                scl = dt.Rows[0][0].ToString();
            }
            connection.Close();
            return scl;



        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            _cmd.Dispose();
            connection.Close();
            connection.Dispose();

        }
    }


    //Select Employee Salary Details
    public DataSet HandleAttandanceForSalary_DAL(int flg, BEL objbel)
    {
        DataSet ds = new DataSet();
        SqlConnection cnn = new SqlConnection(ConnectionClass.connectionStringSQL());


        try
        {
            cnn.Open();
            // Handle_EmployeeSalary also backs HandleFeeGenerateSalary_DAL. This call sends only
            // the action and @EmpID, and that one only the action and @BranchID.
            SqlCommand cmd = new SqlCommand("dbo.Handle_EmployeeSalary", cnn);
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@action", Convert.ToInt32(flg));
            cmd.Parameters.AddWithValue("@EmpID", objbel.Empid);
            SqlDataAdapter dr = new SqlDataAdapter(cmd);
            dr.Fill(ds);

        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            cnn.Close();
            cnn.Dispose();
        }
        return ds;
    }
    /// <summary>
    /// Same procedure as HandleAttandanceForSalary_DAL, here keyed by branch only; the action code
    /// decides what the returned tables contain.
    /// </summary>
    public DataSet HandleFeeGenerateSalary_DAL(int flg, BEL objbel)
    {
        DataSet ds = new DataSet();
        SqlConnection cnn = new SqlConnection(ConnectionClass.connectionStringSQL());


        try
        {
            cnn.Open();
            SqlCommand cmd = new SqlCommand("dbo.Handle_EmployeeSalary", cnn);
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@action", Convert.ToInt32(flg));
            cmd.Parameters.AddWithValue("@BranchID", objbel.Branchid);
            SqlDataAdapter dr = new SqlDataAdapter(cmd);
            dr.Fill(ds);

        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            cnn.Close();
            cnn.Dispose();
        }
        return ds;
    }


    public DataTable selectShiftAttdnc_DAL(int flg, BEL OBJEBEL)
    {

        DataTable dt = new DataTable();
        SqlConnection cnn = new SqlConnection(ConnectionClass.connectionStringSQL());


        try
        {
            cnn.Open();
            SqlCommand cmd = new SqlCommand("dbo.Handle_EmpAttendance_Shift", cnn);
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@paraflg", flg);
            cmd.Parameters.AddWithValue("@BranchId", OBJEBEL.Branchid);
            cmd.Parameters.AddWithValue("@EmpID_Fk", OBJEBEL.empid);
            SqlDataAdapter dr = new SqlDataAdapter(cmd);
            dr.Fill(dt);
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            cnn.Close();
            cnn.Dispose();
        }
        return dt;
    }



    //Select Country 
    public DataSet selectCountry_DAL(int flg, BEL OBJEBEL)
    {

        DataSet ds = new DataSet();
        SqlConnection cnn = new SqlConnection(ConnectionClass.connectionStringSQL());


        try
        {
            cnn.Open();
            // Handle_CCountry backs every country, state and city method below, with @choice
            // picking the operation. selectCountry_DAL, selectStateGrvd_DAL, selectState_DAL and
            // selectCitisGrvd_DAL send nothing but that code, so they differ only in the flg their
            // callers pass.
            SqlCommand cmd = new SqlCommand("dbo.Handle_CCountry", cnn);
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@choice", flg);
            SqlDataAdapter dr = new SqlDataAdapter(cmd);
            dr.Fill(ds);

        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            cnn.Close();
            cnn.Dispose();
        }
        return ds;
    }
    //state insert
    public string State_set(BEL em, int flg)
    {

        SqlConnection con = new SqlConnection(ConnectionString);
        // Open happens before the try, so a connection failure propagates without reaching the
        // finally block.
        con.Open();
        DataSet ds = new DataSet();

        // Only the adapter's SelectCommand is used; it runs through ExecuteNonQuery, so no rows
        // are read back.
        SqlDataAdapter sda = new SqlDataAdapter("Handle_CCountry", con);
        sda.SelectCommand.CommandType = CommandType.StoredProcedure;
        try
        {

            // The parent country id comes from the BEL's ContytypID member and the creator from
            // Createdby.
            sda.SelectCommand.Parameters.AddWithValue("@CountryID", em.ContytypID);
            sda.SelectCommand.Parameters.AddWithValue("@StateName", em.state);
            sda.SelectCommand.Parameters.AddWithValue("@IsActive", em.Status);
            sda.SelectCommand.Parameters.AddWithValue("@LogBy", em.Createdby);
            sda.SelectCommand.Parameters.AddWithValue("@choice", flg);
            int r = sda.SelectCommand.ExecuteNonQuery();


            // 'Success' needs at least one affected row; zero rows, or -1 from a procedure with
            // NOCOUNT on, gives 'Error'. Exceptions are rethrown here, whereas UpdateState turns
            // them into 'Error'.
            if (r > 0)
            {
                return "Success";
            }
            else
            {
                return "Error";
            }
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            ds.Dispose();
            con.Close();
            con.Dispose();
        }
    }

    //Update State
    public string UpdateState(BEL em, int flg)
    {

        SqlConnection con = new SqlConnection(ConnectionString);
        // Open sits outside the try, so a connection failure throws to the caller instead of
        // becoming 'Error'.
        con.Open();
        SqlCommand cmd = new SqlCommand("Handle_CCountry", con);
        cmd.CommandType = CommandType.StoredProcedure;

        try
        {
            // An update sends the state id plus the full new row, but no creator, unlike
            // State_set.
            cmd.Parameters.AddWithValue("@StateID", em.stateid);
            cmd.Parameters.AddWithValue("@CountryID", em.ContytypID);
            cmd.Parameters.AddWithValue("@StateName", em.state);
            cmd.Parameters.AddWithValue("@IsActive", em.Status);
            cmd.Parameters.AddWithValue("@choice", flg);
            string scl = "";
            int i = cmd.ExecuteNonQuery();
            if (i > 0)
            {
                scl = "Success";
            }
            else
            {
                scl = "Error";
            }
            return scl;

        }
        catch
        {
            // Every exception becomes 'Error', the same string as zero affected rows, so a caller
            // cannot tell a failed call from an update that matched nothing.
            return "Error";
        }
        finally
        {
            cmd.Dispose();
            con.Close();
            con.Dispose();
        }
    }

    //Select State
    public DataSet selectStateGrvd_DAL(int flg, BEL OBJEBEL)
    {

        DataSet ds = new DataSet();
        SqlConnection cnn = new SqlConnection(ConnectionClass.connectionStringSQL());


        try
        {
            cnn.Open();
            SqlCommand cmd = new SqlCommand("dbo.Handle_CCountry", cnn);
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@choice", flg);
            SqlDataAdapter dr = new SqlDataAdapter(cmd);
            dr.Fill(ds);

        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            cnn.Close();
            cnn.Dispose();
        }
        return ds;
    }

    //Delete Record
    public string DeleteStsRecord(BEL OBJEBEL, int flg)
    {

        SqlConnection con = new SqlConnection(ConnectionString);
        con.Open();
        SqlCommand cmd = new SqlCommand("Handle_CCountry", con);
        cmd.CommandType = CommandType.StoredProcedure;
        try
        {
            // Only the action code and the state id are needed to delete.
            cmd.Parameters.AddWithValue("@choice", flg);
            cmd.Parameters.AddWithValue("@StateID", OBJEBEL.stateid);
            int i = cmd.ExecuteNonQuery();
            string scl = "";
            if (i > 0)
            {
                scl = "Success";
                return scl;
            }
            else
            {
                scl = "Error";
                return scl;
            }
        }
        catch
        {
            return "Error";
        }
        finally
        {
            cmd.Dispose();
            con.Close();
            con.Dispose();
        }
    }


    //Select State
    public DataSet selectState_DAL(int flg, BEL OBJEBEL)
    {

        DataSet ds = new DataSet();
        SqlConnection cnn = new SqlConnection(ConnectionClass.connectionStringSQL());


        try
        {
            cnn.Open();
            SqlCommand cmd = new SqlCommand("dbo.Handle_CCountry", cnn);
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@choice", flg);
            SqlDataAdapter dr = new SqlDataAdapter(cmd);
            dr.Fill(ds);

        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            cnn.Close();
            cnn.Dispose();
        }
        return ds;
    }
    //City insert
    public string City_set(BEL em, int flg)
    {

        SqlConnection con = new SqlConnection(ConnectionString);
        con.Open();
        DataSet ds = new DataSet();

        SqlDataAdapter sda = new SqlDataAdapter("Handle_CCountry", con);
        sda.SelectCommand.CommandType = CommandType.StoredProcedure;
        try
        {

            // A city is sent with both its country id and its state id, taken from ContytypID and
            // stateid.
            sda.SelectCommand.Parameters.AddWithValue("@CountryID", em.ContytypID);
            sda.SelectCommand.Parameters.AddWithValue("@StateID", em.stateid);
            sda.SelectCommand.Parameters.AddWithValue("@CityName", em.city);
            sda.SelectCommand.Parameters.AddWithValue("@IsActive", em.Status);
            sda.SelectCommand.Parameters.AddWithValue("@LogBy", em.Createdby);
            sda.SelectCommand.Parameters.AddWithValue("@choice", flg);
            int r = sda.SelectCommand.ExecuteNonQuery();


            // Same rule as State_set: at least one affected row gives 'Success', and exceptions
            // are rethrown.
            if (r > 0)
            {
                return "Success";
            }
            else
            {
                return "Error";
            }
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            ds.Dispose();
            con.Close();
            con.Dispose();
        }
    }
    //Update City
    public string UpdateCity(BEL em, int flg)
    {

        SqlConnection con = new SqlConnection(ConnectionString);
        con.Open();
        SqlCommand cmd = new SqlCommand("Handle_CCountry", con);
        cmd.CommandType = CommandType.StoredProcedure;

        try
        {
            // Sends the city id with the complete new values; the creator is not part of an
            // update.
            cmd.Parameters.AddWithValue("@CityID", em.cityid);
            cmd.Parameters.AddWithValue("@CountryID", em.ContytypID);
            cmd.Parameters.AddWithValue("@StateID", em.stateid);
            cmd.Parameters.AddWithValue("@CityName", em.city);
            cmd.Parameters.AddWithValue("@IsActive", em.Status);

            cmd.Parameters.AddWithValue("@choice", flg);
            string scl = "";
            int i = cmd.ExecuteNonQuery();
            if (i > 0)
            {
                scl = "Success";
            }
            else
            {
                scl = "Error";
            }
            return scl;

        }
        catch
        {
            // As in UpdateState, any exception is reported as 'Error', indistinguishable from zero
            // rows affected.
            return "Error";
        }
        finally
        {
            cmd.Dispose();
            con.Close();
            con.Dispose();
        }
    }
    //Select City
    public DataSet selectCitisGrvd_DAL(int flg, BEL OBJEBEL)
    {

        DataSet ds = new DataSet();
        SqlConnection cnn = new SqlConnection(ConnectionClass.connectionStringSQL());


        try
        {
            cnn.Open();
            SqlCommand cmd = new SqlCommand("dbo.Handle_CCountry", cnn);
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@choice", flg);
            SqlDataAdapter dr = new SqlDataAdapter(cmd);
            dr.Fill(ds);

        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            cnn.Close();
            cnn.Dispose();
        }
        return ds;
    }

    //Delete Record
    public string DeleteCityRecord(BEL OBJEBEL, int flg)
    {

        SqlConnection con = new SqlConnection(ConnectionString);
        con.Open();
        SqlCommand cmd = new SqlCommand("Handle_CCountry", con);
        cmd.CommandType = CommandType.StoredProcedure;
        try
        {
            // Deletion needs just the city id and the action code.
            cmd.Parameters.AddWithValue("@CityID", OBJEBEL.cityid);
            cmd.Parameters.AddWithValue("@choice", flg);
            int i = cmd.ExecuteNonQuery();
            string scl = "";
            if (i > 0)
            {
                scl = "Success";
                return scl;
            }
            else
            {
                scl = "Error";
                return scl;
            }
        }
        catch
        {
            return "Error";
        }
        finally
        {
            cmd.Dispose();
            con.Close();
            con.Dispose();
        }
    }


    //Delete Table
    public string deleteeAppModdata_DAL(int flg, BEL objcnt)
    {

        // Sends module, section and sub-link ids to Sp_Handle_InsertAppModule. The section id
        // travels in the BEL's Id member and the sub-link id in Shiftid.
        SqlConnection cnnScl = new SqlConnection(ConnectionClass.connectionStringSQL());
        try
        {
            cnnScl.Open();
            SqlCommand cmdScl = new SqlCommand("dbo.Sp_Handle_InsertAppModule", cnnScl);
            cmdScl.CommandType = CommandType.StoredProcedure;
            cmdScl.Parameters.AddWithValue("@action", flg);
            cmdScl.Parameters.AddWithValue("@AppModuleID", objcnt.moduleid);
            cmdScl.Parameters.AddWithValue("@AppSectionID", objcnt.Id);
            cmdScl.Parameters.AddWithValue("@AppsublnksID", objcnt.Shiftid);
            // The affected row count is not examined: the method returns lowercase 'success'
            // whenever no exception is thrown. Other methods use 'Success', so callers comparing
            // strings must match this casing.
            int Result = cmdScl.ExecuteNonQuery();
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            cnnScl.Close();
            cnnScl.Dispose();
        }
        return "success";
    }




    public DataSet GetAppModdata_DAL(int flg, BEL objcnt)
    {

        DataSet ds = new DataSet();
        SqlConnection cnn = new SqlConnection(ConnectionClass.connectionStringSQL());


        try
        {
            cnn.Open();
            SqlCommand cmd = new SqlCommand("dbo.Sp_Handle_InsertAppModule", cnn);
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@action", flg);
            cmd.Parameters.AddWithValue("@Branchid", objcnt.Branchid);
            SqlDataAdapter dr = new SqlDataAdapter(cmd);
            dr.Fill(ds);

        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            cnn.Close();
            cnn.Dispose();
        }
        return ds;
    }
    /// <summary>
    /// Identical to GetAppModdata_DAL apart from the method name; the caller's flg selects the
    /// branch.
    /// </summary>
    public DataSet selectSrealNo_DAL(int flg, BEL objcnt)
    {

        DataSet ds = new DataSet();
        SqlConnection cnn = new SqlConnection(ConnectionClass.connectionStringSQL());


        try
        {
            cnn.Open();
            SqlCommand cmd = new SqlCommand("dbo.Sp_Handle_InsertAppModule", cnn);
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@action", flg);
            cmd.Parameters.AddWithValue("@Branchid", objcnt.Branchid);
            SqlDataAdapter dr = new SqlDataAdapter(cmd);
            dr.Fill(ds);

        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            cnn.Close();
            cnn.Dispose();
        }
        return ds;
    }


    // Insert Sub Link Details
    public string SubLinkDetails_Insert_DAL(BEL obj, int flg)
    {


        // Returns 'Success' after any ExecuteNonQuery that does not throw, whatever the row count.
        // The serial number binds as @Sno, and the parent section id, from the BEL's Id, binds as
        // @secidFK.
        SqlConnection connection = new SqlConnection(ConnectionString);
        connection.Open();

        SqlCommand _cmd = new SqlCommand("Sp_Handle_InsertAppModule", connection);
        _cmd.CommandType = CommandType.StoredProcedure;
        try
        {
            _cmd.Parameters.AddWithValue("@action", Convert.ToInt32(flg));
            _cmd.Parameters.AddWithValue("@Sno", obj.Serial_No);
            _cmd.Parameters.AddWithValue("@Sublnksname", obj.sublnkNm);
            _cmd.Parameters.AddWithValue("@secidFK", obj.Id);
            _cmd.Parameters.AddWithValue("@Isactive", obj.Status);
            _cmd.Parameters.AddWithValue("@subPgname", obj.subpgNm);
            _cmd.Parameters.AddWithValue("@Branchid", obj.Branchid);
            _cmd.ExecuteNonQuery();
            connection.Close();
            return "Success";

        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            _cmd.Dispose();
            connection.Close();
            connection.Dispose();

        }
    }

    //Select grv  dataModule
    public DataSet selectSectinn_DAL(int flg, BEL objcnt)
    {

        // Same call as GetAppModdata_DAL; only the flg passed differs.
        DataSet ds = new DataSet();
        SqlConnection cnn = new SqlConnection(ConnectionClass.connectionStringSQL());


        try
        {
            cnn.Open();
            SqlCommand cmd = new SqlCommand("dbo.Sp_Handle_InsertAppModule", cnn);
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@action", flg);
            cmd.Parameters.AddWithValue("@Branchid", objcnt.Branchid);
            SqlDataAdapter dr = new SqlDataAdapter(cmd);
            dr.Fill(ds);

        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            cnn.Close();
            cnn.Dispose();
        }
        return ds;
    }
}
