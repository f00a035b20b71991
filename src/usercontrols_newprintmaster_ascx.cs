/*
 * Provides the concrete user control class that the report page's Printcontrol field uses. It
 * extends Usercontrols_NewPrintMaster with the construction of its markup: a lone link between two
 * line breaks.
 */
namespace ASP {
    using System;
    
    
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class usercontrols_newprintmaster_ascx : global::Usercontrols_NewPrintMaster {
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public usercontrols_newprintmaster_ascx() {
            // The path ties the class to its .ascx file for resolving ~ URLs such as the link's
            // NavigateUrl.
            this.AppRelativeVirtualPath = "~/Usercontrols/NewPrintMaster.ascx";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HyperLink @__BuildControllnkReport() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            // Assigning the field here is what gives PrintReport a link to point at the new PDF;
            // the link opens in a new window.
            this.lnkReport = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lnkReport";
            @__ctrl.Text = "Open the printed report";
            @__ctrl.Target = "_blank";
            @__ctrl.Font.Bold = true;
            @__ctrl.Font.Names = new string[1] {
                    "Book Antiqua"};
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(global::ASP.usercontrols_newprintmaster_ascx @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            global::System.Web.UI.WebControls.HyperLink @__ctrl2;
            @__ctrl2 = this.@__BuildControllnkReport();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            // The base call comes first, then the tree is built, so lnkReport exists before any
            // page event handler can call PrintReport.
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
