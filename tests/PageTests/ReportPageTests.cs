/*
 * Runs end-to-end checks against the absentees report page through a `ReportPage` driver, each
 * test opening a fresh page and reading back the HTML, fields, list items and grid after every
 * postback. `Batch2014` and `Report` chain the common setup: tick one batch, then optionally pick
 * the report type, fill the dates and press Go. The tests cover the cascading batch, degree,
 * department and section filters, the day-wise and month-wise grids, the input checks, the Excel
 * export and the PDF print link. `PdfText` lets the print test search the downloaded PDF for its
 * literal strings.
 */
using System.IO.Compression;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;

namespace PageTests;

public class ReportPageTests
{
    /// <summary>
    /// Uses the same dd/MM/yyyy pattern the date box is expected to start with, so the first-load
    /// test can compare the strings directly.
    /// </summary>
    static readonly string Today = DateTime.Today.ToString("dd/MM/yyyy");

    // Batch 2014 ticked: every degree, department and section of it follows ticked.
    static async Task<ReportPage> Batch2014()
    {
        // Each call opens a new page, so tests share no form state.
        var page = await ReportPage.Open();
        await page.Tick("chklsbatch", "2014", true);
        return page;
    }

    static async Task<ReportPage> Report(string type, string from, string to = "")
    {
        // Ticks batch 2014 first so that, as the filter tests expect, every degree, department and
        // section is already ticked before the report runs.
        var page = await Batch2014();
        // Type "0" is the preselected option, so it needs no postback; only "1" is chosen, and
        // that must happen before the dates are set because the to-date box is expected to appear
        // only once month-wise is chosen.
        if (type == "1")
            await page.Choose("ddl_rtype", "1");
        page.Set("txtfrom", from);
        // An empty `to` leaves the to-date box untouched, which is what the day-wise report needs
        // since it has no such box.
        if (to != "")
            page.Set("txtto", to);
        await page.Click("btngo");
        return page;
    }

    [Fact]
    public async Task PageOpensThroughTheMasterPageWithItsFiltersAndPrintScript()
    {
        var page = await ReportPage.Open();
        var html = page.Html;
        // The exact `method="post"` attribute shows the form came back from the server rather than
        // as an error page.
        Assert.Contains("<form method=\"post\"", html);
        foreach (var caption in new[] { "Batch", "Degree", "Department", "Section", "Report" })
            Assert.Matches($">{caption}</span>", html);
        Assert.Contains("<option selected=\"selected\" value=\"0\">Day Wise Absentees Report</option>", html);
        Assert.Contains("<option value=\"1\">Month Wise Absentees Report</option>", html);
        // The print script: the page's part, the print div's client ID, then the resource's part.
        Assert.Matches(new Regex("function printTTOutput\\(\\) \\{\\s*var panel = document.getElementById\\(\"ctl00_MainContent_printdiv\"\\);" +
            ".*panel.innerHTML.*print\\(\\);.*return false;\\s*\\}\\s*</script>", RegexOptions.Singleline), html);
        Assert.Contains("id=\"ctl00_MainContent_printdiv\"", html);
        // The string resource's slices: head styles, title and filter table, progress message, the grid's closing markup.
        Assert.Contains(".printclass { display: none; }", html);
        // Checks the title span and then the filter table opening on the batch label, in that
        // order.
        Assert.Matches(new Regex("Student Periodwise Absentees Report</span>.*<table[^>]*>\\s*<tr>\\s*<td class=\"style1\">\\s*<span id=\"ctl00_MainContent_lblbach\"", RegexOptions.Singleline), html);
        Assert.Matches(new Regex("id=\"ctl00_MainContent_UpdateProgress1\"[^>]*>\\s*<div[^>]*>\\s*<center>\\s*<span[^>]*>Processing", RegexOptions.Singleline), html);
        Assert.Matches(new Regex("<center>\\s*<div>\\s*</div>\\s*</center>\\s*</div>", RegexOptions.Singleline), html);
    }

    [Fact]
    public async Task FirstLoadListsTheBatchesNewestFirstAndNothingElse()
    {
        var page = await ReportPage.Open();
        // Each item is read as text, value and ticked flag; the batches come newest first and none
        // is ticked on first load.
        Assert.Equal(new[] { ("2015", "2015", false), ("2014", "2014", false), ("2013", "2013", false) }, page.Items("chklsbatch"));
        Assert.Empty(page.Items("chklstdegree"));
        Assert.Empty(page.Items("chklstbranch"));
        Assert.Empty(page.Items("chklssec"));
        foreach (var box in new[] { "txtbatch", "txtdegree", "txtbranch", "txtsec" })
            Assert.Equal("---Select---", page.Text(box));
        Assert.Equal(Today, page.Text("txtfrom"));
        Assert.Equal("Date", page.Text("lblfrom"));
        // `Text` returns null for a control that is not rendered, so the to-date box and its label
        // must be absent in day-wise mode.
        Assert.Null(page.Text("txtto"));
        Assert.Null(page.Text("lblto"));
    }

    [Fact]
    public async Task TickingABatchRefillsTheListsDownTheChainAllTicked()
    {
        var page = await Batch2014();
        Assert.Equal("2014", page.Text("txtbatch"));
        // The batch select-all box stays clear because only one of the three batches is ticked.
        Assert.False(page.Checked("chkbatch"));
        Assert.Equal(new[] { ("B.E", "B.E", true), ("B.Tech", "B.Tech", true) }, page.Items("chklstdegree"));
        // The caption rule the assertions expect: more than one tick shows the caption with a
        // count, exactly one shows that item's text, and none shows ---Select---.
        Assert.Equal("Degree (2)", page.Text("txtdegree"));
        Assert.True(page.Checked("chkdegree"));
        Assert.Equal(new[] { ("Computer Science", "1", true), ("Electronics", "2", true), ("Information Technology", "3", true) }, page.Items("chklstbranch"));
        Assert.Equal("Department (3)", page.Text("txtbranch"));
        Assert.Equal(new[] { ("A", "A", true), ("B", "B", true) }, page.Items("chklssec"));
        Assert.Equal("Section (2)", page.Text("txtsec"));

        await page.Tick("chklsbatch", "2013", true);
        Assert.Equal("Batch (2)", page.Text("txtbatch"));
        // A second ticked batch adds a third degree to the list, so the degree list is expected to
        // follow the union of the ticked batches.
        Assert.Equal(new[] { "B.E", "B.Tech", "M.E" }, page.Items("chklstdegree").Select(i => i.Text));
    }

    [Fact]
    public async Task TickingADegreeRefillsTheDepartments()
    {
        var page = await Batch2014();
        await page.Tick("chklstdegree", "B.Tech", false);
        // With one degree left, the caption becomes that degree's text and its select-all box
        // clears.
        Assert.Equal("B.E", page.Text("txtdegree"));
        Assert.False(page.Checked("chkdegree"));
        Assert.Equal(new[] { ("Computer Science", "1", true), ("Electronics", "2", true) }, page.Items("chklstbranch"));
        Assert.True(page.Checked("chkbranch"));
    }

    [Fact]
    public async Task TickingADepartmentRefillsTheSections()
    {
        var page = await Batch2014();
        await page.Tick("chklstbranch", "1", false);
        Assert.Equal("Department (2)", page.Text("txtbranch"));
        // Departments are ticked by value, not by name; dropping value "1" leaves only section A,
        // so the sections are expected to follow the remaining departments.
        Assert.Equal(new[] { ("A", "A", true) }, page.Items("chklssec"));
        Assert.Equal("A", page.Text("txtsec"));

        await page.Tick("chklssec", "A", false);
        Assert.Equal("---Select---", page.Text("txtsec"));
        Assert.False(page.Checked("chksec"));
    }

    [Fact]
    public async Task SelectAllTicksOrClearsTheWholeList()
    {
        var page = await ReportPage.Open();
        // The two-argument `Tick` drives a select-all box rather than a single list item.
        await page.Tick("chkbatch", true);
        Assert.All(page.Items("chklsbatch"), i => Assert.True(i.Ticked));
        Assert.Equal("Batch (3)", page.Text("txtbatch"));
        Assert.True(page.Checked("chkbatch"));
        // With all three batches ticked, all three degrees appear, matching the count seen when a
        // second batch was added.
        Assert.Equal("Degree (3)", page.Text("txtdegree"));

        await page.Tick("chkdegree", false);
        Assert.All(page.Items("chklstdegree"), i => Assert.False(i.Ticked));
        Assert.Equal("---Select---", page.Text("txtdegree"));
        // Clearing every degree empties the department list below it.
        Assert.Empty(page.Items("chklstbranch"));
        Assert.Equal("---Select---", page.Text("txtbranch"));

        await page.Tick("chkbatch", false);
        Assert.Equal("---Select---", page.Text("txtbatch"));
        Assert.Empty(page.Items("chklstdegree"));
    }

    [Fact]
    public async Task ReportTypeSwitchShowsTheToDateAndHidesTheReport()
    {
        var page = await Report("0", "05/03/2014");
        Assert.NotEmpty(page.Grid());
        await page.Choose("ddl_rtype", "1");
        Assert.Equal("From Date", page.Text("lblfrom"));
        Assert.Equal("To Date", page.Text("lblto"));
        Assert.NotNull(page.Text("txtto"));
        // Changing the report type is expected to drop the grid and the export block, so a stale
        // report never shows under the other type.
        Assert.Empty(page.Grid());
        Assert.DoesNotContain("ctl00_MainContent_exceldiv", page.Html);

        await page.Choose("ddl_rtype", "0");
        Assert.Equal("Date", page.Text("lblfrom"));
        Assert.Null(page.Text("txtto"));
    }

    [Fact]
    public async Task DayWiseReportMarksThePeriodsOfTheAbsentees()
    {
        var page = await Report("0", "05/03/2014");
        // Period columns hold P or A, and a blank where the student has no mark for that period.
        Assert.Equal(new[]
        {
            new[] { "S.No", "Roll No", "Student Name", "Degree", "Department", "Semester", "Section", "1", "2", "3", "4", "5" },
            new[] { "1", "14CS01", "Anu", "B.E", "Computer Science", "2", "A", "P", "A", "P", "A", "" },
            new[] { "2", "14CS03", "Chitra", "B.E", "Computer Science", "2", "B", "A", "P", "P", "P", "P" },
            new[] { "3", "14EC01", "Divya", "B.E", "Electronics", "2", "A", "P", "P", "A", "", "" },
            new[] { "4", "14IT01", "Ezhil", "B.Tech", "Information Technology", "2", "", "P", "A", "", "", "" },
        }, page.Grid());
        // The export block is expected only when the grid has rows, which the no-records test
        // checks from the other side.
        Assert.Contains("id=\"ctl00_MainContent_exceldiv\"", page.Html);
        Assert.Equal("Test College of Engineering", page.Text("spCollegeName"));
        Assert.Equal("1 College Road, Testville", page.Text("spAddr"));
        Assert.Equal("Day Wise Absentees Report - 05/03/2014", page.Text("spReportName"));
        Assert.Equal("Degree: B.E, B.Tech", page.Text("spDegreeName"));
        Assert.Equal("Semester: 2", page.Text("spSem"));
        Assert.Equal("Department: Computer Science, Electronics, Information Technology", page.Text("spProgremme"));
        Assert.Equal("Section: A, B", page.Text("spSection"));
    }

    [Fact]
    public async Task MonthWiseReportCountsAbsentPeriodsAndDaysPerMonth()
    {
        var page = await Report("1", "01/03/2014", "30/04/2014");
        Assert.Equal(new[]
        {
            new[] { "S.No", "Month", "Roll No", "Student Name", "Degree", "Department", "Semester", "Section", "Absent Periods", "Absent Days" },
            new[] { "1", "Mar 2014", "14CS01", "Anu", "B.E", "Computer Science", "2", "A", "3", "2" },
            new[] { "2", "Mar 2014", "14CS03", "Chitra", "B.E", "Computer Science", "2", "B", "1", "1" },
            new[] { "3", "Mar 2014", "14EC01", "Divya", "B.E", "Electronics", "2", "A", "1", "1" },
            new[] { "4", "Mar 2014", "14IT01", "Ezhil", "B.Tech", "Information Technology", "2", "", "1", "1" },
            new[] { "5", "Apr 2014", "14CS01", "Anu", "B.E", "Computer Science", "2", "A", "1", "1" },
        }, page.Grid());
        Assert.Equal("Month Wise Absentees Report - 01/03/2014 to 30/04/2014", page.Text("spReportName"));
    }

    [Fact]
    public async Task GoChecksTheChoicesAndDates()
    {
        var page = await ReportPage.Open();
        await page.Click("btngo");
        Assert.Equal("Please select the batch", page.Text("errmsg"));

        await page.Tick("chklsbatch", "2014", true);
        // Clears the lists from the bottom up and expects each message to name the level just
        // cleared. That means the checks run top-down, since a cleared department also empties the
        // sections below it.
        foreach (var (list, message) in new[] { ("chklssec", "section"), ("chklstbranch", "department"), ("chklstdegree", "degree") })
        {
            // Maps each list to its select-all box. "chklssec" has no "chklst", so only the second
            // replace applies and it becomes "chksec"; "chklstbranch" becomes "chkbranch" on the
            // first replace.
            await page.Tick(list.Replace("chklst", "chk").Replace("chkls", "chk"), false);
            await page.Click("btngo");
            Assert.Equal($"Please select the {message}", page.Text("errmsg"));
        }

        page = await Batch2014();
        // An impossible day in a well-formed string must be rejected as invalid, not rolled over
        // into the next month.
        page.Set("txtfrom", "31/02/2014");
        await page.Click("btngo");
        Assert.Equal("Please enter a valid date as dd/MM/yyyy", page.Text("errmsg"));
        Assert.Empty(page.Grid());

        await page.Choose("ddl_rtype", "1");
        page.Set("txtfrom", "01/04/2014");
        // An ISO-style string must fail as well, so only the dd/MM/yyyy form is accepted.
        page.Set("txtto", "2014-04-30");
        await page.Click("btngo");
        Assert.Equal("Please enter a valid date as dd/MM/yyyy", page.Text("errmsg"));

        // Both dates are now valid but out of order, which leaves only the range check to fail.
        page.Set("txtto", "31/03/2014");
        await page.Click("btngo");
        Assert.Equal("From date must not be after to date", page.Text("errmsg"));
        Assert.Empty(page.Grid());
    }

    [Fact]
    public async Task NoRecordsSaysSoAndShowsNoReport()
    {
        var page = await Report("0", "01/01/2014");
        Assert.Equal("No records found", page.Text("lblnorec"));
        Assert.Empty(page.Grid());
        Assert.DoesNotContain("ctl00_MainContent_exceldiv", page.Html);
    }

    [Fact]
    public async Task ExportExcelDownloadsTheReportUnderItsName()
    {
        var page = await Report("0", "05/03/2014");
        page.Set("txtexcelname", "March5");
        var response = await page.Send("btnxl");
        // If the response has no Content-Disposition header, the `?.` gives null and the assertion
        // fails, so a missing header is caught as well as a wrong name.
        Assert.Equal("March5.xls", response.Content.Headers.ContentDisposition?.FileName);
        var sheet = await response.Content.ReadAsStringAsync();
        Assert.Matches(new Regex("<th[^>]*>Roll No</th>.*<td>14CS01</td>.*<td>14CS03</td>.*<td>14EC01</td>", RegexOptions.Singleline), sheet);
        // The exported sheet must hold the grid markup only, without the page's print script.
        Assert.DoesNotContain("printTTOutput", sheet);
    }

    [Fact]
    public async Task ExportExcelWithoutANameAsksForOne()
    {
        var page = await Report("0", "05/03/2014");
        await page.Click("btnxl");
        Assert.Equal("Please enter the report name", page.Text("errmsg"));
    }

    [Fact]
    public async Task PrintShowsALinkToAPdfOfTheReportAndOpensIt()
    {
        var page = await Report("0", "05/03/2014");
        // The response is read as text and searched for the link markup, whatever form the body
        // takes.
        var response = await page.Send("btnprintmaster", async: true);
        var delta = await response.Content.ReadAsStringAsync();
        var link = Regex.Match(delta, "id=\"ctl00_MainContent_Printcontrol_lnkReport\" href=\"([^\"]*)\"").Groups[1].Value;
        Assert.Matches("^\\.\\./Reports/AbsenteesReport\\d+\\.pdf$", link);
        // The relative "../Reports/x.pdf" link is expected to be opened as "/Reports/x.pdf" by the
        // script in the same response.
        Assert.Contains("window.open(\"/Reports/" + link.Substring("../Reports/".Length) + "\")", delta);

        // `Substring(2)` drops the leading "..", leaving "/Reports/...pdf" to join onto the site
        // root.
        var pdf = await (await ReportPage.Get(ReportPage.Site + link.Substring(2))).Content.ReadAsByteArrayAsync();
        // Every PDF file begins with the four ASCII bytes %PDF.
        Assert.StartsWith("%PDF", Encoding.ASCII.GetString(pdf, 0, 4));
        var text = PdfText(pdf);
        foreach (var expected in new[] { "Test College of Engineering", "Day Wise Absentees Report - 05/03/2014", "Roll No", "14CS01", "14CS03", "14EC01" })
            Assert.Contains($"({expected})", text);
    }

    // The PDF's content streams, inflated where compressed.
    static string PdfText(byte[] pdf)
    {
        // Latin-1 maps each byte to exactly one char, so regex indexes in `raw` are also byte
        // offsets into `pdf`.
        var raw = Encoding.Latin1.GetString(pdf);
        // Keeps the raw text too, so strings in uncompressed streams are still found.
        var text = new StringBuilder(raw);
        // The lazy match stops at the first "stream" line after each filter name, so the data
        // starts right at the end of the match.
        foreach (Match stream in Regex.Matches(raw, "/FlateDecode.*?stream\r?\n", RegexOptions.Singleline))
        {
            // `ZLibStream` reads the zlib header and inflates from that offset; it stops at the
            // end of the deflate data, so the bytes after the stream are left alone.
            using var inflated = new ZLibStream(new MemoryStream(pdf, stream.Index + stream.Length, pdf.Length - stream.Index - stream.Length), CompressionMode.Decompress);
            var output = new MemoryStream();
            // A stream that will not inflate is kept as whatever was decoded before the error, so
            // one bad stream does not fail the whole search.
            try { inflated.CopyTo(output); } catch (InvalidDataException) { }
            text.Append(Encoding.Latin1.GetString(output.ToArray()));
        }
        return text.ToString();
    }
}
