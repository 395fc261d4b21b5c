/*
 * Builds the page where a user enters a job number to start a material return, placing a heading,
 * a required text box of at most 12 characters and a "Next ->" button into the MainContent area of
 * Main.master. The constructor loads the string resource and the file dependency list into static
 * fields on first construction. FrameworkInitialize then builds the control tree, registers those
 * dependencies and turns on request input validation. Pressing Enter in the text box clicks the
 * button on the client side, and a server-side click runs btnSubmit_Click, which this class
 * inherits.
 */
namespace ASP {
    using System;
    using System.Resources;
    using System.Web;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    
    
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class materialreturn_enterjob_aspx : RentaNix.MaterialReturn.EnterJob, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        /// <summary>
        /// Becomes true after the first constructor run, so later instances reuse the cached
        /// resource and dependency list instead of reading them again.
        /// </summary>
        private static bool @__initialized;
        
        private static object @__stringResource;
        
        private static object @__fileDependencies;
        [System.Diagnostics.DebuggerNonUserCode()]
        public materialreturn_enterjob_aspx() {
            this.AppRelativeVirtualPath = "~/MaterialReturn/EnterJob.aspx";
            if ((ASP.materialreturn_enterjob_aspx.@__initialized == false)) {
                ASP.materialreturn_enterjob_aspx.@__stringResource = this.ReadStringResource();
                // Lists the page and both master pages it sits in as the files this page depends
                // on.
                ASP.materialreturn_enterjob_aspx.@__fileDependencies = this.GetWrappedFileDependencies(new string[] {
                        "~/MaterialReturn/EnterJob.aspx",
                        "~/Main.master",
                        "~/Root.master"});
                ASP.materialreturn_enterjob_aspx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Casts the context profile to the default profile type, so the cast fails if the
        /// configured profile is of another type.
        /// </summary>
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

        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control3(DevExpress.Web.RequiredFieldValidationPattern @__ctrl) {
            // Shown when validation runs with the job box empty, because IsRequired is set below.
            @__ctrl.ErrorText = "Please enter a job";
            @__ctrl.IsRequired = true;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control2(DevExpress.Web.ValidationSettings @__ctrl) {
            this.@__BuildControl__control3(@__ctrl.RequiredField);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control4(DevExpress.Web.TextBoxClientSideEvents @__ctrl) {
            // On Enter, the script clicks the client button named btnSubmit and stops the key
            // event, so Enter takes the same path as clicking Next instead of doing the browser's
            // default action.
            @__ctrl.KeyDown = "function(s, e) {  \r\n" +
"                                    if (ASPxClientUtils.GetKeyCode(e.htmlEvent) === ASPx.Key.Enter) {  \r\n" +
"                                    btnSubmit.DoClick();  \r\n" +
"                                    return ASPxClientUtils.PreventEventAndBubble(e.htmlEvent);  \r\n" +
"                                 }  \r\n" +
"                        }";
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.ASPxTextBox @__BuildControltxtJob() {
            DevExpress.Web.ASPxTextBox @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxTextBox();
            this.txtJob = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ApplyStyleSheetThemeInternal();
            @__ctrl.ID = "txtJob";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(170);
            // Caps input at 12 characters on the text box, which bounds the job number the click
            // handler receives.
            @__ctrl.MaxLength = 12;
            // Applies the required-field rule from the settings built above.
            this.@__BuildControl__control2(@__ctrl.ValidationSettings);
            this.@__BuildControl__control4(@__ctrl.ClientSideEvents);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.ASPxButton @__BuildControlbtnSubmit() {
            DevExpress.Web.ASPxButton @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxButton();
            this.btnSubmit = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ApplyStyleSheetThemeInternal();
            @__ctrl.ID = "btnSubmit";
            // This client name must stay "btnSubmit", because the KeyDown script on txtJob finds
            // the button by it.
            @__ctrl.ClientInstanceName = "btnSubmit";
            @__ctrl.Text = "Next ->";
            @__ctrl.ValidateRequestMode = System.Web.UI.ValidateRequestMode.Enabled;
            // Removing the handler before adding it means the handler is attached only once, even
            // if this method runs again for the same control.
            @__ctrl.Click -= new System.EventHandler(this.btnSubmit_Click);
            @__ctrl.Click += new System.EventHandler(this.btnSubmit_Click);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlContent2(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The static heading and the opening of the table are added as literal text, with the
            // job box placed in the second cell.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
    <h2>Material Return Entry</h2>
    <table>
        <tr>
            <td>To start a new return, please enter your job number:&nbsp;&nbsp;
            </td>
            <td>
                "));
            DevExpress.Web.ASPxTextBox @__ctrl1;
            @__ctrl1 = this.@__BuildControltxtJob();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
            </td>
        </tr>
    </table>
    <br />
    "));
            DevExpress.Web.ASPxButton @__ctrl2;
            @__ctrl2 = this.@__BuildControlbtnSubmit();
            __parser.AddParsedSubObject(@__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"

"));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(ASP.materialreturn_enterjob_aspx @__ctrl) {
            @__ctrl.Title = "";
            @__ctrl.MasterPageFile = "~/Main.master";
            this.InitializeCulture();
            // Registers a builder for MainContent, so the heading, job box and button are created
            // when the master page instantiates that content, not here.
            this.AddContentTemplate("MainContent", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent2)));
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
"));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // The cached string resource is set here, before the control tree is built.
            this.SetStringResourcePointer(ASP.materialreturn_enterjob_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(ASP.materialreturn_enterjob_aspx.@__fileDependencies);
            // Turns on request validation, so form, query string and cookie values are checked
            // when they are read, and a request holding potentially dangerous markup raises an
            // exception.
            this.Request.ValidateInput();
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            // Returns a fixed value for this page type.
            return 1619406758;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            // Passes the request on to the base page, which runs the normal page life cycle.
            base.ProcessRequest(context);
        }
    }
}
