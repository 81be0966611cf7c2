/*
 * Wraps a family of SQL Server stored procedures for users, organisations, branches, transfer
 * certificates, certificate types, vehicles, routes and their assignments, each called with an
 * @action code that the caller picks and that the procedure uses to choose its operation. Each
 * method builds its own SqlConnection from the shared ConnectionString, fills parameters from a
 * BEL object, runs the procedure, and closes and disposes the command and connection in finally.
 * No state is kept between calls, so methods can be called in any order. Reads return the first
 * result set as a DataTable; most writes return a fixed status string, and exceptions go back to
 * the caller.
 */
using System;
using System.Data;
using System.Data.SqlClient;


public partial class DAL
{
    public string Handle_User(int flg, BEL obj)
    {
        // A new connection per call; nothing is shared with other methods except the connection
        // string.
        SqlConnection con = new SqlConnection(ConnectionString);
        SqlCommand cmd = new SqlCommand("dbo.Handle_User", con);
        cmd.CommandType = CommandType.StoredProcedure;
        // Open happens before the try, so a failure to connect is thrown straight to the caller
        // without entering the catch.
        con.Open();
        try
        {
            cmd.Parameters.AddWithValue("@action", flg);
            cmd.Parameters.AddWithValue("@orgid", obj.OrgId);
            cmd.Parameters.AddWithValue("@branchid", obj.Branchid);
            cmd.Parameters.AddWithValue("@username", obj.username);
            cmd.Parameters.AddWithValue("@name", obj.EmpName);
            cmd.Parameters.AddWithValue("@password", obj.password);
            cmd.Parameters.AddWithValue("@status", obj.Status);
            cmd.Parameters.AddWithValue("@uid", obj.UID);
            cmd.Parameters.AddWithValue("@utype", obj.Type);
            cmd.ExecuteNonQuery();
            // Closing here and again in finally is harmless, because SqlConnection.Close can be
            // called on a connection that is already closed.
            con.Close();
            // "success" only means the call did not throw; the number of affected rows is not
            // checked, so an update that matched no row still reports success.
            return "success";
        }
        catch (Exception ex)
        {
            // Rethrown to the caller; the finally block still runs and releases the command and
            // connection.
            throw ex;
        }
        finally
        {
            cmd.Dispose();
            con.Close();
            con.Dispose();
        }
    }
    /// <summary>
    /// Lists users through the same procedure as Handle_User, sending only the branch and action,
    /// so the caller's flg must select a read action there.
    /// </summary>
    public DataTable BindUserGV(int flg, BEL obj)
    {
        DataTable dt = new DataTable();
        SqlConnection con = new SqlConnection(ConnectionString);
        SqlCommand cmd = new SqlCommand("dbo.Handle_User", con);
        cmd.CommandType = CommandType.StoredProcedure;
        // Adding a parameter before Open has the same effect as adding it inside the try, since
        // parameters are only sent when the adapter executes the command.
        cmd.Parameters.AddWithValue("@branchid", obj.Branchid);
        con.Open();
        try
        {
            cmd.Parameters.AddWithValue("@action", flg);
            // Fill on an already open connection leaves it open, which is why the explicit Close
            // follows; an empty result yields a table with zero rows rather than null.
            SqlDataAdapter da = new SqlDataAdapter(cmd);
            da.Fill(dt);
            con.Close();
            return dt;
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            cmd.Dispose();
            con.Close();
            con.Dispose();
        }
    }
    /// <summary>
    /// Deletes a user by obj.UID, though it runs through an adapter and throws away the filled
    /// table, so any rows the procedure returns are read and dropped.
    /// </summary>
    public string DeluserDal(int flg, BEL obj)
    {
        DataTable dt = new DataTable();
        SqlConnection con = new SqlConnection(ConnectionString);
        SqlCommand cmd = new SqlCommand("dbo.Handle_User", con);
        cmd.CommandType = CommandType.StoredProcedure;
        con.Open();
        try
        {
            cmd.Parameters.AddWithValue("@action", flg);
            cmd.Parameters.AddWithValue("@uid", obj.UID);
            SqlDataAdapter da = new SqlDataAdapter(cmd);
            da.Fill(dt);
            con.Close();
            return "success";
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            cmd.Dispose();
            con.Close();
            con.Dispose();
        }
    }
    public string DeleteOrg_DAL(BEL obj, int flg)
    {
        DataTable dt = new DataTable();
        SqlConnection con = new SqlConnection(ConnectionString);
        SqlCommand cmd = new SqlCommand("dbo.Handle_OrgMaster", con);
        cmd.CommandType = CommandType.StoredProcedure;
        con.Open();
        try
        {
            cmd.Parameters.AddWithValue("@action", flg);
            cmd.Parameters.AddWithValue("@schoolid", obj.schoolid);
            SqlDataAdapter da = new SqlDataAdapter(cmd);
            da.Fill(dt);
            con.Close();
            return "success";
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            cmd.Dispose();
            con.Close();
            con.Dispose();
        }
    }
    /// <summary>
    /// Runs the organisation procedure with a state value, returning whatever rows that action
    /// selects, for example the choices for a drop-down filtered by obj.state.
    /// </summary>
    public DataTable BindDDL_DAL(BEL obj, int flg)
    {
        DataTable dt = new DataTable();
        SqlConnection con = new SqlConnection(ConnectionString);
        SqlCommand cmd = new SqlCommand("dbo.Handle_OrgMaster", con);
        cmd.CommandType = CommandType.StoredProcedure;
        con.Open();
        try
        {
            cmd.Parameters.AddWithValue("@action", flg);
            cmd.Parameters.AddWithValue("@state", obj.state);
            SqlDataAdapter da = new SqlDataAdapter(cmd);
            da.Fill(dt);
            con.Close();
            return dt;
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            cmd.Dispose();
            con.Close();
            con.Dispose();
        }
    }

    public string HandleOrg_DAL(int flg, BEL obj)
    {
        SqlConnection con = new SqlConnection(ConnectionString);
        SqlCommand cmd = new SqlCommand("dbo.Handle_OrgMaster", con);
        cmd.CommandType = CommandType.StoredProcedure;
        con.Open();
        try
        {
            cmd.Parameters.AddWithValue("@action", flg);
            cmd.Parameters.AddWithValue("@state", obj.state);
            cmd.Parameters.AddWithValue("@schoolname", obj.schoolname);
            cmd.Parameters.AddWithValue("@shortcode", obj.schoolcode);
            cmd.Parameters.AddWithValue("@address", obj.orgaddress);
            cmd.Parameters.AddWithValue("@contactno", obj.orgcontactno);
            cmd.Parameters.AddWithValue("@email", obj.orgemail);
            cmd.Parameters.AddWithValue("@accountno", obj.accountno);
            cmd.Parameters.AddWithValue("@bankname", obj.bankname);
            cmd.Parameters.AddWithValue("@bnkbranchname", obj.branchname);
            cmd.Parameters.AddWithValue("@ifsccode", obj.ifsccode);
            cmd.Parameters.AddWithValue("@city", obj.city);
            cmd.Parameters.AddWithValue("@latefee", obj.latefee);
            // obj.filepath is sent as given; the method stores whatever path or value the caller
            // put there and reads no file.
            cmd.Parameters.AddWithValue("@logo", obj.filepath);
            cmd.Parameters.AddWithValue("@pincode", obj.pincode);
            // @schoolid is sent on every call, so the procedure can tell an insert from an update
            // by the action code or by this id.
            cmd.Parameters.AddWithValue("@schoolid", obj.schoolid);
            cmd.ExecuteNonQuery();
            con.Close();
            return "success";
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            cmd.Dispose();
            con.Close();
            con.Dispose();
        }
    }

    public DataTable BindBranch_DAL(int flg)
    {
        DataTable dt = new DataTable();
        SqlConnection con = new SqlConnection(ConnectionString);
        SqlCommand cmd = new SqlCommand("dbo.Handle_BranchMaster", con);
        cmd.CommandType = CommandType.StoredProcedure;
        con.Open();
        try
        {
            cmd.Parameters.AddWithValue("@action", flg);
            SqlDataAdapter da = new SqlDataAdapter(cmd);
            da.Fill(dt);
            con.Close();
            return dt;
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            cmd.Dispose();
            con.Close();
            con.Dispose();
        }
    }
    public string HandleBranchMaster_DAL(BEL obj, int flg)
    {
        DataTable dt = new DataTable();
        SqlConnection con = new SqlConnection(ConnectionString);
        SqlCommand cmd = new SqlCommand("dbo.Handle_BranchMaster", con);
        cmd.CommandType = CommandType.StoredProcedure;
        con.Open();
        try
        {
            cmd.Parameters.AddWithValue("@action", flg);
            cmd.Parameters.AddWithValue("@BranchID", obj.Branchid);
            cmd.Parameters.AddWithValue("@OrgId", obj.OrgId);
            cmd.Parameters.AddWithValue("@BranchName", obj.branchname);
            // The parameter name @BranchAddres must match the procedure's declared name exactly,
            // because SQL Server binds stored procedure parameters by name.
            cmd.Parameters.AddWithValue("@BranchAddres", obj.brqnchaddress);
            cmd.Parameters.AddWithValue("@BranchCode", obj.schoolcode);
            cmd.Parameters.AddWithValue("@BranchCity", obj.cityid);
            cmd.Parameters.AddWithValue("@BranchContactNo", obj.orgcontactno);
            cmd.Parameters.AddWithValue("@BranchEmail", obj.orgemail);
            // The SMS and payment settings below are sent through to the procedure unchanged; this
            // method does no validation or masking of them.
            cmd.Parameters.AddWithValue("@SMSID", obj.smsid);
            cmd.Parameters.AddWithValue("@MobileNo", obj.smsmob);
            cmd.Parameters.AddWithValue("@AppID", obj.appid);
            cmd.Parameters.AddWithValue("@salt", obj.salt);
            cmd.Parameters.AddWithValue("@keys", obj.keys);
            cmd.Parameters.AddWithValue("@TID", obj.tid);
            cmd.Parameters.AddWithValue("@AdmissionFee", obj.admissionfee);
            cmd.Parameters.AddWithValue("@PunchTimeFlg", obj.punchtimflg);
            cmd.Parameters.AddWithValue("@paymethod", obj.paymethod);
            // The filled table is discarded and "success" is returned, so any status row the
            // procedure selects is not seen by the caller.
            SqlDataAdapter da = new SqlDataAdapter(cmd);
            da.Fill(dt);
            con.Close();
            return "success";
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            cmd.Dispose();
            con.Close();
            con.Dispose();
        }
    }

    /// <summary>
    /// Deletes a branch by obj.Branchid only. Like DeleteOrg_DAL it takes (obj, flg), and it
    /// returns "success" whatever the procedure did.
    /// </summary>
    public string DeleteBranch_DAL(BEL obj, int flg)
    {
        DataTable dt = new DataTable();
        SqlConnection con = new SqlConnection(ConnectionString);
        SqlCommand cmd = new SqlCommand("dbo.Handle_BranchMaster", con);
        cmd.CommandType = CommandType.StoredProcedure;
        con.Open();
        try
        {
            cmd.Parameters.AddWithValue("@action", flg);
            cmd.Parameters.AddWithValue("@BranchID", obj.Branchid);
            SqlDataAdapter da = new SqlDataAdapter(cmd);
            da.Fill(dt);
            con.Close();
            return "success";
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            cmd.Dispose();
            con.Close();
            con.Dispose();
        }

    }
    public string HandleTC_DAL(int flg, BEL obj)
    {
        SqlConnection con = new SqlConnection(ConnectionString);
        // Opening before creating the command differs from the other methods, but it has no effect
        // on the result, since the command is only bound to the connection.
        con.Open();
        SqlCommand cmd = new SqlCommand("dbo.Handle_TC", con);
        cmd.CommandType = CommandType.StoredProcedure;
        try
        {
            cmd.Parameters.AddWithValue("@action", flg);
            cmd.Parameters.AddWithValue("@StuName", obj.StuName);
            cmd.Parameters.AddWithValue("@GardianName", obj.GardianName);
            cmd.Parameters.AddWithValue("@Nationality", obj.Nationality);
            cmd.Parameters.AddWithValue("@ScStflg", obj.ScStflg);
            cmd.Parameters.AddWithValue("@DOAdmission", obj.DOAdmission);
            cmd.Parameters.AddWithValue("@DOB", obj.DOB);
            cmd.Parameters.AddWithValue("@ClassInFigure", obj.ClassInFigure);
            cmd.Parameters.AddWithValue("@ClassInWords", obj.ClassInWords);
            cmd.Parameters.AddWithValue("@SchoolBoard", obj.SchoolBoard);
            cmd.Parameters.AddWithValue("@Failedflg", obj.Failedflg);
            cmd.Parameters.AddWithValue("@Sub1", obj.Sub1);
            cmd.Parameters.AddWithValue("@Sub2", obj.Sub2);
            cmd.Parameters.AddWithValue("@Sub3", obj.Sub3);
            cmd.Parameters.AddWithValue("@Sub4", obj.Sub4);
            cmd.Parameters.AddWithValue("@Sub5", obj.Sub5);
            cmd.Parameters.AddWithValue("@Sub6", obj.Sub6);
            cmd.Parameters.AddWithValue("@Promotionflg", obj.Promotionflg);
            cmd.Parameters.AddWithValue("@PromoClassinFig", obj.PromoClassinFig);
            cmd.Parameters.AddWithValue("@PromoClassinWords", obj.PromoClassinWords);
            cmd.Parameters.AddWithValue("@MonthDuesPaid", obj.MonthDuesPaid);
            cmd.Parameters.AddWithValue("@NatureOfConcession", obj.NatureOfConcession);
            cmd.Parameters.AddWithValue("@Concessionflg", obj.Concessionflg);
            cmd.Parameters.AddWithValue("@WorkingDays", obj.WorkingDays);
            cmd.Parameters.AddWithValue("@WorkingDaysPresent", obj.WorkingDaysPresent);
            cmd.Parameters.AddWithValue("@NCC", obj.NCC);
            cmd.Parameters.AddWithValue("@ExtCurriculamActivities", obj.ExtCurriculamActivities);
            cmd.Parameters.AddWithValue("@GeneralConduct", obj.GeneralConduct);
            cmd.Parameters.AddWithValue("@ApplicationDate", obj.ApplicationDate);
            cmd.Parameters.AddWithValue("@IssueDate", obj.IssueDate);
            cmd.Parameters.AddWithValue("@ReasonForLeaving", obj.ReasonForLeaving);
            cmd.Parameters.AddWithValue("@Remarks", obj.Remarks);
            cmd.Parameters.AddWithValue("@TCSno", obj.TCSno);
            cmd.Parameters.AddWithValue("@BookNo", obj.BookNo);
            cmd.Parameters.AddWithValue("@AdmissionNo", obj.AdmissionNo);
            cmd.Parameters.AddWithValue("@TCIDPK", obj.TCIDPK);
            // obj.Branchid is sent as @Branchidfk here, while branch methods send the same
            // property as @BranchID; the name depends on which procedure is called.
            cmd.Parameters.AddWithValue("@Branchidfk", obj.Branchid);
            cmd.ExecuteNonQuery();
            con.Close();
            // Returns "Success" with a capital S, unlike the lower-case "success" elsewhere, so a
            // caller comparing case-sensitively must expect the difference.
            return "Success";
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            cmd.Dispose();
            con.Close();
            con.Dispose();
        }

    }
    /// <summary>
    /// Searches certificates of one branch by student name, certificate serial and book number. How
    /// empty values are treated (ignored or matched literally) depends on the procedure's handling
    /// of the chosen action.
    /// </summary>
    public DataTable BindgvTC_DAL(int flg, BEL obj)
    {
        DataTable dt = new DataTable();
        SqlConnection con = new SqlConnection(ConnectionString);
        SqlCommand cmd = new SqlCommand("dbo.Handle_TC", con);
        cmd.CommandType = CommandType.StoredProcedure;
        con.Open();
        try
        {
            cmd.Parameters.AddWithValue("@action", flg);
            cmd.Parameters.AddWithValue("@Branchidfk", obj.Branchid);
            cmd.Parameters.AddWithValue("@StuName", obj.StuName);
            cmd.Parameters.AddWithValue("@TCSno", obj.TCSno);
            cmd.Parameters.AddWithValue("@BookNo", obj.BookNo);
            SqlDataAdapter da = new SqlDataAdapter(cmd);
            da.Fill(dt);
            con.Close();
            return dt;
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            cmd.Dispose();
            con.Close();
            con.Dispose();
        }

    }
    /// <summary>
    /// Shares the Handle_TC procedure with the certificate methods but sends format-definition
    /// fields instead, so flg must select the format action there; the certificate fields are left
    /// out and take the procedure's defaults.
    /// </summary>
    public string Handle_TCMaster(int flg, BEL obj)
    {
        SqlConnection con = new SqlConnection(ConnectionString);
        SqlCommand cmd = new SqlCommand("dbo.Handle_TC", con);
        cmd.CommandType = CommandType.StoredProcedure;
        con.Open();
        try
        {
            cmd.Parameters.AddWithValue("@action", flg);
            cmd.Parameters.AddWithValue("@Branchidfk", obj.Branchid);
            cmd.Parameters.AddWithValue("@branchname", obj.branchname);
            cmd.Parameters.AddWithValue("@Sno", obj.Sno);
            cmd.Parameters.AddWithValue("@label", obj.label);
            cmd.Parameters.AddWithValue("@ContNature", obj.ContNature);
            cmd.Parameters.AddWithValue("@FormatNo", obj.FormatNo);
            cmd.Parameters.AddWithValue("@ApplicableDate", obj.ApplicableDate);
            cmd.Parameters.AddWithValue("@MaxLength", obj.MaxLength);
            cmd.Parameters.AddWithValue("@TcFormatIDPK", obj.TcFormatIDPK);
            cmd.Parameters.AddWithValue("@FormType", obj.FormType);
            // ExecuteNonQuery is used, so the method reports "success" without returning the key
            // of a new format row.
            cmd.ExecuteNonQuery();
            con.Close();
            return "success";
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            cmd.Dispose();
            con.Close();
            con.Dispose();
        }

    }
    /// <summary>
    /// Sends only the action code, with no branch filter, so the procedure decides which format
    /// rows to return.
    /// </summary>
    public DataTable BindgvTcMaster_DAL(int flg)
    {
        DataTable dt = new DataTable();
        SqlConnection con = new SqlConnection(ConnectionString);
        SqlCommand cmd = new SqlCommand("dbo.Handle_TC", con);
        cmd.CommandType = CommandType.StoredProcedure;
        con.Open();
        try
        {
            cmd.Parameters.AddWithValue("@action", flg);
            SqlDataAdapter da = new SqlDataAdapter(cmd);
            da.Fill(dt);
            con.Close();
            return dt;
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            cmd.Dispose();
            con.Close();
            con.Dispose();
        }
    }
    public DataTable getvaluelabel(BEL obj, int flg)
    {
        DataTable dt = new DataTable();
        SqlConnection con = new SqlConnection(ConnectionString);
        SqlCommand cmd = new SqlCommand("dbo.Handle_TC", con);
        cmd.CommandType = CommandType.StoredProcedure;
        con.Open();
        try
        {
            cmd.Parameters.AddWithValue("@action", flg);
            cmd.Parameters.AddWithValue("@Branchidfk", obj.Branchid);
            cmd.Parameters.AddWithValue("@ClassInFigure", obj.Classid);
            cmd.Parameters.AddWithValue("@StudentIDFK", obj.Studentid);
            cmd.Parameters.AddWithValue("@schoolid", obj.schoolid);
            // @FormType picks which form layout's labels come back, and matches the FormType
            // stored by Handle_TCMaster.
            cmd.Parameters.AddWithValue("@FormType", obj.FormType);
            SqlDataAdapter da = new SqlDataAdapter(cmd);
            da.Fill(dt);
            con.Close();
            return dt;
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            cmd.Dispose();
            con.Close();
            con.Dispose();
        }

    }

    //Certificate Master Start
    public string Handle_CertificateMaster(int flg, BEL obj)
    {
        // Adds, updates or deletes a certificate type chosen by @action, identified by
        // obj.CertificateIDPK and tied to a branch and an organisation.
        SqlConnection con = new SqlConnection(ConnectionString);
        SqlCommand cmd = new SqlCommand("dbo.Handle_Certificate", con);
        cmd.CommandType = CommandType.StoredProcedure;
        con.Open();
        try
        {
            cmd.Parameters.AddWithValue("@action", flg);
            cmd.Parameters.AddWithValue("@CertificateIDPK", obj.CertificateIDPK);
            cmd.Parameters.AddWithValue("@CertificateName", obj.CertificateName);
            cmd.Parameters.AddWithValue("@CertificateCode", obj.CertificateCode);
            cmd.Parameters.AddWithValue("@BranchIDFK", obj.Branchid);
            cmd.Parameters.AddWithValue("@OrgidFK", obj.OrgId);
            cmd.ExecuteNonQuery();
            con.Close();
            return "success";
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            cmd.Dispose();
            con.Close();
            con.Dispose();
        }
    }

    /// <summary>
    /// Lists certificate types for a branch. The id comes from obj.Id rather than
    /// obj.CertificateIDPK, which Handle_CertificateMaster uses, so a caller must set the property
    /// each method reads.
    /// </summary>
    public DataTable BindCertificate_DAL(int flg, BEL obj)
    {
        DataTable dt = new DataTable();
        SqlConnection con = new SqlConnection(ConnectionString);
        SqlCommand cmd = new SqlCommand("dbo.Handle_Certificate", con);
        cmd.CommandType = CommandType.StoredProcedure;
        con.Open();
        try
        {
            cmd.Parameters.AddWithValue("@action", flg);
            cmd.Parameters.AddWithValue("@BranchIDFK", obj.Branchid);
            cmd.Parameters.AddWithValue("@CertificateIDPK", obj.Id);
            SqlDataAdapter da = new SqlDataAdapter(cmd);
            da.Fill(dt);
            con.Close();
            return dt;
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            cmd.Dispose();
            con.Close();
            con.Dispose();
        }
    }
    // Certificate Master End
    #region VehicleMaster
    public DataTable BindVehicle_DAL(int flg, BEL obj)
    {
        // Lists vehicles for the branch given in obj.Branchid, using the action selected by flg.
        DataTable dt = new DataTable();
        SqlConnection con = new SqlConnection(ConnectionString);
        SqlCommand cmd = new SqlCommand("dbo.Handle_Vehicle", con);
        cmd.CommandType = CommandType.StoredProcedure;
        con.Open();
        try
        {
            cmd.Parameters.AddWithValue("@action", flg);
            cmd.Parameters.AddWithValue("@Branchidfk", obj.Branchid);
            SqlDataAdapter da = new SqlDataAdapter(cmd);
            da.Fill(dt);
            con.Close();
            return dt;
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            cmd.Dispose();
            con.Close();
            con.Dispose();
        }
    }
    public string HandleVehicle_DAL(BEL obj, int flg)
    {
        DataTable dt = new DataTable();
        SqlConnection con = new SqlConnection(ConnectionString);
        SqlCommand cmd = new SqlCommand("dbo.Handle_Vehicle", con);
        cmd.CommandType = CommandType.StoredProcedure;
        con.Open();
        try
        {
            cmd.Parameters.AddWithValue("@action", flg);
            cmd.Parameters.AddWithValue("@VehicleIDPK", obj.VehicleID);
            cmd.Parameters.AddWithValue("@VehicleTypeIDFK", obj.VehicleTypeID);
            cmd.Parameters.AddWithValue("@VehicleNo", obj.VehicleNo);
            cmd.Parameters.AddWithValue("@VehicleStatus", obj.VehicleStatus);
            cmd.Parameters.AddWithValue("@VehicleSeats", obj.Seats);
            cmd.Parameters.AddWithValue("@VTName", obj.VTName);
            cmd.Parameters.AddWithValue("@Branchidfk", obj.Branchid);
            cmd.Parameters.AddWithValue("@Ownership", obj.Ownership);
            // The insurance and pollution expiry dates are passed as whatever type BEL holds them
            // in; any date parsing is done before this call.
            cmd.Parameters.AddWithValue("@EnsurenceEXPDT", obj.EnsurenceEXPDT);
            cmd.Parameters.AddWithValue("@PolutionEXPDT", obj.PolutionEXPDT);
            SqlDataAdapter da = new SqlDataAdapter(cmd);
            da.Fill(dt);
            con.Close();

            // Returned after the adapter fills a table that is then discarded, so any validation
            // message the procedure selects is lost.
            return "success";
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            cmd.Dispose();
            con.Close();
            con.Dispose();
        }
    }
    #endregion

    #region TransportRoot
    /// <summary>
    /// Adds one stop to a route by route id and stop name. Returns nothing, so success is known
    /// only by the absence of an exception, and several stops take one call each.
    /// </summary>
    public void InsertStopages_DAL(Int32 flg, BEL obj)
    {
        SqlConnection con = new SqlConnection(ConnectionString);
        SqlCommand cmd = new SqlCommand("dbo.Handle_Root", con);
        cmd.CommandType = CommandType.StoredProcedure;
        con.Open();
        try
        {
            cmd.Parameters.AddWithValue("@action", flg);
            cmd.Parameters.AddWithValue("@RootID", obj.RootID);
            cmd.Parameters.AddWithValue("@StopageName", obj.StopageName);
            // No Close inside the try; the finally block closes the connection on both success and
            // failure.
            cmd.ExecuteNonQuery();
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            cmd.Dispose();
            con.Close();
            con.Dispose();
        }
    }
    public string HandleRoot_DAL(BEL obj, int flg)
    {
        DataTable dt = new DataTable();
        SqlConnection con = new SqlConnection(ConnectionString);
        SqlCommand cmd = new SqlCommand("dbo.Handle_Root", con);
        cmd.CommandType = CommandType.StoredProcedure;
        con.Open();
        try
        {
            cmd.Parameters.AddWithValue("@action", flg);
            cmd.Parameters.AddWithValue("@RootID", obj.RootID);
            cmd.Parameters.AddWithValue("@RootName", obj.RootName);
            cmd.Parameters.AddWithValue("@RootNo", obj.RootNo);
            cmd.Parameters.AddWithValue("@DistanceinKM", obj.DistanceinKM);
            cmd.Parameters.AddWithValue("@StopageID", obj.StopageID);
            cmd.Parameters.AddWithValue("@StopageName", obj.StopageName);
            cmd.Parameters.AddWithValue("@StopageSNo", obj.StopageSno);
            cmd.Parameters.AddWithValue("@Vehicleid", obj.VehicleID);
            cmd.Parameters.AddWithValue("@StudentID", obj.Studentid);
            cmd.Parameters.AddWithValue("@BranchID", obj.Branchid);
            // StopageCount is sent as given; no check ties it to the stops actually added through
            // InsertStopages_DAL.
            cmd.Parameters.AddWithValue("@StopageCount", obj.StopageCount);
            SqlDataAdapter da = new SqlDataAdapter(cmd);
            da.Fill(dt);
            con.Close();

            return "success";
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            cmd.Dispose();
            con.Close();
            con.Dispose();
        }
    }
    /// <summary>
    /// Lists routes for the branch in obj.Branchid; the rows returned depend on the action code.
    /// </summary>
    public DataTable BindRoot_DAL(int flg, BEL obj)
    {
        DataTable dt = new DataTable();
        SqlConnection con = new SqlConnection(ConnectionString);
        SqlCommand cmd = new SqlCommand("dbo.Handle_Root", con);
        cmd.CommandType = CommandType.StoredProcedure;
        con.Open();
        try
        {
            cmd.Parameters.AddWithValue("@action", flg);
            cmd.Parameters.AddWithValue("@BranchID", obj.Branchid);
            SqlDataAdapter da = new SqlDataAdapter(cmd);
            da.Fill(dt);
            con.Close();
            return dt;
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            cmd.Dispose();
            con.Close();
            con.Dispose();
        }
    }
    /// <summary>
    /// Links a vehicle to a route for a branch. The result table is discarded, so a clash the
    /// procedure reports only by selecting a row still returns "success".
    /// </summary>
    public string HandleAssignVehicleToRoot_DAL(BEL obj, int flg)
    {
        DataTable dt = new DataTable();
        SqlConnection con = new SqlConnection(ConnectionString);
        SqlCommand cmd = new SqlCommand("dbo.Handle_AssignVehicleToRoot", con);
        cmd.CommandType = CommandType.StoredProcedure;
        con.Open();
        try
        {
            cmd.Parameters.AddWithValue("@action", flg);
            cmd.Parameters.AddWithValue("@RootID", obj.RootID);
            cmd.Parameters.AddWithValue("@VehicleID", obj.VehicleID);
            cmd.Parameters.AddWithValue("@BranchID", obj.Branchid);
            SqlDataAdapter da = new SqlDataAdapter(cmd);
            da.Fill(dt);
            con.Close();

            return "success";
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            cmd.Dispose();
            con.Close();
            con.Dispose();
        }
    }
    /// <summary>
    /// Lists vehicle and route assignments for a branch, optionally narrowed by obj.RootID,
    /// depending on how the procedure treats that parameter for the chosen action.
    /// </summary>
    public DataTable BindAssignVehicleToRoot_DAL(int flg, BEL obj)
    {
        DataTable dt = new DataTable();
        SqlConnection con = new SqlConnection(ConnectionString);
        SqlCommand cmd = new SqlCommand("dbo.Handle_AssignVehicleToRoot", con);
        cmd.CommandType = CommandType.StoredProcedure;
        con.Open();
        try
        {
            cmd.Parameters.AddWithValue("@action", flg);
            cmd.Parameters.AddWithValue("@BranchID", obj.Branchid);
            cmd.Parameters.AddWithValue("@RootID", obj.RootID);

            SqlDataAdapter da = new SqlDataAdapter(cmd);
            da.Fill(dt);
            con.Close();
            return dt;
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            cmd.Dispose();
            con.Close();
            con.Dispose();
        }
    }

    /// <summary>
    /// Assigns a student to a route, stop and vehicle together with the session, class structure
    /// and transport fee. Unlike the other write methods, it returns the procedure's own answer
    /// instead of a fixed string.
    /// </summary>
    public string HandleAssignStudentToRoot_DAL(int flg, BEL obj)
    {
        DataTable dt = new DataTable();
        SqlConnection con = new SqlConnection(ConnectionString);
        con.Open();
        SqlCommand cmd = new SqlCommand("dbo.Handle_AssignStudentToRoot", con);
        cmd.CommandType = CommandType.StoredProcedure;
        try
        {
            cmd.Parameters.AddWithValue("@action", flg);
            cmd.Parameters.AddWithValue("@VehicleID", obj.VehicleID);
            // The parameter is named @RootidID here, while other route procedures use @RootID;
            // each must match its procedure's declared name.
            cmd.Parameters.AddWithValue("@RootidID", obj.RootID);
            cmd.Parameters.AddWithValue("@StudentID", obj.Studentid);
            cmd.Parameters.AddWithValue("@StopageID", obj.StopageID);
            cmd.Parameters.AddWithValue("@BranchID", obj.Branchid);
            cmd.Parameters.AddWithValue("@ClassStrucID", obj.Classstrucid);
            cmd.Parameters.AddWithValue("@SessionID", obj.SessionID);
            // Fee type and fee value are passed as given; any fee calculation happens in the
            // procedure or before the call.
            cmd.Parameters.AddWithValue("@FeeType", obj.Feetype);
            cmd.Parameters.AddWithValue("@FeeValue", obj.FeeValue);

            SqlDataAdapter da = new SqlDataAdapter(cmd);
            da.Fill(dt);
            con.Close();
            // Takes the first column of the first row as the result: for example, a one-row result
            // holding 5 yields "5", and a database NULL yields an empty string. If the procedure
            // selects no rows, Rows[0] throws, and that exception reaches the caller through the
            // catch.
            string k = dt.Rows[0][0].ToString();
            return k;
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            cmd.Dispose();
            con.Close();
            con.Dispose();
        }
    }

    #endregion

}
