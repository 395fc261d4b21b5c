/*
 * Builds the logon page at ~/Logon.aspx on top of the Logon base class. The page is a full XHTML
 * document whose head holds a title and whose form wraps an ASP.NET Login control. The constructor
 * loads the page's string resource and file dependency list once into static fields.
 * FrameworkInitialize then points the page at that resource, builds the tree (literal preamble,
 * head, form, closing markup), attaches the dependencies and turns on request validation. Login1
 * is styled through small helper methods, sends the user to ~/Default.aspx after a successful
 * login, and routes its LoggedIn event to Login1_LoggedIn from the base class.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using System.Web.Profile;
    using System.Web.SessionState;
    using DevExpress.Web;
    using DevExpress.Data;
    using DevExpress.XtraReports.Web.QueryBuilder;
    using DevExpress.XtraReports.Web.Extensions;
    using DevExpress.XtraReports.Web.ParameterEditors;
    using DevExpress.XtraReports.Web.WebDocumentViewer;
    using DevExpress.Utils;
    using DevExpress.Web.ASPxHtmlEditor;
    using RentaNix;

    public class logon_aspx : Logon, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        /// <summary>
        /// Set in __BuildControlLogin1; it stays null until FrameworkInitialize has built the tree.
        /// </summary>
        protected System.Web.UI.WebControls.Login Login1;
        
        protected System.Web.UI.HtmlControls.HtmlForm form1;
        
        /// <summary>
        /// These fields are static, so the resource and dependency reads in the constructor happen
        /// on the first construction and later instances reuse the cached objects.
        /// </summary>
        private static bool @__initialized;
        
        private static object @__stringResource;
        
        private static object @__fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public logon_aspx() {
            this.AppRelativeVirtualPath = "~/Logon.aspx";
            if (!@__initialized) {
                // Must be loaded before FrameworkInitialize, which passes it to
                // SetStringResourcePointer so that resource-based literals can be read.
                @__stringResource = this.ReadStringResource();
                // Wraps the page's own file as a dependency list. FrameworkInitialize attaches the
                // result to each instance.
                @__fileDependencies = this.GetWrappedFileDependencies(new string[] {
                            "~/Logon.aspx"});
                @__initialized = true;
            }
        }
        
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        protected _global_asax ApplicationInstance {
            get {
                return ((_global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control3() {
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Apex Build Logon"));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlHead @__BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            // The head element is created with the tag name head and receives the title control as
            // its one child.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl1 = this.@__BuildControl__control3();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control4(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            // Title bar style: bold white text at 0.9 em on a blue background.
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(93, 123, 157);
            @__ctrl.Font.Bold = true;
            @__ctrl.Font.Size = new System.Web.UI.WebControls.FontUnit(new System.Web.UI.WebControls.Unit(0.9F, System.Web.UI.WebControls.UnitType.Em));
            @__ctrl.ForeColor = System.Drawing.Color.White;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control5(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            // Instruction text style: italic and black.
            @__ctrl.Font.Italic = true;
            @__ctrl.ForeColor = System.Drawing.Color.Black;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control6(System.Web.UI.WebControls.Style @__ctrl) {
            // Text boxes get a 0.8 em font size and nothing else.
            @__ctrl.Font.Size = new System.Web.UI.WebControls.FontUnit(new System.Web.UI.WebControls.Unit(0.8F, System.Web.UI.WebControls.UnitType.Em));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control7(System.Web.UI.WebControls.Style @__ctrl) {
            // Login button style: a light background, a 1 px solid grey border, Verdana at 0.8 em
            // and dark blue text.
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(255, 251, 255);
            @__ctrl.BorderColor = System.Drawing.Color.FromArgb(204, 204, 204);
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.Solid;
            @__ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(1);
            @__ctrl.Font.Names = new string[] {
                    "Verdana"};
            @__ctrl.Font.Size = new System.Web.UI.WebControls.FontUnit(new System.Web.UI.WebControls.Unit(0.8F, System.Web.UI.WebControls.UnitType.Em));
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(40, 71, 117);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Login @__BuildControlLogin1() {
            System.Web.UI.WebControls.Login @__ctrl = new System.Web.UI.WebControls.Login();
            this.Login1 = @__ctrl;
            // The stylesheet skin is applied before the explicit property settings below, so those
            // settings take precedence over any skin value.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Login1";
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(247, 246, 243);
            @__ctrl.BorderColor = System.Drawing.Color.FromArgb(230, 226, 216);
            @__ctrl.BorderPadding = 4;
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.Solid;
            @__ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(1);
            @__ctrl.Font.Names = new string[] {
                    "Verdana"};
            @__ctrl.Font.Size = new System.Web.UI.WebControls.FontUnit(new System.Web.UI.WebControls.Unit(0.8F, System.Web.UI.WebControls.UnitType.Em));
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            // The Login control redirects here after successful authentication, unless a return
            // URL on the request takes precedence.
            @__ctrl.DestinationPageUrl = "~/Default.aspx";
            @__ctrl.UserNameLabelText = "User ID:";
            // Each helper only sets values on the style object it is handed; none of them creates
            // controls.
            this.@__BuildControl__control4(@__ctrl.TitleTextStyle);
            this.@__BuildControl__control5(@__ctrl.InstructionTextStyle);
            this.@__BuildControl__control6(@__ctrl.TextBoxStyle);
            this.@__BuildControl__control7(@__ctrl.LoginButtonStyle);
            // Removing the handler before adding it ensures Login1_LoggedIn ends up attached once
            // to this control.
            @__ctrl.LoggedIn -= new System.EventHandler(this.Login1_LoggedIn);
            @__ctrl.LoggedIn += new System.EventHandler(this.Login1_LoggedIn);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlform1() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.form1 = @__ctrl;
            @__ctrl.ID = "form1";
            // Focus goes to the Login1 control when the page loads in the browser.
            @__ctrl.DefaultFocus = "Login1";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The opening markup of the form body comes from the string resource. This call
            // therefore depends on SetStringResourcePointer having run in FrameworkInitialize.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(4473, 264, true));
            System.Web.UI.WebControls.Login @__ctrl1 = this.@__BuildControlLogin1();
            @__parser.AddParsedSubObject(@__ctrl1);
            // Closes td, tr and table elements whose opening tags come before the Login control,
            // so the control sits inside that layout.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n            </tr>\r\n        </table>\r\n    "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(ASP.logon_aspx @__ctrl) {
            // Theming is switched off for the page object itself.
            @__ctrl.EnableTheming = false;
            // Called before any control is built, so culture settings made by an override of
            // InitializeCulture are in place for the whole tree.
            this.InitializeCulture();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The document is emitted as literal text around two built controls: the head first,
            // then the form.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http:/" +
                        "/www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">\r\n<html xmlns=\"http://www." +
                        "w3.org/1999/xhtml\">\r\n"));
            System.Web.UI.HtmlControls.HtmlHead @__ctrl1 = this.@__BuildControl__control2();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<body>\r\n    "));
            System.Web.UI.HtmlControls.HtmlForm @__ctrl2 = this.@__BuildControlform1();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</body>\r\n</html>\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Must come before the tree build, because __BuildControlform1 reads a literal from
            // this resource.
            this.SetStringResourcePointer(@__stringResource, 0);
            this.@__BuildControlTree(this);
            // Attaches the dependency list cached by the constructor to this page instance.
            this.AddWrappedFileDependencies(@__fileDependencies);
            // Turns on request validation, so form, query-string and cookie values are validated
            // when they are read later in the request.
            this.Request.ValidateInput();
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            // A fixed value for this page type that the page framework uses in its view state
            // checks. Changing it makes view state from earlier renders of this page fail those
            // checks.
            return 1802587315;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            // Passes the request to the base page pipeline unchanged.
            base.ProcessRequest(context);
        }
    }
}
