/*
 * Serves a report of students who missed classes, chosen through four cascading check box lists
 * (batch, degree, department, section) and a report type. Each list's change handler shows the
 * choice, then refills the next list from a query limited by every ticked value above it, with all
 * new items ticked. It then calls the next handler, so one change rebuilds everything below it.
 * Choice collects the ticked values, and Select turns each list into one query parameter per item.
 * The Go button checks the input, builds a day-wise or month-wise table into grdover, and fills
 * the header spans that the print button passes on.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using MySqlConnector;

public class Student_Absenties_Report : System.Web.UI.Page
{
    protected ScriptManager ScriptManager1;
    protected Label lblbach;
    protected TextBox txtbatch;
    protected CheckBox chkbatch;
    protected CheckBoxList chklsbatch;
    protected Panel pbatch;
    protected AjaxControlToolkit.PopupControlExtender PopupControlExtender1;
    protected UpdatePanel UpdatePanel2;
    protected Label lbldegree;
    protected TextBox txtdegree;
    protected CheckBox chkdegree;
    protected CheckBoxList chklstdegree;
    protected Panel pdegree;
    protected AjaxControlToolkit.PopupControlExtender PopupControlExtender2;
    protected UpdatePanel UpdatePanel1;
    protected Label lblbranch;
    protected TextBox txtbranch;
    protected CheckBox chkbranch;
    protected CheckBoxList chklstbranch;
    protected Panel pbranch;
    protected AjaxControlToolkit.PopupControlExtender PopupControlExtender3;
    protected UpdatePanel UpdatePanel3;
    protected Label lblsec;
    protected TextBox txtsec;
    protected CheckBox chksec;
    protected CheckBoxList chklssec;
    protected Panel psec;
    protected AjaxControlToolkit.PopupControlExtender PopupControlExtender4;
    protected UpdatePanel UpdatePanel4;
    protected Label lbl_rtype;
    protected DropDownList ddl_rtype;
    protected Label lblfrom;
    protected TextBox txtfrom;
    protected AjaxControlToolkit.CalendarExtender CalendarExtender1;
    protected Label lblto;
    protected TextBox txtto;
    protected AjaxControlToolkit.CalendarExtender CalendarExtender2;
    protected Button btngo;
    protected UpdatePanel btngoUpdatePanel;
    protected Label lblnorec;
    protected Label errmsg;
    protected Image imgLeftLogo2;
    protected HtmlGenericControl spCollegeName;
    protected HtmlGenericControl spAddr;
    protected HtmlGenericControl spReportName;
    protected HtmlGenericControl spDegreeName;
    protected HtmlGenericControl spSem;
    protected HtmlGenericControl spProgremme;
    protected HtmlGenericControl spSection;
    protected GridView grdover;
    protected HtmlGenericControl printdiv;
    protected Label lblexcelname;
    protected TextBox txtexcelname;
    protected AjaxControlToolkit.FilteredTextBoxExtender FilteredTextBoxExtender2;
    protected Button btnxl;
    protected Button btnprintmaster;
    protected ASP.usercontrols_newprintmaster_ascx Printcontrol;
    protected HtmlButton btnPrint;
    protected HtmlGenericControl exceldiv;
    protected UpdatePanel UpdatePanel5;
    protected UpdateProgress UpdateProgress1;
    protected AjaxControlToolkit.ModalPopupExtender ModalPopupExtender1;

    /// <summary>
    /// Default dates and ReadDate both use this pattern, and parsing is exact, so a day or month
    /// typed with one digit is rejected.
    /// </summary>
    private const string DateFormat = "dd/MM/yyyy";

    protected override void OnPreInit(EventArgs e)
    {
        base.OnPreInit(e);
        // ScriptManager1 sits inside UpdatePanel5's template, and an UpdatePanel needs a
        // registered ScriptManager when it builds its template in OnInit. Applying the master
        // page builds the content, so UpdatePanel5's template is built here, before any OnInit.
        _ = Master;
        UpdatePanel5.ContentTemplate.InstantiateIn(UpdatePanel5.ContentTemplateContainer);
        // Clearing the template keeps UpdatePanel5 from building it a second time during its own
        // initialization, which would add its controls twice.
        UpdatePanel5.ContentTemplate = null;
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        // Only the first request sets defaults; on postbacks the lists and boxes keep their posted
        // state.
        if (!IsPostBack)
        {
            txtfrom.Text = DateTime.Today.ToString(DateFormat, CultureInfo.InvariantCulture);
            txtto.Text = txtfrom.Text;
            ShowDateBoxes();
            // Batches come in unticked, so the cascade call below refills degree, department and
            // section from an empty batch choice. That choice matches nothing and leaves those
            // lists empty until a batch is ticked.
            Fill(chklsbatch, Select("SELECT DISTINCT batch_year FROM student ORDER BY batch_year DESC", null), "batch_year", "batch_year", false);
            chklstbatch_SelectedIndexChanged(sender, e);
        }
    }

    protected void chkbatch_ChekedChange(object sender, EventArgs e)
    {
        // Select All ticks or clears every batch, then reruns the cascade so the lists below
        // follow.
        TickAll(chklsbatch, chkbatch.Checked);
        chklstbatch_SelectedIndexChanged(sender, e);
    }

    protected void chklstbatch_SelectedIndexChanged(object sender, EventArgs e)
    {
        ShowChoice(chklsbatch, chkbatch, txtbatch, "Batch");
        // Degree items use course_name as both text and value, so codes that share a course name
        // appear once. The refilled items all come back ticked, so earlier choices below the batch
        // are lost.
        Fill(chklstdegree, Select("SELECT DISTINCT d.course_name FROM degree d JOIN student s ON s.degree_code = d.degree_code" +
            " WHERE s.batch_year IN (@batch) ORDER BY d.course_name", Choice()), "course_name", "course_name", true);
        chklstdegree_SelectedIndexChanged(sender, e);
    }

    protected void chkdegree_CheckedChanged(object sender, EventArgs e)
    {
        TickAll(chklstdegree, chkdegree.Checked);
        chklstdegree_SelectedIndexChanged(sender, e);
    }

    protected void chklstdegree_SelectedIndexChanged(object sender, EventArgs e)
    {
        ShowChoice(chklstdegree, chkdegree, txtdegree, "Degree");
        // Department items carry degree_code as their value; these values, not the course names,
        // are what the report query filters on.
        Fill(chklstbranch, Select("SELECT DISTINCT d.degree_code, d.dept_name FROM degree d JOIN student s ON s.degree_code = d.degree_code" +
            " WHERE s.batch_year IN (@batch) AND d.course_name IN (@course) ORDER BY d.dept_name, d.degree_code", Choice()), "dept_name", "degree_code", true);
        chklstbranch_SelectedIndexChanged(sender, e);
    }

    protected void chkbranch_CheckedChanged(object sender, EventArgs e)
    {
        TickAll(chklstbranch, chkbranch.Checked);
        chklstbranch_SelectedIndexChanged(sender, e);
    }

    protected void chklstbranch_SelectedIndexChanged(object sender, EventArgs e)
    {
        ShowChoice(chklstbranch, chkbranch, txtbranch, "Department");
        // Blank sections are left out of the list. When every matching student has a blank
        // section, the list ends up empty, and btngo_Click then neither asks for a section nor
        // filters by one.
        Fill(chklssec, Select("SELECT DISTINCT section FROM student WHERE batch_year IN (@batch) AND degree_code IN (@degree)" +
            " AND section <> '' ORDER BY section", Choice()), "section", "section", true);
        chklstsec_SelectedIndexChanged(sender, e);
    }

    protected void chksec_CheckedChanged(object sender, EventArgs e)
    {
        TickAll(chklssec, chksec.Checked);
        chklstsec_SelectedIndexChanged(sender, e);
    }

    protected void chklstsec_SelectedIndexChanged(object sender, EventArgs e)
    {
        ShowChoice(chklssec, chksec, txtsec, "Section");
    }

    protected void ddl_rtype_OnSelectedIndexChanged(object sender, EventArgs e)
    {
        ShowDateBoxes();
        // The grid's columns depend on the report type, so a shown report is hidden when the type
        // changes.
        ShowReport(false);
    }

    protected void btngo_Click(object sender, EventArgs e)
    {
        // Hiding first clears an earlier result and the no-records label, so a failed check leaves
        // only the message.
        ShowReport(false);
        errmsg.Visible = true;
        // Value "1" means month-wise; any other value gives the day-wise report, which reads only
        // the from date.
        bool monthWise = ddl_rtype.SelectedValue == "1";
        // to stays MinValue in day-wise mode; only MonthWise's query refers to @to.
        DateTime from, to = DateTime.MinValue;
        // The checks run in order and the first failure sets the message. The section check
        // applies only when the section list has items. txtto is parsed only for month-wise
        // reports, so whatever is left in the hidden box cannot block a day-wise one. Equal dates
        // pass as a one-day range, because the query's BETWEEN includes both ends.
        if (Ticked(chklsbatch).Count == 0)
            errmsg.Text = "Please select the batch";
        else if (Ticked(chklstdegree).Count == 0)
            errmsg.Text = "Please select the degree";
        else if (Ticked(chklstbranch).Count == 0)
            errmsg.Text = "Please select the department";
        else if (chklssec.Items.Count > 0 && Ticked(chklssec).Count == 0)
            errmsg.Text = "Please select the section";
        else if (!ReadDate(txtfrom, out from) || (monthWise && !ReadDate(txtto, out to)))
            errmsg.Text = "Please enter a valid date as dd/MM/yyyy";
        else if (monthWise && from > to)
            errmsg.Text = "From date must not be after to date";
        else
        {
            errmsg.Visible = false;
            Dictionary<string, object> values = Choice();
            values["from"] = from;
            values["to"] = to;
            // Students with a blank section are always kept when sections are listed, because the
            // section list never offers a blank entry to tick.
            string where = " WHERE s.batch_year IN (@batch) AND s.degree_code IN (@degree)" + (chklssec.Items.Count > 0 ? " AND (s.section IN (@section) OR s.section = '')" : "");
            DataTable report = monthWise ? MonthWise(where, values) : DayWise(where, values);
            // With no rows, the grid stays hidden from the ShowReport(false) call above and only
            // the label shows.
            if (report.Rows.Count == 0)
            {
                lblnorec.Text = "No records found";
                lblnorec.Visible = true;
                return;
            }
            grdover.DataSource = report;
            grdover.DataBind();
            ShowReport(true);
            FillPrintHeader(report, ddl_rtype.SelectedItem.Text + " - " + txtfrom.Text + (monthWise ? " to " + txtto.Text : ""));
        }
    }

    protected void btnxl_Click(object sender, EventArgs e)
    {
        string name = txtexcelname.Text.Trim();
        if (name == "")
        {
            errmsg.Text = "Please enter the report name";
            errmsg.Visible = true;
            return;
        }
        // An HTML table served as an .xls file opens in spreadsheet programs as a sheet.
        StringWriter text = new StringWriter();
        // Rendering the grid outside the form works only because VerifyRenderingInServerForm is
        // overridden below.
        grdover.RenderControl(new HtmlTextWriter(text));
        Response.Clear();
        Response.ContentType = "application/vnd.ms-excel";
        Response.AddHeader("Content-Disposition", "attachment; filename=\"" + name + ".xls\"");
        Response.Write("<html><head><meta charset=\"utf-8\" /></head><body>" + text + "</body></html>");
        // Response.End stops the request here, so the rest of the page is not rendered into the
        // download.
        Response.End();
    }

    protected void btnprintmaster_Click(object sender, EventArgs e)
    {
        // The spans' current texts become the PDF's header lines in this order; the first argument
        // starts the PDF's file name.
        Printcontrol.PrintReport("AbsenteesReport", grdover, spCollegeName.InnerText, spAddr.InnerText, spReportName.InnerText,
            spDegreeName.InnerText, spSem.InnerText, spProgremme.InnerText, spSection.InnerText);
    }

    // The grid is rendered on its own for the Excel export, outside the page's form.
    public override void VerifyRenderingInServerForm(Control control)
    {
    }

    /// <summary>
    /// Builds one row per student with at least one absent mark on the from date, and one column
    /// per period up to the highest period any such student has. Each cell is A or P, or empty
    /// where the student has no mark for that period. For example, marks P, A, P for periods 1 to 3
    /// give a row with P, A, P, while a student with only P marks is left out.
    /// </summary>
    private DataTable DayWise(string where, Dictionary<string, object> values)
    {
        DataTable marks = Select("SELECT s.roll_no, s.name, d.course_name, d.dept_name, s.semester, s.section, a.period, a.absent" +
            " FROM student s JOIN degree d ON d.degree_code = s.degree_code JOIN attendance a ON a.roll_no = s.roll_no AND a.att_date = @from" +
            where + " ORDER BY s.roll_no, a.period", values);
        // Grouping keeps the query's roll_no order; roll_no has to come back as text for the
        // string cast.
        List<IGrouping<string, DataRow>> absentees = marks.Rows.Cast<DataRow>().GroupBy(r => (string)r["roll_no"])
            .Where(g => g.Any(r => Convert.ToBoolean(r["absent"]))).ToList();
        // DefaultIfEmpty(0) keeps Max from throwing when nobody is absent; then no period columns
        // and no rows are added.
        int periods = absentees.SelectMany(g => g).Select(r => Convert.ToInt32(r["period"])).DefaultIfEmpty(0).Max();
        DataTable report = NewReport("S.No", "Roll No", "Student Name", "Degree", "Department", "Semester", "Section");
        for (int period = 1; period <= periods; period++)
            report.Columns.Add(period.ToString());
        foreach (IGrouping<string, DataRow> student in absentees)
        {
            DataRow first = student.First();
            DataRow row = report.Rows.Add(report.Rows.Count + 1, first["roll_no"], first["name"], first["course_name"], first["dept_name"], first["semester"], first["section"]);
            // Period columns are named by their number, so the mark's period as text picks its
            // column.
            foreach (DataRow mark in student)
                row[mark["period"].ToString()] = Convert.ToBoolean(mark["absent"]) ? "A" : "P";
        }
        return report;
    }

    /// <summary>
    /// Gives one row per student and calendar month in the range with at least one absence. Absent
    /// Periods sums the absent marks, and Absent Days counts the distinct dates with an absence. A
    /// student absent for periods 2 and 5 on one day and period 1 on another day of the same month
    /// gets 3 and 2.
    /// </summary>
    private DataTable MonthWise(string where, Dictionary<string, object> values)
    {
        DataTable counts = Select("SELECT YEAR(a.att_date) AS y, MONTH(a.att_date) AS m, s.roll_no, s.name, d.course_name, d.dept_name, s.semester, s.section," +
            " SUM(a.absent) AS periods, COUNT(DISTINCT CASE WHEN a.absent THEN a.att_date END) AS days" +
            " FROM student s JOIN degree d ON d.degree_code = s.degree_code JOIN attendance a ON a.roll_no = s.roll_no AND a.att_date BETWEEN @from AND @to" +
            where + " GROUP BY y, m, s.roll_no, s.name, d.course_name, d.dept_name, s.semester, s.section HAVING SUM(a.absent) > 0 ORDER BY y, m, s.roll_no", values);
        DataTable report = NewReport("S.No", "Month", "Roll No", "Student Name", "Degree", "Department", "Semester", "Section", "Absent Periods", "Absent Days");
        foreach (DataRow r in counts.Rows)
        {
            // The month label uses invariant English abbreviations, so month 3 reads "Mar"
            // followed by the year.
            string month = new DateTime(Convert.ToInt32(r["y"]), Convert.ToInt32(r["m"]), 1).ToString("MMM yyyy", CultureInfo.InvariantCulture);
            report.Rows.Add(report.Rows.Count + 1, month, r["roll_no"], r["name"], r["course_name"], r["dept_name"], r["semester"], r["section"], r["periods"], r["days"]);
        }
        return report;
    }

    private void FillPrintHeader(DataTable report, string reportName)
    {
        // The first college row fills name and address; with no row, the spans keep whatever text
        // they had.
        DataTable college = Select("SELECT name, address FROM college LIMIT 1", null);
        if (college.Rows.Count > 0)
        {
            spCollegeName.InnerText = college.Rows[0]["name"].ToString();
            spAddr.InnerText = college.Rows[0]["address"].ToString();
        }
        spReportName.InnerText = reportName;
        spDegreeName.InnerText = "Degree: " + string.Join(", ", Ticked(chklstdegree).Select(i => i.Text));
        // Semesters come from the report rows and are sorted as text, so "10" comes before "2".
        spSem.InnerText = "Semester: " + string.Join(", ", report.Rows.Cast<DataRow>().Select(r => r["Semester"].ToString()).Distinct().OrderBy(s => s));
        spProgremme.InnerText = "Department: " + string.Join(", ", Ticked(chklstbranch).Select(i => i.Text));
        spSection.InnerText = "Section: " + string.Join(", ", Ticked(chklssec).Select(i => i.Text));
    }

    private void ShowDateBoxes()
    {
        bool monthWise = ddl_rtype.SelectedValue == "1";
        lblfrom.Text = monthWise ? "From Date" : "Date";
        lblto.Visible = monthWise;
        txtto.Visible = monthWise;
    }

    // Shows or hides the report; the no-records label and the print link go either way.
    private void ShowReport(bool shown)
    {
        lblnorec.Visible = false;
        grdover.Visible = shown;
        exceldiv.Visible = shown;
        Printcontrol.Visible = false;
    }

    private static bool ReadDate(TextBox box, out DateTime date)
    {
        return DateTime.TryParseExact(box.Text.Trim(), DateFormat, CultureInfo.InvariantCulture, DateTimeStyles.None, out date);
    }

    private static DataTable NewReport(params string[] columns)
    {
        DataTable report = new DataTable();
        foreach (string column in columns)
            report.Columns.Add(column);
        return report;
    }

    private static List<ListItem> Ticked(CheckBoxList list)
    {
        return list.Items.Cast<ListItem>().Where(i => i.Selected).ToList();
    }

    private static void TickAll(CheckBoxList list, bool ticked)
    {
        foreach (ListItem item in list.Items)
            item.Selected = ticked;
    }

    // Shows the choice in the read-only box and checks "Select All" exactly when every item is ticked.
    private static void ShowChoice(CheckBoxList list, CheckBox all, TextBox box, string caption)
    {
        List<ListItem> ticked = Ticked(list);
        all.Checked = ticked.Count > 0 && ticked.Count == list.Items.Count;
        // For example, 3 of 5 departments ticked shows "Department (3)", one ticked shows its own
        // text, and none shows "---Select---".
        box.Text = ticked.Count == 0 ? "---Select---" : ticked.Count == 1 ? ticked[0].Text : caption + " (" + ticked.Count + ")";
    }

    private static void Fill(CheckBoxList list, DataTable rows, string textField, string valueField, bool ticked)
    {
        // Clearing first means old ticks are not carried over; the new items all take the ticked
        // flag.
        list.Items.Clear();
        foreach (DataRow row in rows.Rows)
            list.Items.Add(new ListItem(row[textField].ToString(), row[valueField].ToString()) { Selected = ticked });
    }

    // The ticked values of the four lists, as the list parameters of the queries.
    private Dictionary<string, object> Choice()
    {
        // Keys match the @batch, @course, @degree and @section placeholders. A list with nothing
        // ticked gives an empty value list, which Select turns into NULL.
        return new Dictionary<string, object>
        {
            { "batch", Ticked(chklsbatch).Select(i => i.Value).ToList() },
            { "course", Ticked(chklstdegree).Select(i => i.Value).ToList() },
            { "degree", Ticked(chklstbranch).Select(i => i.Value).ToList() },
            { "section", Ticked(chklssec).Select(i => i.Value).ToList() },
        };
    }

    // Runs a query with its values as parameters; a list value for @name becomes one parameter per
    // item, for use in IN (@name), and an empty list matches nothing.
    private static DataTable Select(string sql, Dictionary<string, object> values)
    {
        // Each call opens its own connection from the AttendanceDB connection string; the
        // adapter's Fill opens and closes it.
        using (MySqlConnection connection = new MySqlConnection(ConfigurationManager.ConnectionStrings["AttendanceDB"].ConnectionString))
        using (MySqlCommand command = new MySqlCommand("", connection))
        {
            foreach (KeyValuePair<string, object> value in values ?? new Dictionary<string, object>())
            {
                // Only List<string> values are expanded; dates and other values become a single
                // parameter.
                List<string> items = value.Value as List<string>;
                if (items == null)
                {
                    command.Parameters.AddWithValue("@" + value.Key, value.Value);
                    continue;
                }
                List<string> names = items.Select((item, i) => "@" + value.Key + i).ToList();
                for (int i = 0; i < items.Count; i++)
                    command.Parameters.AddWithValue(names[i], items[i]);
                // For example, section values A and B turn "(@section)" into "(@section0,
                // @section1)", and an empty list gives "(NULL)", which IN matches to no row. The
                // parentheses in the search text keep a key from matching inside a longer
                // placeholder.
                sql = sql.Replace("(@" + value.Key + ")", "(" + (names.Count == 0 ? "NULL" : string.Join(", ", names)) + ")");
            }
            command.CommandText = sql;
            DataTable table = new DataTable();
            new MySqlDataAdapter(command).Fill(table);
            return table;
        }
    }
}
