// Stand-in for the AjaxControlToolkit, which no package registry here serves. It holds only the
// extenders and members the report page uses; each extender does its work in the browser with a
// short script registered through the page's ScriptManager, so it also runs after partial postbacks.
using System;
using System.Web;
using System.Web.UI;

namespace AjaxControlToolkit
{
    public enum PopupControlPopupPosition { Bottom }

    [Flags]
    public enum FilterTypes { Custom = 1, Numbers = 2, UppercaseLetters = 4, LowercaseLetters = 8 }

    public abstract class ExtenderBase : Control
    {
        // Shared browser functions: a popup or calendar element marked data-act-popup closes on any
        // click outside it.
        private const string Library = @"
function actHideAll() {
    document.querySelectorAll('[data-act-popup]').forEach(function (p) { p.style.display = 'none'; });
}
if (!window.actInit) {
    window.actInit = true;
    document.addEventListener('click', actHideAll);
}
function actBelow(box, panel) {
    actHideAll();
    panel.style.position = 'absolute'; panel.style.zIndex = 1000;
    panel.style.left = '0px'; panel.style.top = '0px'; panel.style.display = 'block';
    var b = box.getBoundingClientRect(), p = panel.getBoundingClientRect();
    panel.style.left = (b.left - p.left) + 'px'; panel.style.top = (b.bottom - p.top) + 'px';
}
function actPopup(boxId, panelId) {
    var box = document.getElementById(boxId), panel = document.getElementById(panelId);
    if (!box || !panel) return;
    panel.setAttribute('data-act-popup', ''); panel.style.display = 'none';
    box.onclick = function (e) { e.stopPropagation(); actBelow(box, panel); };
    panel.onclick = function (e) { e.stopPropagation(); };
}
function actCalendar(boxId, format) {
    var box = document.getElementById(boxId);
    if (!box) return;
    var two = function (n) { return (n < 10 ? '0' : '') + n; };
    var part = function (token) { var i = format.indexOf(token); return parseInt(box.value.substr(i, token.length), 10); };
    box.onclick = function (e) {
        e.stopPropagation();
        var shown = new Date(part('yyyy'), part('MM') - 1, 1);
        if (isNaN(shown.getTime())) { shown = new Date(); shown.setDate(1); }
        if (box.actCal && box.actCal.parentNode) box.actCal.parentNode.removeChild(box.actCal);
        var cal = box.actCal = document.createElement('div');
        cal.setAttribute('data-act-popup', '');
        cal.style.cssText = 'background: white; border: 1px solid #999; padding: 4px; font: 12px sans-serif;';
        cal.onclick = function (ev) { ev.stopPropagation(); };
        var draw = function () {
            var html = '<div style=""text-align: center""><a href=""#"" data-step=""-1"">&lt;</a> ' +
                shown.toLocaleString('en', { month: 'long', year: 'numeric' }) +
                ' <a href=""#"" data-step=""1"">&gt;</a></div><table><tr><th>Su</th><th>Mo</th><th>Tu</th><th>We</th><th>Th</th><th>Fr</th><th>Sa</th></tr><tr>';
            var days = new Date(shown.getFullYear(), shown.getMonth() + 1, 0).getDate();
            for (var i = 0; i < shown.getDay(); i++) html += '<td></td>';
            for (var d = 1; d <= days; d++) {
                if ((shown.getDay() + d - 1) % 7 == 0 && d > 1) html += '</tr><tr>';
                html += '<td><a href=""#"" data-day=""' + d + '"">' + d + '</a></td>';
            }
            cal.innerHTML = html + '</tr></table>';
        };
        cal.addEventListener('click', function (ev) {
            var a = ev.target; ev.preventDefault();
            if (a.getAttribute('data-step')) { shown.setMonth(shown.getMonth() + parseInt(a.getAttribute('data-step'), 10)); draw(); }
            if (a.getAttribute('data-day')) {
                box.value = format.replace('dd', two(parseInt(a.getAttribute('data-day'), 10)))
                    .replace('MM', two(shown.getMonth() + 1)).replace('yyyy', shown.getFullYear());
                cal.parentNode.removeChild(cal);
                box.dispatchEvent(new Event('change'));
            }
        });
        draw();
        document.body.appendChild(cal);
        actBelow(box, cal);
    };
}
function actFilter(boxId, numbers, upper, lower, valid) {
    var box = document.getElementById(boxId);
    if (!box) return;
    box.addEventListener('input', function () {
        var kept = '';
        for (var c of box.value)
            if ((numbers && c >= '0' && c <= '9') || (upper && c >= 'A' && c <= 'Z') ||
                (lower && c >= 'a' && c <= 'z') || valid.indexOf(c) >= 0) kept += c;
        if (kept !== box.value) box.value = kept;
    });
}";

        public string TargetControlID { get; set; }

        // The call that attaches the behaviour to the target's rendered element.
        protected abstract string StartupCall(string targetClientId);

        protected static string Quote(string text)
        {
            return HttpUtility.JavaScriptStringEncode(text, true);
        }

        protected string ClientIdOf(string serverId)
        {
            // An unknown TargetControlID ends in a NullReferenceException here, while the
            // toolkit's extenders throw an InvalidOperationException that names the missing
            // control.
            return NamingContainer.FindControl(serverId).ClientID;
        }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            ScriptManager.RegisterClientScriptBlock(this, typeof(ExtenderBase), "actLibrary", Library, true);
            ScriptManager.RegisterStartupScript(this, GetType(), ClientID, StartupCall(ClientIdOf(TargetControlID)), true);
        }
    }

    public class PopupControlExtender : ExtenderBase
    {
        public string PopupControlID { get; set; }

        // Bottom is the only position the page uses: the panel opens below its box.
        public PopupControlPopupPosition Position { get; set; }

        protected override string StartupCall(string targetClientId)
        {
            // Position never reaches the browser, so the panel always opens below its box; the
            // toolkit's extender also places it above, left or right when Position asks.
            return "actPopup(" + Quote(targetClientId) + ", " + Quote(ClientIdOf(PopupControlID)) + ");";
        }
    }

    public class CalendarExtender : ExtenderBase
    {
        // Supports the dd, MM and yyyy parts of a format such as dd/MM/yyyy.
        public string Format { get; set; }

        protected override string StartupCall(string targetClientId)
        {
            return "actCalendar(" + Quote(targetClientId) + ", " + Quote(Format) + ");";
        }
    }

    public class FilteredTextBoxExtender : ExtenderBase
    {
        public FilterTypes FilterType { get; set; }

        public string ValidChars { get; set; }

        protected override string StartupCall(string targetClientId)
        {
            Func<FilterTypes, string> has = t => (FilterType & t) != 0 ? "true" : "false";
            string valid = (FilterType & FilterTypes.Custom) != 0 ? ValidChars ?? "" : "";
            return "actFilter(" + Quote(targetClientId) + ", " + has(FilterTypes.Numbers) + ", " +
                has(FilterTypes.UppercaseLetters) + ", " + has(FilterTypes.LowercaseLetters) + ", " + Quote(valid) + ");";
        }
    }

    // Plain stand-in: the page ties it to UpdateProgress1 only to dim the page while a report
    // loads; it renders nothing.
    public class ModalPopupExtender : Control
    {
        public string TargetControlID { get; set; }

        public string PopupControlID { get; set; }
    }
}
