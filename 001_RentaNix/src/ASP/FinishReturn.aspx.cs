/*
 * Builds the server-side control tree for the material-return finishing page. A content block goes
 * into the MainContent region of Main.master and holds an intro label, a continue-adding button
 * and a form layout. The form collects a return description, a note to purchasing and an e-mail
 * copy choice, and two modal popups follow it. Each __BuildControl method creates one control or
 * fills one collection and calls the builders of its children, so FrameworkInitialize,
 * __BuildControlTree and __BuildControlContent1 assemble the tree top-down. The submit button
 * validates the RequiredValidation group in the browser and opens popConfirmSubmit, whose Yes
 * button posts back to btnSubmitRet_Click, while both continue-adding buttons are wired to
 * btnContinueAdding_Click. Static fields hold the string resource and file dependencies that the
 * first instance reads, and every later instance reuses them.
 */
namespace ASP
{
    using DevExpress.Data;
    using DevExpress.Web;
    using System;
    using System.Drawing;
    using System.Web;
    using System.Web.Configuration;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    
    /// <summary>
    /// Page handler type for ~/MaterialReturn/FinishReturn.aspx. It takes its page logic from
    /// RentaNix.MaterialReturn.FinishReturn, including the btnContinueAdding_Click and
    /// btnSubmitRet_Click handlers wired below. IRequiresSessionState gives each request read-write
    /// session access.
    /// </summary>
    public class materialreturn_finishreturn_aspx : RentaNix.MaterialReturn.FinishReturn, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// The first constructor call sets this flag, so the string resource and the dependency
        /// list are built once and shared by every later instance of this page type.
        /// </summary>
        private static bool @__initialized;

        /// <summary>
        /// Page string resource read once by the constructor; FrameworkInitialize points each
        /// instance at it with offset 0.
        /// </summary>
        private static object @__stringResource;

        /// <summary>
        /// Wrapped dependency list for this page and its two master pages, registered with each
        /// instance in FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public materialreturn_finishreturn_aspx() {
            string[] dependencies;
            // The virtual path is per-object state, so it is set on every instance before the
            // static check; only the shared resources below are guarded.
            this.AppRelativeVirtualPath = "~/MaterialReturn/FinishReturn.aspx";
            // Check-then-set on a static flag: the block runs for the first instance, and later
            // instances skip it and reuse the stored objects.
            if ((ASP.materialreturn_finishreturn_aspx.@__initialized == false)) {
                ASP.materialreturn_finishreturn_aspx.@__stringResource = this.ReadStringResource();
                // Three entries: the page itself and the chain Main.master then Root.master, so an
                // edit to any of the three files counts as a change to this page.
                dependencies = new string[3];
                dependencies[0] = "~/MaterialReturn/FinishReturn.aspx";
                dependencies[1] = "~/Main.master";
                dependencies[2] = "~/Root.master";
                ASP.materialreturn_finishreturn_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                ASP.materialreturn_finishreturn_aspx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Typed view of the request profile; the cast throws InvalidCastException if
        /// Context.Profile is some other non-null type.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Typed view of the application object as _global_asax, with the same cast rule as
        /// Profile.
        /// </summary>
        protected _global_asax ApplicationInstance {
            get {
                return ((_global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Builds the italic, large-font heading label at the top of the content area; it only
        /// displays text and has no events.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.ASPxLabel @__BuildControlASPxLabel1() {
            DevExpress.Web.ASPxLabel @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxLabel();
            // Stores the control in the inherited field so page code can reach it by name; every
            // control builder below does the same before configuring its control.
            this.ASPxLabel1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            // The skin from the page's style sheet theme is applied before the explicit settings
            // below, so the ID, font and text set afterwards override anything the skin supplies;
            // every builder keeps this order.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            ((DevExpress.Web.ASPxWebControl)(@__ctrl)).ApplyStyleSheetThemeInternal();
            @__ctrl.ID = "ASPxLabel1";
            @__ctrl.Font.Italic = true;
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Large;
            @__ctrl.Text = "To finish your material return please enter this information";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the top continue-adding button. Its click posts back to btnContinueAdding_Click,
        /// the same handler ASPxButton1 uses at the bottom of the form, so both buttons behave
        /// alike.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.ASPxButton @__BuildControlbtnContinueAdding() {
            DevExpress.Web.ASPxButton @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxButton();
            this.btnContinueAdding = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            ((DevExpress.Web.ASPxWebControl)(@__ctrl)).ApplyStyleSheetThemeInternal();
            @__ctrl.ID = "btnContinueAdding";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(145);
            @__ctrl.RenderMode = DevExpress.Web.ButtonRenderMode.Button;
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Small;
            @__ctrl.Text = "Continue Adding Items";
            // Removing before adding leaves exactly one subscription even if this builder ran
            // twice on the same object, because removing a handler that is not attached does
            // nothing.
            @__ctrl.Click -= new System.EventHandler(this.btnContinueAdding_Click);
            @__ctrl.Click += new System.EventHandler(this.btnContinueAdding_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// One list column showing PODesc1 under the caption Description; its FieldName has to
        /// match the property projected by the Select of ldsPODesc.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.ListBoxColumn @__BuildControl__control9() {
            DevExpress.Web.ListBoxColumn @__ctrl;
            @__ctrl = new DevExpress.Web.ListBoxColumn();
            @__ctrl.Caption = "Description";
            @__ctrl.FieldName = "PODesc1";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control8(DevExpress.Web.ListBoxColumnCollection @__ctrl) {
            DevExpress.Web.ListBoxColumn @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control9();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Makes the combo box mandatory: an empty selection fails validation and shows this error
        /// text at the editor.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control11(DevExpress.Web.RequiredFieldValidationPattern @__ctrl) {
            @__ctrl.IsRequired = true;
            ((DevExpress.Web.ValidationPattern)(@__ctrl)).ErrorText = "Please enter a return description";
        }
        
        /// <summary>
        /// Puts the combo box in the RequiredValidation group that the submit button's client
        /// script validates; the memo and the check box have no validation settings, so that script
        /// does not check them.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control10(DevExpress.Web.ValidationSettings @__ctrl) {
            @__ctrl.ValidationGroup = "RequiredValidation";
            this.@__BuildControl__control11(@__ctrl.RequiredField);
        }
        
        /// <summary>
        /// Builds the return-description combo box, the only editor in the RequiredValidation
        /// group.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.ASPxComboBox @__BuildControlASPxFormLayout1_E3() {
            DevExpress.Web.ASPxComboBox @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxComboBox();
            this.ASPxFormLayout1_E3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            ((DevExpress.Web.ASPxWebControl)(@__ctrl)).ApplyStyleSheetThemeInternal();
            @__ctrl.ID = "ASPxFormLayout1_E3";
            // Items come from the LinqDataSource with ID ldsPODesc, which is built next in the
            // same container; renaming either side breaks the binding.
            @__ctrl.DataSourceID = "ldsPODesc";
            // DropDownList style lets the user pick only values that the data source returned, not
            // type new text.
            @__ctrl.DropDownStyle = DevExpress.Web.DropDownStyle.DropDownList;
            @__ctrl.TextField = "PODesc1";
            // Text and value use the same field, so the selected Value equals the displayed
            // description: picking an entry whose PODesc1 is some text yields exactly that text as
            // Value.
            @__ctrl.ValueField = "PODesc1";
            @__ctrl.MaxLength = 50;
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(400);
            this.@__BuildControl__control8(@__ctrl.Columns);
            this.@__BuildControl__control10(@__ctrl.ValidationSettings);
            return @__ctrl;
        }
        
        /// <summary>
        /// Data source for the combo box. It queries the PODescs table through
        /// RentaNix.DAL.ApexDataContext and projects each row to an object holding just PODesc1,
        /// the name the combo uses as TextField, ValueField and column FieldName.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinqDataSource @__BuildControlldsPODesc() {
            System.Web.UI.WebControls.LinqDataSource @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinqDataSource();
            this.ldsPODesc = @__ctrl;
            @__ctrl.ID = "ldsPODesc";
            @__ctrl.ContextTypeName = "RentaNix.DAL.ApexDataContext";
            @__ctrl.EntityTypeName = "";
            @__ctrl.Select = "new (PODesc1)";
            @__ctrl.TableName = "PODescs";
            return @__ctrl;
        }
        
        /// <summary>
        /// Holds the combo box followed by its data source inside the Return Description layout
        /// item; the literal strings only reproduce the markup whitespace around them.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.LayoutItemNestedControlContainer @__BuildControl__control7() {
            DevExpress.Web.LayoutItemNestedControlContainer @__ctrl;
            @__ctrl = new DevExpress.Web.LayoutItemNestedControlContainer();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            DevExpress.Web.ASPxComboBox @__ctrl1;
            @__ctrl1 = this.@__BuildControlASPxFormLayout1_E3();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            System.Web.UI.WebControls.LinqDataSource @__ctrl2;
            @__ctrl2 = this.@__BuildControlldsPODesc();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the container built above as the only content of the Return Description layout
        /// item.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control6(DevExpress.Web.ContentControlCollection @__ctrl) {
            DevExpress.Web.LayoutItemNestedControlContainer @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control7();
            ((System.Web.UI.ControlCollection)(@__ctrl)).Add(@__ctrl1);
        }
        
        /// <summary>
        /// Layout item captioned Return Description, with help text, wrapping the combo box and its
        /// data source.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.LayoutItem @__BuildControl__control5() {
            DevExpress.Web.LayoutItem @__ctrl;
            @__ctrl = new DevExpress.Web.LayoutItem();
            @__ctrl.FieldName = "PODesc";
            @__ctrl.HelpText = "Enter a short description to help you identify this material return";
            @__ctrl.Caption = "Return Description";
            this.@__BuildControl__control6(@__ctrl.LayoutItemNestedControlCollection);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control4(DevExpress.Web.LayoutItemCollection @__ctrl) {
            DevExpress.Web.LayoutItem @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control5();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Return Info group, the first of the four form-layout entries.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.LayoutGroup @__BuildControl__control3() {
            DevExpress.Web.LayoutGroup @__ctrl;
            @__ctrl = new DevExpress.Web.LayoutGroup();
            @__ctrl.Caption = "Return Info";
            @__ctrl.GroupBoxDecoration = DevExpress.Web.GroupBoxDecoration.HeadingLine;
            this.@__BuildControl__control4(@__ctrl.Items);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the multi-line notes editor for purchasing, 400 by 200 pixels and limited to 200
        /// characters; it has no validation settings, so it may be left empty.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.ASPxMemo @__BuildControlASPxFormLayout1_E2() {
            DevExpress.Web.ASPxMemo @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxMemo();
            this.ASPxFormLayout1_E2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            ((DevExpress.Web.ASPxWebControl)(@__ctrl)).ApplyStyleSheetThemeInternal();
            @__ctrl.ID = "ASPxFormLayout1_E2";
            @__ctrl.Height = System.Web.UI.WebControls.Unit.Pixel(200);
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(400);
            @__ctrl.MaxLength = 200;
            return @__ctrl;
        }
        
        /// <summary>
        /// Wraps the memo for the PurchasingMsg layout item.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.LayoutItemNestedControlContainer @__BuildControl__control16() {
            DevExpress.Web.LayoutItemNestedControlContainer @__ctrl;
            @__ctrl = new DevExpress.Web.LayoutItemNestedControlContainer();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            DevExpress.Web.ASPxMemo @__ctrl1;
            @__ctrl1 = this.@__BuildControlASPxFormLayout1_E2();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control15(DevExpress.Web.ContentControlCollection @__ctrl) {
            DevExpress.Web.LayoutItemNestedControlContainer @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control16();
            ((System.Web.UI.ControlCollection)(@__ctrl)).Add(@__ctrl1);
        }
        
        /// <summary>
        /// The caption is hidden because the enclosing group's caption, Note to Purchasing, already
        /// labels the field; the help text still shows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.LayoutItem @__BuildControl__control14() {
            DevExpress.Web.LayoutItem @__ctrl;
            @__ctrl = new DevExpress.Web.LayoutItem();
            @__ctrl.FieldName = "PurchasingMsg";
            @__ctrl.ShowCaption = DevExpress.Utils.DefaultBoolean.False;
            @__ctrl.HelpText = "Enter any notes for purchasing";
            this.@__BuildControl__control15(@__ctrl.LayoutItemNestedControlCollection);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control13(DevExpress.Web.LayoutItemCollection @__ctrl) {
            DevExpress.Web.LayoutItem @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control14();
            @__ctrl.Add(@__ctrl1);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.LayoutGroup @__BuildControl__control12() {
            DevExpress.Web.LayoutGroup @__ctrl;
            @__ctrl = new DevExpress.Web.LayoutGroup();
            @__ctrl.Caption = "Note to Purchasing";
            @__ctrl.GroupBoxDecoration = DevExpress.Web.GroupBoxDecoration.HeadingLine;
            this.@__BuildControl__control13(@__ctrl.Items);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the e-mail copy check box, which starts checked, so a user who ignores it still
        /// asks for a copy.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.ASPxCheckBox @__BuildControlchkSendEmail() {
            DevExpress.Web.ASPxCheckBox @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxCheckBox();
            this.chkSendEmail = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            ((DevExpress.Web.ASPxWebControl)(@__ctrl)).ApplyStyleSheetThemeInternal();
            @__ctrl.ID = "chkSendEmail";
            @__ctrl.Checked = true;
            @__ctrl.Text = "Send me a copy of the material return email";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(248);
            return @__ctrl;
        }
        
        /// <summary>
        /// Wraps the check box for its caption-less layout item.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.LayoutItemNestedControlContainer @__BuildControl__control21() {
            DevExpress.Web.LayoutItemNestedControlContainer @__ctrl;
            @__ctrl = new DevExpress.Web.LayoutItemNestedControlContainer();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            DevExpress.Web.ASPxCheckBox @__ctrl1;
            @__ctrl1 = this.@__BuildControlchkSendEmail();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control20(DevExpress.Web.ContentControlCollection @__ctrl) {
            DevExpress.Web.LayoutItemNestedControlContainer @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control21();
            ((System.Web.UI.ControlCollection)(@__ctrl)).Add(@__ctrl1);
        }
        
        /// <summary>
        /// Layout item with no field name and no caption; its only content is the check box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.LayoutItem @__BuildControl__control19() {
            DevExpress.Web.LayoutItem @__ctrl;
            @__ctrl = new DevExpress.Web.LayoutItem();
            @__ctrl.ShowCaption = DevExpress.Utils.DefaultBoolean.False;
            this.@__BuildControl__control20(@__ctrl.LayoutItemNestedControlCollection);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control18(DevExpress.Web.LayoutItemCollection @__ctrl) {
            DevExpress.Web.LayoutItem @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control19();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Email Notification group, the third form-layout entry.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.LayoutGroup @__BuildControl__control17() {
            DevExpress.Web.LayoutGroup @__ctrl;
            @__ctrl = new DevExpress.Web.LayoutGroup();
            @__ctrl.Caption = "Email Notification";
            @__ctrl.GroupBoxDecoration = DevExpress.Web.GroupBoxDecoration.HeadingLine;
            this.@__BuildControl__control18(@__ctrl.Items);
            return @__ctrl;
        }
        
        /// <summary>
        /// Client click for the submit button. ASPxClientEdit.ValidateGroup checks every editor in
        /// RequiredValidation and returns true only when all pass; then the confirmation popup
        /// opens, otherwise an alert appears. The script never asks for a postback.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control25(DevExpress.Web.ButtonClientSideEvents @__ctrl) {
            // popConfirmSubmit here is the popup's ClientInstanceName, set in
            // __BuildControlpopConfirmSubmit; the two names must stay equal or the script fails in
            // the browser.
            @__ctrl.Click = "function(s, e) {\r\n                                                    if (ASPxClientEdit.ValidateGroup('RequiredValidation')) popConfirmSubmit.Show();\r\n                                                    else alert('Please correct the problems shown in red'); }";
        }
        
        /// <summary>
        /// Builds the first-step submit button; AutoPostBack false and no server Click handler mean
        /// a click only runs the client script.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.ASPxButton @__BuildControlbtnSubmit() {
            DevExpress.Web.ASPxButton @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxButton();
            this.btnSubmit = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            ((DevExpress.Web.ASPxWebControl)(@__ctrl)).ApplyStyleSheetThemeInternal();
            @__ctrl.ID = "btnSubmit";
            @__ctrl.Text = "Submit to purchasing";
            @__ctrl.AutoPostBack = false;
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Small;
            this.@__BuildControl__control25(@__ctrl.ClientSideEvents);
            return @__ctrl;
        }
        
        /// <summary>
        /// Second continue-adding button beside the submit button, with the same width, text and
        /// handler as btnContinueAdding, so the user can also leave the form from its bottom.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.ASPxButton @__BuildControlASPxButton1() {
            DevExpress.Web.ASPxButton @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxButton();
            this.ASPxButton1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            ((DevExpress.Web.ASPxWebControl)(@__ctrl)).ApplyStyleSheetThemeInternal();
            @__ctrl.ID = "ASPxButton1";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(145);
            @__ctrl.RenderMode = DevExpress.Web.ButtonRenderMode.Button;
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Small;
            @__ctrl.Text = "Continue Adding Items";
            @__ctrl.Click -= new System.EventHandler(this.btnContinueAdding_Click);
            @__ctrl.Click += new System.EventHandler(this.btnContinueAdding_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Places btnSubmit and ASPxButton1 in two cells of one table row, with 4px of left padding
        /// on the second cell, so the buttons sit side by side.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.LayoutItemNestedControlContainer @__BuildControl__control24() {
            DevExpress.Web.LayoutItemNestedControlContainer @__ctrl;
            @__ctrl = new DevExpress.Web.LayoutItemNestedControlContainer();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <table>\r\n                            <tr>\r\n                    " +
                        "            <td>\r\n                                    "));
            DevExpress.Web.ASPxButton @__ctrl1;
            @__ctrl1 = this.@__BuildControlbtnSubmit();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td style=\"padd" +
                        "ing-left: 4px\">\r\n                                    "));
            DevExpress.Web.ASPxButton @__ctrl2;
            @__ctrl2 = this.@__BuildControlASPxButton1();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n         " +
                        "               </table>\r\n                    "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control23(DevExpress.Web.ContentControlCollection @__ctrl) {
            DevExpress.Web.LayoutItemNestedControlContainer @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control24();
            ((System.Web.UI.ControlCollection)(@__ctrl)).Add(@__ctrl1);
        }
        
        /// <summary>
        /// Final, caption-less form entry, centred horizontally, holding the two buttons;
        /// ShowCaption False hides its Caption text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.LayoutItem @__BuildControl__control22() {
            DevExpress.Web.LayoutItem @__ctrl;
            @__ctrl = new DevExpress.Web.LayoutItem();
            @__ctrl.HorizontalAlign = DevExpress.Web.FormLayoutHorizontalAlign.Center;
            @__ctrl.ShowCaption = DevExpress.Utils.DefaultBoolean.False;
            @__ctrl.Caption = "Submit Button";
            this.@__BuildControl__control23(@__ctrl.LayoutItemNestedControlCollection);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the form layout in display order: Return Info, Note to Purchasing, Email
        /// Notification, then the button row; the Add order is the on-screen order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control2(DevExpress.Web.LayoutItemCollection @__ctrl) {
            DevExpress.Web.LayoutGroup @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control3();
            @__ctrl.Add(@__ctrl1);
            DevExpress.Web.LayoutGroup @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control12();
            @__ctrl.Add(@__ctrl2);
            DevExpress.Web.LayoutGroup @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control17();
            @__ctrl.Add(@__ctrl3);
            DevExpress.Web.LayoutItem @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control22();
            @__ctrl.Add(@__ctrl4);
        }
        
        /// <summary>
        /// Builds the form layout that hosts all input editors and the button row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.ASPxFormLayout @__BuildControlASPxFormLayout1() {
            DevExpress.Web.ASPxFormLayout @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxFormLayout();
            this.ASPxFormLayout1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            ((DevExpress.Web.ASPxWebControl)(@__ctrl)).ApplyStyleSheetThemeInternal();
            @__ctrl.ID = "ASPxFormLayout1";
            this.@__BuildControl__control2(@__ctrl.Items);
            return @__ctrl;
        }
        
        /// <summary>
        /// Confirmation text shown inside popConfirmSubmit.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.ASPxLabel @__BuildControlASPxLabel2() {
            DevExpress.Web.ASPxLabel @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxLabel();
            this.ASPxLabel2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            ((DevExpress.Web.ASPxWebControl)(@__ctrl)).ApplyStyleSheetThemeInternal();
            @__ctrl.ID = "ASPxLabel2";
            @__ctrl.Text = "Please confirm that you wish to submit this material return.  This cannot be undone.";
            return @__ctrl;
        }
        
        /// <summary>
        /// Yes button client click: setting e.processOnServer to true makes the button post back
        /// despite AutoPostBack false, which raises the server Click and so btnSubmitRet_Click; the
        /// same handler hides the popup on the client.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control28(DevExpress.Web.ButtonClientSideEvents @__ctrl) {
            @__ctrl.Click = "function(s, e) {\r\n                                        e.processOnServer = true;\r\n                                        popConfirmSubmit.Hide();\r\n                                    }";
        }
        
        /// <summary>
        /// Builds the confirming button, the one button here whose client script forces a postback;
        /// with view state off, its state is not kept between requests.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.ASPxButton @__BuildControlbtnSubmitRet() {
            DevExpress.Web.ASPxButton @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxButton();
            this.btnSubmitRet = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            ((DevExpress.Web.ASPxWebControl)(@__ctrl)).ApplyStyleSheetThemeInternal();
            @__ctrl.ID = "btnSubmitRet";
            @__ctrl.AutoPostBack = false;
            @__ctrl.Text = "Yes, submit this return";
            @__ctrl.EnableViewState = false;
            this.@__BuildControl__control28(@__ctrl.ClientSideEvents);
            @__ctrl.Click -= new System.EventHandler(this.btnSubmitRet_Click);
            @__ctrl.Click += new System.EventHandler(this.btnSubmitRet_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// No button client click: processOnServer false keeps the request in the browser and only
        /// closes the confirmation popup, leaving the form as filled in.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control29(DevExpress.Web.ButtonClientSideEvents @__ctrl) {
            @__ctrl.Click = "function(s, e) {\r\n                                        e.processOnServer = false;\r\n                                        popConfirmSubmit.Hide();\r\n                                    }";
        }
        
        /// <summary>
        /// Cancel button of the confirmation popup; it has no server handler.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.ASPxButton @__BuildControlASPxButton3() {
            DevExpress.Web.ASPxButton @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxButton();
            this.ASPxButton3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            ((DevExpress.Web.ASPxWebControl)(@__ctrl)).ApplyStyleSheetThemeInternal();
            @__ctrl.ID = "ASPxButton3";
            @__ctrl.AutoPostBack = false;
            @__ctrl.Text = "No, return to view return";
            @__ctrl.EnableViewState = false;
            this.@__BuildControl__control29(@__ctrl.ClientSideEvents);
            return @__ctrl;
        }
        
        /// <summary>
        /// Popup content is a two-column table: the label spans both columns in the first row, and
        /// the Yes and No buttons fill the second.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.PopupControlContentControl @__BuildControl__control27() {
            DevExpress.Web.PopupControlContentControl @__ctrl;
            @__ctrl = new DevExpress.Web.PopupControlContentControl();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <table>\r\n                    <tr>\r\n                  " +
                        "      <td style=\"text-align: center\" colspan=\"2\">\r\n                            <p>\r\n                       " +
                        "         "));
            DevExpress.Web.ASPxLabel @__ctrl1;
            @__ctrl1 = this.@__BuildControlASPxLabel2();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </p>\r\n\r\n                        </td>\r\n             " +
                        "       </tr>\r\n                    <tr>\r\n                        <td>\r\n                            "));
            DevExpress.Web.ASPxButton @__ctrl2;
            @__ctrl2 = this.@__BuildControlbtnSubmitRet();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                        <td>\r\n           " +
                        "                 "));
            DevExpress.Web.ASPxButton @__ctrl3;
            @__ctrl3 = this.@__BuildControlASPxButton3();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                </t" +
                        "able>\r\n            "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control26(DevExpress.Web.ContentControlCollection @__ctrl) {
            DevExpress.Web.PopupControlContentControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control27();
            ((System.Web.UI.ControlCollection)(@__ctrl)).Add(@__ctrl1);
        }
        
        /// <summary>
        /// Modal confirmation dialog, centred in the window and draggable. CloseAction CloseButton
        /// means the user closes it from its header close button rather than by clicking outside.
        /// ClientInstanceName exposes it as popConfirmSubmit to the scripts above.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.ASPxPopupControl @__BuildControlpopConfirmSubmit() {
            DevExpress.Web.ASPxPopupControl @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxPopupControl();
            this.popConfirmSubmit = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            ((DevExpress.Web.ASPxWebControl)(@__ctrl)).ApplyStyleSheetThemeInternal();
            @__ctrl.ID = "popConfirmSubmit";
            @__ctrl.HeaderText = "Confirm";
            @__ctrl.PopupHorizontalAlign = DevExpress.Web.PopupHorizontalAlign.WindowCenter;
            @__ctrl.PopupVerticalAlign = DevExpress.Web.PopupVerticalAlign.WindowCenter;
            @__ctrl.Modal = true;
            @__ctrl.CloseAction = DevExpress.Web.CloseAction.CloseButton;
            @__ctrl.ClientInstanceName = "popConfirmSubmit";
            @__ctrl.AllowDragging = true;
            this.@__BuildControl__control26(@__ctrl.ContentCollection);
            return @__ctrl;
        }
        
        /// <summary>
        /// Success text shown inside popSubmitted.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.ASPxLabel @__BuildControllblSubmitInfo() {
            DevExpress.Web.ASPxLabel @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxLabel();
            this.lblSubmitInfo = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            ((DevExpress.Web.ASPxWebControl)(@__ctrl)).ApplyStyleSheetThemeInternal();
            @__ctrl.ID = "lblSubmitInfo";
            @__ctrl.Text = "Your material return has been submitted.";
            return @__ctrl;
        }
        
        /// <summary>
        /// Error label in the status popup; it starts with empty text and shows any text assigned
        /// to it later in red.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.ASPxLabel @__BuildControllblError() {
            DevExpress.Web.ASPxLabel @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxLabel();
            this.lblError = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            ((DevExpress.Web.ASPxWebControl)(@__ctrl)).ApplyStyleSheetThemeInternal();
            @__ctrl.ID = "lblError";
            @__ctrl.Text = "";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            return @__ctrl;
        }
        
        /// <summary>
        /// OK button client click: hides popSubmitted and navigates to ../Default.aspx with
        /// location.replace, which swaps the current history entry, so Back in the browser does not
        /// return to this submitted form.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control32(DevExpress.Web.ButtonClientSideEvents @__ctrl) {
            @__ctrl.Click = "function(s, e) {\r\n                                        e.processOnServer = false;\r\n                                        popSubmitted.Hide();\r\n                                        window.location.replace('../Default.aspx');\r\n                                    }";
        }
        
        /// <summary>
        /// OK button of the status popup; it has no server handler, and all its work is in the
        /// client script.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.ASPxButton @__BuildControlASPxButton2() {
            DevExpress.Web.ASPxButton @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxButton();
            this.ASPxButton2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            ((DevExpress.Web.ASPxWebControl)(@__ctrl)).ApplyStyleSheetThemeInternal();
            @__ctrl.ID = "ASPxButton2";
            @__ctrl.AutoPostBack = false;
            @__ctrl.Text = "OK";
            @__ctrl.EnableViewState = false;
            this.@__BuildControl__control32(@__ctrl.ClientSideEvents);
            return @__ctrl;
        }
        
        /// <summary>
        /// Status popup content: the success text, a line break, the error label, then the OK
        /// button, in one centred table cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.PopupControlContentControl @__BuildControl__control31() {
            DevExpress.Web.PopupControlContentControl @__ctrl;
            @__ctrl = new DevExpress.Web.PopupControlContentControl();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <table>\r\n                    <tr>\r\n                  " +
                        "      <td style=\"text-align: center\">\r\n                            <p>\r\n                       " +
                        "         "));
            DevExpress.Web.ASPxLabel @__ctrl1;
            @__ctrl1 = this.@__BuildControllblSubmitInfo();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                <br />\r\n                                "));
            DevExpress.Web.ASPxLabel @__ctrl2;
            @__ctrl2 = this.@__BuildControllblError();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </p>\r\n                            <p>\r\n           " +
                        "                     "));
            DevExpress.Web.ASPxButton @__ctrl3;
            @__ctrl3 = this.@__BuildControlASPxButton2();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </p>\r\n                        </td>\r\n      " +
                        "              </tr>\r\n                </table>\r\n            "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control30(DevExpress.Web.ContentControlCollection @__ctrl) {
            DevExpress.Web.PopupControlContentControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control31();
            ((System.Web.UI.ControlCollection)(@__ctrl)).Add(@__ctrl1);
        }
        
        /// <summary>
        /// Modal status dialog with the same placement and close rules as popConfirmSubmit; its
        /// ClientInstanceName popSubmitted is the name the OK button script uses.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.ASPxPopupControl @__BuildControlpopSubmitted() {
            DevExpress.Web.ASPxPopupControl @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxPopupControl();
            this.popSubmitted = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            ((DevExpress.Web.ASPxWebControl)(@__ctrl)).ApplyStyleSheetThemeInternal();
            @__ctrl.ID = "popSubmitted";
            @__ctrl.HeaderText = "Submission Status";
            @__ctrl.PopupHorizontalAlign = DevExpress.Web.PopupHorizontalAlign.WindowCenter;
            @__ctrl.PopupVerticalAlign = DevExpress.Web.PopupVerticalAlign.WindowCenter;
            @__ctrl.Modal = true;
            @__ctrl.CloseAction = DevExpress.Web.CloseAction.CloseButton;
            @__ctrl.ClientInstanceName = "popSubmitted";
            @__ctrl.AllowDragging = true;
            this.@__BuildControl__control30(@__ctrl.ContentCollection);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the MainContent template with the heading label, the top continue button, the form
        /// layout and both popups, separated by literal breaks. It runs when the template is
        /// instantiated into the master page's placeholder, not during __BuildControlTree itself.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent1(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            DevExpress.Web.ASPxLabel @__ctrl1;
            @__ctrl1 = this.@__BuildControlASPxLabel1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <br />\r\n    <br />\r\n    "));
            DevExpress.Web.ASPxButton @__ctrl2;
            @__ctrl2 = this.@__BuildControlbtnContinueAdding();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <br />\r\n    <br />\r\n    "));
            DevExpress.Web.ASPxFormLayout @__ctrl3;
            @__ctrl3 = this.@__BuildControlASPxFormLayout1();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <br />\r\n\r\n    "));
            DevExpress.Web.ASPxPopupControl @__ctrl4;
            @__ctrl4 = this.@__BuildControlpopConfirmSubmit();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n    "));
            DevExpress.Web.ASPxPopupControl @__ctrl5;
            @__ctrl5 = this.@__BuildControlpopSubmitted();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
        }
        
        /// <summary>
        /// Sets page-level settings and registers the content template. MasterPageFile has to be
        /// assigned this early, because ASP.NET accepts changes to it only up to PreInit.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(materialreturn_finishreturn_aspx @__ctrl) {
            @__ctrl.Title = "";
            @__ctrl.MasterPageFile = "~/Main.master";
            // Culture is initialized before any content is built, so any culture the page sets
            // applies to all later control setup.
            this.InitializeCulture();
            // The key MainContent must match a ContentPlaceHolder ID in Main.master; the builder
            // delegate defers __BuildControlContent1 until the master instantiates the template.
            this.AddContentTemplate("MainContent", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent1)));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
        }
        
        /// <summary>
        /// Builds the page object in a fixed order: base setup, string resource, control tree,
        /// dependencies, then input validation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Uses the shared resource loaded by the constructor, which has always run for this
            // instance before this method is called.
            this.SetStringResourcePointer(ASP.materialreturn_finishreturn_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(ASP.materialreturn_finishreturn_aspx.@__fileDependencies);
            // Turns on request validation, so later reads of form, query string or cookie values
            // with markup-like input throw HttpRequestValidationException before the handlers see
            // them.
            this.Request.ValidateInput();
        }
        
        /// <summary>
        /// Returns the same fixed value on every call for this page type.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 1598452922;
        }
        
        /// <summary>
        /// Passes request handling unchanged to the base page, whose life cycle calls
        /// FrameworkInitialize and raises the click events wired above.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
