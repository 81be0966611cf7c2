using System;
using System.Data;
using System.IO;
using iTextSharp.text;
using iTextSharp.text.pdf;

// Uses the library as a page would: amount in words, a PDF report with the footer,
// a user on the COSEC device, and an SMS saved and listed through BLL.
public static class Program
{
    public static void Main(string[] args)
    {
        Console.WriteLine("12345678 in words: " + new Currencyinword().GetNumberAsWords(12345678));

        // The first argument, if given, names the PDF. The full path is printed so that a relative
        // name can still be found.
        string pdfPath = Path.GetFullPath(args.Length > 0 ? args[0] : "fee-report.pdf");
        Document document = new Document(PageSize.A4);
        using (FileStream file = new FileStream(pdfPath, FileMode.Create))
        {
            PdfWriter writer = PdfWriter.GetInstance(document, file);
            // The page event is set before Open so the footer handler receives the page events
            // from the start of the document.
            writer.PageEvent = new Footer("Evergreen Public School - Fee Report");
            document.Open();
            document.Add(new Paragraph("Fee collected: Rs. 12345678 (" + new Currencyinword().GetNumberAsWords(12345678) + ")"));
            document.Close();
        }
        Console.WriteLine("PDF with footer written: " + pdfPath);

        MachineEventsUrl device = new MachineEventsUrl();
        string deviceIp = "127.0.0.1:8025";
        // The answer to the set call is dropped. The read below shows what the device stored for
        // user 101, with newlines turned to spaces to keep it on one console line.
        device.GetCommonData(device.setUsernameurl.Replace("@deviceip", deviceIp).Replace("@userid", "101").Replace("@refuserid", "1001").Replace("@cardno", "4455667"));
        Console.WriteLine("Device user 101: " + device.GetCommonData(device.getcarddetails.Replace("@deviceip", deviceIp).Replace("@studentid", "101")).Replace("\n", " "));

        BLL bll = new BLL();
        Console.WriteLine("SMS saved: " + bll.HandleSMS_BAL(new BEL { UID = 1, SmsContent = "School closed on Friday", Smsgrpid = 2, SessionID = "1", messageType = "Notice", MsgEmpStu = "STU" }, 1));
        DataTable sms = bll.HandleShowSendSms_BLL(new BEL { UID = 1, SessionID = "1" }, 2).Tables[0];
        // Rows whose SMS column is null are skipped.
        foreach (DataRow row in sms.Select("SMS IS NOT NULL"))
            Console.WriteLine("SMS listed: " + row["SMS"] + " (group " + row["GrpId"] + ")");
    }
}
