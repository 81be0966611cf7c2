/*
 * Calls the AutoComplete web service with Site.Send and JSON bodies after
 * tests/SessionCompany.aspx has put the company in the session, since the request itself names no
 * company.
 */
using Xunit;

// The AutoComplete web service over HTTP: suggestions for the company kept in the session, and its echo.
public class AutoCompleteTests
{
    const string Service = "002_AppCode/src/Touch_Portal/Auto_Complete/AutoComplete.asmx/";

    [Fact]
    public void VoucherNamesOfTheCompanyAndOfCompanyZero()
    {
        Db.Run("INSERT INTO dbo.Tbl_VoucherMaster (VoucherName, VoucherCompSt) VALUES (N'Cash Receipt', 21), (N'Cash Payment', 0), (N'Cash Sale', 22), (N'Bank Receipt', 21)");
        Site.Get("tests/SessionCompany.aspx?CompSt=21");

        // The lower-case prefix with a trailing space still matches; company 0 rows come back,
        // company 22 does not.
        string names = Site.Send(Service + "AutoCompleteAjaxRequest", "{\"prefixText\":\"cash \",\"count\":10}");

        Assert.Equal("{\"d\":[\"Cash Receipt\",\"Cash Payment\"]}", names);
    }

    [Fact]
    public void ActiveLedgerNamesOfTheCompany()
    {
        Db.Run("INSERT INTO dbo.TblLedgerMaster (LedName, LedUnder, LedCompId, Status) VALUES (N'Cash in Hand', 1, 31, 'A'), (N'Cash Closed', 1, 31, 'D'), (N'Cash Branch', 1, 32, 'A'), (N'Petty Cash', 1, 31, 'A')");
        Site.Get("tests/SessionCompany.aspx?CompSt=31");

        // Petty Cash shows the match is on any part of the name; Cash Closed has status D and Cash
        // Branch company 32, so both drop out.
        string names = Site.Send(Service + "AutoCompleteAjaxRequest_Pri", "{\"prefixText\":\"Cash\",\"count\":10}");

        Assert.Equal("{\"d\":[\"Cash in Hand\",\"Petty Cash\"]}", names);
    }

    [Fact]
    public void GetHemunuEchoes()
    {
        Assert.Equal("{\"d\":\"term 7\"}", Site.Send(Service + "GetHemunu", "{\"ContextKey\":\"term 7\"}"));
    }
}
