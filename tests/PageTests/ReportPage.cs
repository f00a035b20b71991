/*
 * Drives the attendance report page over HTTP for tests. Open fetches it, and Load scrapes every
 * input and select into a field list. Tick, Choose and Click change fields, post the whole form
 * back and reload from the answer, so a test steps through the cascade as a user would. Text,
 * Checked, Items and Grid read the last loaded HTML, while Send posts without loading and returns
 * the raw response.
 */
using System.Net;
using System.Text.RegularExpressions;

namespace PageTests;

// The report page as a browser holds it: its HTML and its form's fields, posted back as a browser
// posts them (hidden and text fields, ticked boxes with their values, the selected option).
public class ReportPage
{
    public const string Site = "http://127.0.0.1:8080";
    public const string Url = Site + "/AttendanceMOD/StudentPeriodwiseAttendanceDetails.aspx";
    /// <summary>
    /// Posted field names carry the master page's prefix; rendered ids, as Text and Grid expect,
    /// use the same path joined by underscores.
    /// </summary>
    const string Prefix = "ctl00$MainContent$";
    /// <summary>
    /// Redirects are not followed, so one shows up as a non-OK status and fails the status asserts.
    /// </summary>
    static readonly HttpClient Client = new(new HttpClientHandler { AllowAutoRedirect = false });

    record Field(string Name, string Type, string Value, bool Checked, string Id);

    List<Field> fields = new();
    public string Html { get; private set; } = "";

    public static async Task<ReportPage> Open()
    {
        var page = new ReportPage();
        var response = await Client.GetAsync(Url);
        Assert.Equal(HttpStatusCode.OK, response.StatusCode);
        page.Load(await response.Content.ReadAsStringAsync());
        return page;
    }

    void Load(string html)
    {
        Assert.DoesNotContain("Application Exception", html);
        Html = html;
        fields = new();
        foreach (Match input in Regex.Matches(html, "<input [^>]*>"))
        {
            // A missing attribute yields an empty string, because a failed match's group value is
            // empty; values must be double-quoted and preceded by a space.
            string Attr(string name) => WebUtility.HtmlDecode(Regex.Match(input.Value, $" {name}=\"([^\"]*)\"").Groups[1].Value);
            fields.Add(new Field(Attr("name"), Attr("type"), Attr("value"), input.Value.Contains("checked=\"checked\""), Attr("id")));
        }
        foreach (Match select in Regex.Matches(html, "<select name=\"([^\"]*)\"[^>]*>(.*?)</select>", RegexOptions.Singleline))
        {
            // The regex expects selected to come just before value; with no selected option, the
            // select posts an empty value.
            var option = Regex.Match(select.Groups[2].Value, "selected=\"selected\" value=\"([^\"]*)\"");
            fields.Add(new Field(WebUtility.HtmlDecode(select.Groups[1].Value), "select", option.Groups[1].Value, true, ""));
        }
    }

    // The text of a server control rendered as a span or text box, or null when it is not rendered.
    public string? Text(string id)
    {
        var match = Regex.Match(Html, $"id=\"ctl00_MainContent_{id}\"[^>]*>([^<]*)<");
        var box = fields.FirstOrDefault(f => f.Name == Prefix + id && f.Type == "text");
        // A text box's posted value wins over the text of a span with the same id.
        return box != null ? box.Value : match.Success ? WebUtility.HtmlDecode(match.Groups[1].Value) : null;
    }

    public bool Checked(string id) => fields.Single(f => f.Name == Prefix + id).Checked;

    // The items of a check box list: (label, value, ticked).
    public List<(string Text, string Value, bool Ticked)> Items(string list) => fields
        .Where(f => f.Name.StartsWith(Prefix + list + "$"))
        .Select(f => (WebUtility.HtmlDecode(Regex.Match(Html, $"<label for=\"{f.Id}\">([^<]*)<").Groups[1].Value), f.Value, f.Checked))
        .ToList();

    public void Set(string id, string value) => Replace(fields.Single(f => f.Name == Prefix + id), value, true);

    /// <summary>
    /// Fields are immutable records, so a change swaps in a copy at the same position, keeping the
    /// form's field order.
    /// </summary>
    void Replace(Field field, string value, bool ticked) => fields[fields.IndexOf(field)] = field with { Value = value, Checked = ticked };

    // Clicks a check box or "Select All" box, which posts back at once.
    public Task Tick(string id, bool ticked) => ChangeAndPost(fields.Single(f => f.Name == Prefix + id), ticked);

    // Clicks the item of a check box list whose value is given.
    public Task Tick(string list, string value, bool ticked) =>
        ChangeAndPost(fields.Single(f => f.Name.StartsWith(Prefix + list + "$") && f.Value == value), ticked);

    Task ChangeAndPost(Field box, bool ticked)
    {
        Replace(box, box.Value, ticked);
        // Posting with __EVENTTARGET set to the box's name stands in for the box's automatic
        // postback.
        return Post(box.Name, null);
    }

    public Task Choose(string id, string value)
    {
        Set(id, value);
        return Post(Prefix + id, null);
    }

    /// <summary>
    /// An empty event target plus the button's name and value is how a submit button posts.
    /// </summary>
    public Task Click(string button) => Post("", Prefix + button);

    public async Task<HttpResponseMessage> Send(string button, bool async = false)
    {
        var form = Form("", Prefix + button);
        // For a partial postback, the ScriptManager field names the update panel and button, and
        // the header asks for a delta answer, which is returned unread.
        if (async)
            form.Add(new(Prefix + "ScriptManager1", Prefix + "UpdatePanel5|" + Prefix + button));
        var request = new HttpRequestMessage(HttpMethod.Post, Url) { Content = new FormUrlEncodedContent(form) };
        if (async)
            request.Headers.Add("X-MicrosoftAjax", "Delta=true");
        return await Client.SendAsync(request);
    }

    async Task Post(string eventTarget, string? button)
    {
        var response = await Client.PostAsync(Url, new FormUrlEncodedContent(Form(eventTarget, button)));
        Assert.Equal(HttpStatusCode.OK, response.StatusCode);
        Load(await response.Content.ReadAsStringAsync());
    }

    List<KeyValuePair<string, string>> Form(string eventTarget, string? button)
    {
        var form = new List<KeyValuePair<string, string>>();
        foreach (var f in fields)
        {
            // Unticked boxes are left out as a browser does, and a ticked box with no value
            // attribute posts "on".
            if (f.Name == "__EVENTTARGET")
                form.Add(new(f.Name, eventTarget));
            else if (f.Type is "hidden" or "text" || (f.Type is "checkbox" && f.Checked) || f.Type == "select")
                form.Add(new(f.Name, f.Type is "checkbox" && f.Value == "" ? "on" : f.Value));
            else if (f.Type == "submit" && f.Name == button)
                form.Add(new(f.Name, f.Value));
        }
        return form;
    }

    // The grid's rows, header row first, as cell texts.
    public List<string[]> Grid()
    {
        // When the grid is not rendered, the match is empty and the result is an empty list.
        var grid = Regex.Match(Html, "<table[^>]*id=\"ctl00_MainContent_grdover\".*?</table>", RegexOptions.Singleline);
        return Regex.Matches(grid.Value, "<tr[^>]*>(.*?)</tr>", RegexOptions.Singleline)
            .Select(row => Regex.Matches(row.Groups[1].Value, "<t[hd][^>]*>(.*?)</t[hd]>", RegexOptions.Singleline)
                .Select(cell => WebUtility.HtmlDecode(cell.Groups[1].Value).Trim()).ToArray())
            .ToList();
    }

    public static Task<HttpResponseMessage> Get(string url) => Client.GetAsync(url);
}
