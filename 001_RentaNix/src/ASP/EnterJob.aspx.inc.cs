 /*
  * Builds the page that starts a requisition: a job-number text box, a submit button, and a grid
  * of the current session's saved requisitions filled by an object data source. The constructor
  * loads the shared string resource and the file-dependency list once for the type. Each request
  * then calls FrameworkInitialize, which points the page at that resource, builds the control
  * tree, registers the dependencies and turns on request validation. The tree sets Main.master as
  * the master page and supplies the page body as the "MainContent" template. The button's Click
  * and the grid's custom-button callback go to handlers in the base class, and client scripts tie
  * the Enter key to the button and ask before a delete.
  */
 namespace ASP {
    using System;
    using System.Web;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;

    /// <summary>
    /// requisition_enterjob_aspx 的摘要描述
    /// </summary>
    public class requisition_enterjob_aspx : RentaNix.Requisition.EnterJob, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        
        /// <summary>
        /// Casts the request's profile to DefaultProfile. An explicit cast like this throws
        /// InvalidCastException if the context holds a profile of another type, and yields null
        /// when the profile is null.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Gives typed access to the running application object by casting it to the _global_asax
        /// class. As with Profile, an object of another type makes the cast throw.
        /// </summary>
        protected global::ASP._global_asax ApplicationInstance {
            get {
                return ((global::ASP._global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Static, so it is shared by every instance of this page type. The first constructor sets
        /// it after filling the two fields below, and later instances skip that work and reuse
        /// them.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Read once from the page's string resource and handed to SetStringResourcePointer, at
        /// offset 0, in every FrameworkInitialize.
        /// </summary>
        private static object @__stringResource;

        /// <summary>
        /// The wrapped dependency list built once in the constructor and added on every request, so
        /// that changes to the page or either master file are tracked.
        /// </summary>
        private static object @__fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public requisition_enterjob_aspx() {
            // Only used inside the first-time block to build the dependency list.
            string[] dependencies;
            // Set on every instance, because it belongs to the instance and not to the static
            // cache.
            this.AppRelativeVirtualPath = "~/Requisition/EnterJob.aspx";
            if ((ASP.requisition_enterjob_aspx.@__initialized == false)) {
                ASP.requisition_enterjob_aspx.@__stringResource = this.ReadStringResource();
                // Three entries: the page itself plus the two master files its output depends on.
                dependencies = new string[3];
                dependencies[0] = "~/Requisition/EnterJob.aspx";
                dependencies[1] = "~/Main.master";
                dependencies[2] = "~/Root.master";
                ASP.requisition_enterjob_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                ASP.requisition_enterjob_aspx.@__initialized = true;
            }
        }

        /// <summary>
        /// Makes the job text box mandatory. An empty value fails validation and shows this error
        /// text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control3(DevExpress.Web.RequiredFieldValidationPattern @__ctrl) {
            ((DevExpress.Web.ValidationPattern)(@__ctrl)).ErrorText = "Please enter a job";
            // Without this flag the ErrorText above would never be triggered.
            @__ctrl.IsRequired = true;
        }
        
        /// <summary>
        /// Routes the text box's RequiredField settings into the rule builder above.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control2(DevExpress.Web.ValidationSettings @__ctrl) {
            this.@__BuildControl__control3(@__ctrl.RequiredField);
        }
        
        /// <summary>
        /// The KeyDown script checks for Enter, clicks the button through its client name
        /// btnSubmit, and stops the key event so the browser does not submit the form a second way.
        /// It depends on the button's ClientInstanceName staying "btnSubmit".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control4(DevExpress.Web.TextBoxClientSideEvents @__ctrl) {
            ((DevExpress.Web.TextEditClientSideEvents)(@__ctrl)).KeyDown = "function(s, e) {  \r\n                                    if (ASPxClientUtils.GetKeyCode(e.htmlEvent) === ASPx.Key.Enter) {  \r\n                                    btnSubmit.DoClick();  \r\n                                    return ASPxClientUtils.PreventEventAndBubble(e.htmlEvent);  \r\n                                 }  \r\n                        }";
        }
        
        /// <summary>
        /// Creates txtJob and stores it in the base-class field before configuring it, so server
        /// code can read its value. Its width is 170 pixels, and MaxLength caps entry at 12
        /// characters.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.ASPxTextBox @__BuildControltxtJob() {
            DevExpress.Web.ASPxTextBox @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxTextBox();
            this.txtJob = @__ctrl;
            @__ctrl.TemplateControl = this;
            // Skin and theme are applied before the ID and explicit settings, so the later
            // assignments override theme values.
            @__ctrl.ApplyStyleSheetSkin(this);
            ((DevExpress.Web.ASPxWebControl)(@__ctrl)).ApplyStyleSheetThemeInternal();
            @__ctrl.ID = "txtJob";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(170);
            ((DevExpress.Web.ASPxTextBoxBase)(@__ctrl)).MaxLength = 12;
            // Adds the required rule and then the Enter-key script to this text box.
            this.@__BuildControl__control2(((DevExpress.Web.ASPxEdit)(@__ctrl)).ValidationSettings);
            this.@__BuildControl__control4(@__ctrl.ClientSideEvents);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the "Next -&gt;" button that submits the job number, and stores it in the
        /// btnSubmit field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.ASPxButton @__BuildControlbtnSubmit() {
            DevExpress.Web.ASPxButton @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxButton();
            this.btnSubmit = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            ((DevExpress.Web.ASPxWebControl)(@__ctrl)).ApplyStyleSheetThemeInternal();
            @__ctrl.ID = "btnSubmit";
            // The client name referenced by the text box's Enter-key script.
            @__ctrl.ClientInstanceName = "btnSubmit";
            @__ctrl.Text = "Next ->";
            @__ctrl.ValidateRequestMode = System.Web.UI.ValidateRequestMode.Enabled;
            // Removing the handler before adding it keeps at most one subscription of
            // btnSubmit_Click on this control.
            @__ctrl.Click -= new System.EventHandler(base.btnSubmit_Click);
            @__ctrl.Click += new System.EventHandler(base.btnSubmit_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// The CustomButtonClick script handles the grid buttons. For DeleteButton, processOnServer
        /// takes the result of confirm, so choosing Cancel stops the round trip. Any other button
        /// ID, such as SelectButton, always goes to the server.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control5(DevExpress.Web.GridViewClientSideEvents @__ctrl) {
            @__ctrl.CustomButtonClick = "function (s,e) {\r\n                if (e.buttonID === \'DeleteButton\')\r\n                    e.processOnServer = confirm(\'Delete this Saved Requisition?\');\r\n                else e.processOnServer = true;\r\n            }";
        }
        
        /// <summary>
        /// Shows the StashDesc field under the caption "Saved Req Name".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.GridViewDataDateColumn @__BuildControl__control7() {
            DevExpress.Web.GridViewDataDateColumn @__ctrl;
            @__ctrl = new DevExpress.Web.GridViewDataDateColumn();
            ((DevExpress.Web.GridViewDataColumn)(@__ctrl)).FieldName = "StashDesc";
            ((DevExpress.Web.WebColumnBase)(@__ctrl)).Caption = "Saved Req Name";
            ((DevExpress.Web.WebColumnBase)(@__ctrl)).VisibleIndex = 2;
            return @__ctrl;
        }
        
        /// <summary>
        /// Shows the Job field under the caption "Job ID".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.GridViewDataDateColumn @__BuildControl__control8() {
            DevExpress.Web.GridViewDataDateColumn @__ctrl;
            @__ctrl = new DevExpress.Web.GridViewDataDateColumn();
            ((DevExpress.Web.GridViewDataColumn)(@__ctrl)).FieldName = "Job";
            ((DevExpress.Web.WebColumnBase)(@__ctrl)).Caption = "Job ID";
            ((DevExpress.Web.WebColumnBase)(@__ctrl)).VisibleIndex = 2;
            return @__ctrl;
        }
        
        /// <summary>
        /// EntDate has no caption set here. A visible index of 12 places it after the columns with
        /// lower indexes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.GridViewDataDateColumn @__BuildControl__control9() {
            DevExpress.Web.GridViewDataDateColumn @__ctrl;
            @__ctrl = new DevExpress.Web.GridViewDataDateColumn();
            ((DevExpress.Web.GridViewDataColumn)(@__ctrl)).FieldName = "EntDate";
            ((DevExpress.Web.WebColumnBase)(@__ctrl)).VisibleIndex = 12;
            return @__ctrl;
        }
        
        /// <summary>
        /// ContactID has visible index 13, after EntDate.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.GridViewDataDateColumn @__BuildControl__control10() {
            DevExpress.Web.GridViewDataDateColumn @__ctrl;
            @__ctrl = new DevExpress.Web.GridViewDataDateColumn();
            ((DevExpress.Web.GridViewDataColumn)(@__ctrl)).FieldName = "ContactID";
            ((DevExpress.Web.WebColumnBase)(@__ctrl)).VisibleIndex = 13;
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the Select button and stores it in the SelectButton field. Its ID is the value
        /// that custom-button events receive as the button's identifier.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.GridViewCommandColumnCustomButton @__BuildControlSelectButton() {
            DevExpress.Web.GridViewCommandColumnCustomButton @__ctrl;
            @__ctrl = new DevExpress.Web.GridViewCommandColumnCustomButton();
            this.SelectButton = @__ctrl;
            ((DevExpress.Web.GridCustomCommandButton)(@__ctrl)).Text = "Select";
            ((DevExpress.Web.GridCustomCommandButton)(@__ctrl)).ID = "SelectButton";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the Delete button. Its ID must match the 'DeleteButton' literal in the grid's
        /// client script, or the confirmation prompt is skipped.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.GridViewCommandColumnCustomButton @__BuildControlDeleteButton() {
            DevExpress.Web.GridViewCommandColumnCustomButton @__ctrl;
            @__ctrl = new DevExpress.Web.GridViewCommandColumnCustomButton();
            this.DeleteButton = @__ctrl;
            ((DevExpress.Web.GridCustomCommandButton)(@__ctrl)).Text = "Delete";
            ((DevExpress.Web.GridCustomCommandButton)(@__ctrl)).ID = "DeleteButton";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds Select before Delete, so the buttons appear in that order inside the command
        /// column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control12(DevExpress.Web.GridViewCommandColumnCustomButtonCollection @__ctrl) {
            DevExpress.Web.GridViewCommandColumnCustomButton @__ctrl1;
            @__ctrl1 = this.@__BuildControlSelectButton();
            @__ctrl.Add(@__ctrl1);
            DevExpress.Web.GridViewCommandColumnCustomButton @__ctrl2;
            @__ctrl2 = this.@__BuildControlDeleteButton();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// The command column uses visible index 0, so the Select and Delete buttons come before
        /// the data columns.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.GridViewCommandColumn @__BuildControl__control11() {
            DevExpress.Web.GridViewCommandColumn @__ctrl;
            @__ctrl = new DevExpress.Web.GridViewCommandColumn();
            ((DevExpress.Web.WebColumnBase)(@__ctrl)).Caption = "Select a Saved Req";
            ((DevExpress.Web.WebColumnBase)(@__ctrl)).VisibleIndex = 0;
            this.@__BuildControl__control12(@__ctrl.CustomButtons);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the columns in declaration order. Where they appear on screen is set by each
        /// column's VisibleIndex.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control6(DevExpress.Web.GridViewColumnCollection @__ctrl) {
            DevExpress.Web.GridViewDataDateColumn @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control7();
            @__ctrl.Add(@__ctrl1);
            DevExpress.Web.GridViewDataDateColumn @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control8();
            @__ctrl.Add(@__ctrl2);
            DevExpress.Web.GridViewDataDateColumn @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control9();
            @__ctrl.Add(@__ctrl3);
            DevExpress.Web.GridViewDataDateColumn @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control10();
            @__ctrl.Add(@__ctrl4);
            DevExpress.Web.GridViewCommandColumn @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control11();
            @__ctrl.Add(@__ctrl5);
        }
        
        /// <summary>
        /// Turns on the grid's own delete confirmation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control13(DevExpress.Web.ASPxGridViewBehaviorSettings @__ctrl) {
            ((DevExpress.Web.ASPxGridBehaviorSettings)(@__ctrl)).ConfirmDelete = true;
        }
        
        /// <summary>
        /// Turns off built-in edit, delete and insert. Rows can then change only through the custom
        /// buttons that reach grdStashedCarts_CustomButtonCallback.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control14(DevExpress.Web.ASPxGridViewDataSecuritySettings @__ctrl) {
            ((DevExpress.Web.ASPxGridDataSecuritySettings)(@__ctrl)).AllowEdit = false;
            ((DevExpress.Web.ASPxGridDataSecuritySettings)(@__ctrl)).AllowDelete = false;
            ((DevExpress.Web.ASPxGridDataSecuritySettings)(@__ctrl)).AllowInsert = false;
        }
        
        /// <summary>
        /// Sets the title text, and the message shown when the data source returns no rows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control15(DevExpress.Web.ASPxGridViewTextSettings @__ctrl) {
            ((DevExpress.Web.ASPxGridTextSettings)(@__ctrl)).Title = "Saved requisitions";
            @__ctrl.EmptyDataRow = "You have no saved requisitions";
        }
        
        /// <summary>
        /// Shows the search panel above the grid.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control16(DevExpress.Web.ASPxGridViewSearchPanelSettings @__ctrl) {
            ((DevExpress.Web.ASPxGridSearchPanelSettings)(@__ctrl)).Visible = true;
        }
        
        /// <summary>
        /// Creates the saved-requisitions grid. It finds its data through DataSourceID
        /// "odsStashedCarts", which must match the data source's ID in the same container.
        /// CartStashID is the key field that identifies a row in button events. With callbacks off,
        /// grid actions post the whole page back.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.ASPxGridView @__BuildControlgrdStashedCarts() {
            DevExpress.Web.ASPxGridView @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxGridView();
            this.grdStashedCarts = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            ((DevExpress.Web.ASPxWebControl)(@__ctrl)).ApplyStyleSheetThemeInternal();
            @__ctrl.ID = "grdStashedCarts";
            @__ctrl.Caption = "Saved Requisitions";
            @__ctrl.AutoGenerateColumns = false;
            ((DevExpress.Web.ASPxDataWebControlBase)(@__ctrl)).DataSourceID = "odsStashedCarts";
            ((DevExpress.Web.ASPxGridBase)(@__ctrl)).KeyFieldName = "CartStashID";
            ((DevExpress.Web.ASPxGridBase)(@__ctrl)).EnableCallBacks = false;
            // Settings are applied in order: client events, columns, behavior, data security, text
            // and search panel.
            this.@__BuildControl__control5(@__ctrl.ClientSideEvents);
            this.@__BuildControl__control6(@__ctrl.Columns);
            this.@__BuildControl__control13(@__ctrl.SettingsBehavior);
            this.@__BuildControl__control14(@__ctrl.SettingsDataSecurity);
            this.@__BuildControl__control15(@__ctrl.SettingsText);
            this.@__BuildControl__control16(@__ctrl.SettingsSearchPanel);
            // The remove-then-add pattern keeps a single subscription of the base-class callback
            // handler.
            @__ctrl.CustomButtonCallback -= new DevExpress.Web.ASPxGridViewCustomButtonCallbackEventHandler(base.grdStashedCarts_CustomButtonCallback);
            @__ctrl.CustomButtonCallback += new DevExpress.Web.ASPxGridViewCustomButtonCallbackEventHandler(base.grdStashedCarts_CustomButtonCallback);
            return @__ctrl;
        }
        
        /// <summary>
        /// Reads Session["ApexUser"], converts it to a string, and supplies it as the contactID
        /// argument of the select call.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.SessionParameter @__BuildControl__control18() {
            System.Web.UI.WebControls.SessionParameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.SessionParameter();
            @__ctrl.Name = "contactID";
            @__ctrl.SessionField = "ApexUser";
            @__ctrl.Type = TypeCode.String;
            return @__ctrl;
        }
        
        /// <summary>
        /// The collection gets the one parameter. Its name, contactID, must match a parameter of
        /// GetStashedCarts for the method to be found.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control17(System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            System.Web.UI.WebControls.SessionParameter @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control18();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// When the grid binds, the data source resolves RentaNix.DAL.ApexDAL by name and calls
        /// GetStashedCarts with the session-based contactID.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ObjectDataSource @__BuildControlodsStashedCarts() {
            System.Web.UI.WebControls.ObjectDataSource @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ObjectDataSource();
            this.odsStashedCarts = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "odsStashedCarts";
            @__ctrl.SelectMethod = "GetStashedCarts";
            @__ctrl.TypeName = "RentaNix.DAL.ApexDAL";
            this.@__BuildControl__control17(@__ctrl.SelectParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the content container with the heading, the job prompt, the text box, the button,
        /// the grid and the data source, in that order. Literal HTML goes between the controls.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlContent2(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The opening HTML of the content area: a heading and a table cell holding the
            // job-number prompt.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <h2>Requisition Entry</h2>\r\n    <table>\r\n        <tr>\r\n            " +
                    "<td>To start a new requisition, please enter your job number:&nbsp;&nbsp;\r\n       " +
                    "     </td>\r\n            <td>\r\n                "));
            DevExpress.Web.ASPxTextBox @__ctrl1;
            @__ctrl1 = this.@__BuildControltxtJob();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n    </table>\r\n    <br />\r\n    "));
            DevExpress.Web.ASPxButton @__ctrl2;
            @__ctrl2 = this.@__BuildControlbtnSubmit();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n    <br />\r\n    <br />\r\n    "));
            DevExpress.Web.ASPxGridView @__ctrl3;
            // The grid is added before its data source. It finds the source by ID when it binds,
            // so this order does not matter.
            @__ctrl3 = this.@__BuildControlgrdStashedCarts();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            System.Web.UI.WebControls.ObjectDataSource @__ctrl4;
            @__ctrl4 = this.@__BuildControlodsStashedCarts();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(ASP.requisition_enterjob_aspx @__ctrl) {
            // Sets the page title and the master file while the tree is built, before the master
            // page is applied.
            @__ctrl.Title = "Job Designation";
            @__ctrl.MasterPageFile = "~/Main.master";
            // Sets up the request culture before any content is added.
            this.InitializeCulture();
            // Registers the content builder under "MainContent", which must match a placeholder ID
            // in Main.master. The builder runs when the master instantiates that template.
            base.AddContentTemplate("MainContent", new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControlContent2));
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// The order matters: the string-resource pointer is set before the tree is built, the
        /// dependencies are added, and ValidateInput then enables checking of form, query string
        /// and cookie values when they are read.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(ASP.requisition_enterjob_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(ASP.requisition_enterjob_aspx.@__fileDependencies);
            this.Request.ValidateInput();
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return 1484570763;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
#pragma warning restore 1591
