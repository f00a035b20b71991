/*
 * Builds the server control tree for an ASP.NET Web Forms page. The page has four popup
 * multi-select filters (batch, degree, department, section), a choice between two absentee report
 * types, a pair of date boxes and a Go button, followed by a printable header table, a results
 * grid, and export and print controls. The constructor fills three static fields once per
 * application domain: the page's string resource, its file dependency list and a flag.
 * FrameworkInitialize then points the page at that resource and calls __BuildControlTree.
 * __BuildControlTree attaches a master page and registers two content templates. Those templates
 * call the nested build methods that create each control, assign it to its field and wire its
 * events to handlers inherited from Student_Absenties_Report.
 */
namespace ASP {
    using System;
    
    
    /// <summary>
    /// The page class derives from Student_Absenties_Report, which declares the control fields
    /// assigned below (txtbatch, grdover, printdiv and the rest) and the event handlers wired
    /// below. Implementing IHttpHandler lets the runtime hand a request straight to an instance
    /// through ProcessRequest. Each request gets a new instance, so instance fields are rebuilt
    /// every time, while the three static fields are filled once and shared by every instance in
    /// the application domain.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class attendancemod_studentperiodwiseattendancedetails_aspx : global::Student_Absenties_Report, System.Web.IHttpHandler {
        
        /// <summary>
        /// Static guard for the one-time setup in the constructor. It stays false until both
        /// __stringResource and __fileDependencies have been assigned, so every later instance
        /// skips reading the resource and rebuilding the dependency array.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the page's shared string resource, returned by ReadStringResource in the
        /// constructor. FrameworkInitialize passes it to SetStringResourcePointer.
        /// CreateResourceBasedLiteralControl and WriteUTF8ResourceString then copy slices of it by
        /// offset and length into the output. If it were not set before those calls, the large
        /// static markup blocks of the page could not be produced.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Wrapped form of the eight dependency paths listed in the constructor.
        /// FrameworkInitialize registers it on every instance so the framework treats the page as
        /// stale when any of those files changes.
        /// </summary>
        private static object @__fileDependencies;

        /// <summary>
        /// Runs once per request, because a fresh page instance serves each request. The first
        /// instance in the application domain also performs the shared static setup. The script
        /// timeout is assigned on every construction because it applies to the current request, not
        /// to the class.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public attendancemod_studentperiodwiseattendancedetails_aspx() {
            // Ties the instance to the markup path it serves. The framework derives the template
            // source directory from this path and uses it when resolving relative URLs and when
            // locating the page.
            this.AppRelativeVirtualPath = "~/AttendanceMOD/StudentPeriodwiseAttendanceDetails.aspx";
            // Only the first instance enters this block. The check and the assignments below take
            // no lock, so the flag is the only thing that tells later instances the shared fields
            // are already in place.
            if ((global::ASP.attendancemod_studentperiodwiseattendancedetails_aspx.@__initialized == false)) {
                global::ASP.attendancemod_studentperiodwiseattendancedetails_aspx.@__stringResource = this.ReadStringResource();
                // The eight entries are the page markup, the master page and its code file, the
                // page's own code file, and two user controls, each with its code file. The array
                // length must match the number of entries assigned, or an index assignment will
                // throw.
                string[] fileDependencies = new string[8];
                fileDependencies[0] = "~/AttendanceMOD/StudentPeriodwiseAttendanceDetails.aspx";
                fileDependencies[1] = "~/AttendanceMOD/AttendanceSubSiteMaster.master";
                fileDependencies[2] = "~/AttendanceMOD/AttendanceSubSiteMaster.master.cs";
                fileDependencies[3] = "~/AttendanceMOD/StudentPeriodwiseAttendanceDetails.aspx.cs";
                fileDependencies[4] = "~/Usercontrols/NewPrintMaster.ascx";
                fileDependencies[5] = "~/Usercontrols/NewPrintMaster.ascx.cs";
                fileDependencies[6] = "~/Usercontrols/PrintMaster.ascx";
                fileDependencies[7] = "~/Usercontrols/PrintMaster.ascx.cs";
                // Converts the plain path list into the form that AddWrappedFileDependencies
                // accepts, so the conversion happens once instead of on every request.
                global::ASP.attendancemod_studentperiodwiseattendancedetails_aspx.@__fileDependencies = this.GetWrappedFileDependencies(fileDependencies);
                // The flag is set only after both shared fields are filled. If ReadStringResource
                // or the wrapping call throws, the flag stays false and the next instance retries
                // the whole setup.
                global::ASP.attendancemod_studentperiodwiseattendancedetails_aspx.@__initialized = true;
            }
            // ScriptTimeout is measured in seconds, so 30,000,000 seconds is about 347 days. That
            // makes the timeout practically unreachable for a long report request on this page.
            this.Server.ScriptTimeout = 30000000;
        }

        /// <summary>
        ///_BuildControlContent1 方法。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlContent1(System.Web.UI.Control @__ctrl) {
            // This method is the build routine for the "head" content template registered in
            // __BuildControlTree. It adds no child controls. It only swaps the placeholder's
            // rendering for __RenderContent1, so the head block is written directly to the output
            // at render time instead of being held as a control tree.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__RenderContent1));
        }

        /// <summary>
        ///_RenderContent1 方法。
        ///</summary>
        private void @__RenderContent1(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            @__w.Write(@"
<script type=""text/javascript"">
    function printTTOutput() {
        var panel = document.getElementById(""");
            // The server ID "printdiv" can gain container prefixes in the rendered HTML, so the
            // actual ClientID is written into the script. This is how printTTOutput finds the div;
            // the btnPrint button calls printTTOutput on click. The printdiv field must already be
            // built when this render runs, which holds because rendering follows control tree
            // construction.
            @__w.Write(this.printdiv.ClientID);
            // Copies a slice of the shared string resource, given by start offset and length,
            // straight to the writer. The final argument marks the slice as ASCII-only text. The
            // slice depends on the resource pointer that FrameworkInitialize set at offset 0.
            this.WriteUTF8ResourceString(@__w, 786, 1363, true);
        }

        /// <summary>
        ///BuildControlScriptManager1 方法。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.ScriptManager @__BuildControlScriptManager1() {
            // The ScriptManager is the first control added to the main form template, ahead of the
            // UpdatePanels, the UpdateProgress and the toolkit extenders. Those controls require a
            // ScriptManager on the page for partial postbacks and client scripts. The field
            // assignment exposes it to the inherited code.
            System.Web.UI.ScriptManager @__ctrl;
            @__ctrl = new System.Web.UI.ScriptManager();
            this.ScriptManager1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "ScriptManager1";
            return @__ctrl;
        }

        /// <summary>
        ///BuildControllblbach 方法。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblbach() {
            // Caption for the batch filter. ApplyStyleSheetSkin runs before the explicit property
            // assignments, so values set here (bold, black, medium Book Antiqua) override any
            // stylesheet-theme skin for Label. This ordering holds in every build method below
            // that calls ApplyStyleSheetSkin.
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblbach = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblbach";
            @__ctrl.Text = "Batch";
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = System.Drawing.Color.Black;
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Medium;
            @__ctrl.Font.Names = new string[1] {
                    "Book Antiqua"};
            return @__ctrl;
        }

        /// <summary>
        ///BuildControltxtbatch 方法。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtbatch() {
            // The box that opens the batch popup. It is read-only, so the user cannot type into
            // it, and it starts with the text "---Select---". Clicking it shows pbatch through
            // PopupControlExtender1, which finds the box by the ID "txtbatch". Changing the ID
            // here without also changing TargetControlID would detach the popup.
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtbatch = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtbatch";
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(20D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CssClass = "Dropdown_Txt_Box";
            @__ctrl.ReadOnly = true;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(120D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Attributes["Style"] = "font-family: \'Book Antiqua\';";
            @__ctrl.Font.Bold = true;
            @__ctrl.Font.Names = new string[1] {
                    "Book Antiqua"};
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Medium;
            @__ctrl.Text = "---Select---";
            return @__ctrl;
        }

        /// <summary>
        ///BuildControlchkbatch 方法。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox @__BuildControlchkbatch() {
            // "Select All" toggle at the top of the batch popup. With AutoPostBack set, every
            // check or uncheck submits the form at once. Because this sits inside UpdatePanel2,
            // that submission is a partial postback and reaches the inherited
            // chkbatch_ChekedChange handler.
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkbatch = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkbatch";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Font.Bold = true;
            @__ctrl.Font.Names = new string[1] {
                    "Book Antiqua"};
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Medium;
            @__ctrl.Text = "Select All";
            @__ctrl.AutoPostBack = true;
            @__ctrl.CheckedChanged += new System.EventHandler(this.chkbatch_ChekedChange);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBoxList @__BuildControlchklsbatch() {
            // The batch choice list. No items are declared here, so it starts empty, and any
            // entries are added at run time through the chklsbatch field. AutoPostBack sends every
            // tick to chklstbatch_SelectedIndexChanged. Its fixed height of 58 px sits inside the
            // 125 px-wide pbatch panel.
            System.Web.UI.WebControls.CheckBoxList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBoxList();
            this.chklsbatch = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chklsbatch";
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Medium;
            @__ctrl.AutoPostBack = true;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(58D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Font.Bold = true;
            @__ctrl.Font.Names = new string[1] {
                    "Book Antiqua"};
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.chklstbatch_SelectedIndexChanged);
            return @__ctrl;
        }

        /// <summary>
        ///BuildControlpbatch 方法。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Panel @__BuildControlpbatch() {
            // The popup body for the batch filter. It holds the Select All checkbox followed by
            // the batch list and is styled by the multxtpanel class. The panel is rendered in the
            // normal flow and positioned by PopupControlExtender1, which finds it by the ID
            // "pbatch".
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.pbatch = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "pbatch";
            @__ctrl.CssClass = "multxtpanel";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(125D, System.Web.UI.WebControls.UnitType.Pixel);
            // Children are added through IParserAccessor in the order they appear in the markup,
            // and that order is the render order. So the checkbox always renders above the list,
            // with the whitespace literals in between keeping the markup indentation.
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            global::System.Web.UI.WebControls.CheckBox @__ctrl2;
            @__ctrl2 = this.@__BuildControlchkbatch();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            global::System.Web.UI.WebControls.CheckBoxList @__ctrl3;
            @__ctrl3 = this.@__BuildControlchklsbatch();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            return @__ctrl;
        }

        /// <summary>
        ///BuildControlPopupControlExtender1 方法。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private AjaxControlToolkit.PopupControlExtender @__BuildControlPopupControlExtender1() {
            // Binds the batch box to its popup. TargetControlID and PopupControlID are server IDs
            // resolved within the same naming container. Both txtbatch and pbatch are built in the
            // same UpdatePanel2 template (__BuildControl__control3), so the lookup finds them.
            // Position Bottom opens the panel directly under the text box.
            AjaxControlToolkit.PopupControlExtender @__ctrl;
            @__ctrl = new AjaxControlToolkit.PopupControlExtender();
            this.PopupControlExtender1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "PopupControlExtender1";
            @__ctrl.TargetControlID = "txtbatch";
            @__ctrl.PopupControlID = "pbatch";
            @__ctrl.Position = AjaxControlToolkit.PopupControlPopupPosition.Bottom;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control3(System.Web.UI.Control @__ctrl) {
            // Template body for UpdatePanel2. It builds the text box, the popup panel and the
            // extender, in that order. Each time the panel instantiates its content template, this
            // runs again and reassigns txtbatch, pbatch and the other fields to the new controls.
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            global::System.Web.UI.WebControls.TextBox @__ctrl2;
            @__ctrl2 = this.@__BuildControltxtbatch();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            global::System.Web.UI.WebControls.Panel @__ctrl3;
            @__ctrl3 = this.@__BuildControlpbatch();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            AjaxControlToolkit.PopupControlExtender @__ctrl4;
            @__ctrl4 = this.@__BuildControlPopupControlExtender1();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
        }

        /// <summary>
        ///BuildControlUpdatePanel2 方法。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.UpdatePanel @__BuildControlUpdatePanel2() {
            // Wraps the batch filter so that its postbacks refresh only this region. The content
            // is supplied as a compiled template, so txtbatch, chklsbatch and the other fields are
            // set when the panel instantiates the template, not when this method returns.
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.UpdatePanel2 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control3));
            @__ctrl.ID = "UpdatePanel2";
            return @__ctrl;
        }

        /// <summary>
        ///BuildControllbldegree 方法。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllbldegree() {
            // Caption for the degree filter, styled the same way as the batch caption.
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbldegree = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbldegree";
            @__ctrl.Text = "Degree";
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = System.Drawing.Color.Black;
            @__ctrl.Font.Names = new string[1] {
                    "Book Antiqua"};
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Medium;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtdegree() {
            // Read-only "---Select---" box that opens pdegree through PopupControlExtender2. It is
            // sized 120×20 px like the other filter boxes.
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtdegree = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtdegree";
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(20D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ReadOnly = true;
            @__ctrl.CssClass = "Dropdown_Txt_Box";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(120D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Attributes["Style"] = "font-family: \'Book Antiqua\'";
            @__ctrl.Font.Bold = true;
            @__ctrl.Font.Names = new string[1] {
                    "Book Antiqua"};
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Medium;
            @__ctrl.Text = "---Select---";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox @__BuildControlchkdegree() {
            // Select All toggle for degrees. Each change posts back immediately to
            // chkdegree_CheckedChanged, as a partial update of UpdatePanel1.
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkdegree = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkdegree";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Font.Bold = true;
            @__ctrl.Font.Names = new string[1] {
                    "Book Antiqua"};
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Medium;
            @__ctrl.Text = "Select All";
            @__ctrl.AutoPostBack = true;
            @__ctrl.CheckedChanged += new System.EventHandler(this.chkdegree_CheckedChanged);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBoxList @__BuildControlchklstdegree() {
            // Degree choice list. It starts with no declared items. Each selection change posts
            // back to chklstdegree_SelectedIndexChanged.
            System.Web.UI.WebControls.CheckBoxList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBoxList();
            this.chklstdegree = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chklstdegree";
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Medium;
            @__ctrl.AutoPostBack = true;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(58D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Font.Bold = true;
            @__ctrl.Font.Names = new string[1] {
                    "Book Antiqua"};
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.chklstdegree_SelectedIndexChanged);
            return @__ctrl;
        }

        /// <summary>
        ///BuildControlpdegree 方法。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Panel @__BuildControlpdegree() {
            // Popup body for the degree filter, with the toggle above the list in render order and
            // the same 125 px width as the batch panel.
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.pdegree = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "pdegree";
            @__ctrl.CssClass = "multxtpanel";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(125D, System.Web.UI.WebControls.UnitType.Pixel);
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            global::System.Web.UI.WebControls.CheckBox @__ctrl2;
            @__ctrl2 = this.@__BuildControlchkdegree();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            global::System.Web.UI.WebControls.CheckBoxList @__ctrl3;
            @__ctrl3 = this.@__BuildControlchklstdegree();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            return @__ctrl;
        }

        /// <summary>
        ///BuildControlPopupControlExtender2 方法。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private AjaxControlToolkit.PopupControlExtender @__BuildControlPopupControlExtender2() {
            // Attaches pdegree under txtdegree. Both IDs are resolved inside the UpdatePanel1
            // template that builds all three controls.
            AjaxControlToolkit.PopupControlExtender @__ctrl;
            @__ctrl = new AjaxControlToolkit.PopupControlExtender();
            this.PopupControlExtender2 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "PopupControlExtender2";
            @__ctrl.TargetControlID = "txtdegree";
            @__ctrl.PopupControlID = "pdegree";
            @__ctrl.Position = AjaxControlToolkit.PopupControlPopupPosition.Bottom;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control4(System.Web.UI.Control @__ctrl) {
            // Template body for UpdatePanel1. It rebuilds and reassigns the degree text box, panel
            // and extender whenever the template is instantiated.
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            global::System.Web.UI.WebControls.TextBox @__ctrl2;
            @__ctrl2 = this.@__BuildControltxtdegree();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            global::System.Web.UI.WebControls.Panel @__ctrl3;
            @__ctrl3 = this.@__BuildControlpdegree();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            AjaxControlToolkit.PopupControlExtender @__ctrl4;
            @__ctrl4 = this.@__BuildControlPopupControlExtender2();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
        }

        /// <summary>
        ///BuildControlUpdatePanel1 方法。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.UpdatePanel @__BuildControlUpdatePanel1() {
            // Update region for the degree filter. UpdatePanel1 holds the degree controls, the
            // second filter in the row, even though UpdatePanel2 holds the batch filter that
            // renders before it.
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.UpdatePanel1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control4));
            @__ctrl.ID = "UpdatePanel1";
            return @__ctrl;
        }

        /// <summary>
        ///BuildControllblbranch 方法。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblbranch() {
            // Caption for the third filter. Its text reads "Department" while its ID and the
            // related controls use "branch".
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblbranch = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblbranch";
            @__ctrl.Text = "Department";
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = System.Drawing.Color.Black;
            @__ctrl.Font.Names = new string[1] {
                    "Book Antiqua"};
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Medium;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtbranch() {
            // Read-only box that opens pbranch through PopupControlExtender3.
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtbranch = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtbranch";
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(20D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CssClass = "Dropdown_Txt_Box";
            @__ctrl.ReadOnly = true;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(120D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Attributes["Style"] = "font-family: \'Book Antiqua\';";
            @__ctrl.Font.Bold = true;
            @__ctrl.Font.Names = new string[1] {
                    "Book Antiqua"};
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Medium;
            @__ctrl.Text = "---Select---";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox @__BuildControlchkbranch() {
            // Select All toggle for the branch list. It posts back on every change to
            // chkbranch_CheckedChanged. Unlike the batch and degree toggles, it has no fixed
            // width.
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkbranch = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkbranch";
            @__ctrl.Font.Bold = true;
            @__ctrl.Font.Names = new string[1] {
                    "Book Antiqua"};
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Medium;
            @__ctrl.Text = "Select All";
            @__ctrl.AutoPostBack = true;
            @__ctrl.CheckedChanged += new System.EventHandler(this.chkbranch_CheckedChanged);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBoxList @__BuildControlchklstbranch() {
            // Branch choice list, 350 px wide, starting empty. Each change posts back to
            // chklstbranch_SelectedIndexChanged.
            System.Web.UI.WebControls.CheckBoxList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBoxList();
            this.chklstbranch = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chklstbranch";
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Medium;
            @__ctrl.AutoPostBack = true;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(350D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Attributes["Style"] = "font-family: \'Book Antiqua\'";
            @__ctrl.Font.Bold = true;
            @__ctrl.Font.Names = new string[1] {
                    "Book Antiqua"};
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(58D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.chklstbranch_SelectedIndexChanged);
            return @__ctrl;
        }

        /// <summary>
        ///BuildControlpbranch 方法。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Panel @__BuildControlpbranch() {
            // Popup body for the branch filter. At 250 px wide it is twice the width of the batch,
            // degree and section panels.
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.pbranch = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "pbranch";
            @__ctrl.CssClass = "multxtpanel";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(250D, System.Web.UI.WebControls.UnitType.Pixel);
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            global::System.Web.UI.WebControls.CheckBox @__ctrl2;
            @__ctrl2 = this.@__BuildControlchkbranch();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            global::System.Web.UI.WebControls.CheckBoxList @__ctrl3;
            @__ctrl3 = this.@__BuildControlchklstbranch();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            return @__ctrl;
        }

        /// <summary>
        ///BuildControlPopupControlExtender3 方法。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private AjaxControlToolkit.PopupControlExtender @__BuildControlPopupControlExtender3() {
            // Attaches pbranch under txtbranch, with both IDs resolved inside the UpdatePanel3
            // template.
            AjaxControlToolkit.PopupControlExtender @__ctrl;
            @__ctrl = new AjaxControlToolkit.PopupControlExtender();
            this.PopupControlExtender3 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "PopupControlExtender3";
            @__ctrl.TargetControlID = "txtbranch";
            @__ctrl.PopupControlID = "pbranch";
            @__ctrl.Position = AjaxControlToolkit.PopupControlPopupPosition.Bottom;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control5(System.Web.UI.Control @__ctrl) {
            // Template body for UpdatePanel3. It builds the branch box, popup panel and extender
            // in that order.
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            global::System.Web.UI.WebControls.TextBox @__ctrl2;
            @__ctrl2 = this.@__BuildControltxtbranch();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            global::System.Web.UI.WebControls.Panel @__ctrl3;
            @__ctrl3 = this.@__BuildControlpbranch();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            AjaxControlToolkit.PopupControlExtender @__ctrl4;
            @__ctrl4 = this.@__BuildControlPopupControlExtender3();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
        }

        /// <summary>
        ///BuildControlUpdatePanel3 方法。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.UpdatePanel @__BuildControlUpdatePanel3() {
            // Update region for the branch filter, placed in the third cell pair of the filter
            // row.
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.UpdatePanel3 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control5));
            @__ctrl.ID = "UpdatePanel3";
            return @__ctrl;
        }

        /// <summary>
        ///BuildControllblsec 方法。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblsec() {
            // Caption for the section filter.
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblsec = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblsec";
            @__ctrl.Text = "Section";
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = System.Drawing.Color.Black;
            @__ctrl.Font.Names = new string[1] {
                    "Book Antiqua"};
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Medium;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtsec() {
            // Read-only box that opens psec through PopupControlExtender4, starting with the text
            // "---Select---".
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtsec = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtsec";
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(20D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CssClass = "Dropdown_Txt_Box";
            @__ctrl.ReadOnly = true;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(120D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Attributes["Style"] = "font-family: \'Book Antiqua\';";
            @__ctrl.Font.Bold = true;
            @__ctrl.Font.Names = new string[1] {
                    "Book Antiqua"};
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Medium;
            @__ctrl.Text = "---Select---";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox @__BuildControlchksec() {
            // Select All toggle for sections. It posts back on every change to
            // chksec_CheckedChanged.
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chksec = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chksec";
            @__ctrl.Font.Bold = true;
            @__ctrl.Font.Names = new string[1] {
                    "Book Antiqua"};
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Medium;
            @__ctrl.Text = "Select All";
            @__ctrl.AutoPostBack = true;
            @__ctrl.CheckedChanged += new System.EventHandler(this.chksec_CheckedChanged);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBoxList @__BuildControlchklssec() {
            // Section choice list, starting empty. Unlike the other three lists it sets no width,
            // so it sizes to its content. Each change posts back to
            // chklstsec_SelectedIndexChanged.
            System.Web.UI.WebControls.CheckBoxList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBoxList();
            this.chklssec = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chklssec";
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Medium;
            @__ctrl.AutoPostBack = true;
            @__ctrl.Attributes["Style"] = "font-family: \'Book Antiqua\'";
            @__ctrl.Font.Bold = true;
            @__ctrl.Font.Names = new string[1] {
                    "Book Antiqua"};
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(58D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.chklstsec_SelectedIndexChanged);
            return @__ctrl;
        }

        /// <summary>
        ///BuildControlpsec 方法。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Panel @__BuildControlpsec() {
            // Popup body for the section filter: the toggle, then the list, in a 125 px
            // multxtpanel panel.
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.psec = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "psec";
            @__ctrl.CssClass = "multxtpanel";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(125D, System.Web.UI.WebControls.UnitType.Pixel);
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            global::System.Web.UI.WebControls.CheckBox @__ctrl2;
            @__ctrl2 = this.@__BuildControlchksec();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            global::System.Web.UI.WebControls.CheckBoxList @__ctrl3;
            @__ctrl3 = this.@__BuildControlchklssec();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            return @__ctrl;
        }

        /// <summary>
        ///BuildControlPopupControlExtender4 方法。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private AjaxControlToolkit.PopupControlExtender @__BuildControlPopupControlExtender4() {
            // Attaches psec under txtsec. Both IDs are resolved inside the UpdatePanel4 template.
            AjaxControlToolkit.PopupControlExtender @__ctrl;
            @__ctrl = new AjaxControlToolkit.PopupControlExtender();
            this.PopupControlExtender4 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "PopupControlExtender4";
            @__ctrl.TargetControlID = "txtsec";
            @__ctrl.PopupControlID = "psec";
            @__ctrl.Position = AjaxControlToolkit.PopupControlPopupPosition.Bottom;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control6(System.Web.UI.Control @__ctrl) {
            // Template body for UpdatePanel4. It rebuilds the section box, panel and extender each
            // time the template is instantiated.
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            global::System.Web.UI.WebControls.TextBox @__ctrl2;
            @__ctrl2 = this.@__BuildControltxtsec();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            global::System.Web.UI.WebControls.Panel @__ctrl3;
            @__ctrl3 = this.@__BuildControlpsec();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            AjaxControlToolkit.PopupControlExtender @__ctrl4;
            @__ctrl4 = this.@__BuildControlPopupControlExtender4();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
        }

        /// <summary>
        ///BuildControlUpdatePanel4 方法。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.UpdatePanel @__BuildControlUpdatePanel4() {
            // Update region for the section filter. In the main template it sits directly in its
            // table cell, without the relatively positioned div that wraps the other three filter
            // panels.
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.UpdatePanel4 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control6));
            @__ctrl.ID = "UpdatePanel4";
            return @__ctrl;
        }

        /// <summary>
        ///BuildControllbl_rtype 方法。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllbl_rtype() {
            // Caption "Report" for the report-type drop-down, fixed at 80 px wide.
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbl_rtype = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbl_rtype";
            @__ctrl.Text = "Report";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(80D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = System.Drawing.Color.Black;
            @__ctrl.Font.Names = new string[1] {
                    "Book Antiqua"};
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Medium;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control8() {
            // The first report option. Its value is "0", which is what SelectedValue returns when
            // this option is chosen.
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "0";
            @__ctrl.Text = "Day Wise Absentees Report";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control9() {
            // The second report option. Its value is "1".
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "1";
            @__ctrl.Text = "Month Wise Absentees Report";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control7(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            // Adds the two options in order, so index 0 is the day-wise report and index 1 the
            // month-wise one. With no item marked selected, the drop-down shows index 0 on first
            // load.
            System.Web.UI.WebControls.ListItem @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control8();
            @__ctrl.Add(@__ctrl2);
            System.Web.UI.WebControls.ListItem @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control9();
            @__ctrl.Add(@__ctrl3);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlddl_rtype() {
            // Report-type selector. AutoPostBack makes a change submit the form at once and raise
            // ddl_rtype_OnSelectedIndexChanged. The items are filled through
            // __BuildControl__control7 before the handler is attached, so adding them does not
            // raise the event.
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddl_rtype = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddl_rtype";
            @__ctrl.Font.Bold = true;
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(25D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(225D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Font.Names = new string[1] {
                    "Book Antiqua"};
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Medium;
            @__ctrl.AutoPostBack = true;
            this.@__BuildControl__control7(@__ctrl.Items);
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ddl_rtype_OnSelectedIndexChanged);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblfrom() {
            // Label next to the first date box. Its text starts empty, so it shows nothing until
            // its Text is set at run time through the lblfrom field.
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblfrom = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblfrom";
            @__ctrl.Text = "";
            @__ctrl.Font.Bold = true;
            @__ctrl.Font.Names = new string[1] {
                    "Book Antiqua"};
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Medium;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtfrom() {
            // First date box. CalendarExtender1 attaches a date picker to it. With AutoPostBack,
            // editing the text and leaving the box submits the form.
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtfrom = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtfrom";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(80D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Font.Bold = true;
            @__ctrl.Font.Names = new string[1] {
                    "Book Antiqua"};
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Medium;
            @__ctrl.AutoPostBack = true;
            return @__ctrl;
        }

        /// <summary>
        ///BuildControlCalendarExtender1 方法。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private AjaxControlToolkit.CalendarExtender @__BuildControlCalendarExtender1() {
            // Date picker for txtfrom. Its Format writes the picked date as two-digit day,
            // two-digit month and four-digit year, separated by slashes. For example, day 5 of
            // month 3 appears as 05/03/ followed by the year. Any server-side parsing of txtfrom
            // has to expect this day-first layout.
            AjaxControlToolkit.CalendarExtender @__ctrl;
            @__ctrl = new AjaxControlToolkit.CalendarExtender();
            this.CalendarExtender1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "CalendarExtender1";
            @__ctrl.TargetControlID = "txtfrom";
            @__ctrl.Format = "dd/MM/yyyy";
            return @__ctrl;
        }

        /// <summary>
        ///BuildControllblto 方法。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblto() {
            // Caption "To Date" for the second date box.
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblto = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblto";
            @__ctrl.Text = "To Date";
            @__ctrl.Font.Bold = true;
            @__ctrl.Font.Names = new string[1] {
                    "Book Antiqua"};
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Medium;
            @__ctrl.Attributes["Style"] = "position: relative";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtto() {
            // Second date box. AutoPostBack makes a change submit the form.
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtto = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtto";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(80D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Font.Bold = true;
            @__ctrl.Font.Names = new string[1] {
                    "Book Antiqua"};
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Medium;
            @__ctrl.AutoPostBack = true;
            @__ctrl.Attributes["Style"] = "position: relative";
            return @__ctrl;
        }

        /// <summary>
        ///BuildControlCalendarExtender2 方法。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private AjaxControlToolkit.CalendarExtender @__BuildControlCalendarExtender2() {
            // Date picker for txtto, using the same day-first format as the first date box.
            AjaxControlToolkit.CalendarExtender @__ctrl;
            @__ctrl = new AjaxControlToolkit.CalendarExtender();
            this.CalendarExtender2 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "CalendarExtender2";
            @__ctrl.TargetControlID = "txtto";
            @__ctrl.Format = "dd/MM/yyyy";
            return @__ctrl;
        }

        /// <summary>
        ///BuildControlbtngo 方法。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button @__BuildControlbtngo() {
            // The Go button. Its Click event runs the inherited btngo_Click handler. Because the
            // button lives inside btngoUpdatePanel, the click is sent as an asynchronous postback,
            // and the UpdateProgress1 overlay appears while it runs.
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btngo = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btngo";
            @__ctrl.Text = "Go";
            @__ctrl.Font.Bold = true;
            @__ctrl.Font.Names = new string[1] {
                    "Book Antiqua"};
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Medium;
            @__ctrl.Attributes["Style"] = "position: relative";
            @__ctrl.Click += new System.EventHandler(this.btngo_Click);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control10(System.Web.UI.Control @__ctrl) {
            // Template body for btngoUpdatePanel, holding only the Go button and surrounding
            // whitespace.
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.Button @__ctrl2;
            @__ctrl2 = this.@__BuildControlbtngo();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                            "));
        }

        /// <summary>
        ///BuildControlbtngoUpdatePanel 方法。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.UpdatePanel @__BuildControlbtngoUpdatePanel() {
            // Update region around the Go button. UpdateProgress1 names this panel's ID
            // "btngoUpdatePanel" in AssociatedUpdatePanelID, so renaming the panel means updating
            // that string too.
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.btngoUpdatePanel = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control10));
            @__ctrl.ID = "btngoUpdatePanel";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblnorec() {
            // Red message label for the case with no data. It starts hidden with empty text. A
            // hidden server control renders nothing, so it appears only after code sets Visible to
            // true.
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblnorec = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblnorec";
            @__ctrl.Visible = false;
            @__ctrl.Text = "";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            @__ctrl.Font.Bold = true;
            @__ctrl.Font.Names = new string[1] {
                    "Book Antiqua"};
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Medium;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControlerrmsg() {
            // Red error label. It also starts hidden, and sets no text here.
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.errmsg = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "errmsg";
            @__ctrl.Visible = false;
            @__ctrl.Font.Bold = true;
            @__ctrl.Font.Names = new string[1] {
                    "Book Antiqua"};
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Medium;
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Image @__BuildControlimgLeftLogo2() {
            // Logo in the first column of the printable header. The "~" prefix resolves the
            // ImageUrl against the application root. The fixed 100×100 px size matches the 100 px
            // width of the cell that holds it.
            System.Web.UI.WebControls.Image @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Image();
            this.imgLeftLogo2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "imgLeftLogo2";
            @__ctrl.AlternateText = "";
            @__ctrl.ImageUrl = "~/college/Left_Logo.jpeg";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlspCollegeName() {
            // Top header span for the printable table, styled with the headerDisp class. It has no
            // content here, so whatever it shows must be assigned through the spCollegeName field.
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("span");
            this.spCollegeName = @__ctrl;
            @__ctrl.ID = "spCollegeName";
            @__ctrl.Attributes["class"] = "headerDisp";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlspAddr() {
            // Second-row span of the printable header. This span and the four after it all use the
            // headerDisp1 class and start empty.
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("span");
            this.spAddr = @__ctrl;
            @__ctrl.ID = "spAddr";
            @__ctrl.Attributes["class"] = "headerDisp1";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlspReportName() {
            // Third-row span, in a cell centred across all six columns.
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("span");
            this.spReportName = @__ctrl;
            @__ctrl.ID = "spReportName";
            @__ctrl.Attributes["class"] = "headerDisp1";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlspDegreeName() {
            // Left half of the fourth header row, in a centred three-column cell.
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("span");
            this.spDegreeName = @__ctrl;
            @__ctrl.ID = "spDegreeName";
            @__ctrl.Attributes["class"] = "headerDisp1";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlspSem() {
            // Right half of the fourth header row, in a right-aligned three-column cell.
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("span");
            this.spSem = @__ctrl;
            @__ctrl.ID = "spSem";
            @__ctrl.Attributes["class"] = "headerDisp1";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlspProgremme() {
            // Left half of the fifth header row, in a left-aligned three-column cell.
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("span");
            this.spProgremme = @__ctrl;
            @__ctrl.ID = "spProgremme";
            @__ctrl.Attributes["class"] = "headerDisp1";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlspSection() {
            // Right half of the fifth header row, in a right-aligned three-column cell.
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("span");
            this.spSection = @__ctrl;
            @__ctrl.ID = "spSection";
            @__ctrl.Attributes["class"] = "headerDisp1";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control11(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            // Footer style for grdover. grdover sets ShowFooter to false, so this style shows no
            // effect unless the footer is turned on.
            @__ctrl.BackColor = System.Drawing.Color.White;
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(51)), ((int)(51)), ((int)(51)));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control12(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            // Header style: a background of RGB (12, 166, 202), bold text, and a foreground of
            // SystemColors.Control.
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(12)), ((int)(166)), ((int)(202)));
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = System.Drawing.SystemColors.Control;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control13(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            // Pager style, centred on a dark green-grey background. A pager row appears only when
            // paging is on, and grdover does not enable paging here.
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(51)), ((int)(102)), ((int)(102)));
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control14(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            // Normal row style: a white background with dark grey text of RGB (51, 51, 51).
            @__ctrl.BackColor = System.Drawing.Color.White;
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(51)), ((int)(51)), ((int)(51)));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control15(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            // Style for the selected row: green-toned and bold.
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(51)), ((int)(153)), ((int)(102)));
            @__ctrl.Font.Bold = true;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control16(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            // Cell style for a column sorted ascending. The four sort styles take effect only when
            // the grid is sorted, and grdover does not enable sorting here.
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(247)), ((int)(247)), ((int)(247)));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control17(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            // Header style for a column sorted ascending.
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(72)), ((int)(117)), ((int)(117)));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control18(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            // Cell style for a column sorted descending.
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(229)), ((int)(229)), ((int)(229)));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control19(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            // Header style for a column sorted descending.
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(39)), ((int)(83)), ((int)(83)));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.GridView @__BuildControlgrdover() {
            // Results grid inside printdiv. No columns are declared here, so with the GridView
            // default of automatic columns, each field of the bound data becomes a column. With no
            // data bound, the grid renders nothing.
            System.Web.UI.WebControls.GridView @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.GridView();
            this.grdover = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "grdover";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(500D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.Double;
            @__ctrl.Font.Bold = true;
            @__ctrl.Font.Names = new string[1] {
                    "Book Antiqua"};
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Medium;
            @__ctrl.GridLines = System.Web.UI.WebControls.GridLines.Both;
            @__ctrl.CellPadding = 4;
            @__ctrl.ShowFooter = false;
            @__ctrl.ShowHeader = true;
            // Each helper writes into the grid's existing style object instead of replacing it.
            // The order of these calls does not matter, because each one touches a different
            // style.
            this.@__BuildControl__control11(@__ctrl.FooterStyle);
            this.@__BuildControl__control12(@__ctrl.HeaderStyle);
            this.@__BuildControl__control13(@__ctrl.PagerStyle);
            this.@__BuildControl__control14(@__ctrl.RowStyle);
            this.@__BuildControl__control15(@__ctrl.SelectedRowStyle);
            this.@__BuildControl__control16(@__ctrl.SortedAscendingCellStyle);
            this.@__BuildControl__control17(@__ctrl.SortedAscendingHeaderStyle);
            this.@__BuildControl__control18(@__ctrl.SortedDescendingCellStyle);
            this.@__BuildControl__control19(@__ctrl.SortedDescendingHeaderStyle);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlprintdiv() {
            // The region that printTTOutput reads through its client ID. It contains a six-column
            // header table (logo, then the spans) followed by grdover. Everything inside it is
            // part of what the direct-print button handles.
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.printdiv = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "printdiv";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // Opens the header table. The logo cell spans five rows, so each later row only fills
            // the six columns to the right of the logo.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <table class=\"printclass\" style=\"width: 98%; height: auto; margin: 0px; padding: 0px;\">\r\n                <tr>\r\n                    <td rowspan=\"5\" style=\"width: 100px; margin: 0px; border: 0px;\">\r\n                        "));
            global::System.Web.UI.WebControls.Image @__ctrl2;
            @__ctrl2 = this.@__BuildControlimgLeftLogo2();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                    <th class=\"marginSet\" align=\"center\" colspan=\"6\">\r\n                        "));
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl3;
            @__ctrl3 = this.@__BuildControlspCollegeName();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </th>\r\n                </tr>\r\n                <tr>\r\n                    <th class=\"marginSet\" align=\"center\" colspan=\"6\">\r\n                        "));
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl4;
            @__ctrl4 = this.@__BuildControlspAddr();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </th>\r\n                </tr>\r\n                <tr>\r\n                    <th class=\"marginSet\" align=\"center\" colspan=\"6\">\r\n                        "));
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl5;
            @__ctrl5 = this.@__BuildControlspReportName();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </th>\r\n                </tr>\r\n                <tr>\r\n                    <td class=\"marginSet\" colspan=\"3\" align=\"center\">\r\n                        "));
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl6;
            @__ctrl6 = this.@__BuildControlspDegreeName();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                    <td class=\"marginSet\" colspan=\"3\" align=\"right\">\r\n                        "));
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl7;
            @__ctrl7 = this.@__BuildControlspSem();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n                    <td class=\"marginSet\" colspan=\"3\" align=\"left\">\r\n                        "));
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl8;
            @__ctrl8 = this.@__BuildControlspProgremme();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                    <td class=\"marginSet\" colspan=\"3\" align=\"right\">\r\n                        "));
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl9;
            @__ctrl9 = this.@__BuildControlspSection();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n            </table>\r\n     <center>\r\n                            "));
            global::System.Web.UI.WebControls.GridView @__ctrl10;
            @__ctrl10 = this.@__BuildControlgrdover();
            @__parser.AddParsedSubObject(@__ctrl10);
            System.Web.UI.LiteralControl @__ctrl11;
            // Closes the markup after the grid using a slice of the shared string resource, given
            // by offset and length, rather than an inline literal.
            @__ctrl11 = this.CreateResourceBasedLiteralControl(2149, 429, true);
            @__parser.AddParsedSubObject(@__ctrl11);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblexcelname() {
            // Caption for the export file-name box, inside the initially hidden exceldiv.
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblexcelname = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblexcelname";
            @__ctrl.Text = "Report Name";
            @__ctrl.Font.Bold = true;
            @__ctrl.Font.Names = new string[1] {
                    "Book Antiqua"};
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Medium;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtexcelname() {
            // Box for the report name used on export. FilteredTextBoxExtender2 limits what can be
            // typed into it.
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtexcelname = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtexcelname";
            @__ctrl.Font.Bold = true;
            @__ctrl.Font.Names = new string[1] {
                    "Book Antiqua"};
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Medium;
            return @__ctrl;
        }

        /// <summary>
        ///BuildControlFilteredTextBoxExtender2 方法。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private AjaxControlToolkit.FilteredTextBoxExtender @__BuildControlFilteredTextBoxExtender2() {
            // Client-side key filter for txtexcelname. The flags allow digits, upper- and
            // lower-case letters, plus the characters in ValidChars. For example, typing
            // "Report-1" leaves "Report1", because the hyphen is in neither the letter and digit
            // sets nor the ValidChars list. A space is dropped the same way.
            AjaxControlToolkit.FilteredTextBoxExtender @__ctrl;
            @__ctrl = new AjaxControlToolkit.FilteredTextBoxExtender();
            this.FilteredTextBoxExtender2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "FilteredTextBoxExtender2";
            @__ctrl.TargetControlID = "txtexcelname";
            @__ctrl.FilterType = (((AjaxControlToolkit.FilterTypes.Custom | AjaxControlToolkit.FilterTypes.Numbers) 
                        | AjaxControlToolkit.FilterTypes.UppercaseLetters) 
                        | AjaxControlToolkit.FilterTypes.LowercaseLetters);
            // The extra characters allowed by the Custom flag. In this C# literal, the doubled
            // backslash stands for one backslash, and \' is a single quote.
            @__ctrl.ValidChars = "!@$%^&*()_+|\\}{][\':;?><,./";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnxl() {
            // Export button. Its Click event runs btnxl_Click. The PostBackTrigger on UpdatePanel5
            // makes this click a full postback, so the handler's response goes to the browser as a
            // normal page response rather than a partial update.
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnxl = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnxl";
            @__ctrl.Text = "Export Excel";
            @__ctrl.Font.Bold = true;
            @__ctrl.Font.Names = new string[1] {
                    "Book Antiqua"};
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Medium;
            @__ctrl.Attributes["Style"] = "background-color: LightGrey;\r\n                    border-radius: 7px;";
            @__ctrl.Click += new System.EventHandler(this.btnxl_Click);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnprintmaster() {
            // Server-side Print button. Its Click event runs btnprintmaster_Click.
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnprintmaster = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnprintmaster";
            @__ctrl.Text = "Print";
            @__ctrl.Attributes["Style"] = "background-color: LightGrey;\r\n                    border-radius: 7px;";
            @__ctrl.Font.Names = new string[1] {
                    "Book Antiqua"};
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Medium;
            @__ctrl.Font.Bold = true;
            @__ctrl.Click += new System.EventHandler(this.btnprintmaster_Click);
            return @__ctrl;
        }

        /// <summary>
        ///BuildControlPrintcontrol 方法。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::ASP.usercontrols_newprintmaster_ascx @__BuildControlPrintcontrol() {
            // Print user control. It is created directly with new rather than loaded from its
            // markup, so InitializeAsUserControl is called with the page to set up its own control
            // tree. It starts hidden.
            global::ASP.usercontrols_newprintmaster_ascx @__ctrl;
            @__ctrl = new global::ASP.usercontrols_newprintmaster_ascx();
            this.Printcontrol = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "Printcontrol";
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlButton @__BuildControlbtnPrint() {
            // Client-side print button. Its onclick returns the result of printTTOutput, and a
            // false return cancels the button's default action. No server event is attached here.
            System.Web.UI.HtmlControls.HtmlButton @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlButton();
            this.btnPrint = @__ctrl;
            @__ctrl.ID = "btnPrint";
            @__ctrl.Attributes["height"] = "29px";
            @__ctrl.Attributes["width"] = "62px";
            @__ctrl.Attributes["onclick"] = "return printTTOutput();";
            @__ctrl.Attributes["style"] = " font-weight: bold; font-size: medium; font-family: Book Antiqua;";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            Direct Print\r\n        "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlexceldiv() {
            // Container for the export and print tools. Because it starts hidden, nothing inside
            // it renders, including the name box, both server buttons, the print control and the
            // direct-print button, until its Visible is set to true.
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.exceldiv = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "exceldiv";
            @__ctrl.Visible = false;
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            global::System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.@__BuildControllblexcelname();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            global::System.Web.UI.WebControls.TextBox @__ctrl3;
            @__ctrl3 = this.@__BuildControltxtexcelname();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            AjaxControlToolkit.FilteredTextBoxExtender @__ctrl4;
            @__ctrl4 = this.@__BuildControlFilteredTextBoxExtender2();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            global::System.Web.UI.WebControls.Button @__ctrl5;
            @__ctrl5 = this.@__BuildControlbtnxl();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            global::System.Web.UI.WebControls.Button @__ctrl6;
            @__ctrl6 = this.@__BuildControlbtnprintmaster();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                 "));
            global::ASP.usercontrols_newprintmaster_ascx @__ctrl7;
            @__ctrl7 = this.@__BuildControlPrintcontrol();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                "));
            System.Web.UI.HtmlControls.HtmlButton @__ctrl8;
            @__ctrl8 = this.@__BuildControlbtnPrint();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control2(System.Web.UI.Control @__ctrl) {
            // Template body for UpdatePanel5 and the main form of the page. In render order it
            // holds the ScriptManager; a row of four caption and filter-panel pairs (batch,
            // degree, department, section); a row with the report type, both dates and Go; the two
            // message labels; printdiv; and exceldiv.
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            global::System.Web.UI.ScriptManager @__ctrl2;
            @__ctrl2 = this.@__BuildControlScriptManager1();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            // Inserts a block of static markup from the shared string resource, given by offset
            // and length, between the ScriptManager and the first caption.
            @__ctrl3 = this.CreateResourceBasedLiteralControl(2578, 341, true);
            @__parser.AddParsedSubObject(@__ctrl3);
            global::System.Web.UI.WebControls.Label @__ctrl4;
            @__ctrl4 = this.@__BuildControllblbach();
            @__parser.AddParsedSubObject(@__ctrl4);
            // Each filter sits in a relatively positioned div, so the extender's popup panel is
            // placed relative to that cell.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                    <td class=\"style2\">\r\n                        <div style=\"position: relative;\">\r\n                            "));
            global::System.Web.UI.UpdatePanel @__ctrl5;
            @__ctrl5 = this.@__BuildControlUpdatePanel2();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </div>\r\n                    </td>\r\n                    <td class=\"style1\">\r\n                        "));
            global::System.Web.UI.WebControls.Label @__ctrl6;
            @__ctrl6 = this.@__BuildControllbldegree();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                    <td class=\"style2\">\r\n                        <div style=\"position: relative;\">\r\n                            "));
            global::System.Web.UI.UpdatePanel @__ctrl7;
            @__ctrl7 = this.@__BuildControlUpdatePanel1();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </div>\r\n                    </td>\r\n                    <td class=\"style1\">\r\n                        "));
            global::System.Web.UI.WebControls.Label @__ctrl8;
            @__ctrl8 = this.@__BuildControllblbranch();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                    <td class=\"style2\">\r\n                        <div style=\"position: relative;\">\r\n                            "));
            global::System.Web.UI.UpdatePanel @__ctrl9;
            @__ctrl9 = this.@__BuildControlUpdatePanel3();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </div>\r\n                    </td>\r\n                    <td>\r\n                        "));
            global::System.Web.UI.WebControls.Label @__ctrl10;
            @__ctrl10 = this.@__BuildControllblsec();
            @__parser.AddParsedSubObject(@__ctrl10);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                    <td class=\"style1\">\r\n                        "));
            global::System.Web.UI.UpdatePanel @__ctrl11;
            @__ctrl11 = this.@__BuildControlUpdatePanel4();
            @__parser.AddParsedSubObject(@__ctrl11);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n                    <td colspan=\"8\">\r\n                        "));
            global::System.Web.UI.WebControls.Label @__ctrl12;
            @__ctrl12 = this.@__BuildControllbl_rtype();
            @__parser.AddParsedSubObject(@__ctrl12);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.DropDownList @__ctrl13;
            @__ctrl13 = this.@__BuildControlddl_rtype();
            @__parser.AddParsedSubObject(@__ctrl13);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.Label @__ctrl14;
            @__ctrl14 = this.@__BuildControllblfrom();
            @__parser.AddParsedSubObject(@__ctrl14);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.TextBox @__ctrl15;
            @__ctrl15 = this.@__BuildControltxtfrom();
            @__parser.AddParsedSubObject(@__ctrl15);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            AjaxControlToolkit.CalendarExtender @__ctrl16;
            @__ctrl16 = this.@__BuildControlCalendarExtender1();
            @__parser.AddParsedSubObject(@__ctrl16);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.Label @__ctrl17;
            @__ctrl17 = this.@__BuildControllblto();
            @__parser.AddParsedSubObject(@__ctrl17);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.TextBox @__ctrl18;
            @__ctrl18 = this.@__BuildControltxtto();
            @__parser.AddParsedSubObject(@__ctrl18);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            AjaxControlToolkit.CalendarExtender @__ctrl19;
            @__ctrl19 = this.@__BuildControlCalendarExtender2();
            @__parser.AddParsedSubObject(@__ctrl19);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                        "));
            global::System.Web.UI.UpdatePanel @__ctrl20;
            @__ctrl20 = this.@__BuildControlbtngoUpdatePanel();
            @__parser.AddParsedSubObject(@__ctrl20);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n            </table>\r\n            <br />\r\n            "));
            global::System.Web.UI.WebControls.Label @__ctrl21;
            @__ctrl21 = this.@__BuildControllblnorec();
            @__parser.AddParsedSubObject(@__ctrl21);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            global::System.Web.UI.WebControls.Label @__ctrl22;
            @__ctrl22 = this.@__BuildControlerrmsg();
            @__parser.AddParsedSubObject(@__ctrl22);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <br />\r\n            \r\n             "));
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl23;
            @__ctrl23 = this.@__BuildControlprintdiv();
            @__parser.AddParsedSubObject(@__ctrl23);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n             \r\n\r\n            <br />\r\n            "));
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl24;
            @__ctrl24 = this.@__BuildControlexceldiv();
            @__parser.AddParsedSubObject(@__ctrl24);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <br />\r\n        </center>\r\n\r\n        "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.PostBackTrigger @__BuildControl__control21() {
            // Trigger that names the export button by its server ID "btnxl". That button is built
            // inside exceldiv within this same template, so the ID resolves there.
            System.Web.UI.PostBackTrigger @__ctrl;
            @__ctrl = new System.Web.UI.PostBackTrigger();
            @__ctrl.ControlID = "btnxl";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control20(System.Web.UI.UpdatePanelTriggerCollection @__ctrl) {
            // Registers the single trigger on UpdatePanel5, so a click on btnxl bypasses partial
            // rendering even though the button is inside the panel.
            System.Web.UI.PostBackTrigger @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control21();
            @__ctrl.Add(@__ctrl2);
        }

        /// <summary>
        ///BuildControlUpdatePanel5 方法。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.UpdatePanel @__BuildControlUpdatePanel5() {
            // Outer update region that holds the whole form. Its content comes from
            // __BuildControl__control2 when the template is instantiated, and its Triggers are
            // filled straight away with the btnxl full-postback trigger.
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.UpdatePanel5 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control2));
            @__ctrl.ID = "UpdatePanel5";
            this.@__BuildControl__control20(@__ctrl.Triggers);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control22(System.Web.UI.Control @__ctrl) {
            // Progress template body. Its entire content is one slice of the shared string
            // resource, given by offset and length.
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.CreateResourceBasedLiteralControl(2919, 468, true);
            @__parser.AddParsedSubObject(@__ctrl2);
        }

        /// <summary>
        ///BuildControlUpdateProgress1 方法。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.UpdateProgress @__BuildControlUpdateProgress1() {
            // Progress indicator shown only during asynchronous postbacks started from
            // btngoUpdatePanel, which means the Go button. Postbacks from the filter panels do not
            // show it.
            System.Web.UI.UpdateProgress @__ctrl;
            @__ctrl = new System.Web.UI.UpdateProgress();
            this.UpdateProgress1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ProgressTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control22));
            @__ctrl.ID = "UpdateProgress1";
            @__ctrl.AssociatedUpdatePanelID = "btngoUpdatePanel";
            return @__ctrl;
        }

        /// <summary>
        ///BuildControlModalPopupExtender1 方法。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private AjaxControlToolkit.ModalPopupExtender @__BuildControlModalPopupExtender1() {
            // Modal extender whose TargetControlID and PopupControlID both name UpdateProgress1.
            // It is placed after UpdateProgress1 in the same template, so both IDs resolve within
            // the same container.
            AjaxControlToolkit.ModalPopupExtender @__ctrl;
            @__ctrl = new AjaxControlToolkit.ModalPopupExtender();
            this.ModalPopupExtender1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ModalPopupExtender1";
            @__ctrl.TargetControlID = "UpdateProgress1";
            @__ctrl.PopupControlID = "UpdateProgress1";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlContent2(System.Web.UI.Control @__ctrl) {
            // Build routine for the "MainContent" placeholder. It writes a static resource block,
            // then adds UpdatePanel5 (the whole form), then the progress indicator and its modal
            // extender inside a centred block, then the closing page markup.
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.CreateResourceBasedLiteralControl(3387, 687, true);
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.UpdatePanel @__ctrl3;
            @__ctrl3 = this.@__BuildControlUpdatePanel5();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n     <center>\r\n        "));
            global::System.Web.UI.UpdateProgress @__ctrl4;
            @__ctrl4 = this.@__BuildControlUpdateProgress1();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            AjaxControlToolkit.ModalPopupExtender @__ctrl5;
            @__ctrl5 = this.@__BuildControlModalPopupExtender1();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    </center>\r\n\r\n    </body>\r\n    </html>\r\n"));
        }
        
        /// <summary>
        ///BuildControlTree 方法。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(global::ASP.attendancemod_studentperiodwiseattendancedetails_aspx @__ctrl) {
            // Runs once per request from FrameworkInitialize to set page-level options and
            // register content. The empty Title leaves the page title empty.
            @__ctrl.Title = "";
            // The master page is named before the content templates are registered. The keys
            // "head" and "MainContent" must match ContentPlaceHolder IDs in that master page,
            // otherwise the page fails when the master merges its content.
            @__ctrl.MasterPageFile = "~/AttendanceMOD/AttendanceSubSiteMaster.master";
            // With event validation off, the framework does not check posted control values
            // against the values registered at render time.
            @__ctrl.EnableEventValidation = false;
            // Returns the browser to the same scroll position after each full postback. This
            // matters on a page whose grid can be long.
            @__ctrl.MaintainScrollPositionOnPostBack = true;
            // Applies culture settings before any content is built. This affects how date and
            // number text is formatted and parsed during the request.
            this.InitializeCulture();
            // Each template is stored for the master page to instantiate into the placeholder of
            // the same name. The build methods run then, not here.
            this.AddContentTemplate("head", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent1)));
            this.AddContentTemplate("MainContent", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent2)));
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // The only direct children of the page are whitespace literals, because all visible
            // content goes through the two content templates.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        ///FrameworkInitialize 方法。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            // The order of these steps matters. The resource pointer is set before any build code
            // copies from the resource. The tree is then built, and the file dependencies are
            // added only after construction has succeeded. Input validation is turned on last.
            base.FrameworkInitialize();
            // Points the page at the shared resource with a base offset of 0. Every offset used by
            // CreateResourceBasedLiteralControl and WriteUTF8ResourceString in this class is
            // counted from that base.
            this.SetStringResourcePointer(global::ASP.attendancemod_studentperiodwiseattendancedetails_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.attendancemod_studentperiodwiseattendancedetails_aspx.@__fileDependencies);
            // Turns on request validation. Later reads of form, query string and cookie values are
            // checked for markup-like input and throw if they match.
            this.Request.ValidateInput();
        }

        /// <summary>
        ///GetTypeHashCode 方法。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            // Returns a fixed value that identifies this page type to the framework, for example
            // when view state is checked. It must stay the same for a given page layout.
            return -1182939021;
        }

        /// <summary>
        ///ProcessRequest 方法。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            // Request entry point for IHttpHandler. It hands the whole page life cycle to the base
            // implementation unchanged.
            base.ProcessRequest(context);
        }
    }
}
