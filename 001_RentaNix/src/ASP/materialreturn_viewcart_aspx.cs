/*
 * Builds the material-return cart page. It shows a DevExpress grid of return cart lines for the
 * contact whose ID is held in session under "ApexUser", with buttons to finish the return, cancel
 * it or keep adding items, PDF and Excel export, and two modal popups for the cancel flow. The
 * class subclasses RentaNix.MaterialReturn.ViewCart: the builder methods fill that class's control
 * fields and attach its event handlers. FrameworkInitialize drives setup in order: it points the
 * page at a shared string resource, registers the MainContent template whose builder creates every
 * control, adds file dependencies and turns on request validation. Cart rows come from
 * odsCartLines into grdRet, and the grid's edits and deletes go back through the same data source.
 */
namespace ASP {
    using System;
    using System.Drawing;
    using System.Security.Principal;
    using System.Web;
    using System.Web.Caching;
    using System.Web.UI;
    using System.Web.Profile;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using DevExpress.Utils;
    using DevExpress.Web;
    using DevExpress.XtraReports.Parameters;
    using DevExpress.XtraReports.Services;
    using DevExpress.XtraReports.Web;
    using System.Web.UI.WebControls.DataVisualization.Charting;
    
    
    /// <summary>
    /// Page class for ~/MaterialReturn/ViewCart.aspx. It builds the control tree on top of
    /// RentaNix.MaterialReturn.ViewCart, which supplies the event handlers and control fields.
    /// IRequiresSessionState is required because the cart query reads its contact ID from session
    /// state; without it, Session would not be available to the data source.
    /// </summary>
    public class materialreturn_viewcart_aspx : RentaNix.MaterialReturn.ViewCart, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Set by the first constructor run. The string resource and dependency list are then read
        /// once per application domain and shared by every later instance instead of being rebuilt
        /// per request.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the page's literal-text resource. FrameworkInitialize passes it to
        /// SetStringResourcePointer so that resource-based literals, such as the grid's title panel
        /// content, can read their text from it.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Wrapped form of the three paths listed in the constructor. Every instance adds it in
        /// FrameworkInitialize so the runtime can notice when the page or either master file
        /// changes.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        /// Sets the app-relative path on every instance, because resolving "~" paths, including the
        /// master page path, depends on it. The static setup inside the if runs only while
        /// __initialized is still false.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public materialreturn_viewcart_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/MaterialReturn/ViewCart.aspx";
            if ((ASP.materialreturn_viewcart_aspx.@__initialized == false)) {
                ASP.materialreturn_viewcart_aspx.@__stringResource = this.ReadStringResource();
                // Three entries: the page itself, Main.master, which __BuildControlTree names as
                // the master, and Root.master. A change to any of them is tracked through
                // __fileDependencies.
                dependencies = new string[3];
                dependencies[0] = "~/MaterialReturn/ViewCart.aspx";
                dependencies[1] = "~/Main.master";
                dependencies[2] = "~/Root.master";
                ASP.materialreturn_viewcart_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // The flag is set last. If ReadStringResource or GetWrappedFileDependencies
                // throws, it stays false and the next constructed instance retries the whole
                // setup.
                ASP.materialreturn_viewcart_aspx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Typed view of the request's profile. The cast throws InvalidCastException if the
        /// configured profile object is not a DefaultProfile.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Typed view of the running application object. The cast succeeds only when the
        /// application instance is the _global_asax class; otherwise it throws.
        /// </summary>
        protected global::ASP._global_asax ApplicationInstance {
            get {
                return ((global::ASP._global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Creates the large blue title label and stores it in lblTitle, so base-class code can
        /// reach it through that field. Every builder assigns TemplateControl and applies the
        /// stylesheet skin and theme before setting its own properties, so the values set
        /// afterwards override any theme values. The markup text is "ASPxLabel".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::DevExpress.Web.ASPxLabel @__BuildControllblTitle() {
            global::DevExpress.Web.ASPxLabel @__ctrl;
            @__ctrl = new global::DevExpress.Web.ASPxLabel();
            this.lblTitle = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ApplyStyleSheetThemeInternal();
            @__ctrl.ID = "lblTitle";
            @__ctrl.Text = "ASPxLabel";
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Large;
            @__ctrl.ForeColor = System.Drawing.Color.Blue;
            return @__ctrl;
        }
        
        /// <summary>
        /// Medium dark-green label stored in lblJob. The content builder places it on its own line
        /// under the title, and its markup text is also "ASPxLabel".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::DevExpress.Web.ASPxLabel @__BuildControllblJob() {
            global::DevExpress.Web.ASPxLabel @__ctrl;
            @__ctrl = new global::DevExpress.Web.ASPxLabel();
            this.lblJob = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ApplyStyleSheetThemeInternal();
            @__ctrl.ID = "lblJob";
            @__ctrl.Text = "ASPxLabel";
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Medium;
            @__ctrl.ForeColor = System.Drawing.Color.DarkGreen;
            return @__ctrl;
        }
        
        /// <summary>
        /// Red medium label stored in lblMustHaveLine. Its text starts empty, so it renders nothing
        /// visible until code assigns a message, and the two line breaks around it keep their
        /// spacing either way.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::DevExpress.Web.ASPxLabel @__BuildControllblMustHaveLine() {
            global::DevExpress.Web.ASPxLabel @__ctrl;
            @__ctrl = new global::DevExpress.Web.ASPxLabel();
            this.lblMustHaveLine = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ApplyStyleSheetThemeInternal();
            @__ctrl.ID = "lblMustHaveLine";
            @__ctrl.Text = "";
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Medium;
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            return @__ctrl;
        }
        
        /// <summary>
        /// Finish button: a normal server postback that runs btnFinishReturn_Click. Removing the
        /// handler before adding it does nothing on a fresh control and leaves exactly one
        /// subscription, so one click never runs the handler twice. The three action buttons all
        /// use a 145-pixel width so their row lines up.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::DevExpress.Web.ASPxButton @__BuildControlbtnFinishReturn() {
            global::DevExpress.Web.ASPxButton @__ctrl;
            @__ctrl = new global::DevExpress.Web.ASPxButton();
            this.btnFinishReturn = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ApplyStyleSheetThemeInternal();
            @__ctrl.ID = "btnFinishReturn";
            @__ctrl.Text = "Finish Return";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(145D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.RenderMode = DevExpress.Web.ButtonRenderMode.Button;
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Small;
            @__ctrl.Click -= new System.EventHandler(this.btnFinishReturn_Click);
            @__ctrl.Click += new System.EventHandler(this.btnFinishReturn_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Client script for btnCancel. It only opens the popup whose ClientInstanceName is
        /// "popConfirmCancel", which is ASPxPopupControl1. Renaming that client name without
        /// changing this string breaks the cancel flow in the browser.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control2(DevExpress.Web.ButtonClientSideEvents @__ctrl) {
            @__ctrl.Click = "function(s, e) { popConfirmCancel.Show(); }";
        }
        
        /// <summary>
        /// Cancel button with AutoPostBack off and no server Click handler, so clicking it never
        /// reaches the server. It only opens the confirmation popup through the script set in
        /// __BuildControl__control2. The actual cancellation happens later, through btnCancelYes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::DevExpress.Web.ASPxButton @__BuildControlbtnCancel() {
            global::DevExpress.Web.ASPxButton @__ctrl;
            @__ctrl = new global::DevExpress.Web.ASPxButton();
            this.btnCancel = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ApplyStyleSheetThemeInternal();
            @__ctrl.ID = "btnCancel";
            @__ctrl.Text = "Cancel Return";
            @__ctrl.AutoPostBack = false;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(145D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.RenderMode = DevExpress.Web.ButtonRenderMode.Button;
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Small;
            this.@__BuildControl__control2(@__ctrl.ClientSideEvents);
            return @__ctrl;
        }
        
        /// <summary>
        /// "Continue Adding Items" button that posts back to btnAddItem_Click. It uses the same
        /// remove-then-add wiring as the finish button, and the same width, render mode and font.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::DevExpress.Web.ASPxButton @__BuildControlbtnAddItem() {
            global::DevExpress.Web.ASPxButton @__ctrl;
            @__ctrl = new global::DevExpress.Web.ASPxButton();
            this.btnAddItem = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ApplyStyleSheetThemeInternal();
            @__ctrl.ID = "btnAddItem";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(145D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.RenderMode = DevExpress.Web.ButtonRenderMode.Button;
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Small;
            @__ctrl.Text = "Continue Adding Items";
            @__ctrl.Click -= new System.EventHandler(this.btnAddItem_Click);
            @__ctrl.Click += new System.EventHandler(this.btnAddItem_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Command column at VisibleIndex 0, with Edit and Delete buttons. Edit opens the row
        /// inline, as set in __BuildControl__control79. Delete first asks the user to confirm, as
        /// set in __BuildControl__control77, and then reaches the data source's DeleteMethod.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.GridViewCommandColumn @__BuildControl__control4() {
            global::DevExpress.Web.GridViewCommandColumn @__ctrl;
            @__ctrl = new global::DevExpress.Web.GridViewCommandColumn();
            @__ctrl.ShowDeleteButton = true;
            @__ctrl.ShowEditButton = true;
            ((DevExpress.Web.WebColumnBase)(@__ctrl)).VisibleIndex = 0;
            return @__ctrl;
        }
        
        /// <summary>
        /// Each row's image URL comes from its UPC value. For example, a UPC of 012345 yields
        /// /PartImages/012345.jpg. The leading slash makes the path relative to the site root
        /// rather than to the MaterialReturn folder.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control6(DevExpress.Web.ImageEditProperties @__ctrl) {
            ((DevExpress.Web.ImageEditPropertiesBase)(@__ctrl)).ImageUrlFormatString = "/PartImages/{0}.jpg";
        }
        
        /// <summary>
        /// SeaShell background for the picture column. The same shading marks every read-only
        /// column below, while the editable quantity column stays unshaded.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control7(DevExpress.Web.GridViewCellStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.SeaShell;
        }
        
        /// <summary>
        /// Picture column bound to UPC. Its caption is a single space, so the header shows blank
        /// text rather than falling back to the field name. VisibleIndex 3 places it after the
        /// command column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::DevExpress.Web.GridViewDataImageColumn @__BuildControl__control5() {
            global::DevExpress.Web.GridViewDataImageColumn @__ctrl;
            @__ctrl = new global::DevExpress.Web.GridViewDataImageColumn();
            ((DevExpress.Web.GridViewDataColumn)(@__ctrl)).FieldName = "UPC";
            ((DevExpress.Web.WebColumnBase)(@__ctrl)).Caption = " ";
            ((DevExpress.Web.WebColumnBase)(@__ctrl)).VisibleIndex = 3;
            this.@__BuildControl__control6(@__ctrl.PropertiesImage);
            this.@__BuildControl__control7(((DevExpress.Web.GridViewColumn)(@__ctrl)).CellStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Removes the left border of the PO cells. Its twin below removes the right border, so
        /// shaded neighbouring cells join into one band.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control10(DevExpress.Web.Border @__ctrl) {
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.None;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control11(DevExpress.Web.Border @__ctrl) {
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.None;
        }
        
        /// <summary>
        /// Read-only cell look for the PO column: SeaShell background and no left or right border.
        /// The same pattern repeats for each shaded column below.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control9(DevExpress.Web.GridViewCellStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.SeaShell;
            this.@__BuildControl__control10(@__ctrl.BorderLeft);
            this.@__BuildControl__control11(@__ctrl.BorderRight);
        }
        
        /// <summary>
        /// Sets the editor frame width to zero. When a row is open for inline edit, the read-only
        /// PO value then shows as flat text instead of inside an input box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control13(DevExpress.Web.EditStyleBase @__ctrl) {
            ((DevExpress.Web.BorderBase)(((DevExpress.Web.AppearanceStyleBase)(@__ctrl)).Border)).BorderWidth = new System.Web.UI.WebControls.Unit(0D, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        /// <summary>
        /// Applies the borderless editor style to the PO column's text editor.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control12(DevExpress.Web.TextBoxProperties @__ctrl) {
            this.@__BuildControl__control13(@__ctrl.Style);
        }
        
        /// <summary>
        /// PO column. ReadOnly keeps its value fixed during inline edit. No caption is set, so the
        /// header shows the field name.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.GridViewDataTextColumn @__BuildControl__control8() {
            global::DevExpress.Web.GridViewDataTextColumn @__ctrl;
            @__ctrl = new global::DevExpress.Web.GridViewDataTextColumn();
            ((DevExpress.Web.GridViewDataColumn)(@__ctrl)).FieldName = "PO";
            ((DevExpress.Web.WebColumnBase)(@__ctrl)).VisibleIndex = 3;
            ((DevExpress.Web.GridViewDataColumn)(@__ctrl)).ReadOnly = true;
            this.@__BuildControl__control9(((DevExpress.Web.GridViewColumn)(@__ctrl)).CellStyle);
            this.@__BuildControl__control12(@__ctrl.PropertiesTextEdit);
            return @__ctrl;
        }
        
        /// <summary>
        /// Removes the left border of the quantity cells. Unlike the read-only columns, no
        /// background colour is set here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control16(DevExpress.Web.Border @__ctrl) {
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.None;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control17(DevExpress.Web.Border @__ctrl) {
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.None;
        }
        
        /// <summary>
        /// The quantity cell style removes the side borders but adds no SeaShell background. The
        /// one editable visible column therefore stands out against the shaded read-only ones.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control15(DevExpress.Web.GridViewCellStyle @__ctrl) {
            this.@__BuildControl__control16(@__ctrl.BorderLeft);
            this.@__BuildControl__control17(@__ctrl.BorderRight);
        }
        
        /// <summary>
        /// Quantity Returned column. It is the only visible data column not marked ReadOnly, so it
        /// is the value the user changes in inline edit. The edited row then goes to
        /// SaveReturnCartLine through the data source's UpdateMethod.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.GridViewDataTextColumn @__BuildControl__control14() {
            global::DevExpress.Web.GridViewDataTextColumn @__ctrl;
            @__ctrl = new global::DevExpress.Web.GridViewDataTextColumn();
            ((DevExpress.Web.GridViewDataColumn)(@__ctrl)).FieldName = "QtyRet";
            ((DevExpress.Web.WebColumnBase)(@__ctrl)).VisibleIndex = 4;
            ((DevExpress.Web.WebColumnBase)(@__ctrl)).Caption = "Quantity Returned";
            this.@__BuildControl__control15(((DevExpress.Web.GridViewColumn)(@__ctrl)).CellStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Limits the description editor to 60 characters.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control19(DevExpress.Web.TextBoxProperties @__ctrl) {
            ((DevExpress.Web.TextBoxPropertiesBase)(@__ctrl)).MaxLength = 60;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control21(DevExpress.Web.Border @__ctrl) {
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.None;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control22(DevExpress.Web.Border @__ctrl) {
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.None;
        }
        
        /// <summary>
        /// Shaded, side-borderless cell style for the description column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control20(DevExpress.Web.GridViewCellStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.SeaShell;
            this.@__BuildControl__control21(@__ctrl.BorderLeft);
            this.@__BuildControl__control22(@__ctrl.BorderRight);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control24(DevExpress.Web.EditStyleBase @__ctrl) {
            ((DevExpress.Web.BorderBase)(((DevExpress.Web.AppearanceStyleBase)(@__ctrl)).Border)).BorderWidth = new System.Web.UI.WebControls.Unit(0D, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        /// <summary>
        /// Zero-border editor style for the description column. It is applied to the same
        /// PropertiesTextEdit that __BuildControl__control19 configures.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control23(DevExpress.Web.TextBoxProperties @__ctrl) {
            this.@__BuildControl__control24(@__ctrl.Style);
        }
        
        /// <summary>
        /// Description column. Two builders configure the same editor: __BuildControl__control19
        /// sets the 60-character limit and __BuildControl__control23 removes the border. They touch
        /// different properties, so their order does not change the result. The caption replaces
        /// the field name in the header.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.GridViewDataTextColumn @__BuildControl__control18() {
            global::DevExpress.Web.GridViewDataTextColumn @__ctrl;
            @__ctrl = new global::DevExpress.Web.GridViewDataTextColumn();
            ((DevExpress.Web.GridViewDataColumn)(@__ctrl)).FieldName = "ItemDesc";
            ((DevExpress.Web.WebColumnBase)(@__ctrl)).VisibleIndex = 5;
            ((DevExpress.Web.WebColumnBase)(@__ctrl)).Caption = "Description";
            ((DevExpress.Web.GridViewDataColumn)(@__ctrl)).ReadOnly = true;
            this.@__BuildControl__control19(@__ctrl.PropertiesTextEdit);
            this.@__BuildControl__control23(@__ctrl.PropertiesTextEdit);
            this.@__BuildControl__control20(((DevExpress.Web.GridViewColumn)(@__ctrl)).CellStyle);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control27(DevExpress.Web.Border @__ctrl) {
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.None;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control28(DevExpress.Web.Border @__ctrl) {
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.None;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control26(DevExpress.Web.GridViewCellStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.SeaShell;
            this.@__BuildControl__control27(@__ctrl.BorderLeft);
            this.@__BuildControl__control28(@__ctrl.BorderRight);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control30(DevExpress.Web.EditStyleBase @__ctrl) {
            ((DevExpress.Web.BorderBase)(((DevExpress.Web.AppearanceStyleBase)(@__ctrl)).Border)).BorderWidth = new System.Web.UI.WebControls.Unit(0D, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        /// <summary>
        /// The notes editor allows up to 2000 characters, far more than the description's 60, and
        /// gets the same borderless style as the other read-only editors.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control29(DevExpress.Web.TextBoxProperties @__ctrl) {
            ((DevExpress.Web.TextBoxPropertiesBase)(@__ctrl)).MaxLength = 2000;
            this.@__BuildControl__control30(@__ctrl.Style);
        }
        
        /// <summary>
        /// ItemNotes column: read-only and shaded. It has no caption, so its header is the field
        /// name.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.GridViewDataTextColumn @__BuildControl__control25() {
            global::DevExpress.Web.GridViewDataTextColumn @__ctrl;
            @__ctrl = new global::DevExpress.Web.GridViewDataTextColumn();
            ((DevExpress.Web.GridViewDataColumn)(@__ctrl)).FieldName = "ItemNotes";
            ((DevExpress.Web.WebColumnBase)(@__ctrl)).VisibleIndex = 6;
            ((DevExpress.Web.GridViewDataColumn)(@__ctrl)).ReadOnly = true;
            this.@__BuildControl__control26(((DevExpress.Web.GridViewColumn)(@__ctrl)).CellStyle);
            this.@__BuildControl__control29(@__ctrl.PropertiesTextEdit);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control33(DevExpress.Web.Border @__ctrl) {
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.None;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control34(DevExpress.Web.Border @__ctrl) {
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.None;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control32(DevExpress.Web.GridViewCellStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.SeaShell;
            this.@__BuildControl__control33(@__ctrl.BorderLeft);
            this.@__BuildControl__control34(@__ctrl.BorderRight);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control36(DevExpress.Web.EditStyleBase @__ctrl) {
            ((DevExpress.Web.BorderBase)(((DevExpress.Web.AppearanceStyleBase)(@__ctrl)).Border)).BorderWidth = new System.Web.UI.WebControls.Unit(0D, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control35(DevExpress.Web.TextBoxProperties @__ctrl) {
            this.@__BuildControl__control36(@__ctrl.Style);
        }
        
        /// <summary>
        /// Vendor column carrying the grid's only preset sort. SortIndex 0 makes it the first sort
        /// key, ascending, so on first load rows from the same vendor appear together, ordered by
        /// vendor name.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.GridViewDataTextColumn @__BuildControl__control31() {
            global::DevExpress.Web.GridViewDataTextColumn @__ctrl;
            @__ctrl = new global::DevExpress.Web.GridViewDataTextColumn();
            ((DevExpress.Web.GridViewDataColumn)(@__ctrl)).FieldName = "POVendorName";
            ((DevExpress.Web.WebColumnBase)(@__ctrl)).VisibleIndex = 7;
            ((DevExpress.Web.GridViewDataColumn)(@__ctrl)).SortIndex = 0;
            ((DevExpress.Web.GridViewDataColumn)(@__ctrl)).SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
            ((DevExpress.Web.GridViewDataColumn)(@__ctrl)).ReadOnly = true;
            this.@__BuildControl__control32(((DevExpress.Web.GridViewColumn)(@__ctrl)).CellStyle);
            this.@__BuildControl__control35(@__ctrl.PropertiesTextEdit);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control39(DevExpress.Web.Border @__ctrl) {
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.None;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control40(DevExpress.Web.Border @__ctrl) {
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.None;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control38(DevExpress.Web.GridViewCellStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.SeaShell;
            this.@__BuildControl__control39(@__ctrl.BorderLeft);
            this.@__BuildControl__control40(@__ctrl.BorderRight);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control42(DevExpress.Web.EditStyleBase @__ctrl) {
            ((DevExpress.Web.BorderBase)(((DevExpress.Web.AppearanceStyleBase)(@__ctrl)).Border)).BorderWidth = new System.Web.UI.WebControls.Unit(0D, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control41(DevExpress.Web.TextBoxProperties @__ctrl) {
            this.@__BuildControl__control42(@__ctrl.Style);
        }
        
        /// <summary>
        /// InvoiceList column: read-only, shaded and shown with borderless editors.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.GridViewDataTextColumn @__BuildControl__control37() {
            global::DevExpress.Web.GridViewDataTextColumn @__ctrl;
            @__ctrl = new global::DevExpress.Web.GridViewDataTextColumn();
            ((DevExpress.Web.GridViewDataColumn)(@__ctrl)).FieldName = "InvoiceList";
            ((DevExpress.Web.WebColumnBase)(@__ctrl)).VisibleIndex = 8;
            ((DevExpress.Web.GridViewDataColumn)(@__ctrl)).ReadOnly = true;
            this.@__BuildControl__control38(((DevExpress.Web.GridViewColumn)(@__ctrl)).CellStyle);
            this.@__BuildControl__control41(@__ctrl.PropertiesTextEdit);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control45(DevExpress.Web.Border @__ctrl) {
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.None;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control46(DevExpress.Web.Border @__ctrl) {
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.None;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control44(DevExpress.Web.GridViewCellStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.SeaShell;
            this.@__BuildControl__control45(@__ctrl.BorderLeft);
            this.@__BuildControl__control46(@__ctrl.BorderRight);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control48(DevExpress.Web.EditStyleBase @__ctrl) {
            ((DevExpress.Web.BorderBase)(((DevExpress.Web.AppearanceStyleBase)(@__ctrl)).Border)).BorderWidth = new System.Web.UI.WebControls.Unit(0D, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        /// <summary>
        /// The date editor gets the same zero-border style as the text editors. A date column uses
        /// DateEditProperties rather than TextBoxProperties, so it needs its own builder.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control47(DevExpress.Web.DateEditProperties @__ctrl) {
            this.@__BuildControl__control48(@__ctrl.Style);
        }
        
        /// <summary>
        /// POEntDate is the only date column. It is read-only and shaded like the text columns
        /// around it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.GridViewDataDateColumn @__BuildControl__control43() {
            global::DevExpress.Web.GridViewDataDateColumn @__ctrl;
            @__ctrl = new global::DevExpress.Web.GridViewDataDateColumn();
            ((DevExpress.Web.GridViewDataColumn)(@__ctrl)).FieldName = "POEntDate";
            ((DevExpress.Web.WebColumnBase)(@__ctrl)).VisibleIndex = 9;
            ((DevExpress.Web.GridViewDataColumn)(@__ctrl)).ReadOnly = true;
            this.@__BuildControl__control44(((DevExpress.Web.GridViewColumn)(@__ctrl)).CellStyle);
            this.@__BuildControl__control47(@__ctrl.PropertiesDateEdit);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control51(DevExpress.Web.Border @__ctrl) {
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.None;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control52(DevExpress.Web.Border @__ctrl) {
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.None;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control50(DevExpress.Web.GridViewCellStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.SeaShell;
            this.@__BuildControl__control51(@__ctrl.BorderLeft);
            this.@__BuildControl__control52(@__ctrl.BorderRight);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control54(DevExpress.Web.EditStyleBase @__ctrl) {
            ((DevExpress.Web.BorderBase)(((DevExpress.Web.AppearanceStyleBase)(@__ctrl)).Border)).BorderWidth = new System.Web.UI.WebControls.Unit(0D, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control53(DevExpress.Web.TextBoxProperties @__ctrl) {
            this.@__BuildControl__control54(@__ctrl.Style);
        }
        
        /// <summary>
        /// CostCode column: read-only and shaded, at VisibleIndex 10.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.GridViewDataTextColumn @__BuildControl__control49() {
            global::DevExpress.Web.GridViewDataTextColumn @__ctrl;
            @__ctrl = new global::DevExpress.Web.GridViewDataTextColumn();
            ((DevExpress.Web.GridViewDataColumn)(@__ctrl)).FieldName = "CostCode";
            ((DevExpress.Web.WebColumnBase)(@__ctrl)).VisibleIndex = 10;
            ((DevExpress.Web.GridViewDataColumn)(@__ctrl)).ReadOnly = true;
            this.@__BuildControl__control50(((DevExpress.Web.GridViewColumn)(@__ctrl)).CellStyle);
            this.@__BuildControl__control53(@__ctrl.PropertiesTextEdit);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control57(DevExpress.Web.Border @__ctrl) {
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.None;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control58(DevExpress.Web.Border @__ctrl) {
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.None;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control56(DevExpress.Web.GridViewCellStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.SeaShell;
            this.@__BuildControl__control57(@__ctrl.BorderLeft);
            this.@__BuildControl__control58(@__ctrl.BorderRight);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control60(DevExpress.Web.EditStyleBase @__ctrl) {
            ((DevExpress.Web.BorderBase)(((DevExpress.Web.AppearanceStyleBase)(@__ctrl)).Border)).BorderWidth = new System.Web.UI.WebControls.Unit(0D, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control59(DevExpress.Web.TextBoxProperties @__ctrl) {
            this.@__BuildControl__control60(@__ctrl.Style);
        }
        
        /// <summary>
        /// Mfg and Item, at VisibleIndex 13 and 14, are the last visible columns. Columns are
        /// placed by ascending VisibleIndex, so the unused values 1, 2, 11 and 12 leave no empty
        /// slots.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.GridViewDataTextColumn @__BuildControl__control55() {
            global::DevExpress.Web.GridViewDataTextColumn @__ctrl;
            @__ctrl = new global::DevExpress.Web.GridViewDataTextColumn();
            ((DevExpress.Web.GridViewDataColumn)(@__ctrl)).FieldName = "Mfg";
            ((DevExpress.Web.WebColumnBase)(@__ctrl)).VisibleIndex = 13;
            ((DevExpress.Web.GridViewDataColumn)(@__ctrl)).ReadOnly = true;
            this.@__BuildControl__control56(((DevExpress.Web.GridViewColumn)(@__ctrl)).CellStyle);
            this.@__BuildControl__control59(@__ctrl.PropertiesTextEdit);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control63(DevExpress.Web.Border @__ctrl) {
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.None;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control64(DevExpress.Web.Border @__ctrl) {
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.None;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control62(DevExpress.Web.GridViewCellStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.SeaShell;
            this.@__BuildControl__control63(@__ctrl.BorderLeft);
            this.@__BuildControl__control64(@__ctrl.BorderRight);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control66(DevExpress.Web.EditStyleBase @__ctrl) {
            ((DevExpress.Web.BorderBase)(((DevExpress.Web.AppearanceStyleBase)(@__ctrl)).Border)).BorderWidth = new System.Web.UI.WebControls.Unit(0D, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control65(DevExpress.Web.TextBoxProperties @__ctrl) {
            this.@__BuildControl__control66(@__ctrl.Style);
        }
        
        /// <summary>
        /// Item column: read-only and shaded, the rightmost visible column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.GridViewDataTextColumn @__BuildControl__control61() {
            global::DevExpress.Web.GridViewDataTextColumn @__ctrl;
            @__ctrl = new global::DevExpress.Web.GridViewDataTextColumn();
            ((DevExpress.Web.GridViewDataColumn)(@__ctrl)).FieldName = "Item";
            ((DevExpress.Web.WebColumnBase)(@__ctrl)).VisibleIndex = 14;
            ((DevExpress.Web.GridViewDataColumn)(@__ctrl)).ReadOnly = true;
            this.@__BuildControl__control62(((DevExpress.Web.GridViewColumn)(@__ctrl)).CellStyle);
            this.@__BuildControl__control65(@__ctrl.PropertiesTextEdit);
            return @__ctrl;
        }
        
        /// <summary>
        /// From here on the columns are hidden: POLine, ID, ContactID, UM, Price, Ext and Taxable
        /// stay in the grid's column set without being shown.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.GridViewDataTextColumn @__BuildControl__control67() {
            global::DevExpress.Web.GridViewDataTextColumn @__ctrl;
            @__ctrl = new global::DevExpress.Web.GridViewDataTextColumn();
            ((DevExpress.Web.GridViewDataColumn)(@__ctrl)).FieldName = "POLine";
            ((DevExpress.Web.WebColumnBase)(@__ctrl)).Visible = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// ID is the field named in the grid's KeyFieldName. Rows are identified by this value,
        /// including the row that is edited or deleted.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.GridViewDataTextColumn @__BuildControl__control68() {
            global::DevExpress.Web.GridViewDataTextColumn @__ctrl;
            @__ctrl = new global::DevExpress.Web.GridViewDataTextColumn();
            ((DevExpress.Web.GridViewDataColumn)(@__ctrl)).FieldName = "ID";
            ((DevExpress.Web.WebColumnBase)(@__ctrl)).Visible = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden ContactID column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.GridViewDataTextColumn @__BuildControl__control69() {
            global::DevExpress.Web.GridViewDataTextColumn @__ctrl;
            @__ctrl = new global::DevExpress.Web.GridViewDataTextColumn();
            ((DevExpress.Web.GridViewDataColumn)(@__ctrl)).FieldName = "ContactID";
            ((DevExpress.Web.WebColumnBase)(@__ctrl)).Visible = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden UM column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.GridViewDataTextColumn @__BuildControl__control70() {
            global::DevExpress.Web.GridViewDataTextColumn @__ctrl;
            @__ctrl = new global::DevExpress.Web.GridViewDataTextColumn();
            ((DevExpress.Web.GridViewDataColumn)(@__ctrl)).FieldName = "UM";
            ((DevExpress.Web.WebColumnBase)(@__ctrl)).Visible = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden Price column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.GridViewDataTextColumn @__BuildControl__control71() {
            global::DevExpress.Web.GridViewDataTextColumn @__ctrl;
            @__ctrl = new global::DevExpress.Web.GridViewDataTextColumn();
            ((DevExpress.Web.GridViewDataColumn)(@__ctrl)).FieldName = "Price";
            ((DevExpress.Web.WebColumnBase)(@__ctrl)).Visible = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden Ext column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.GridViewDataTextColumn @__BuildControl__control72() {
            global::DevExpress.Web.GridViewDataTextColumn @__ctrl;
            @__ctrl = new global::DevExpress.Web.GridViewDataTextColumn();
            ((DevExpress.Web.GridViewDataColumn)(@__ctrl)).FieldName = "Ext";
            ((DevExpress.Web.WebColumnBase)(@__ctrl)).Visible = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden Taxable column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.GridViewDataTextColumn @__BuildControl__control73() {
            global::DevExpress.Web.GridViewDataTextColumn @__ctrl;
            @__ctrl = new global::DevExpress.Web.GridViewDataTextColumn();
            ((DevExpress.Web.GridViewDataColumn)(@__ctrl)).FieldName = "Taxable";
            ((DevExpress.Web.WebColumnBase)(@__ctrl)).Visible = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds 19 columns in a fixed order: the command column, the picture column, ten visible
        /// data columns and then seven hidden ones. The local names do not follow that order, but
        /// the Add calls do.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control3(DevExpress.Web.GridViewColumnCollection @__ctrl) {
            global::DevExpress.Web.GridViewCommandColumn @__ctrl2;
            global::DevExpress.Web.GridViewDataImageColumn @__ctrl3;
            global::DevExpress.Web.GridViewDataTextColumn @__ctrl4;
            global::DevExpress.Web.GridViewDataTextColumn @__ctrl5;
            global::DevExpress.Web.GridViewDataTextColumn @__ctrl6;
            global::DevExpress.Web.GridViewDataTextColumn @__ctrl7;
            global::DevExpress.Web.GridViewDataTextColumn @__ctrl8;
            global::DevExpress.Web.GridViewDataTextColumn @__ctrl9;
            global::DevExpress.Web.GridViewDataDateColumn @__ctrl10;
            global::DevExpress.Web.GridViewDataTextColumn @__ctrl11;
            global::DevExpress.Web.GridViewDataTextColumn @__ctrl12;
            global::DevExpress.Web.GridViewDataTextColumn @__ctrl13;
            global::DevExpress.Web.GridViewDataTextColumn @__ctrl14;
            global::DevExpress.Web.GridViewDataTextColumn @__ctrl15;
            global::DevExpress.Web.GridViewDataTextColumn @__ctrl16;
            global::DevExpress.Web.GridViewDataTextColumn @__ctrl17;
            global::DevExpress.Web.GridViewDataTextColumn @__ctrl18;
            global::DevExpress.Web.GridViewDataTextColumn @__ctrl0;
            global::DevExpress.Web.GridViewDataTextColumn @__ctrl1;
            @__ctrl2 = this.@__BuildControl__control4();
            @__ctrl.Add(@__ctrl2);
            @__ctrl3 = this.@__BuildControl__control5();
            @__ctrl.Add(@__ctrl3);
            @__ctrl4 = this.@__BuildControl__control8();
            @__ctrl.Add(@__ctrl4);
            @__ctrl5 = this.@__BuildControl__control14();
            @__ctrl.Add(@__ctrl5);
            @__ctrl6 = this.@__BuildControl__control18();
            @__ctrl.Add(@__ctrl6);
            @__ctrl7 = this.@__BuildControl__control25();
            @__ctrl.Add(@__ctrl7);
            @__ctrl8 = this.@__BuildControl__control31();
            @__ctrl.Add(@__ctrl8);
            @__ctrl9 = this.@__BuildControl__control37();
            @__ctrl.Add(@__ctrl9);
            @__ctrl10 = this.@__BuildControl__control43();
            @__ctrl.Add(@__ctrl10);
            @__ctrl11 = this.@__BuildControl__control49();
            @__ctrl.Add(@__ctrl11);
            @__ctrl12 = this.@__BuildControl__control55();
            @__ctrl.Add(@__ctrl12);
            @__ctrl13 = this.@__BuildControl__control61();
            @__ctrl.Add(@__ctrl13);
            @__ctrl14 = this.@__BuildControl__control67();
            @__ctrl.Add(@__ctrl14);
            @__ctrl15 = this.@__BuildControl__control68();
            @__ctrl.Add(@__ctrl15);
            @__ctrl16 = this.@__BuildControl__control69();
            @__ctrl.Add(@__ctrl16);
            @__ctrl17 = this.@__BuildControl__control70();
            @__ctrl.Add(@__ctrl17);
            @__ctrl18 = this.@__BuildControl__control71();
            @__ctrl.Add(@__ctrl18);
            @__ctrl0 = this.@__BuildControl__control72();
            @__ctrl.Add(@__ctrl0);
            @__ctrl1 = this.@__BuildControl__control73();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Turns on the title panel. Its content comes from the template set in
        /// __BuildControl__control75, and without this setting that template is not shown.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control74(DevExpress.Web.ASPxGridViewSettings @__ctrl) {
            @__ctrl.ShowTitlePanel = true;
        }
        
        /// <summary>
        /// The title panel content is a single literal read from the page's string resource rather
        /// than from an inline string. That is why FrameworkInitialize sets the resource pointer
        /// before the tree is built.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control76(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(5741, 347, true));
        }
        
        /// <summary>
        /// The template builder runs __BuildControl__control76 whenever the grid instantiates its
        /// title panel, not once while the page tree is built.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control75(DevExpress.Web.GridViewTemplates @__ctrl) {
            @__ctrl.TitlePanel = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control76));
        }
        
        /// <summary>
        /// Makes the grid ask for confirmation before a delete is sent on to the data source.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control77(DevExpress.Web.ASPxGridViewBehaviorSettings @__ctrl) {
            @__ctrl.ConfirmDelete = true;
        }
        
        /// <summary>
        /// 25 rows per page. For example, a cart with 60 lines shows pages of 25, 25 and 10 rows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control78(DevExpress.Web.ASPxGridViewPagerSettings @__ctrl) {
            @__ctrl.PageSize = 25;
        }
        
        /// <summary>
        /// Inline mode edits a row in place within the grid, using each column's editor. ReadOnly
        /// columns show their values but do not let them change.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control79(DevExpress.Web.ASPxGridViewEditingSettings @__ctrl) {
            @__ctrl.Mode = GridViewEditingMode.Inline;
        }
        
        /// <summary>
        /// Text shown instead of rows when GetReturnCartLines returns none.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control80(DevExpress.Web.ASPxGridViewTextSettings @__ctrl) {
            @__ctrl.EmptyDataRow = "There are no items in your Return";
        }
        
        /// <summary>
        /// Small font for the Edit and Delete items in the command column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control82(DevExpress.Web.GridViewCommandColumnStyle @__ctrl) {
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Small;
        }
        
        /// <summary>
        /// Routes the command-column item style to __BuildControl__control82.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control81(DevExpress.Web.GridViewStyles @__ctrl) {
            this.@__BuildControl__control82(@__ctrl.CommandColumnItem);
        }
        
        /// <summary>
        /// Main cart grid, stored in grdRet. It binds through DataSourceID to odsCartLines, which
        /// is looked up by ID when the grid binds, so adding the data source later in the content
        /// does no harm. AutoGenerateColumns is off, so a field from the data layer appears only if
        /// a column names it. HtmlRowPrepared calls grdReturn_HtmlRowPrepared for each table row
        /// the grid renders.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::DevExpress.Web.ASPxGridView @__BuildControlgrdRet() {
            global::DevExpress.Web.ASPxGridView @__ctrl;
            @__ctrl = new global::DevExpress.Web.ASPxGridView();
            this.grdRet = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ApplyStyleSheetThemeInternal();
            @__ctrl.ID = "grdRet";
            @__ctrl.AutoGenerateColumns = false;
            @__ctrl.DataSourceID = "odsCartLines";
            @__ctrl.ClientIDMode = System.Web.UI.ClientIDMode.AutoID;
            @__ctrl.KeyFieldName = "ID";
            this.@__BuildControl__control3(@__ctrl.Columns);
            this.@__BuildControl__control74(@__ctrl.Settings);
            this.@__BuildControl__control75(@__ctrl.Templates);
            this.@__BuildControl__control77(@__ctrl.SettingsBehavior);
            this.@__BuildControl__control78(@__ctrl.SettingsPager);
            this.@__BuildControl__control79(@__ctrl.SettingsEditing);
            this.@__BuildControl__control80(@__ctrl.SettingsText);
            this.@__BuildControl__control81(@__ctrl.Styles);
            @__ctrl.HtmlRowPrepared -= new DevExpress.Web.ASPxGridViewTableRowEventHandler(this.grdReturn_HtmlRowPrepared);
            @__ctrl.HtmlRowPrepared += new DevExpress.Web.ASPxGridViewTableRowEventHandler(this.grdReturn_HtmlRowPrepared);
            return @__ctrl;
        }
        
        /// <summary>
        /// PDF export button. UseSubmitBehavior off makes it post back through script instead of
        /// acting as a form submit button, and btnPdfExport_Click handles the click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::DevExpress.Web.ASPxButton @__BuildControlbtnPdfExport() {
            global::DevExpress.Web.ASPxButton @__ctrl;
            @__ctrl = new global::DevExpress.Web.ASPxButton();
            this.btnPdfExport = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ApplyStyleSheetThemeInternal();
            @__ctrl.ID = "btnPdfExport";
            @__ctrl.Text = "Export to PDF";
            @__ctrl.UseSubmitBehavior = false;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(145D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Click -= new System.EventHandler(this.btnPdfExport_Click);
            @__ctrl.Click += new System.EventHandler(this.btnPdfExport_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Excel export button, wired the same way as the PDF button, with btnXlsxExport_Click as
        /// its handler.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::DevExpress.Web.ASPxButton @__BuildControlbtnXlsxExport() {
            global::DevExpress.Web.ASPxButton @__ctrl;
            @__ctrl = new global::DevExpress.Web.ASPxButton();
            this.btnXlsxExport = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ApplyStyleSheetThemeInternal();
            @__ctrl.ID = "btnXlsxExport";
            @__ctrl.Text = "Export to Excel";
            @__ctrl.UseSubmitBehavior = false;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(145D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Click -= new System.EventHandler(this.btnXlsxExport_Click);
            @__ctrl.Click += new System.EventHandler(this.btnXlsxExport_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Exporter that finds its grid by the ID "grdRet", so renaming the grid's ID breaks
        /// export. Output uses the file name ReturnedItems, the header "Return Items" and landscape
        /// pages.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::DevExpress.Web.ASPxGridViewExporter @__BuildControlgridExport() {
            global::DevExpress.Web.ASPxGridViewExporter @__ctrl;
            @__ctrl = new global::DevExpress.Web.ASPxGridViewExporter();
            this.gridExport = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "gridExport";
            @__ctrl.GridViewID = "grdRet";
            @__ctrl.ReportHeader = "Return Items";
            @__ctrl.FileName = "ReturnedItems";
            @__ctrl.Landscape = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Select parameter contactID, read from the session entry "ApexUser" and converted to a
        /// string. ObjectDataSource matches parameters to method arguments by name, so
        /// GetReturnCartLines needs an argument named contactID.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.SessionParameter @__BuildControl__control84() {
            System.Web.UI.WebControls.SessionParameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.SessionParameter();
            @__ctrl.Name = "contactID";
            @__ctrl.SessionField = "ApexUser";
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }
        
        /// <summary>
        /// The select parameter collection holds only this one session value.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control83(System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            System.Web.UI.WebControls.SessionParameter @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control84();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Data source for the cart lines. Each operation calls a method on RentaNix.DAL.ApexDAL.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ObjectDataSource @__BuildControlodsCartLines() {
            global::System.Web.UI.WebControls.ObjectDataSource @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ObjectDataSource();
            this.odsCartLines = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "odsCartLines";
            // With DataObjectTypeName set, insert, update and delete each pass one ReturnCartLine
            // built from the grid's values instead of separate named parameters. Those DAL methods
            // therefore take a ReturnCartLine argument.
            @__ctrl.DataObjectTypeName = "RentaNix.DAL.ReturnCartLine";
            @__ctrl.DeleteMethod = "DeleteReturnCartLine";
            // Insert and update both go to SaveReturnCartLine, so that method receives new and
            // existing lines alike.
            @__ctrl.InsertMethod = "SaveReturnCartLine";
            @__ctrl.SelectMethod = "GetReturnCartLines";
            @__ctrl.TypeName = "RentaNix.DAL.ApexDAL";
            @__ctrl.UpdateMethod = "SaveReturnCartLine";
            // Only the select has parameters. The other operations get their data from the
            // ReturnCartLine object.
            this.@__BuildControl__control83(@__ctrl.SelectParameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Client script for the Yes button. Setting processOnServer to true sends the click on to
        /// the server, so btnCancelYes_Click runs even though AutoPostBack is off. The confirmation
        /// popup is hidden first.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control87(DevExpress.Web.ButtonClientSideEvents @__ctrl) {
            @__ctrl.Click = @"function(s, e) {
                                        e.processOnServer = true;
                                        popConfirmCancel.Hide();
                                    }";
        }
        
        /// <summary>
        /// Yes button inside the confirmation popup. EnableViewState off means property changes
        /// made by code are not kept across postbacks, and the server handler btnCancelYes_Click is
        /// attached with the remove-then-add pattern.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::DevExpress.Web.ASPxButton @__BuildControlbtnCancelYes() {
            global::DevExpress.Web.ASPxButton @__ctrl;
            @__ctrl = new global::DevExpress.Web.ASPxButton();
            this.btnCancelYes = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ApplyStyleSheetThemeInternal();
            @__ctrl.ID = "btnCancelYes";
            @__ctrl.AutoPostBack = false;
            @__ctrl.Text = "Yes, cancel this Return";
            @__ctrl.EnableViewState = false;
            this.@__BuildControl__control87(@__ctrl.ClientSideEvents);
            @__ctrl.Click -= new System.EventHandler(this.btnCancelYes_Click);
            @__ctrl.Click += new System.EventHandler(this.btnCancelYes_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Script for the No button: processOnServer false keeps the click in the browser, and the
        /// script only hides the popup, leaving the return as it was.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control88(DevExpress.Web.ButtonClientSideEvents @__ctrl) {
            @__ctrl.Click = @"function(s, e) {
                                        e.processOnServer = false;
                                        popConfirmCancel.Hide();
                                    }";
        }
        
        /// <summary>
        /// No button. It has no server handler, which matches its script never sending the click to
        /// the server.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::DevExpress.Web.ASPxButton @__BuildControlASPxButton3() {
            global::DevExpress.Web.ASPxButton @__ctrl;
            @__ctrl = new global::DevExpress.Web.ASPxButton();
            this.ASPxButton3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ApplyStyleSheetThemeInternal();
            @__ctrl.ID = "ASPxButton3";
            @__ctrl.AutoPostBack = false;
            @__ctrl.Text = "No, keep this Return";
            @__ctrl.EnableViewState = false;
            this.@__BuildControl__control88(@__ctrl.ClientSideEvents);
            return @__ctrl;
        }
        
        /// <summary>
        /// Popup body: a one-row table with the Yes and No buttons side by side. The literal HTML
        /// and the buttons are added in the order they render.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.PopupControlContentControl @__BuildControl__control86() {
            global::DevExpress.Web.PopupControlContentControl @__ctrl;
            System.Web.UI.IParserAccessor @__parser;
            @__ctrl = new global::DevExpress.Web.PopupControlContentControl();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                <table>
                    <tr>
                        <td>
                            "));
            global::DevExpress.Web.ASPxButton @__ctrl2;
            @__ctrl2 = this.@__BuildControlbtnCancelYes();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        </td>
                        <td>
                            "));
            global::DevExpress.Web.ASPxButton @__ctrl3;
            @__ctrl3 = this.@__BuildControlASPxButton3();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        </td>
                    </tr>
                </table>
            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Places that body into the confirmation popup's content collection.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control85(DevExpress.Web.ContentControlCollection @__ctrl) {
            DevExpress.Web.PopupControlContentControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control86();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Confirmation popup, referenced in script as popConfirmCancel. It is modal, centred in
        /// the window, closable only through its close button and draggable. Its ClientInstanceName
        /// must stay equal to the name used in the btnCancel, Yes and No scripts.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::DevExpress.Web.ASPxPopupControl @__BuildControlASPxPopupControl1() {
            global::DevExpress.Web.ASPxPopupControl @__ctrl;
            @__ctrl = new global::DevExpress.Web.ASPxPopupControl();
            this.ASPxPopupControl1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ApplyStyleSheetThemeInternal();
            @__ctrl.ID = "ASPxPopupControl1";
            @__ctrl.HeaderText = "Confirm cancellation";
            @__ctrl.PopupHorizontalAlign = DevExpress.Web.PopupHorizontalAlign.WindowCenter;
            @__ctrl.PopupVerticalAlign = DevExpress.Web.PopupVerticalAlign.WindowCenter;
            @__ctrl.Modal = true;
            @__ctrl.CloseAction = DevExpress.Web.CloseAction.CloseButton;
            @__ctrl.ClientInstanceName = "popConfirmCancel";
            @__ctrl.AllowDragging = true;
            this.@__BuildControl__control85(@__ctrl.ContentCollection);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fixed message for the cancelled-return popup.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::DevExpress.Web.ASPxLabel @__BuildControlASPxLabel2() {
            global::DevExpress.Web.ASPxLabel @__ctrl;
            @__ctrl = new global::DevExpress.Web.ASPxLabel();
            this.ASPxLabel2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ApplyStyleSheetThemeInternal();
            @__ctrl.ID = "ASPxLabel2";
            @__ctrl.Text = "Your Return has been cancelled as requested.";
            return @__ctrl;
        }
        
        /// <summary>
        /// OK button script. It closes popCancelled and then sends the browser to EnterJob.aspx,
        /// resolved against the current page's folder. location.replace swaps the history entry, so
        /// Back does not lead to this cart again.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control91(DevExpress.Web.ButtonClientSideEvents @__ctrl) {
            @__ctrl.Click = @"function(s, e) {
                                        e.processOnServer = false;
                                        popCancelled.Hide();
                                        window.location.replace('EnterJob.aspx');
                                    }";
        }
        
        /// <summary>
        /// OK button. AutoPostBack is off and no server handler is attached, so it acts only in the
        /// browser.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::DevExpress.Web.ASPxButton @__BuildControlASPxButton2() {
            global::DevExpress.Web.ASPxButton @__ctrl;
            @__ctrl = new global::DevExpress.Web.ASPxButton();
            this.ASPxButton2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ApplyStyleSheetThemeInternal();
            @__ctrl.ID = "ASPxButton2";
            @__ctrl.AutoPostBack = false;
            @__ctrl.Text = "OK";
            @__ctrl.EnableViewState = false;
            this.@__BuildControl__control91(@__ctrl.ClientSideEvents);
            return @__ctrl;
        }
        
        /// <summary>
        /// popCancelled body: a centred table with the message paragraph above the OK button.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.PopupControlContentControl @__BuildControl__control90() {
            global::DevExpress.Web.PopupControlContentControl @__ctrl;
            System.Web.UI.IParserAccessor @__parser;
            @__ctrl = new global::DevExpress.Web.PopupControlContentControl();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                <table>
                    <tr>
                        <td style=""text-align: center"">
                            <p>
                                "));
            global::DevExpress.Web.ASPxLabel @__ctrl2;
            @__ctrl2 = this.@__BuildControlASPxLabel2();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                            </p>
                            <p>
                                "));
            global::DevExpress.Web.ASPxButton @__ctrl3;
            @__ctrl3 = this.@__BuildControlASPxButton2();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                            </p>
                        </td>
                    </tr>
                </table>
            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Places that body into popCancelled's content collection.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control89(DevExpress.Web.ContentControlCollection @__ctrl) {
            DevExpress.Web.PopupControlContentControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control90();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Second modal popup, reached in script as popCancelled, which is the name the OK button's
        /// script uses. It has the same centring, modality and close settings as the confirmation
        /// popup. No ShowOnPageLoad setting is made, so it is closed when the page loads.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::DevExpress.Web.ASPxPopupControl @__BuildControlpopCancelled() {
            global::DevExpress.Web.ASPxPopupControl @__ctrl;
            @__ctrl = new global::DevExpress.Web.ASPxPopupControl();
            this.popCancelled = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ApplyStyleSheetThemeInternal();
            @__ctrl.ID = "popCancelled";
            @__ctrl.HeaderText = "Cancelled";
            @__ctrl.PopupHorizontalAlign = DevExpress.Web.PopupHorizontalAlign.WindowCenter;
            @__ctrl.PopupVerticalAlign = DevExpress.Web.PopupVerticalAlign.WindowCenter;
            @__ctrl.Modal = true;
            @__ctrl.CloseAction = DevExpress.Web.CloseAction.CloseButton;
            @__ctrl.ClientInstanceName = "popCancelled";
            @__ctrl.AllowDragging = true;
            this.@__BuildControl__control89(@__ctrl.ContentCollection);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the MainContent area in render order: title, job label, message label, action
        /// buttons, grid, export buttons, exporter, data source and the two popups. Each builder
        /// call both creates a control and stores it in its field, so base-class fields are filled
        /// once this method has run.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent2(System.Web.UI.Control @__ctrl) {
            global::DevExpress.Web.ASPxLabel @__ctrl2;
            global::DevExpress.Web.ASPxLabel @__ctrl3;
            global::DevExpress.Web.ASPxLabel @__ctrl4;
            global::DevExpress.Web.ASPxButton @__ctrl5;
            global::DevExpress.Web.ASPxButton @__ctrl6;
            global::DevExpress.Web.ASPxButton @__ctrl7;
            global::DevExpress.Web.ASPxGridView @__ctrl10;
            global::DevExpress.Web.ASPxButton @__ctrl11;
            global::DevExpress.Web.ASPxButton @__ctrl12;
            global::DevExpress.Web.ASPxGridViewExporter @__ctrl13;
            global::System.Web.UI.WebControls.ObjectDataSource @__ctrl14;
            global::DevExpress.Web.ASPxPopupControl @__ctrl15;
            global::DevExpress.Web.ASPxPopupControl @__ctrl16;
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
    "));
            @__ctrl2 = this.@__BuildControllblTitle();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
    <br />
    "));
            @__ctrl3 = this.@__BuildControllblJob();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
    <br />
    <br />
    "));
            @__ctrl4 = this.@__BuildControllblMustHaveLine();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
    <br />
    <br />
    <table>
        <tr>
            <td>
                "));
            @__ctrl5 = this.@__BuildControlbtnFinishReturn();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
            </td>
            <td style=""padding-left: 4px"">
                "));
            @__ctrl6 = this.@__BuildControlbtnCancel();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
            </td>
            <td style=""padding-left: 4px"">
                "));
            @__ctrl7 = this.@__BuildControlbtnAddItem();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
            </td>
        </tr>
    </table>
    <br />
    <br />
    "));
            // The grid sits between the action-button table and the export-button table.
            @__ctrl10 = this.@__BuildControlgrdRet();
            @__parser.AddParsedSubObject(@__ctrl10);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
    <table>
        <tr>
            <td>
                "));
            @__ctrl11 = this.@__BuildControlbtnPdfExport();
            @__parser.AddParsedSubObject(@__ctrl11);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
            </td>
            <td style=""padding-left: 4px"">
                "));
            @__ctrl12 = this.@__BuildControlbtnXlsxExport();
            @__parser.AddParsedSubObject(@__ctrl12);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
            </td>
        </tr>
    </table>

    "));
            // The exporter renders nothing itself. It only needs to be in the tree so export
            // handlers can use it with grdRet.
            @__ctrl13 = this.@__BuildControlgridExport();
            @__parser.AddParsedSubObject(@__ctrl13);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
    "));
            // The data source renders nothing. It must stay in the same container as grdRet,
            // because the grid finds it by ID there.
            @__ctrl14 = this.@__BuildControlodsCartLines();
            @__parser.AddParsedSubObject(@__ctrl14);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"

    "));
            // The confirmation popup comes before popCancelled. Both sit at the end of the
            // content, after the visible layout.
            @__ctrl15 = this.@__BuildControlASPxPopupControl1();
            @__parser.AddParsedSubObject(@__ctrl15);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"

    "));
            @__ctrl16 = this.@__BuildControlpopCancelled();
            @__parser.AddParsedSubObject(@__ctrl16);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
"));
        }
        
        /// <summary>
        /// Sets page-level options and then registers the MainContent template. MasterPageFile has
        /// to be set this early, because the page framework accepts changes to it only up to
        /// PreInit. MaintainScrollPositionOnPostBack restores the browser's scroll position after a
        /// postback.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(materialreturn_viewcart_aspx @__ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            @__ctrl.Title = "";
            @__ctrl.MasterPageFile = "~/Main.master";
            @__ctrl.MaintainScrollPositionOnPostBack = true;
            // Culture is initialised before the content template is registered, so culture
            // settings are in place when the controls are created.
            this.InitializeCulture();
            // Registers the content builder under the placeholder name MainContent. It runs when
            // the master page creates that placeholder, so the name must match a
            // ContentPlaceHolder in the master chain.
            this.AddContentTemplate("MainContent", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent2)));
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// Order matters here: base setup, then the resource pointer that resource-based literals
        /// read from, then the tree build, then file dependencies, and request validation last.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(ASP.materialreturn_viewcart_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(ASP.materialreturn_viewcart_aspx.@__fileDependencies);
            // ValidateInput makes later reads of form, query string and cookie values check for
            // markup-like input and throw HttpRequestValidationException when they find it.
            this.Request.ValidateInput();
        }
        
        /// <summary>
        /// Returns a fixed value that the page framework uses to identify this page type, including
        /// when it checks posted view state. A different value would make view state from pages
        /// already served fail that check.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 441263374;
        }
        
        /// <summary>
        /// IHttpHandler entry point. It passes the request straight to the base page's lifecycle.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
