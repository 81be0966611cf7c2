/*
 * Draws a single bold right-aligned line of text, given at construction, near the bottom of every
 * PDF page as an iTextSharp page event.
 */
using System.Web;
using iTextSharp.text;
using System.Web.UI.WebControls;
using iTextSharp.text.pdf;
using iTextSharp.text.pdf.draw;

public class Footer : PdfPageEventHelper
{
    public  string footeval;
    public Footer(string val)
    {
        this.footeval = val;
    }

    #region Footer
    /// <summary>
    /// iTextSharp calls this as each page finishes when the instance is set as the writer's page
    /// event, so the footer repeats on all pages.
    /// </summary>
    public override void OnEndPage(PdfWriter writer, Document doc)
    {
        Font FooterFont = FontFactory.GetFont("Arial", 9, Font.BOLD, BaseColor.Black);
        Font Custfont = FontFactory.GetFont("Arial", 9, Font.BOLD, BaseColor.Red);
        Paragraph Footer = new Paragraph(this.footeval, FooterFont);
        Footer.Alignment = Element.ALIGN_RIGHT;

        PdfPTable footerTbl = new PdfPTable(1);
        // WriteSelectedRows needs a fixed total width to lay out the table at an absolute
        // position.
        footerTbl.TotalWidth = 900;
        footerTbl.HorizontalAlignment = Element.ALIGN_CENTER;
        PdfPCell cell = new PdfPCell(Footer);
        cell.Border = 0;
        cell.PaddingLeft = 10;

        cell.BorderWidth = 1;

        footerTbl.AddCell(cell);
        // Writes every row (0 to -1) with its top-left corner 400 units from the left and 20 up
        // from the page bottom.
        footerTbl.WriteSelectedRows(0, -1, 400, 20, writer.DirectContent);
        
    }
    #endregion
}
