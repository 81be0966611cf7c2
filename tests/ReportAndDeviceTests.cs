/*
 * Tests for an amount-in-words converter, an iTextSharp footer added through a page event, HTTP
 * calls to a device for user, card and fingerprint data, a month dropdown, and a lookup in a grid
 * summary list. The device tests call a live endpoint, and each test reads back values its own
 * earlier calls set. The other tests build their own objects and share no state.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Web.UI.WebControls;
using iTextSharp.text;
using iTextSharp.text.pdf;
using Xunit;

// Amount in words, the PDF footer, COSEC device commands, the month list and grid summaries.
public class ReportAndDeviceTests
{
    const string Device = "127.0.0.1:8025";

    [Fact]
    public void AmountsInWords()
    {
        Currencyinword words = new Currencyinword();
        Assert.Equal("Nine hundred and Ninety Nine", words.GetNumberAsWords(999));
        // 12345678 is split Indian style into 1 crore, 23 lakhs, 45 thousands and 678; counts
        // above one get a plural unit, as "Twelve crores" and "One lakh" show.
        Assert.Equal("One crore Twenty Three lakhs Forty Five thousands Six hundred and Seventy Eight", words.GetNumberAsWords(12345678));
        Assert.Equal("Twelve crores", words.GetNumberAsWords(120000000));
        Assert.Equal("One lakh Five thousands", words.GetNumberAsWords(105000));
        // The input is a string, and the expected words cover only the rupee part, 1250, with
        // nothing for the .75.
        Assert.Equal("One thousand Two hundred and Fifty", words.RetNumberAsWordsPaisa("1250.75"));
    }

    [Fact]
    public void FooterIsOnEveryPage()
    {
        MemoryStream pdf = new MemoryStream();
        Document document = new Document(PageSize.A4.Rotate());
        PdfWriter writer = PdfWriter.GetInstance(document, pdf);
        writer.PageEvent = new Footer("Evergreen Public School - Fee Report");
        document.Open();
        document.Add(new Paragraph("Page one"));
        document.NewPage();
        document.Add(new Paragraph("Page two"));
        document.Close();

        PdfReader reader = new PdfReader(pdf.ToArray());
        Assert.Equal(2, reader.NumberOfPages);
        // GetPageContent returns the decoded content stream, where drawn text appears as a literal
        // in parentheses, so a plain ASCII search finds the footer on each page.
        for (int page = 1; page <= 2; page++)
            Assert.Contains("(Evergreen Public School - Fee Report)", Encoding.ASCII.GetString(reader.GetPageContent(page)));
    }

    [Fact]
    public void DeviceUserIsSetAndRead()
    {
        MachineEventsUrl device = new MachineEventsUrl();

        // User 901 is set with reference id 9010 and card 55501 before it is read on the next
        // line. User 902 is never set, so its read must not report code 0.
        string set = device.GetCommonData(device.setUsernameurl.Replace("@deviceip", Device).Replace("@userid", "901").Replace("@refuserid", "9010").Replace("@cardno", "55501"));
        string get = device.GetCommonData(device.getcarddetails.Replace("@deviceip", Device).Replace("@studentid", "901"));
        string unknown = device.GetCommonData(device.getcarddetails.Replace("@deviceip", Device).Replace("@studentid", "902"));

        Assert.Contains("<Response-Code>0</Response-Code>", set);
        Assert.Contains("<card1>55501</card1>", get);
        Assert.Contains("<ref-user-id>9010</ref-user-id>", get);
        Assert.DoesNotContain("<Response-Code>0</Response-Code>", unknown);
        // A call to this other port is expected to return the string "0" rather than throw.
        Assert.Equal("0", device.GetCommonData("http://127.0.0.1:8031/device.cgi/users?action=get&user-id=901&format=xml"));
    }

    [Fact]
    public void FingerTemplateUploadsAndDownloads()
    {
        MachineEventsUrl device = new MachineEventsUrl();
        // Each byte is i*7 cut to a byte, e.g. i=40 gives 280, stored as 24; the download must
        // match every byte.
        byte[] template = Enumerable.Range(0, 384).Select(i => (byte)(i * 7)).ToArray();

        string uploaded = device.UploadFingerTemplate(device.uploadfingerurl.Replace("@deviceip", Device).Replace("@userid", "903"), template);
        byte[] downloaded = device.DownloadFingerTemplate(device.getfingerTemplateurl.Replace("@deviceip", Device).Replace("@userid", "903").Replace("@fingerindex", "1"));

        Assert.Contains("<Response-Code>0</Response-Code>", uploaded);
        Assert.Equal(template, downloaded);
    }

    [Fact]
    public void MonthListSelectsTheCurrentMonth()
    {
        DropDownList months = new DropDownList();
        new AttandanceCls().GetMyMonthList(months);

        Assert.Equal(12, months.Items.Count);
        Assert.Equal("January", months.Items[0].Text);
        // The selected value is the month number as text, e.g. "3" in March, not the month name.
        Assert.Equal(DateTime.Now.Month.ToString(), months.SelectedValue);
    }

    [Fact]
    public void GridSummaryIsFoundByColumnInAnyCase()
    {
        GridViewSummaryList summaries = new GridViewSummaryList();
        GridViewSummary amount = new GridViewSummary { Column = "Amount" };
        summaries.Add(new GridViewSummary { Column = "Fine" });
        summaries.Add(amount);

        // "AMOUNT" finds the entry added as "Amount", so the indexer ignores case; Assert.Same
        // requires the very instance added.
        Assert.Same(amount, summaries["AMOUNT"]);
        Assert.Null(summaries.FindSummaryByColumn("Discount"));
    }
}
