/*
 * Thin data-access wrappers over SQL Server stored procedures for result generation, transfer
 * certificates, admission and student lookups, fee and voucher reports, class and homework
 * reports, and company setup. Each method opens its own SqlConnection and copies fields of the
 * passed BEL object into named procedure parameters. It then runs one procedure and either fills a
 * DataTable or DataSet, executes it with no result, or reads a single value. Where a method takes
 * an int flag, that flag goes in as @action so the procedure picks its branch. No connection,
 * command or state is shared between calls, except that insertstdat writes the id it finds back
 * into its BEL argument. Every method that returns a DataSet takes its connection string from
 * ConnectionClass.connectionStringSQL() and the rest use the class's ConnectionString; errors
 * propagate to the caller and none is swallowed.
 */
using System;
using System.Web;
using System.Data;
using System.Data.SqlClient;
using iTextSharp.text;
using iTextSharp.text.pdf;

public partial class DAL
{
    public DataSet getDataResultGeneration_DAL(int flg, BEL objrsltData)
    {
        DataSet ds = new DataSet();
        // Built but not opened here; because Open sits inside the try, the finally closes and
        // disposes the connection even when opening, parameter setup or the fill fails.
        SqlConnection myCon = new SqlConnection(ConnectionClass.connectionStringSQL());
        try
        {
            myCon.Open();
            SqlCommand cmd = new SqlCommand("Sp_Handle_ResultAtGlance_Insert", myCon);
            cmd.CommandType = CommandType.StoredProcedure;
            // flg is already an int, so Convert.ToInt32 leaves it unchanged; the same holds
            // wherever the flag is converted below.
            cmd.Parameters.AddWithValue("@action", Convert.ToInt32(flg));
            // AddWithValue infers the SQL type from each value's runtime type. A BEL property that
            // is null gives a parameter with a null Value, which ADO.NET leaves out of the call,
            // so the procedure uses that parameter's declared default or fails if it has none;
            // this applies to every method here.
            cmd.Parameters.AddWithValue("@ClassgrpIDFK", objrsltData.clssgrpid);
            cmd.Parameters.AddWithValue("@ClassId", objrsltData.ClassStrucId);
            cmd.Parameters.AddWithValue("@TermID", objrsltData.TermId);
            cmd.Parameters.AddWithValue("@MarkingFieldID", objrsltData.markingfieldID);
            cmd.Parameters.AddWithValue("@branchId", objrsltData.Branchid);
            cmd.Parameters.AddWithValue("@Session", objrsltData.SessionID);
            cmd.Parameters.AddWithValue("@StudentIDFK", objrsltData.Studentid);
            cmd.Parameters.AddWithValue("@Createdby", objrsltData.createdby);
            // The adapter runs the command on the already open connection and leaves it open for
            // the finally to close. A procedure that returns no result set yields an empty DataSet
            // rather than null.
            SqlDataAdapter da = new SqlDataAdapter(cmd);
            da.Fill(ds);
        }
        catch (Exception ex)
        {

            throw ex;
        }
        finally
        {
            myCon.Close();
            myCon.Dispose();
        }
        // Returned only after the finally has closed the connection; the DataSet stays usable
        // because its tables are held in memory.
        return ds;

    }
    /// <summary>
    /// Sends one value of a certificate form to Handle_TC under the given action, keyed by format
    /// number, certificate main id, session, branch, student, form type, label and serial number.
    /// The rows filled into dt are not returned, so the caller sees only the procedure's effects or
    /// an exception.
    /// </summary>
    public void InsertValue(BEL obj, int flg)
    {
        System.Data.DataTable dt = new DataTable();
        DataTable dt1 = new DataTable();
        SqlConnection objcon = new SqlConnection(ConnectionString);
        SqlCommand objcmd = new SqlCommand("dbo.Handle_TC", objcon);
        objcmd.CommandType = CommandType.StoredProcedure;
        objcon.Open();
        try
        {
            objcmd.Parameters.AddWithValue("@action", flg);
            objcmd.Parameters.AddWithValue("@value", obj.Value);
            objcmd.Parameters.AddWithValue("@FormatNo", obj.FormatNo);
            objcmd.Parameters.AddWithValue("@Tcmain_IDFK", obj.tcmainid);
            objcmd.Parameters.AddWithValue("@SessionIDFK", obj.SessionID);
            objcmd.Parameters.AddWithValue("@Branchidfk", obj.Branchid);
            objcmd.Parameters.AddWithValue("@StudentIDFK", obj.Studentid);
            objcmd.Parameters.AddWithValue("@FormType", obj.FormType);
            objcmd.Parameters.AddWithValue("@label", obj.label);
            objcmd.Parameters.AddWithValue("@Sno", obj.Sno);

            SqlDataAdapter objda = new SqlDataAdapter(objcmd);
            objda.Fill(dt);

            // Closing here and again in the finally is harmless: Close on an already closed
            // SqlConnection does nothing, and Dispose then releases it.
            objcon.Close();
        }
        catch (Exception ex)
        {
            throw ex;

        }
        finally
        {
            objcon.Close();
            objcon.Dispose();
        }
    }

    public string insertstdat(BEL obj, int flg)
    {
        System.Data.DataTable dt = new DataTable();
        System.Data.DataTable dt1 = new DataTable();
        SqlConnection objcon = new SqlConnection(ConnectionString);
        SqlCommand objcmd = new SqlCommand("dbo.Handle_TC", objcon);
        objcmd.CommandType = CommandType.StoredProcedure;
        SqlCommand objcmd1 = new SqlCommand("dbo.Handle_TC", objcon);
        objcmd1.CommandType = CommandType.StoredProcedure;
        objcon.Open();
        try
        {

            objcmd.Parameters.AddWithValue("@action", flg);
            objcmd.Parameters.AddWithValue("@printflag", 0);
            objcmd.Parameters.AddWithValue("@FormatNo", obj.FormatNo);
            objcmd.Parameters.AddWithValue("@StudentIDFK", obj.Studentid);
            objcmd.Parameters.AddWithValue("@SessionIDFK", obj.SessionID);
            objcmd.Parameters.AddWithValue("@Branchidfk", obj.Branchid);
            objcmd.Parameters.AddWithValue("@FormType", obj.FormType);
            objcmd.Parameters.AddWithValue("@classid", obj.Classid);
            // ApplicableDate is taken from FromDate.
            objcmd.Parameters.AddWithValue("@ApplicableDate", obj.FromDate);


            SqlDataAdapter objda = new SqlDataAdapter(objcmd);
            // Fill reads the first command's results to the end before the lookup starts, which
            // frees the connection for the reader opened by the second command.
            objda.Fill(dt);

            objcmd1.Parameters.AddWithValue("@action", 12);
            objcmd1.Parameters.AddWithValue("@StudentIDFK", obj.Studentid);
            objcmd1.Parameters.AddWithValue("@SessionIDFK", obj.SessionID);
            objcmd1.Parameters.AddWithValue("@Branchidfk", obj.Branchid);
            SqlDataReader dr = objcmd1.ExecuteReader();
            // Only the first row is read. If the lookup returns no row, obj.tcmainid keeps the
            // value the caller put in it, and that value is returned.
            if (dr.Read())
            {
                obj.tcmainid = Convert.ToString(dr["TCMain_IDPK"]);
                dr.Close();
            }

            objcon.Close();
            return obj.tcmainid;
        }
        catch (Exception ex)
        {
            throw ex;

        }

        finally
        {
            objcon.Close();
            objcon.Dispose();
        }
    }
    public void printflgstatus(BEL obj, int flg)
    {
        SqlConnection con = new SqlConnection(ConnectionString);
        System.Data.DataTable dt = new DataTable();
        SqlCommand cmd = new SqlCommand("dbo.Handle_TC", con);
        cmd.CommandType = CommandType.StoredProcedure;
        con.Open();
        try
        {
            cmd.Parameters.AddWithValue("@action", flg);
            cmd.Parameters.AddWithValue("@SessionIDFK", obj.SessionID);
            cmd.Parameters.AddWithValue("@Branchidfk", obj.Branchid);
            cmd.Parameters.AddWithValue("@StudentIDFK", obj.Studentid);
            cmd.Parameters.AddWithValue("@value", 1);
            cmd.ExecuteNonQuery();
            con.Close();


        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            con.Close();
            con.Dispose();
        }
    }

    /// <summary>
    /// Returns the single result table of Handle_BranchOrg for the given action and branch. The
    /// return inside the try still runs the finally, which disposes the command and closes and
    /// disposes the connection after dt has been filled.
    /// </summary>
    public System.Data.DataTable Handle_BranchOrgbranchwise(int flg, BEL obj)
    {

        DataTable dt = new DataTable();
        SqlConnection myCon = new SqlConnection(ConnectionString);

        SqlCommand myCmd = new SqlCommand("dbo.Handle_BranchOrg", myCon);
        myCmd.CommandType = CommandType.StoredProcedure;
        myCon.Open();
        try
        {
            myCmd.Parameters.AddWithValue("@action", flg);
            myCmd.Parameters.AddWithValue("@Branchidfk", obj.Branchid);
            SqlDataAdapter da = new SqlDataAdapter(myCmd);
            da.Fill(dt);
            myCon.Close();
            return dt;
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            myCmd.Dispose();
            myCon.Close();
            myCon.Dispose();
        }

    }

    /// <summary>
    /// Runs the CW_HW_Report procedure for a branch and session, with DOS and DOH as the from and
    /// to dates and Id as the employee, and returns its first result table. The three report
    /// methods below share this procedure and differ only in the parameters they send; the action
    /// value selects what the procedure does with them.
    /// </summary>
    public System.Data.DataTable Handle_CW_Report(BEL obj, int flg)
    {
        SqlConnection con = new SqlConnection(ConnectionString);
        con.Open();
        SqlCommand cmd = new SqlCommand("syvilix_shiksha.CW_HW_Report", con);
        cmd.CommandType = CommandType.StoredProcedure;
        System.Data.DataTable dt = new DataTable();
        cmd.Parameters.AddWithValue("@action", flg);
        cmd.Parameters.AddWithValue("@branchid", obj.Branchid);
        cmd.Parameters.AddWithValue("@sessionid", obj.SessionID);
        // DOS and DOH carry the from and to dates of the report, here and in Handle_HW_Report.
        cmd.Parameters.AddWithValue("@fromdate", obj.DOS);
        cmd.Parameters.AddWithValue("@todate", obj.DOH);
        cmd.Parameters.AddWithValue("@empid", obj.Id);

        SqlDataAdapter da = new SqlDataAdapter(cmd);
        da.Fill(dt);
        con.Close();

        return dt;

    }
    /// <summary>
    /// Uses the same procedure as Handle_CW_Report but with no date range. It sends branch, session
    /// and empid, which here comes from obj.empid rather than obj.Id.
    /// </summary>
    public System.Data.DataTable Handle_CW_Teacher_Report(BEL obj, int flg)
    {
        SqlConnection con = new SqlConnection(ConnectionString);
        con.Open();
        SqlCommand cmd = new SqlCommand("syvilix_shiksha.CW_HW_Report", con);
        cmd.CommandType = CommandType.StoredProcedure;
        System.Data.DataTable dt = new DataTable();
        cmd.Parameters.AddWithValue("@action", flg);
        cmd.Parameters.AddWithValue("@branchid", obj.Branchid);
        cmd.Parameters.AddWithValue("@sessionid", obj.SessionID);
        cmd.Parameters.AddWithValue("@empid", obj.empid);

        SqlDataAdapter da = new SqlDataAdapter(cmd);
        da.Fill(dt);
        con.Close();

        return dt;

    }
    /// <summary>
    /// Uses the same procedure again with branch, session and the DOS to DOH date range, but sends
    /// no employee parameter.
    /// </summary>
    public System.Data.DataTable Handle_HW_Report(BEL obj, int flg)
    {
        SqlConnection con = new SqlConnection(ConnectionString);
        con.Open();
        SqlCommand cmd = new SqlCommand("syvilix_shiksha.CW_HW_Report", con);
        cmd.CommandType = CommandType.StoredProcedure;
        System.Data.DataTable dt = new DataTable();
        cmd.Parameters.AddWithValue("@action", flg);
        cmd.Parameters.AddWithValue("@branchid", obj.Branchid);
        cmd.Parameters.AddWithValue("@sessionid", obj.SessionID);
        cmd.Parameters.AddWithValue("@fromdate", obj.DOS);
        cmd.Parameters.AddWithValue("@todate", obj.DOH);

        SqlDataAdapter da = new SqlDataAdapter(cmd);
        da.Fill(dt);
        con.Close();

        return dt;

    }
    /// <summary>
    /// Runs TeacherAppServices under the given action for one branch and class over FromDate to
    /// ToDate, and returns the first result table.
    /// </summary>
    public System.Data.DataTable Handle_ytURL_Report(BEL obj, int flg)
    {
        SqlConnection con = new SqlConnection(ConnectionString);
        con.Open();
        SqlCommand cmd = new SqlCommand("TeacherAppServices", con);
        cmd.CommandType = CommandType.StoredProcedure;
        System.Data.DataTable dt = new DataTable();
        cmd.Parameters.AddWithValue("@action", flg);
        cmd.Parameters.AddWithValue("@brid", obj.Branchid);
        cmd.Parameters.AddWithValue("@Classid", obj.Classid);
        cmd.Parameters.AddWithValue("@fromdt", obj.FromDate);
        cmd.Parameters.AddWithValue("@todt", obj.ToDate);
        SqlDataAdapter da = new SqlDataAdapter(cmd);
        da.Fill(dt);
        con.Close();

        return dt;

    }

    /// <summary>
    /// Runs sp_Handle_Insert_Admissionform for one registration number in a branch. The returned
    /// "Success" only means the procedure raised no error; the row count from ExecuteNonQuery is
    /// ignored, so a call that changes no rows still returns it.
    /// </summary>
    public string HandleDeleet_RegstrnFrm_DAL(BEL obj, int flg)
     {
         SqlConnection con = new SqlConnection(ConnectionString);
         con.Open();
         SqlCommand cmdd = new SqlCommand("dbo.sp_Handle_Insert_Admissionform", con);
         cmdd.CommandType = CommandType.StoredProcedure;
         try
         {
             cmdd.Parameters.AddWithValue("@action", Convert.ToInt32(flg));
             cmdd.Parameters.AddWithValue("@BranchId", obj.Branchid);
             cmdd.Parameters.AddWithValue("@RegNo", obj.RegNo);
             cmdd.ExecuteNonQuery();
             con.Close();
             return "Success";
         }
         catch (Exception ex)
         {
             throw ex;
         }
         finally
         {

             cmdd.Dispose();
             con.Close();
             con.Dispose();

         }
     }
    
    /// <summary>
    /// Sends the company profile, tax registration numbers, branch name and location, login
    /// details, and branch and session ids to Sp_Handle_Insert_AccountMaster under the given
    /// action. It returns the first column of the first row of the procedure's first result set as
    /// text.
    /// </summary>
    public string Insert_AddCompany_Master_DAL(BEL AppForm, int flgs)
    {
        string Result = "none";
        SqlConnection objcon = new SqlConnection(ConnectionString);
        objcon.Open();
        SqlCommand myCmd = new SqlCommand("[Sp_Handle_Insert_AccountMaster]", objcon);
        myCmd.CommandType = CommandType.StoredProcedure;
        try
        {
            myCmd.Parameters.AddWithValue("@action", flgs);
            myCmd.Parameters.AddWithValue("@CompName", AppForm.CompName);
            // Parameter and property names do not line up one to one: the address comes from
            // AddresCrspnd, the phone from memberMobile, the mobile from Contact and the email
            // from memberEmail.
            myCmd.Parameters.AddWithValue("@CompAddress", AppForm.AddresCrspnd);
            myCmd.Parameters.AddWithValue("@CompPhone", AppForm.memberMobile);
            myCmd.Parameters.AddWithValue("@CompMobile", AppForm.Contact);
            myCmd.Parameters.AddWithValue("@CompEmail", AppForm.memberEmail);
            myCmd.Parameters.AddWithValue("@CompWebsite", AppForm.CompWebsite);
            myCmd.Parameters.AddWithValue("@FinanicalId", AppForm.FinanicalId);
            myCmd.Parameters.AddWithValue("@CurrencyId", AppForm.CurrencyId);
            myCmd.Parameters.AddWithValue("@CompLogo", AppForm.imagepath);
            myCmd.Parameters.AddWithValue("@TinNo", AppForm.TinNo);
            myCmd.Parameters.AddWithValue("@CSTNo", AppForm.CSTNo);
            myCmd.Parameters.AddWithValue("@ServicesTax", AppForm.ServicesTax);
            myCmd.Parameters.AddWithValue("@PanNo", AppForm.PanNo);
            myCmd.Parameters.AddWithValue("@TanNo", AppForm.TanNo);
            myCmd.Parameters.AddWithValue("@CinNo", AppForm.CinNo);
            myCmd.Parameters.AddWithValue("@CreateBy", AppForm.Createdby);
            myCmd.Parameters.AddWithValue("@BranchMaster", AppForm.branchname);
            myCmd.Parameters.AddWithValue("@BranchLoction", AppForm.BranchLoction);
            myCmd.Parameters.AddWithValue("@uname", AppForm.username);
            myCmd.Parameters.AddWithValue("@upass", AppForm.password);
            myCmd.Parameters.AddWithValue("@Branchid", AppForm.Branchid);
            myCmd.Parameters.AddWithValue("@SessionId", AppForm.SessionID);

            DataTable dt = new DataTable();
            // dt holds the rows of the procedure's first result set, loaded through the reader.
            dt.Load(myCmd.ExecuteReader());

            int count = dt.Rows.Count;
            // For example, if the procedure returns one row whose first column is 25, Result
            // becomes "25". With zero rows it stays "none", and a database NULL in that cell gives
            // an empty string because DBNull.ToString() is empty.
            if (count > 0)
            {
                Result = dt.Rows[0][0].ToString();               
            }

            objcon.Close();
            return Result;
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {

            myCmd.Dispose();
            objcon.Close();
            objcon.Dispose();

        }
    }

    /// <summary>
    /// Searches Sp_Handle_Select_FeeReceipt by student name, parent names, client id, category,
    /// class, student mobile, branch and session under the given action, and returns every result
    /// set in ds.
    /// </summary>
    public DataSet Select_GetStudentDetatils_DAL(BEL objcnt, int flg)
    {
        DataSet ds = new DataSet();
        SqlConnection myCon = new SqlConnection(ConnectionClass.connectionStringSQL());
        try
        {
            myCon.Open();
            SqlCommand cmd = new SqlCommand("dbo.Sp_Handle_Select_FeeReceipt", myCon);
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@action", Convert.ToInt32(flg));
            cmd.Parameters.AddWithValue("@StudentName", objcnt.StuName);
            cmd.Parameters.AddWithValue("@ClintId", objcnt.Clientid);
            cmd.Parameters.AddWithValue("@fathername", objcnt.fathername);
            cmd.Parameters.AddWithValue("@mothername", objcnt.MotherName);
            cmd.Parameters.AddWithValue("@CategoryID", objcnt.Category);
            cmd.Parameters.AddWithValue("@ClassStrID",objcnt.ClassStrucId);
            cmd.Parameters.AddWithValue("@StuMobileNo", objcnt.StuContact);
            cmd.Parameters.AddWithValue("@Branchid", objcnt.Branchid);
            // Convert.ToInt32 turns SessionID into an int before it is sent. A value that cannot
            // be converted throws before the procedure runs, and the finally still closes the
            // connection.
            cmd.Parameters.AddWithValue("@SessionId",Convert.ToInt32( objcnt.SessionID));
            
            SqlDataAdapter da = new SqlDataAdapter(cmd);
            da.Fill(ds);
        }
        catch (Exception ex)
        {

            throw ex;
        }
        finally
        {
            myCon.Close();
            myCon.Dispose();
        }
        return ds;

    }
     public DataSet Select_GetStudentSrNo_DAL(BEL objcnt, int flg)
    {
        DataSet ds = new DataSet();
        SqlConnection myCon = new SqlConnection(ConnectionClass.connectionStringSQL());
        try
        {
            myCon.Open();
            SqlCommand cmd = new SqlCommand("dbo.Sp_Handle_Select_FeeReceipt", myCon);
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@action", Convert.ToInt32(flg));
             cmd.Parameters.AddWithValue("@ClintId", objcnt.Clientid);
            cmd.Parameters.AddWithValue("@StudentName", objcnt.StuName);
            cmd.Parameters.AddWithValue("@fathername", objcnt.fathername);
            cmd.Parameters.AddWithValue("@mothername", objcnt.MotherName);
            cmd.Parameters.AddWithValue("@StuMobileNo", objcnt.fathercontact);
            cmd.Parameters.AddWithValue("@SessionId", Convert.ToInt32(objcnt.SessionID));
            cmd.Parameters.AddWithValue("@Branchid", objcnt.Branchid);
            SqlDataAdapter da = new SqlDataAdapter(cmd);
            da.Fill(ds);
        }
        catch (Exception ex)
        {

            throw ex;
        }
        finally
        {
            myCon.Close();
            myCon.Dispose();
        }
        return ds;

    }
    /// <summary>
    /// Runs Sp_Handle_Insert_TransferCertificate for the certificate whose id comes from TCIDPK,
    /// recording Updatedby. It returns "Success" whenever no error is raised, whatever number of
    /// rows changed.
    /// </summary>
    public string HandleDeleet_StudntTrnc_DAL(BEL obj, int flg)
    {
        SqlConnection con = new SqlConnection(ConnectionString);
        con.Open();
        SqlCommand cmdd = new SqlCommand("dbo.Sp_Handle_Insert_TransferCertificate", con);
        cmdd.CommandType = CommandType.StoredProcedure;
        try
        {
            cmdd.Parameters.AddWithValue("@action", Convert.ToInt32(flg));
            cmdd.Parameters.AddWithValue("@UpdatedBy", obj.Updatedby);
            cmdd.Parameters.AddWithValue("@TrancsIDPK", obj.TCIDPK);
            cmdd.ExecuteNonQuery();
            con.Close();
            return "Success";
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {

            cmdd.Dispose();
            con.Close();
            con.Dispose();

        }
    }
    
    public DataSet Select_Search_Student_Fee_DAL(int flg, BEL OBJEBEL)
    {
        DataSet ds = new DataSet();
        SqlConnection myCon = new SqlConnection(ConnectionClass.connectionStringSQL());
        try
        {
            myCon.Open();
            SqlCommand cmd = new SqlCommand("dbo.sp_Handle_Select_FeeStudnt", myCon);
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@action", flg);
            cmd.Parameters.AddWithValue("@studentname", OBJEBEL.StuName);
            cmd.Parameters.AddWithValue("@fathername", OBJEBEL.fathername);
            cmd.Parameters.AddWithValue("@ClintId", OBJEBEL.Clientid);
            cmd.Parameters.AddWithValue("@BranchID", OBJEBEL.Branchid);
            cmd.Parameters.AddWithValue("@SclSession", OBJEBEL.SessionID);
            SqlDataAdapter da = new SqlDataAdapter(cmd);
            da.Fill(ds);
        }
        catch (Exception ex)
        {

            throw ex;
        }
        finally
        {
            myCon.Close();
            myCon.Dispose();
        }
        return ds;
    }
    /// <summary>
    /// Calls Sp_Handle_Insert_TransferCertificate with only the action, branch and session. Any
    /// other parameter the procedure declares takes its default, or the call fails where there is
    /// none. All result sets come back in ds.
    /// </summary>
    public DataSet Insert_Search_PrintCertfcte_DAL(int flg, BEL OBJEBEL)
    {
        DataSet ds = new DataSet();
        SqlConnection myCon = new SqlConnection(ConnectionClass.connectionStringSQL());
        try
        {
            myCon.Open();
            SqlCommand cmd = new SqlCommand("dbo.Sp_Handle_Insert_TransferCertificate", myCon);
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@action", flg);
            cmd.Parameters.AddWithValue("@Branchid", OBJEBEL.Branchid);
            cmd.Parameters.AddWithValue("@SessionId", OBJEBEL.SessionID);
            SqlDataAdapter da = new SqlDataAdapter(cmd);
            da.Fill(ds);
        }
        catch (Exception ex)
        {

            throw ex;
        }
        finally
        {
            myCon.Close();
            myCon.Dispose();
        }
        return ds;
    }
    public DataSet Select_Search_Certfcte_DAL(int flg, BEL OBJEBEL)
    {
        DataSet ds = new DataSet();
        SqlConnection myCon = new SqlConnection(ConnectionClass.connectionStringSQL());
        try
        {
            myCon.Open();
            SqlCommand cmd = new SqlCommand("dbo.Sp_Handle_Insert_TransferCertificate", myCon);
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@action", flg);
            cmd.Parameters.AddWithValue("@TrancsIDPK", OBJEBEL.TCIDPK);
            cmd.Parameters.AddWithValue("@Branchid", OBJEBEL.Branchid);
            cmd.Parameters.AddWithValue("@SessionId", OBJEBEL.SessionID);
            SqlDataAdapter da = new SqlDataAdapter(cmd);
            da.Fill(ds);
        }
        catch (Exception ex)
        {

            throw ex;
        }
        finally
        {
            myCon.Close();
            myCon.Dispose();
        }
        return ds;
    }
    /// <summary>
    /// Uses the same procedure again, filtered by class (taken from ClassStrucId) and student name
    /// within the branch and session.
    /// </summary>
    public DataSet Select_Search_ransfer_Certfcte_DAL(int flg, BEL OBJEBEL)
    {
        DataSet ds = new DataSet();
        SqlConnection myCon = new SqlConnection(ConnectionClass.connectionStringSQL());
        try
        {
            myCon.Open();
            SqlCommand cmd = new SqlCommand("dbo.Sp_Handle_Insert_TransferCertificate", myCon);
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@action", flg);
            cmd.Parameters.AddWithValue("@ClassID", OBJEBEL.ClassStrucId);
            cmd.Parameters.AddWithValue("@studentname", OBJEBEL.StuName);
            cmd.Parameters.AddWithValue("@Branchid", OBJEBEL.Branchid);
            cmd.Parameters.AddWithValue("@SessionId", OBJEBEL.SessionID);
            SqlDataAdapter da = new SqlDataAdapter(cmd);
            da.Fill(ds);
        }
        catch (Exception ex)
        {

            throw ex;
        }
        finally
        {
            myCon.Close();
            myCon.Dispose();
        }
        return ds;
    }
    /// <summary>
    /// Saves a transfer certificate through Sp_Handle_Insert_TransferCertificate. The single-value
    /// fields go in as ordinary parameters, and the result rows in Rsult_Data go in as one
    /// table-valued parameter. It returns the first cell of the first result row as text, or "none"
    /// when the procedure returns no rows.
    /// </summary>
    public string Insert_Transfer_Certfcte_DAL(BEL AppForm, int flgs)
    {
        string Result = "none";
        SqlConnection objcon = new SqlConnection(ConnectionString);
        objcon.Open();
        SqlCommand myCmd = new SqlCommand("[Sp_Handle_Insert_TransferCertificate]", objcon);
        myCmd.CommandType = CommandType.StoredProcedure;
        try
        {
            myCmd.Parameters.AddWithValue("@action", flgs);
            // This method sends the certificate id as @tcid, while the delete and lookup methods
            // above send TCIDPK as @TrancsIDPK.
            myCmd.Parameters.AddWithValue("@tcid", AppForm.TCIDPK);
            myCmd.Parameters.AddWithValue("@UpdatedBy", AppForm.Updatedby);
            myCmd.Parameters.AddWithValue("@RegistrationNo", AppForm.RegNo);
            myCmd.Parameters.AddWithValue("@AdmissionNo", AppForm.AdmissionNo);
            // Several parameters come from properties with other names: the withdrawal number from
            // DDno, the certificate number from TCSno, the date of birth and its words form from
            // Age and AgeInword, and the class from clssid.
            myCmd.Parameters.AddWithValue("@WithdrawalNo", AppForm.DDno);
            myCmd.Parameters.AddWithValue("@TcNo", AppForm.TCSno);
            myCmd.Parameters.AddWithValue("@StudentName", AppForm.StuName);
            myCmd.Parameters.AddWithValue("@Religion", AppForm.Religionn);
            myCmd.Parameters.AddWithValue("@FatherName", AppForm.fathername);
            myCmd.Parameters.AddWithValue("@MotherName", AppForm.MotherName);
            myCmd.Parameters.AddWithValue("@Occuption", AppForm.fatheroccuption);
            myCmd.Parameters.AddWithValue("@Address", AppForm.AddrssParmnt);
            myCmd.Parameters.AddWithValue("@LastSchoolName", AppForm.LastSchoolAttended);
            myCmd.Parameters.AddWithValue("@Dob", AppForm.Age);
            myCmd.Parameters.AddWithValue("@DobInWord", AppForm.AgeInword);
            myCmd.Parameters.AddWithValue("@ClassID", AppForm.clssid);
            myCmd.Parameters.AddWithValue("@Branchid", AppForm.Branchid);
            myCmd.Parameters.AddWithValue("@SessionId", AppForm.SessionID);
            // SqlDbType.Structured makes this a table-valued parameter. Rsult_Data must be a
            // DataTable, DbDataReader or IEnumerable<SqlDataRecord> whose columns match, in order
            // and type, the user-defined table type the procedure declares. With
            // CommandType.StoredProcedure, ADO.NET takes that type from the procedure's
            // definition, so no TypeName is set.
            myCmd.Parameters.Add("@tvpTransfrCrtfct", SqlDbType.Structured).Value = AppForm.Rsult_Data;
            DataTable dt = new DataTable();
            dt.Load(myCmd.ExecuteReader());

            int count = dt.Rows.Count;
            if (count > 0)
            {
                Result = dt.Rows[0][0].ToString();
            }

            objcon.Close();
            return Result;
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {

            myCmd.Dispose();
            objcon.Close();
            objcon.Dispose();

        }
    }

    /// <summary>
    /// Runs Sp_Handle_PaymentVoucherReport for a date range, a payment mode from ModeType and a
    /// receipt number from RootNo within a branch and session. It returns all result sets.
    /// </summary>
    public DataSet select_PaymentVoucherReprt_DAL(int flg, BEL objcnt)
    {
        DataSet ds = new DataSet();
        SqlConnection myCon = new SqlConnection(ConnectionClass.connectionStringSQL());
        try
        {
            myCon.Open();
            SqlCommand cmd = new SqlCommand("dbo.Sp_Handle_PaymentVoucherReport", myCon);
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@action", flg);
            cmd.Parameters.AddWithValue("@fromdate", objcnt.FromDate);
            cmd.Parameters.AddWithValue("@todate", objcnt.ToDate);
            cmd.Parameters.AddWithValue("@TypeofMode", objcnt.ModeType);
             cmd.Parameters.AddWithValue("@ReceiptNo", objcnt.RootNo);
            cmd.Parameters.AddWithValue("@BranchId", objcnt.Branchid);
            cmd.Parameters.AddWithValue("@session", objcnt.SessionID);
            

            SqlDataAdapter da = new SqlDataAdapter(cmd);
            da.Fill(ds);
        }
        catch (Exception ex)
        {

            throw ex;
        }
        finally
        {
            myCon.Close();
            myCon.Dispose();
        }
        return ds;

    }
    /// <summary>
    /// Runs SP_ClassWiseDuesFee with no action parameter; year session, class and branch are its
    /// only inputs. YearsessionID is converted to int first, so a value that cannot be converted
    /// throws before the call.
    /// </summary>
    public DataSet ClassWiseDuesFee_DAL(BEL objcnt)
    {
        DataSet ds = new DataSet();
        SqlConnection myCon = new SqlConnection(ConnectionClass.connectionStringSQL());
        try
        {
            myCon.Open();
            SqlCommand cmd = new SqlCommand("dbo.SP_ClassWiseDuesFee", myCon);
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@yearSessionID", Convert.ToInt32(objcnt.YearsessionID));
            cmd.Parameters.AddWithValue("@ClassID", objcnt.Classstrucid);
            cmd.Parameters.AddWithValue("@Branchid", objcnt.Branchid);
            SqlDataAdapter da = new SqlDataAdapter(cmd);
            da.Fill(ds);
        }
        catch (Exception ex)
        {

            throw ex;
        }
        finally
        {
            myCon.Close();
            myCon.Dispose();
        }
        return ds;

    }
    /// <summary>
    /// Runs SP_ClassWiseDuesFees, a different procedure from the one above, with the same three
    /// inputs plus the action flag.
    /// </summary>
    public DataSet ClassWiseDuesFees_DAL(BEL objcnt, int flg)
    {
        DataSet ds = new DataSet();
        SqlConnection myCon = new SqlConnection(ConnectionClass.connectionStringSQL());
        try
        {
            myCon.Open();
            SqlCommand cmd = new SqlCommand("dbo.SP_ClassWiseDuesFees", myCon);
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@action", Convert.ToInt32(flg));
            cmd.Parameters.AddWithValue("@yearSessionID", Convert.ToInt32(objcnt.YearsessionID));
            cmd.Parameters.AddWithValue("@ClassID", objcnt.Classstrucid);
            cmd.Parameters.AddWithValue("@Branchid", objcnt.Branchid);
            SqlDataAdapter da = new SqlDataAdapter(cmd);
            da.Fill(ds);
        }
        catch (Exception ex)
        {

            throw ex;
        }
        finally
        {
            myCon.Close();
            myCon.Dispose();
        }
        return ds;

    }

    public DataSet select_Certificate_Details_DAL(int flg, BEL OBJEBEL)
    {
        DataSet ds = new DataSet();
        SqlConnection myCon = new SqlConnection(ConnectionClass.connectionStringSQL());
        try
        {
            myCon.Open();
            SqlCommand cmd = new SqlCommand("dbo.Sp_Handle_Select_Certificate_Report", myCon);
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@action", flg);
            cmd.Parameters.AddWithValue("@SclSession", OBJEBEL.SessionID);
            cmd.Parameters.AddWithValue("@Branchid", OBJEBEL.Branchid);
            cmd.Parameters.AddWithValue("@gpclsid", OBJEBEL.clssgrpid);
            cmd.Parameters.AddWithValue("@clsstrucId", OBJEBEL.Classstrucid);
            SqlDataAdapter da = new SqlDataAdapter(cmd);
            da.Fill(ds);
        }
        catch (Exception ex)
        {

            throw ex;
        }
        finally
        {
            myCon.Close();
            myCon.Dispose();
        }
        return ds;
    }
}
