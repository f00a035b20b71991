/*
 * Turns a GridView into a landscape A4 PDF with iTextSharp. Each header line becomes a bold
 * centred paragraph, and the grid's header and body cells fill a full-width table with as many
 * columns as the header row has cells. The file goes into ~/Reports under a timestamped name, and
 * lnkReport is pointed at it.
 */
using System;
using System.IO;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using iTextSharp.text;
using iTextSharp.text.pdf;

public class Usercontrols_NewPrintMaster : System.Web.UI.UserControl
{
    protected HyperLink lnkReport;

    // Writes the header lines and the grid as a PDF into the site's Reports folder, shows a link to
    // it and opens it in a new window once the (partial) postback has been applied.
    public void PrintReport(string title, GridView grid, params string[] headerLines)
    {
        // The millisecond timestamp lets repeated prints with the same title write separate files.
        string fileName = title + DateTime.Now.ToString("yyyyMMddHHmmssfff") + ".pdf";
        string folder = Server.MapPath("~/Reports");
        Directory.CreateDirectory(folder);
        Font bold = FontFactory.GetFont(FontFactory.HELVETICA_BOLD, 9);
        Font plain = FontFactory.GetFont(FontFactory.HELVETICA, 9);
        using (FileStream file = File.Create(Path.Combine(folder, fileName)))
        {
            Document document = new Document(PageSize.A4.Rotate(), 20, 20, 20, 20);
            PdfWriter.GetInstance(document, file);
            document.Open();
            foreach (string line in headerLines)
                document.Add(new Paragraph(line, bold) { Alignment = Element.ALIGN_CENTER });
            PdfPTable table = new PdfPTable(grid.HeaderRow.Cells.Count) { WidthPercentage = 100, SpacingBefore = 10 };
            foreach (TableCell cell in grid.HeaderRow.Cells)
                table.AddCell(new Phrase(HttpUtility.HtmlDecode(cell.Text).Trim(), bold));
            foreach (GridViewRow row in grid.Rows)
                foreach (TableCell cell in row.Cells)
                    table.AddCell(new Phrase(HttpUtility.HtmlDecode(cell.Text).Trim(), plain));
            document.Add(table);
            // Closing the document before the stream is disposed writes the end of the PDF.
            document.Close();
        }
        lnkReport.NavigateUrl = "~/Reports/" + fileName;
        Visible = true;
        ScriptManager.RegisterStartupScript(this, GetType(), "openReport",
            "window.open(" + HttpUtility.JavaScriptStringEncode(ResolveUrl(lnkReport.NavigateUrl), true) + ");", true);
    }
}
