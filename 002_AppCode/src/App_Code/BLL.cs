/*
 * Forwards requests from the web layer to a DAL object, one public method per data operation,
 * grouped into regions for membership, payroll, students, fees, attendance, communication, leave,
 * billing, tax and reports. Each method creates a new DAL and passes its arguments through, in a
 * few cases in a different order. It returns the DAL result unchanged: a DataSet for most lookups,
 * a DataTable for the two punch-date queries, and a string wherever the DAL call returns one. The
 * class holds no fields, so calls share no state and need no set-up order. Any exception from the
 * DAL is caught and thrown again to the caller, and the local DAL reference is cleared in finally.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.SqlClient;

/// <summary>
/// Holds no fields, so a BLL instance can be created per page or reused. Every method builds its
/// own DAL and lets it go when the call ends.
/// </summary>
public class BLL
{

    #region General
    /// <summary>
    /// Hands the caller's query text to HandleGeneral_Select_DAL exactly as received and returns
    /// the DataSet it builds. An empty or null string reaches the DAL unchanged.
    /// </summary>
    public DataSet HandleGeneral_Select_BLL(string Qry)
    {
        // A new DAL per call: the class keeps none, so concurrent requests never share one through
        // this layer.
        DAL objdl = new DAL();
        try
        {

            // The result is returned from inside try, so finally runs after the DAL value is
            // computed but before control reaches the caller.
            return objdl.HandleGeneral_Select_DAL(Qry);
        }

        catch (Exception ex)
        {
            // Rethrows the same exception object so the caller sees the DAL failure. Nothing is
            // logged or wrapped here.
            throw ex;
        }
        finally
        {
            // Runs on both return and throw, and only drops this method's local reference to the
            // DAL.
            objdl = null;
        }
    }
    #endregion

    #region Membership
    //Get Links


    public DataSet HandleLinks_BAL(int flg, int flgid, int uid, int modid)
    {
        // Passes the four integer keys to HandleLinks_DAL in the same order and returns its
        // DataSet. The values are not checked or defaulted here, so zero or negative keys reach
        // the DAL as given.
        DAL objdl = new DAL();
        try
        {

            return objdl.HandleLinks_DAL(flg, flgid, uid, modid);
        }

        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            objdl = null;
        }
    }

    //Member_Master

    public string HandleMemberRegistration_BAL(BEL objcnt, int flg)
    {
        // Forwards the BEL record and flag to HandleMemberRegistration_DAL and returns the string
        // it produces. This layer does not interpret or test that string.
        DAL objDL = new DAL();
        try
        {
            return objDL.HandleMemberRegistration_DAL(objcnt, flg);
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            objDL = null;
        }
    }

    /// <summary>
    /// Sends the BEL and flag to HandleMembRegi_Search_DAL and returns its DataSet as is.
    /// </summary>
    public DataSet HandleMembRegi_Search_BAL(BEL objcnt, int flg)
    {
        DAL objdl = new DAL();
        try
        {

            return objdl.HandleMembRegi_Search_DAL(objcnt, flg);
        }

        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            objdl = null;
        }
    }

    //Email
    public string HandleEmail_BAL(BEL objcnt, int flg)
    {
        // Delegates to HandleEmail_DAL with the BEL and flag in that order and returns its string
        // result. No mail work is done in this layer.
        DAL objdl = new DAL();
        try
        {
            return objdl.HandleEmail_DAL(objcnt, flg);
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            objdl = null;
        }
    }

    //Sms
    public string HandleSMS_BAL(BEL objcnt, int flg)
    {
        // Delegates to HandleSMS_DAL and returns its string. As with the email method, anything
        // the DAL throws passes straight back to the caller.
        DAL objDL = new DAL();
        try
        {

            return objDL.HandleSMS_DAL(objcnt, flg);

        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            objDL = null;
        }
    }
    #endregion

    #region Payroll



    /// <summary>
    /// Only the flag is passed to HandleAdditionalMasters_DAL. There is no BEL argument, so any
    /// filtering depends on the flag alone.
    /// </summary>
    public DataSet HandleAdditionalMasters_BAL(int flg)
    {
        DAL objdl = new DAL();
        try
        {

            return objdl.HandleAdditionalMasters_DAL(flg);
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            objdl = null;
        }
    }

    /// <summary>
    /// Same shape as HandleAdditionalMasters_BAL but routed to HandleDeductionMasters_DAL, with the
    /// flag as the only input.
    /// </summary>
    public DataSet HandleDeductionMasters_BAL(int flg)
    {
        DAL objdl = new DAL();
        try
        {
            return objdl.HandleDeductionMasters_DAL(flg);
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            objdl = null;
        }
    }

    /// <summary>
    /// Month and year stay strings and go to HandleSelectHoliday_DAL unparsed, so which formats are
    /// accepted is left to the DAL.
    /// </summary>
    public DataSet HandleSelectHoliday_BAL(string month, string year)
    {
        DAL objdl = new DAL();
        try
        {
            return objdl.HandleSelectHoliday_DAL(month, year);
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            objdl = null;
        }
    }
    /// <summary>
    /// Passes the BEL and flag to HandleHolidayMaster_DAL and, unlike the string-returning master
    /// methods, returns a DataSet.
    /// </summary>
    public DataSet HandleHolidayMaster_BAL(BEL objcnt, int flg)
    {
        DAL objdl = new DAL();
        try
        {
            return objdl.HandleHolidayMaster_DAL(objcnt, flg);
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            objdl = null;
        }
    }
    /// <summary>
    /// The second argument is named action rather than flg but is passed the same way, after the
    /// BEL, to HandleEmpInforForSalary_DAL.
    /// </summary>
    public DataSet HandleEmpInforForSalary_BAL(BEL objcnt, int action)
    {
        DAL objdl = new DAL();
        try
        {
            return objdl.HandleEmpInforForSalary_DAL(objcnt, action);
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            objdl = null;
        }
    }
    /// <summary>
    /// Forwards to HandleEmpSalAdditionDetails_DAL with the BEL first and action second, returning
    /// the DataSet unchanged.
    /// </summary>
    public DataSet HandleEmpSalAdditionDetails_BAL(BEL objcnt, int action)
    {
        DAL objdl = new DAL();
        try
        {
            return objdl.HandleEmpSalAdditionDetails_DAL(objcnt, action);
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            objdl = null;
        }
    }
    /// <summary>
    /// Matches the addition-details call but targets HandleEmpSalDeductionDetails_DAL; argument
    /// order and return type are identical.
    /// </summary>
    public DataSet HandleEmpSalDeductionDetails_BAL(BEL objcnt, int action)
    {
        DAL objdl = new DAL();
        try
        {
            return objdl.HandleEmpSalDeductionDetails_DAL(objcnt, action);
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            objdl = null;
        }
    }
    /// <summary>
    /// Sends the BEL and action to HandleGetBasicSalaryLog_DAL and returns its DataSet. This layer
    /// adds no paging or sorting.
    /// </summary>
    public DataSet HandleGetBasicSalaryLog_BAL(BEL objcnt, int action)
    {
        DAL objdl = new DAL();
        try
        {
            return objdl.HandleGetBasicSalaryLog_DAL(objcnt, action);
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            objdl = null;
        }
    }
    #endregion

    #region Student_Master

    /// <summary>
    /// Forwards the BEL and flag to HandleClsStructure_DAL in the order received.
    /// </summary>
    public DataSet HandleClsStructure_BAL(BEL objcnt, int flg)
    {
        DAL objdl = new DAL();
        try
        {
            return objdl.HandleClsStructure_DAL(objcnt, flg);
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            objdl = null;
        }
    }
    /// <summary>
    /// Parameters arrive flag first and BEL second, and selectClassSection_DAL takes them in that
    /// same order. This method's name and the DAL name differ, so search for the DAL name when
    /// tracing.
    /// </summary>
    public DataSet HandleClsSection_BAL(int flg, BEL belobj)
    {
        DAL objDL = new DAL();

        try
        {
            // The parentheses around the call change nothing; the DataSet is returned as is.
            return (objDL.selectClassSection_DAL(flg, belobj));
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            objDL = null;
        }
    }
    /// <summary>
    /// Routes to selectClass_DAL, again flag first. Callers moving between these flag-first methods
    /// and the BEL-first ones must match each signature.
    /// </summary>
    public DataSet HandleClass_BAL(int flg, BEL objcnt)
    {
        DAL objdl = new DAL();
        try
        {
            return objdl.selectClass_DAL(flg, objcnt);
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            objdl = null;
        }
    }
    /// <summary>
    /// Calls getStudentDetails_DAL, whose name does not use the Handle prefix, with the BEL and
    /// then the flag.
    /// </summary>
    public DataSet HandleStudentMasterDeatails_BAL(BEL objcnt, int flg)
    {
        DAL objDL = new DAL();
        try
        {
            return objDL.getStudentDetails_DAL(objcnt, flg);
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            objDL = null;
        }
    }

    /// <summary>
    /// Forwards the BEL and flag to HandleStudentById_DAL and returns its DataSet unchanged.
    /// </summary>
    public DataSet HandleStudentById_BAL(BEL objcnt, int flg)
    {
        DAL objdl = new DAL();
        try
        {

            return objdl.HandleStudentById_DAL(objcnt, flg);
        }

        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            objdl = null;
        }
    }
    /// <summary>
    /// Same pattern as HandleStudentById_BAL but routed to HandleStudentByCardNo_DAL.
    /// </summary>
    public DataSet HandleStudentByCardNo_BAL(BEL objcnt, int flg)
    {
        DAL objdl = new DAL();
        try
        {

            return objdl.HandleStudentByCardNo_DAL(objcnt, flg);
        }

        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            objdl = null;
        }
    }
   

    /// <summary>
    /// Takes only the BEL and passes no flag. The call goes to HandleStudentByid_DAL, which is a
    /// different method from HandleStudentById_DAL despite the similar name, since C# names are
    /// case-sensitive and the argument lists differ.
    /// </summary>
    public DataSet HandleReoprtViewStuDetailByStudentID_BAL(BEL objcnt)
    {
        DAL objdl = new DAL();
        try
        {

            return objdl.HandleStudentByid_DAL(objcnt);
        }

        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            objdl = null;
        }
    }


    /// <summary>
    /// Flag-first method that forwards to HandleClassMaster_DAL; this method's name shortens Class
    /// to Cls.
    /// </summary>
    public DataSet HandleClsMaster_BAL(int flg, BEL bel)
    {
        DAL objDL = new DAL();

        try
        {

            return (objDL.HandleClassMaster_DAL(flg, bel));
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            objDL = null;
        }

    }
    /// <summary>
    /// Calls HandleClassGroupMaster_DAL with the flag and then the BEL, and returns its DataSet.
    /// </summary>
    public DataSet HandleClassGroup_BAL(int flg, BEL objbl)
    {
        DAL objdl = new DAL();
        try
        {
            return (objdl.HandleClassGroupMaster_DAL(flg, objbl));
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            objdl = null;
        }

    }
    /// <summary>
    /// Forwards the flag and BEL to HandleSectionMaster_DAL unchanged.
    /// </summary>
    public DataSet HandleSectionMaster_BAL(int flg, BEL objbl)
    {
        DAL objdl = new DAL();
        try
        {
            return (objdl.HandleSectionMaster_DAL(flg, objbl));

        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            objdl = null;
        }

    }
    /// <summary>
    /// Routes to HandleFeeElementMaster_DAL, flag first.
    /// </summary>
    public DataSet HandleFeeElementMaster_BAL(int flg, BEL objbl)
    {
        DAL objdl = new DAL();
        try
        {
            return (objdl.HandleFeeElementMaster_DAL(flg, objbl));
        }

        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            objdl = null;
        }

    }
    /// <summary>
    /// Flag-only call to HandleFeeFrequencyMaster_DAL; no BEL is involved.
    /// </summary>
    public DataSet HandleFeeFrequencyMaster_BAL(int flg)
    {
        DAL objdl = new DAL();
        try
        {
            return (objdl.HandleFeeFrequencyMaster_DAL(flg));
        }

        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            objdl = null;
        }

    }
    /// <summary>
    /// Forwards the flag and BEL to HandleFeeGroupMaster_DAL and returns the DataSet.
    /// </summary>
    public DataSet HandleFeeGroupMaster_BAL(int flg, BEL objbl)
    {
        DAL objdl = new DAL();
        try
        {
            return (objdl.HandleFeeGroupMaster_DAL(flg, objbl));

        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            objdl = null;
        }

    }
    /// <summary>
    /// Takes just a BEL, with no flag, and returns what HandleFeeGroupLog_DAL builds.
    /// </summary>
    public DataSet HandleFeeGroupLog_BAL(BEL objbel)
    {
        DAL objdl = new DAL();
        try
        {
            return (objdl.HandleFeeGroupLog_DAL(objbel));

        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            objdl = null;
        }

    }
    /// <summary>
    /// The single int id is passed straight to HandleViewLogDetails_DAL. A zero or unknown id is
    /// not rejected here.
    /// </summary>
    public DataSet HandleViewLogDetails_BAL(int FeeGrpclassId)
    {
        DAL objdl = new DAL();
        try
        {
            return (objdl.HandleViewLogDetails_DAL(FeeGrpclassId));

        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            objdl = null;
        }

    }


    /// <summary>
    /// The method name starts in lower case, but the target is HandleChecklogcreation_DAL. The BEL
    /// and flag pass through in order.
    /// </summary>
    public DataSet Handlechecklogcreation_BAL(BEL objcnt, int flg)
    {
        DAL objdl = new DAL();
        try
        {

            return objdl.HandleChecklogcreation_DAL(objcnt, flg);
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            objdl = null;
        }
    }

    /// <summary>
    /// Forwards the BEL and flag to HandleFeeGrpsettologReport_DAL.
    /// </summary>
    public DataSet HandleFeeGrpsettologReport_BAL(BEL objcnt, int flg)
    {
        DAL objdl = new DAL();
        try
        {

            return objdl.HandleFeeGrpsettologReport_DAL(objcnt, flg);
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            objdl = null;
        }
    }
   

    /// <summary>
    /// BEL-only call to ReportBYCLint_ID_DAL. The spelling differs between this method and the DAL
    /// method, so match the DAL name exactly when searching.
    /// </summary>
    public DataSet ReportByCliny_ID_BAL(BEL objcnt) 
    {
        DAL objdl = new DAL();
        try
        {

            return objdl.ReportBYCLint_ID_DAL(objcnt);
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            objdl = null;
        }
    }
    #endregion

    #region FeesMaster
    /// <summary>
    /// Flag-only call to SelectMonth_DAL, returning its DataSet.
    /// </summary>
    public DataSet SelectMonth_BAL(int flg)
    {
        DAL objdl = new DAL();
        try
        {
            return objdl.SelectMonth_DAL(flg);

        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            objdl = null;
        }
    }
    /// <summary>
    /// Passes the flag and then the BEL to SelectFeeTermDetails_DAL unchanged.
    /// </summary>
    public DataSet SelectFeeTermDetails_BAL(int flg, BEL objbl)
    {
        DAL objdl = new DAL();
        try
        {
            return objdl.SelectFeeTermDetails_DAL(flg, objbl);
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            objdl = null;
        }
    }
    #endregion

    #region Attandance
    /// <summary>
    /// Forwards the flag and BEL to HandAttGETEMP_DAL; the name lacks the usual Handle prefix in
    /// both layers.
    /// </summary>
    public DataSet HandAttGETEMP_BAL(int flg, BEL objBELUserDetails)
    {
        DAL objdl = new DAL();
        try
        {

            return objdl.HandAttGETEMP_DAL(flg, objBELUserDetails);
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            objdl = null;
        }
    }
    /// <summary>
    /// One of two methods that return a DataTable instead of a DataSet. The table from
    /// HandleAttEMPPunchDate_DAL is returned as is, so callers use it directly rather than through
    /// a Tables collection.
    /// </summary>
    public DataTable HandleAttEMPPunchDate_BAL(int flg, BEL objBELUserDetails)
    {
        DAL objdl = new DAL();
        try
        {
            return objdl.HandleAttEMPPunchDate_DAL(flg, objBELUserDetails);
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            objdl = null;
        }
    }
    /// <summary>
    /// Calls HandleHandleAttandance_DAL, whose name repeats Handle, with the flag and then the BEL.
    /// </summary>
    public DataSet HandleAttandance_BAL(int flg, BEL objBELUserDetails)
    {
        DAL objdl = new DAL();
        try
        {

            return objdl.HandleHandleAttandance_DAL(flg, objBELUserDetails);
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            objdl = null;
        }
    }
    /// <summary>
    /// Receives the flag first but calls HandleAttandance_User_DAL with the BEL first and the flag
    /// second. The swap matches the DAL signature; passing the arguments in the received order
    /// would not compile, because an int and a BEL cannot trade places.
    /// </summary>
    public string HandleAttandance_User_BAL(int flg, BEL objBELUserDetails)
    {
        DAL objDL = new DAL();

        try
        {

            return objDL.HandleAttandance_User_DAL(objBELUserDetails, flg);
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            objDL = null;
        }
    }
    /// <summary>
    /// Forwards the flag and BEL to HandleAbsentSms_DAL and returns a DataSet, not a status string.
    /// </summary>
    public DataSet HandleAbsentSms_BAL(int flg, BEL objBELUserDetails)
    {
        DAL objdl = new DAL();
        try
        {

            return objdl.HandleAbsentSms_DAL(flg, objBELUserDetails);
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            objdl = null;
        }
    }
    /// <summary>
    /// Routes to HandleHandleEmpAttandance_DAL with the flag first, in the same way as
    /// HandleAttandance_BAL.
    /// </summary>
    public DataSet HandleEmpAttandance_BAL(int flg, BEL objBELUserDetails)
    {
        DAL objdl = new DAL();
        try
        {

            return objdl.HandleHandleEmpAttandance_DAL(flg, objBELUserDetails);
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            objdl = null;
        }
    }
    /// <summary>
    /// Same argument swap as HandleAttandance_User_BAL: the flag comes in first, but
    /// HandleEmpAttandance_User_DAL receives the BEL first.
    /// </summary>
    public string HandleEmpAttandance_User_BAL(int flg, BEL objBELUserDetails)
    {
        DAL objDL = new DAL();

        try
        {

            return objDL.HandleEmpAttandance_User_DAL(objBELUserDetails, flg);
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            objDL = null;
        }
    }
    /// <summary>
    /// Calls EmpGet_DAL with the flag and then the BEL.
    /// </summary>
    public DataSet HandleEmpGet_BAL(int flg, BEL objBELUserDetails)
    {
        DAL objdl = new DAL();
        try
        {

            return objdl.EmpGet_DAL(flg, objBELUserDetails);
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            objdl = null;
        }
    }
    /// <summary>
    /// Passes the BEL and then the action to Handle_shwAssignLeaveMrkRem_DAL. The local is named
    /// objEmp but is an ordinary DAL instance like the others.
    /// </summary>
    public DataSet Handle_shwAssignLeaveMrkRem_BLL(BEL objcnt, int action)
    {
        DAL objEmp = new DAL();
        try
        {
            return (objEmp.Handle_shwAssignLeaveMrkRem_DAL(objcnt, action));
        }

        catch (System.Exception ex)
        {
            // System.Exception written out in full is the same type caught as Exception in the
            // other methods, so behaviour is identical.
            throw ex;
        }
        finally
        {
            objEmp = null;
        }
    }
    /// <summary>
    /// Returns the string from HandleLeaveMark_DAL, with the BEL and action kept in their order.
    /// </summary>
    public string HandleLeaveMark_BLL(BEL objBELUserDetails, int action)
    {
        DAL objDL = new DAL();

        try
        {


            return objDL.HandleLeaveMark_DAL(objBELUserDetails, action);
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {

            objDL = null;
        }
    }
    /// <summary>
    /// The target is Handle_shwLeaveMark_DAL, not a name matching this method; the DataSet is
    /// returned unchanged.
    /// </summary>
    public DataSet HandleshowLeaveMark_BLL(BEL objcnt, int action)
    {
        DAL objEmp = new DAL();
        try
        {
            return (objEmp.Handle_shwLeaveMark_DAL(objcnt, action));
        }

        catch (System.Exception ex)
        {
            throw ex;
        }
        finally
        {
            objEmp = null;
        }
    }
    /// <summary>
    /// Flag-first call to Handlegraph_DAL, whose DataSet is returned as built.
    /// </summary>
    public DataSet Handlegraph_BAL(int flg, BEL objBELUserDetails)
    {
        DAL objdl = new DAL();
        try
        {

            return objdl.Handlegraph_DAL(flg, objBELUserDetails);
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            objdl = null;
        }
    }
    /// <summary>
    /// Forwards the BEL and action to HandleGetToken_DAL and returns its DataSet. This layer does
    /// not read or cache the result.
    /// </summary>
    public DataSet HandleGetToken_BLL(BEL objcnt, int action)
    {
        DAL objEmp = new DAL();
        try
        {
            return (objEmp.HandleGetToken_DAL(objcnt, action));
        }

        catch (System.Exception ex)
        {
            throw ex;
        }
        finally
        {
            objEmp = null;
        }
    }
    /// <summary>
    /// Calls HandleAttandanceValravex_DAL with the flag and then the BEL.
    /// </summary>
    public DataSet HandleAttandanceValravex_BAL(int flg, BEL objBELUserDetails)
    {
        DAL objdl = new DAL();
        try
        {

            return objdl.HandleAttandanceValravex_DAL(flg, objBELUserDetails);
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            objdl = null;
        }
    }
    /// <summary>
    /// The second DataTable-returning method: like HandleAttEMPPunchDate_BAL, it hands back the
    /// table from HandleAttPunchDate_DAL directly.
    /// </summary>
    public DataTable HandleAttPunchDate_BAL(int flg, BEL objBELUserDetails)
    {
        DAL objdl = new DAL();
        try
        {

            return objdl.HandleAttPunchDate_DAL(flg, objBELUserDetails);
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            objdl = null;
        }
    }
    #endregion

    #region Communication
    /// <summary>
    /// Forwards the BEL and action to HandleShowSendSms_DAL and returns its DataSet.
    /// </summary>
    public DataSet HandleShowSendSms_BLL(BEL objcntShow, int action)
    {
        DAL objEmp = new DAL();
        try
        {
            return (objEmp.HandleShowSendSms_DAL(objcntShow, action));
        }

        catch (System.Exception ex)
        {
            throw ex;
        }
        finally
        {
            objEmp = null;
        }
    }



    /// <summary>
    /// Returns the string produced by HandleSendSMSUpdate_DAL, with the BEL first and the action
    /// second.
    /// </summary>
    public string HandleSendSMSUpdate_BLL(BEL objBELUserDetails, int action)
    {
        DAL objDL = new DAL();

        try
        {


            return objDL.HandleSendSMSUpdate_DAL(objBELUserDetails, action);
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {

            objDL = null;
        }
    }
    /// <summary>
    /// Passes the BEL and action to HandleSendSmsDel_DAL and returns its string unchanged.
    /// </summary>
    public string HandleSendSmsDel_BLL(BEL objBELUserDetails, int action)
    {
        DAL objDL = new DAL();

        try
        {


            return objDL.HandleSendSmsDel_DAL(objBELUserDetails, action);
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {

            objDL = null;
        }
    }
    #region


    /// <summary>
    /// Forwards to HandleShowBrch_DAL and returns a DataSet, although its argument order matches
    /// the string-returning update methods beside it.
    /// </summary>
    public DataSet HandleShowBrch_BLL(BEL objBELUserDetails, int action)
    {
        DAL objDL = new DAL();

        try
        {


            return objDL.HandleShowBrch_DAL(objBELUserDetails, action);
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {

            objDL = null;
        }
    }
    /// <summary>
    /// Forwards the BEL and action to HandleShowGroup_DAL.
    /// </summary>
    public DataSet HandleShowGroup_BLL(BEL objBELUserDetails, int action)
    {
        DAL objDL = new DAL();

        try
        {

            return objDL.HandleShowGroup_DAL(objBELUserDetails, action);
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {

            objDL = null;
        }
    }
   



    /// <summary>
    /// Calls HandleMemberAddGrp_DAL with the BEL and then the action, and returns a DataSet rather
    /// than a string.
    /// </summary>
    public DataSet HandleMemberAddGrp_BLL(BEL objcnt, int action)
    {
        DAL objEmp = new DAL();
        try
        {
            return (objEmp.HandleMemberAddGrp_DAL(objcnt, action));
        }

        catch (System.Exception ex)
        {
            throw ex;
        }
        finally
        {
            objEmp = null;
        }
    }
    /// <summary>
    /// Separate from HandleMemberRegistration_BAL: this goes to HandleMemberMaster_DAL, though both
    /// take a BEL and a flag and return a string.
    /// </summary>
    public string HandleMemberMaster_BAL(BEL objcnt, int flg)
    {
        DAL objDL = new DAL();
        try
        {
            return objDL.HandleMemberMaster_DAL(objcnt, flg);
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            objDL = null;
        }
    }
    /// <summary>
    /// Forwards to HandleMemberSingle_DAL and returns its DataSet.
    /// </summary>
    public DataSet HandleMemberSingle_BLL(BEL objcnt, int action)
    {
        DAL objEmp = new DAL();
        try
        {
            return (objEmp.HandleMemberSingle_DAL(objcnt, action));
        }

        catch (System.Exception ex)
        {
            throw ex;
        }
        finally
        {
            objEmp = null;
        }
    }
    #endregion
    #endregion

    #region Admin
    /// <summary>
    /// Hands raw query text to HandleGeneral_Ins_DAL and returns its string. Nothing in this layer
    /// builds or alters the text.
    /// </summary>
    public string HandleGeneral_ins_BLL(string Qry)
    {
        DAL objdl = new DAL();
        try
        {

            return objdl.HandleGeneral_Ins_DAL(Qry);
        }

        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            objdl = null;
        }
    }
    /// <summary>
    /// Same as HandleGeneral_ins_BLL but routed to HandleGeneral_InsFEEVOC_DAL, which is a separate
    /// DAL method.
    /// </summary>
    public string HandleGeneral_insFEEVOC_BLL(string Qry)
    {
        DAL objdl = new DAL();
        try
        {

            return objdl.HandleGeneral_InsFEEVOC_DAL(Qry);
        }

        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            objdl = null;
        }
    }
    #region

    /// <summary>
    /// Forwards the BEL and flag to HandleGroupMaster_DAL and returns its string.
    /// </summary>
    public string HandleGroupMaster_BAL(BEL objcnt, int flg)
    {
        DAL objDL = new DAL();
        try
        {
            return objDL.HandleGroupMaster_DAL(objcnt, flg);
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            objDL = null;
        }
    }

    /// <summary>
    /// Passes the BEL and then the action to HandleGroupUpdate_DAL, and returns its string result.
    /// </summary>
    public string HandleGroupUpdate_BLL(BEL objBELUserDetails, int action)
    {
        DAL objDL = new DAL();

        try
        {


            return objDL.HandleGroupUpdate_DAL(objBELUserDetails, action);
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {

            objDL = null;
        }
    }
    /// <summary>
    /// Forwards to HandleGrpDel_DAL with the BEL first and returns its string.
    /// </summary>
    public string HandleGrpDel_BLL(BEL objBELUserDetails, int action)
    {
        DAL objDL = new DAL();

        try
        {


            return objDL.HandleGrpDel_DAL(objBELUserDetails, action);
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {

            objDL = null;
        }
    }
    #endregion
    /// <summary>
    /// Calls Handleclass_teacherwise_DAL, whose name has an underscore that this method's name
    /// lacks.
    /// </summary>
    public DataSet Handleclassteacherwise_BLL(BEL objcnt, int action)
    {
        DAL objEmp = new DAL();
        try
        {
            return (objEmp.Handleclass_teacherwise_DAL(objcnt, action));
        }

        catch (System.Exception ex)
        {
            throw ex;
        }
        finally
        {
            objEmp = null;
        }
    }

    /// <summary>
    /// Forwards the BEL and action to Handle_LeaveTimeCricle_DAL.
    /// </summary>
    public DataSet HandleLeaveTimeCricle_BLL(BEL objcnt, int action)
    {
        DAL objEmp = new DAL();
        try
        {
            return (objEmp.Handle_LeaveTimeCricle_DAL(objcnt, action));
        }

        catch (System.Exception ex)
        {
            throw ex;
        }
        finally
        {
            objEmp = null;
        }
    }
    #endregion

    #region Leave Management
    /// <summary>
    /// Returns the string from HandleLeaveMaster_DAL, with the BEL first.
    /// </summary>
    public string HandleLeaveMaster_BLL(BEL objBELUserDetails, int action)
    {
        DAL objDL = new DAL();

        try
        {


            return objDL.HandleLeaveMaster_DAL(objBELUserDetails, action);
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {

            objDL = null;
        }
    }
    /// <summary>
    /// Forwards to Handle_LeaveAssign_DAL and returns the DataSet.
    /// </summary>
    public DataSet HandleLeaveAssign_BLL(BEL objcnt, int action)
    {
        DAL objEmp = new DAL();
        try
        {
            return (objEmp.Handle_LeaveAssign_DAL(objcnt, action));
        }

        catch (System.Exception ex)
        {
            throw ex;
        }
        finally
        {
            objEmp = null;
        }
    }
    #endregion

    #region Concessionmgmt

    /// <summary>
    /// Passes the flag and then the BEL to HandleFeeReceipt_DAL.
    /// </summary>
    public DataSet HandleFeeReceipt_BLL(int flg, BEL bl)
    {
        DAL objDL = new DAL();

        try
        {
            return (objDL.HandleFeeReceipt_DAL(flg, bl));
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            objDL = null;
        }
    }
    /// <summary>
    /// The method name spells Consession, but the DAL target is HandleFeeConcession_DAL.
    /// </summary>
    public DataSet HandleFeeConsession_BLL(int flg, BEL bl)
    {
        DAL objDL = new DAL();

        try
        {
            return (objDL.HandleFeeConcession_DAL(flg, bl));
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            objDL = null;
        }
    }
    #endregion


    #region Retail Bill
    /// <summary>
    /// Passes the flag and then the BEL to HandleBillRetail_Select_DAL.
    /// </summary>
    public DataSet HandleBillRetail_Select_BAL(int flg, BEL objBELUserDetails)
    {
        DAL objdl = new DAL();
        try
        {

            return objdl.HandleBillRetail_Select_DAL(flg, objBELUserDetails);
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            objdl = null;
        }
    }

    /// <summary>
    /// Takes the lookup id as a string, not inside a BEL, and passes it with the flag to
    /// HandleBillRetail_P2_Select_DAL without conversion.
    /// </summary>
    public DataSet HandleBillRetail_P2_Select_BAL(int flg, string findid)
    {
        DAL objdl = new DAL();
        try
        {

            return objdl.HandleBillRetail_P2_Select_DAL(flg, findid);
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            objdl = null;
        }
    }
    /// <summary>
    /// Passes the BEL and then the flag to HandleBillRetail_DAL; the string result is returned
    /// without being read.
    /// </summary>
    public string HandleBillRetail_BAL(BEL objcnt, int flg)
    {
        DAL objdl = new DAL();
        try
        {

            return objdl.HandleBillRetail_DAL(objcnt, flg);
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            objdl = null;
        }
    }
    #endregion
    #region taxstructure
    /// <summary>
    /// BEL-only call. This method spells Categoty, while the DAL target is
    /// HandleTaxCategory_Select_DAL.
    /// </summary>
    public DataSet HandletaxCategoty_Select_BAL(BEL objbel)
    {
        DAL objdl = new DAL();
        try
        {
            return objdl.HandleTaxCategory_Select_DAL(objbel);
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            objdl = null;
        }

    }
    /// <summary>
    /// Forwards the BEL and flag to HandleTaxCategory_DAL and returns its string.
    /// </summary>
    public string HandletaxCategory_BAL(BEL objcnt, int flg)
    {
        DAL objdl = new DAL();
        try
        {

            return objdl.HandleTaxCategory_DAL(objcnt, flg);
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            objdl = null;
        }
    }
    /// <summary>
    /// Flag-first call forwarded to HandleItemMaster_Select_DAL; the casing differs from this
    /// method's ITEMMASTER.
    /// </summary>
    public DataSet HandleITEMMASTER_Select_BAL(int flg, BEL objBELUserDetails)
    {
        DAL objdl = new DAL();
        try
        {

            return objdl.HandleItemMaster_Select_DAL(flg, objBELUserDetails);
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            objdl = null;
        }
    }
    /// <summary>
    /// Passes the BEL and then the flag to HandleItemMaster_DAL, and returns its string result.
    /// </summary>
    public string HandleITEMMASTER_BAL(BEL objcnt, int flg)
    {
        DAL objdl = new DAL();
        try
        {

            return objdl.HandleItemMaster_DAL(objcnt, flg);
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            objdl = null;
        }
    }
    /// <summary>
    /// Takes only a BEL and routes to HandleTaxMasterProcess_Select_DAL rather than a name matching
    /// this method.
    /// </summary>
    public DataSet HandletaxMaster_Select_BAL(BEL objebel)
    {
        DAL objdl = new DAL();
        try
        {
            return objdl.HandleTaxMasterProcess_Select_DAL(objebel);
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            objdl = null;
        }
    }
    /// <summary>
    /// Forwards the BEL and flag to HandleTaxMaster_DAL.
    /// </summary>
    public string HandletaxMaster_BAL(BEL objcnt, int flg)
    {
        DAL objdl = new DAL();
        try
        {

            return objdl.HandleTaxMaster_DAL(objcnt, flg);
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            objdl = null;
        }
    }
    /// <summary>
    /// Passes three ints in order to HandleTaxStructure_Select_DAL. Unlike its neighbours it uses
    /// no BEL, so editid and branchid must be supplied explicitly, and a zero is passed on as
    /// given.
    /// </summary>
    public DataSet HandletaxStructure_Select_BAL(int flg, int editid, int branchid)
    {
        DAL objdl = new DAL();
        try
        {
            return objdl.HandleTaxStructure_Select_DAL(flg, editid, branchid);
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            objdl = null;
        }
    }
    /// <summary>
    /// Passes the BEL and then the flag to HandleTaxStructure_DAL and returns its string.
    /// </summary>
    public string HandletaxStructure_BAL(BEL objcnt, int flg)
    {
        DAL objdl = new DAL();
        try
        {

            return objdl.HandleTaxStructure_DAL(objcnt, flg);
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            objdl = null;
        }
    }
    #endregion



    /// <summary>
    /// The name is Bll-prefixed, but the method follows the same pattern: the BEL and action go to
    /// TeacherHomeWorkSchedule_DAL.
    /// </summary>
    public DataSet Bll_TeacherHomeWorkSchedule(BEL objUserDetails, int action)
    {
        DAL objdl = new DAL();

        try
        {
            return (objdl.TeacherHomeWorkSchedule_DAL(objUserDetails, action));
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            objdl = null;
        }
    }


    /// <summary>
    /// Returns the string from DAL_HW for the given BEL and action.
    /// </summary>
    public string Bll_HW(BEL objUserDetails, int action)
    {
        DAL objdl = new DAL();

        try
        {
            return (objdl.DAL_HW(objUserDetails, action));
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            objdl = null;
        }
    }

    /// <summary>
    /// Forwards the BEL and action to ViewAllDS_DAL.
    /// </summary>
    public DataSet ViewAllDS_BLL(BEL objUserDetails, int action)
    {
        DAL objdl = new DAL();

        try
        {
            return (objdl.ViewAllDS_DAL(objUserDetails, action));
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            objdl = null;
        }
    }

    #region reports

    /// <summary>
    /// BEL-only call routed to ClassWiseStudentReport_DAL.
    /// </summary>
    public DataSet HandleClassWiseStudentReport_BAL(BEL objval)
    {
        DAL objdl = new DAL();
        try
        {
            return objdl.ClassWiseStudentReport_DAL(objval);
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            objdl = null;
        }
    }

    /// <summary>
    /// Forwards the BEL and flag to HandleTermWiseFeesReport_DAL.
    /// </summary>
    public DataSet HandleTermWiseFeesReport_BAL(BEL objval, int flg)
    {
        DAL objdl = new DAL();
        try
        {
            return objdl.HandleTermWiseFeesReport_DAL(objval, flg);
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            objdl = null;
        }
    }


    /// <summary>
    /// Uses the same argument order as HandleTermWiseFeesReport_BAL, routed to
    /// HandleTermWiseFeesReportViewDetails_DAL.
    /// </summary>
    public DataSet HandleTermWiseFeesReportViewDetails_BAL(BEL objval, int flg)
    {
        DAL objdl = new DAL();
        try
        {

            return objdl.HandleTermWiseFeesReportViewDetails_DAL(objval, flg);
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            objdl = null;
        }
    }
    #endregion

    #region Teacher Management

    /// <summary>
    /// Passes the flag and then the BEL to selectTeacherDetailsSection_DAL.
    /// </summary>
    public DataSet HandleTeacherDetailsSection_BAL(int flg, BEL belobj)
    {
        DAL objDL = new DAL();

        try
        {
            return (objDL.selectTeacherDetailsSection_DAL(flg, belobj));
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            objDL = null;
        }
    }
    #endregion

    /// <summary>
    /// Passes the flag and then the BEL to selectSubjectSection_DAL.
    /// </summary>
    public DataSet HandleSubjectSection_BAL(int flg, BEL belobj)
    {
        DAL objDL = new DAL();

        try
        {
            return (objDL.selectSubjectSection_DAL(flg, belobj));
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            objDL = null;
        }
    }

    /// <summary>
    /// Passes the flag and then the BEL to selectTeacherSection_DAL.
    /// </summary>
    public DataSet HandleTeacherSection_BAL(int flg, BEL belobj)
    {
        DAL objDL = new DAL();

        try
        {
            return (objDL.selectTeacherSection_DAL(flg, belobj));
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            objDL = null;
        }
    }


    /// <summary>
    /// Passes the BEL and then the action to HandleShowSendCircular_DAL.
    /// </summary>
    public DataSet HandleShowSendCircular_BLL(BEL objcntShow, int action)
    {
        DAL objEmp = new DAL();
        try
        {
            return (objEmp.HandleShowSendCircular_DAL(objcntShow, action));
        }

        catch (System.Exception ex)
        {
            throw ex;
        }
        finally
        {
            objEmp = null;
        }
    }
    
    /// <summary>
    /// This name has no BAL suffix, and the DAL target is selectClasswithAmount, so the two names
    /// share nothing; search by the DAL name when tracing.
    /// </summary>
    public DataSet HandleGoverndata(int flg, BEL belobj)
    {
        DAL objDL = new DAL();

        try
        {
            return (objDL.selectClasswithAmount(flg, belobj));
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            objDL = null;
        }
    }
}
