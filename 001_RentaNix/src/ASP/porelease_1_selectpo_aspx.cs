/*
 * Builds the control tree of the P/O release selection page served at ~/PORelease/1-SelectPO.aspx,
 * whose event handlers come from the base class RentaNix.Release._1_SelectPO. FrameworkInitialize
 * calls __BuildControlTree, which sets the master page and registers __BuildControlContent1 as the
 * template for the MainContent placeholder. That template creates the job text box, the
 * show-unreleased check box, the Next button, a hidden results title, a hidden read-only grid and
 * an ObjectDataSource. The grid binds to the data source by ID, and the data source passes the job
 * text and the check box state to RentaNix.DAL.ApexDAL.GetReleasePOs. The only shared state is the
 * static dependency list, which the first constructed instance fills and all later instances
 * reuse.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.MobileControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using DevExpress.Data;
    using DevExpress.Web;
    
    
    #line 1 "C:\inetpub\wwwroot\porelease\1-SelectPO.aspx"
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    
    #line default
    public class porelease_1_selectpo_aspx : RentaNix.Release._1_SelectPO, global::System.Web.SessionState.IRequiresSessionState, global::System.Web.IHttpHandler {
        
        /// <summary>
        /// Static, so it is shared by every instance in the application domain. The constructor
        /// sets it once the dependency list has been built, and later instances then skip that
        /// work.
        /// </summary>
        private static bool __initialized;
        
        /// <summary>
        /// Holds the wrapped form of the three dependency paths. GetWrappedFileDependencies
        /// produces it, and FrameworkInitialize passes it unchanged to AddWrappedFileDependencies
        /// on every request.
        /// </summary>
        private static object __fileDependencies;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public porelease_1_selectpo_aspx() {
            // Ties this instance to the page's app-relative path. It runs on every construction,
            // before the one-time dependency setup below.
            this.AppRelativeVirtualPath = "~/PORelease/1-SelectPO.aspx";
            if ((porelease_1_selectpo_aspx.__initialized == false)) {
                // The list names the page itself, Main.master, which the page uses as its master,
                // and Root.master. A change to any of these three files is then tracked for this
                // page.
                string[] fileDependencies = new string[3];
                fileDependencies[0] = "~/PORelease/1-SelectPO.aspx";
                fileDependencies[1] = "~/Main.master";
                fileDependencies[2] = "~/Root.master";
                porelease_1_selectpo_aspx.__fileDependencies = this.GetWrappedFileDependencies(fileDependencies);
                porelease_1_selectpo_aspx.__initialized = true;
            }
        }
        
        /// <summary>
        /// Typed view of the request's profile. The cast throws InvalidCastException if
        /// Context.Profile is not a DefaultProfile.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }

        /// <summary>
        /// Typed view of the application object. The cast throws InvalidCastException if the
        /// running application instance is not _global_asax.
        /// </summary>
        protected global::ASP._global_asax ApplicationInstance {
            get {
                return ((global::ASP._global_asax)(this.Context.ApplicationInstance));
            }
        }

        #line hidden
        /// <summary>
        /// Makes the job box required. When validation runs and txtJob is empty, the box fails and
        /// shows this error text next to it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control3(global::DevExpress.Web.RequiredFieldValidationPattern __ctrl) {
            
            #line 37 "C:\inetpub\wwwroot\porelease\1-SelectPO.aspx"
            __ctrl.ErrorText = "Please enter a job";
            
            #line default
            #line hidden
            
            #line 37
            __ctrl.IsRequired = true;
            
            #line default
            #line hidden
            
            #line 37
        }
        
        /// <summary>
        /// Reaches the required-field settings through the text box's ValidationSettings and hands
        /// them to __BuildControl__control3. Together the two helpers build the job box's single
        /// validation rule.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control2(global::DevExpress.Web.ValidationSettings __ctrl) {
            
            #line 36 "C:\inetpub\wwwroot\porelease\1-SelectPO.aspx"
            this.__BuildControl__control3(__ctrl.RequiredField);
            
            #line default
            #line hidden
            
            #line 36
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control4(global::DevExpress.Web.TextBoxClientSideEvents __ctrl) {
            
            #line 38 "C:\inetpub\wwwroot\porelease\1-SelectPO.aspx"
            // On Enter in the job box, the script clicks btnSubmit on the client and stops the key
            // event, so the browser does not also run its own default form submit. The script
            // finds the button through the client name btnSubmit set in __BuildControlbtnSubmit,
            // so renaming that ClientInstanceName breaks this shortcut.
            __ctrl.KeyDown = "function(s, e) {  \r\n                                    if (ASPxClientUtils.GetKeyCode(e.htmlEvent) === ASPx.Key.Enter) {  \r\n   " +
                "                                 btnSubmit.DoClick();  \r\n                                    return" +
                " ASPxClientUtils.PreventEventAndBubble(e.htmlEvent);  \r\n                                 }  " +
                "\r\n                        }";
            
            #line default
            #line hidden
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::DevExpress.Web.ASPxTextBox __BuildControltxtJob() {
            global::DevExpress.Web.ASPxTextBox __ctrl;
            
            #line 35 "C:\inetpub\wwwroot\porelease\1-SelectPO.aspx"
            __ctrl = new global::DevExpress.Web.ASPxTextBox();
            
            #line default
            #line hidden
            
            #line 35
            // The box is stored in the page's txtJob member before any property is set, so that
            // member and the control placed in the content tree are the same instance.
            this.txtJob = __ctrl;
            
            #line default
            #line hidden
            
            #line 35
            // TemplateControl and the two theme calls attach the box to this page and apply its
            // skin first. The explicit values set after them then take precedence over the theme.
            __ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 35
            __ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 35
            __ctrl.ApplyStyleSheetThemeInternal();
            
            #line default
            #line hidden
            
            #line 35
            // txtJob is the ID that the ControlParameter in __BuildControl__control19 looks up.
            // Renaming it here without changing that ControlID leaves the job parameter unable to
            // find its control.
            __ctrl.ID = "txtJob";
            
            #line default
            #line hidden
            
            #line 35
            __ctrl.Width = new global::System.Web.UI.WebControls.Unit(170, global::System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 35
            // The browser limits the box to 12 characters, so a 13th key press is ignored. Text
            // typed into the page therefore reaches the job parameter as 12 characters at most.
            __ctrl.MaxLength = 12;
            
            #line default
            #line hidden
            
            #line 36
            // Validation and client events are set last, each by a helper that fills in a settings
            // object the box already owns.
            this.__BuildControl__control2(__ctrl.ValidationSettings);
            
            #line default
            #line hidden
            
            #line 38
            // Attaches the Enter-key script built in __BuildControl__control4 to this box's client
            // KeyDown event.
            this.__BuildControl__control4(__ctrl.ClientSideEvents);
            
            #line default
            #line hidden
            
            #line 40
            return __ctrl;
            
            #line default
            #line hidden
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::DevExpress.Web.ASPxCheckBox __BuildControlchkShowUnreleased() {
            global::DevExpress.Web.ASPxCheckBox __ctrl;
            
            #line 48 "C:\inetpub\wwwroot\porelease\1-SelectPO.aspx"
            __ctrl = new global::DevExpress.Web.ASPxCheckBox();
            
            #line default
            #line hidden
            
            #line 48
            // Stored in the page's chkShowUnreleased member, which makes it the same instance that
            // __BuildControl__control20 reads by the ID chkShowUnreleased.
            this.chkShowUnreleased = __ctrl;
            
            #line default
            #line hidden
            
            #line 48
            __ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 48
            __ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 48
            __ctrl.ApplyStyleSheetThemeInternal();
            
            #line default
            #line hidden
            
            #line 48
            __ctrl.ID = "chkShowUnreleased";
            
            #line default
            #line hidden
            
            #line 48
            // The box starts checked, so a search passes showunreleased = true unless the user
            // clears it. On postback, the posted check state replaces this starting value.
            __ctrl.Checked = true;
            
            #line default
            #line hidden
            
            #line 48
            __ctrl.Text = "Show only P/Os with unreleased quantities";
            
            #line default
            #line hidden
            
            #line 49
            return __ctrl;
            
            #line default
            #line hidden
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::DevExpress.Web.ASPxButton __BuildControlbtnSubmit() {
            global::DevExpress.Web.ASPxButton __ctrl;
            
            #line 52 "C:\inetpub\wwwroot\porelease\1-SelectPO.aspx"
            __ctrl = new global::DevExpress.Web.ASPxButton();
            
            #line default
            #line hidden
            
            #line 52
            // Stored in the page's btnSubmit member before configuration, matching the pattern
            // used for the other controls.
            this.btnSubmit = __ctrl;
            
            #line default
            #line hidden
            
            #line 52
            __ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 52
            __ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 52
            __ctrl.ApplyStyleSheetThemeInternal();
            
            #line default
            #line hidden
            
            #line 52
            __ctrl.ID = "btnSubmit";
            
            #line default
            #line hidden
            
            #line 52
            // The client-side name the job box's Enter-key script uses to call DoClick. It has to
            // stay btnSubmit for that script to work.
            __ctrl.ClientInstanceName = "btnSubmit";
            
            #line default
            #line hidden
            
            #line 52
            __ctrl.Text = "Next ->";
            
            #line default
            #line hidden
            
            #line 52
            // Turns on ASP.NET request validation for this button. The ValidateInput call in
            // FrameworkInitialize covers the request as a whole.
            __ctrl.ValidateRequestMode = global::System.Web.UI.ValidateRequestMode.Enabled;
            
            #line default
            #line hidden
            
            #line 52
            // Removing the handler before adding it leaves exactly one btnSubmit_Click
            // subscription, even if the pair runs twice on the same button. On a freshly created
            // button the removal does nothing.
            __ctrl.Click -= new global::System.EventHandler(base.btnSubmit_Click);
            
            #line default
            #line hidden
            
            #line 52
            __ctrl.Click += new global::System.EventHandler(base.btnSubmit_Click);
            
            #line default
            #line hidden
            
            #line 53
            return __ctrl;
            
            #line default
            #line hidden
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::DevExpress.Web.ASPxLabel __BuildControllblResultsTitle() {
            global::DevExpress.Web.ASPxLabel __ctrl;
            
            #line 59 "C:\inetpub\wwwroot\porelease\1-SelectPO.aspx"
            __ctrl = new global::DevExpress.Web.ASPxLabel();
            
            #line default
            #line hidden
            
            #line 59
            // Stored in the page's lblResultsTitle member, so page code can show the title once
            // results exist.
            this.lblResultsTitle = __ctrl;
            
            #line default
            #line hidden
            
            #line 59
            __ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 59
            __ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 59
            __ctrl.ApplyStyleSheetThemeInternal();
            
            #line default
            #line hidden
            
            #line 59
            __ctrl.ID = "lblResultsTitle";
            
            #line default
            #line hidden
            
            #line 59
            __ctrl.Text = "Release orders on that job:";
            
            #line default
            #line hidden
            
            #line 59
            // The title starts hidden on each request. A later change to Visible is kept in view
            // state across postbacks, and this value is only the starting point.
            __ctrl.Visible = false;
            
            #line default
            #line hidden
            
            #line 59
            __ctrl.Font.Bold = true;
            
            #line default
            #line hidden
            
            #line 59
            __ctrl.Font.Size = global::System.Web.UI.WebControls.FontUnit.Medium;
            
            #line default
            #line hidden
            
            #line 59
            __ctrl.ForeColor = global::System.Drawing.Color.DarkBlue;
            
            #line default
            #line hidden
            
            #line 60
            return __ctrl;
            
            #line default
            #line hidden
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control5(global::DevExpress.Web.ASPxGridViewDataSecuritySettings __ctrl) {
            
            #line 65 "C:\inetpub\wwwroot\porelease\1-SelectPO.aspx"
            // Turning off edit, delete and insert makes the grid a read-only picking list, so its
            // only row action is the Select button.
            __ctrl.AllowEdit = false;
            
            #line default
            #line hidden
            
            #line 66
            __ctrl.AllowDelete = false;
            
            #line default
            #line hidden
            
            #line 67
            __ctrl.AllowInsert = false;
            
            #line default
            #line hidden
            
            #line 68
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control6(global::DevExpress.Web.ASPxGridViewTextSettings __ctrl) {
            
            #line 69 "C:\inetpub\wwwroot\porelease\1-SelectPO.aspx"
            // Caption shown above the grid's rows.
            __ctrl.Title = "Please select a P/O";
            
            #line default
            #line hidden
            
            #line 92
            // Shown in place of rows when GetReleasePOs returns no rows. For example, a job number
            // with no matching release P/Os displays this sentence inside the grid.
            __ctrl.EmptyDataRow = "There are no release P/Os on that job";
            
            #line default
            #line hidden
            
            #line 116
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::DevExpress.Web.GridViewDataTextColumn __BuildControl__control8() {
            global::DevExpress.Web.GridViewDataTextColumn __ctrl;
            
            #line 70 "C:\inetpub\wwwroot\porelease\1-SelectPO.aspx"
            __ctrl = new global::DevExpress.Web.GridViewDataTextColumn();
            
            #line default
            #line hidden
            
            #line 70
            // For this column to show values, VendorName has to match a member of the rows that
            // GetReleasePOs returns. The same holds for every FieldName below.
            __ctrl.FieldName = "VendorName";
            
            #line default
            #line hidden
            
            #line 70
            __ctrl.VisibleIndex = 2;
            
            #line default
            #line hidden
            
            #line 70
            return __ctrl;
            
            #line default
            #line hidden
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::DevExpress.Web.GridViewDataDateColumn __BuildControl__control9() {
            global::DevExpress.Web.GridViewDataDateColumn __ctrl;
            
            #line 73 "C:\inetpub\wwwroot\porelease\1-SelectPO.aspx"
            // A date column, so EntDate is shown with the grid's date formatting instead of as raw
            // text.
            __ctrl = new global::DevExpress.Web.GridViewDataDateColumn();
            
            #line default
            #line hidden
            
            #line 73
            __ctrl.FieldName = "EntDate";
            
            #line default
            #line hidden
            
            #line 73
            __ctrl.VisibleIndex = 12;
            
            #line default
            #line hidden
            
            #line 73
            return __ctrl;
            
            #line default
            #line hidden
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::DevExpress.Web.GridViewDataTextColumn __BuildControl__control10() {
            global::DevExpress.Web.GridViewDataTextColumn __ctrl;
            
            #line 74 "C:\inetpub\wwwroot\porelease\1-SelectPO.aspx"
            __ctrl = new global::DevExpress.Web.GridViewDataTextColumn();
            
            #line default
            #line hidden
            
            #line 74
            __ctrl.FieldName = "Buyer";
            
            #line default
            #line hidden
            
            #line 74
            __ctrl.VisibleIndex = 13;
            
            #line default
            #line hidden
            
            #line 74
            return __ctrl;
            
            #line default
            #line hidden
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::DevExpress.Web.GridViewDataTextColumn __BuildControl__control11() {
            global::DevExpress.Web.GridViewDataTextColumn __ctrl;
            
            #line 75 "C:\inetpub\wwwroot\porelease\1-SelectPO.aspx"
            __ctrl = new global::DevExpress.Web.GridViewDataTextColumn();
            
            #line default
            #line hidden
            
            #line 75
            __ctrl.FieldName = "Release";
            
            #line default
            #line hidden
            
            #line 75
            // At 40 this column comes last, because no other column in this grid has an index
            // above 13.
            __ctrl.VisibleIndex = 40;
            
            #line default
            #line hidden
            
            #line 75
            return __ctrl;
            
            #line default
            #line hidden
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::DevExpress.Web.GridViewDataTextColumn __BuildControl__control12() {
            global::DevExpress.Web.GridViewDataTextColumn __ctrl;
            
            #line 76 "C:\inetpub\wwwroot\porelease\1-SelectPO.aspx"
            __ctrl = new global::DevExpress.Web.GridViewDataTextColumn();
            
            #line default
            #line hidden
            
            #line 76
            __ctrl.FieldName = "PODesc";
            
            #line default
            #line hidden
            
            #line 76
            // Index 11 places the P/O description right after VendorName (2), since the indexes in
            // between are unused.
            __ctrl.VisibleIndex = 11;
            
            #line default
            #line hidden
            
            #line 76
            return __ctrl;
            
            #line default
            #line hidden
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::DevExpress.Web.GridViewCommandColumnCustomButton __BuildControl__control15() {
            global::DevExpress.Web.GridViewCommandColumnCustomButton __ctrl;
            
            #line 80 "C:\inetpub\wwwroot\porelease\1-SelectPO.aspx"
            __ctrl = new global::DevExpress.Web.GridViewCommandColumnCustomButton();
            
            #line default
            #line hidden
            
            #line 80
            // A custom button, so a click raises the grid's CustomButtonCallback event, which goes
            // to grdReleasePOs_CustomButtonCallback. It does not run a built-in grid command.
            __ctrl.Text = "Select";
            
            #line default
            #line hidden
            
            #line 82
            return __ctrl;
            
            #line default
            #line hidden
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control14(global::DevExpress.Web.GridViewCommandColumnCustomButtonCollection __ctrl) {
            
            #line 79 "C:\inetpub\wwwroot\porelease\1-SelectPO.aspx"
            global::DevExpress.Web.GridViewCommandColumnCustomButton __ctrl1 = this.__BuildControl__control15();
            
            #line default
            #line hidden
            
            #line 79
            // The collection gets this single Select button, so each row shows exactly one action.
            __ctrl.Add(__ctrl1);
            
            #line default
            #line hidden
            
            #line 82
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::DevExpress.Web.GridViewCommandColumn __BuildControl__control13() {
            global::DevExpress.Web.GridViewCommandColumn __ctrl;
            
            #line 78 "C:\inetpub\wwwroot\porelease\1-SelectPO.aspx"
            __ctrl = new global::DevExpress.Web.GridViewCommandColumn();
            
            #line default
            #line hidden
            
            #line 78
            __ctrl.Caption = "Select a P/O";
            
            #line default
            #line hidden
            
            #line 78
            // Index 0 puts the Select column first, to the left of the P/O number.
            __ctrl.VisibleIndex = 0;
            
            #line default
            #line hidden
            
            #line 79
            // The custom buttons are added through the column's own CustomButtons collection,
            // which this column creates.
            this.__BuildControl__control14(__ctrl.CustomButtons);
            
            #line default
            #line hidden
            
            #line 82
            return __ctrl;
            
            #line default
            #line hidden
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control17(global::DevExpress.Web.TextBoxProperties __ctrl) {
            
            #line 84 "C:\inetpub\wwwroot\porelease\1-SelectPO.aspx"
            // "{0}" formats the value with no format specifier, so the P/O appears in its plain
            // string form without any column-level numeric formatting.
            __ctrl.DisplayFormatString = "{0}";
            
            #line default
            #line hidden
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::DevExpress.Web.GridViewDataTextColumn __BuildControl__control16() {
            global::DevExpress.Web.GridViewDataTextColumn __ctrl;
            
            #line 83 "C:\inetpub\wwwroot\porelease\1-SelectPO.aspx"
            __ctrl = new global::DevExpress.Web.GridViewDataTextColumn();
            
            #line default
            #line hidden
            
            #line 83
            __ctrl.Caption = "P/O";
            
            #line default
            #line hidden
            
            #line 83
            // Po1 is also the grid's KeyFieldName, so this column shows the same value the grid
            // uses to tell rows apart.
            __ctrl.FieldName = "Po1";
            
            #line default
            #line hidden
            
            #line 83
            __ctrl.VisibleIndex = 1;
            
            #line default
            #line hidden
            
            #line 84
            this.__BuildControl__control17(__ctrl.PropertiesTextEdit);
            
            #line default
            #line hidden
            
            #line 86
            return __ctrl;
            
            #line default
            #line hidden
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control7(global::DevExpress.Web.GridViewColumnCollection __ctrl) {
            
            #line 70 "C:\inetpub\wwwroot\porelease\1-SelectPO.aspx"
            // The seven columns are added in markup order, but the grid displays them sorted by
            // VisibleIndex: Select (0), P/O (1), VendorName (2), PODesc (11), EntDate (12), Buyer
            // (13), Release (40). Gaps between indexes have no effect, so a new column with index
            // 3 would sit between VendorName and PODesc.
            global::DevExpress.Web.GridViewDataTextColumn __ctrl1 = this.__BuildControl__control8();
            
            #line default
            #line hidden
            
            #line 71
            __ctrl.Add(__ctrl1);
            
            #line default
            #line hidden
            
            #line 72
            global::DevExpress.Web.GridViewDataDateColumn __ctrl2 = this.__BuildControl__control9();
            
            #line default
            #line hidden
            
            #line 72
            __ctrl.Add(__ctrl2);
            
            #line default
            #line hidden
            
            #line 73
            global::DevExpress.Web.GridViewDataTextColumn __ctrl3 = this.__BuildControl__control10();
            
            #line default
            #line hidden
            
            #line 73
            __ctrl.Add(__ctrl3);
            
            #line default
            #line hidden
            
            #line 75
            global::DevExpress.Web.GridViewDataTextColumn __ctrl4 = this.__BuildControl__control11();
            
            #line default
            #line hidden
            
            #line 75
            __ctrl.Add(__ctrl4);
            
            #line default
            #line hidden
            
            #line 76
            global::DevExpress.Web.GridViewDataTextColumn __ctrl5 = this.__BuildControl__control12();
            
            #line default
            #line hidden
            
            #line 76
            __ctrl.Add(__ctrl5);
            
            #line default
            #line hidden
            
            #line 78
            global::DevExpress.Web.GridViewCommandColumn __ctrl6 = this.__BuildControl__control13();
            
            #line default
            #line hidden
            
            #line 78
            __ctrl.Add(__ctrl6);
            
            #line default
            #line hidden
            
            #line 83
            global::DevExpress.Web.GridViewDataTextColumn __ctrl7 = this.__BuildControl__control16();
            
            #line default
            #line hidden
            
            #line 83
            __ctrl.Add(__ctrl7);
            
            #line default
            #line hidden
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::DevExpress.Web.ASPxGridView __BuildControlgrdReleasePOs() {
            global::DevExpress.Web.ASPxGridView __ctrl;
            
            #line 63 "C:\inetpub\wwwroot\porelease\1-SelectPO.aspx"
            __ctrl = new global::DevExpress.Web.ASPxGridView();
            
            #line default
            #line hidden
            
            #line 63
            // Stored in the page's grdReleasePOs member, so page code can show the grid and read
            // the selected row.
            this.grdReleasePOs = __ctrl;
            
            #line default
            #line hidden
            
            #line 63
            __ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 63
            __ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 63
            __ctrl.ApplyStyleSheetThemeInternal();
            
            #line default
            #line hidden
            
            #line 63
            __ctrl.ID = "grdReleasePOs";
            
            #line default
            #line hidden
            
            #line 63
            // The grid starts hidden on each request, like the results title. A change made later
            // is carried across postbacks in view state.
            __ctrl.Visible = false;
            
            #line default
            #line hidden
            
            #line 64
            // Only the seven columns defined below are shown. Any other members of the returned
            // rows do not appear.
            __ctrl.AutoGenerateColumns = false;
            
            #line default
            #line hidden
            
            #line 117
            // The grid finds odsReleasePOs by ID in its own naming container. The data source is
            // added to the same content container in __BuildControlContent1, so keeping the two
            // together keeps the lookup working.
            __ctrl.DataSourceID = "odsReleasePOs";
            
            #line default
            #line hidden
            
            #line 117
            // The grid keys its rows by Po1, so Po1 values should be unique among the rows
            // returned for one job. Two rows with the same Po1 would share a key.
            __ctrl.KeyFieldName = "Po1";
            
            #line default
            #line hidden
            
            #line 117
            // With callbacks off, sorting, paging and the Select button cause full page postbacks.
            // The job box and the check box are then posted with them, so their values are present
            // when the data source selects again.
            __ctrl.EnableCallBacks = false;
            
            #line default
            #line hidden
            
            #line 65
            // Settings go on in this order: security, then text, then columns. Each helper fills
            // an object the grid already owns.
            this.__BuildControl__control5(__ctrl.SettingsDataSecurity);
            
            #line default
            #line hidden
            
            #line 69
            this.__BuildControl__control6(__ctrl.SettingsText);
            
            #line default
            #line hidden
            
            #line 70
            this.__BuildControl__control7(__ctrl.Columns);
            
            #line default
            #line hidden
            
            #line 117
            __ctrl.CustomButtonCallback -= new global::DevExpress.Web.ASPxGridViewCustomButtonCallbackEventHandler(base.grdReleasePOs_CustomButtonCallback);
            
            #line default
            #line hidden
            
            #line 117
            // Wired with the same detach-then-attach pair as the Next button, which leaves one
            // subscription of grdReleasePOs_CustomButtonCallback.
            __ctrl.CustomButtonCallback += new global::DevExpress.Web.ASPxGridViewCustomButtonCallbackEventHandler(base.grdReleasePOs_CustomButtonCallback);
            
            #line default
            #line hidden
            
            #line 119
            return __ctrl;
            
            #line default
            #line hidden
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ControlParameter __BuildControl__control19() {
            global::System.Web.UI.WebControls.ControlParameter __ctrl;
            
            #line 121 "C:\inetpub\wwwroot\porelease\1-SelectPO.aspx"
            __ctrl = new global::System.Web.UI.WebControls.ControlParameter();
            
            #line default
            #line hidden
            
            #line 121
            // At select time the parameter reads the Text of the control with ID txtJob and passes
            // it as a string named job. An empty box is passed as null, because
            // ConvertEmptyStringToNull is left at its default of true.
            __ctrl.ControlID = "txtJob";
            
            #line default
            #line hidden
            
            #line 121
            __ctrl.PropertyName = "Text";
            
            #line default
            #line hidden
            
            #line 121
            __ctrl.Name = "job";
            
            #line default
            #line hidden
            
            #line 121
            __ctrl.Type = global::System.TypeCode.String;
            
            #line default
            #line hidden
            
            #line 122
            return __ctrl;
            
            #line default
            #line hidden
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ControlParameter __BuildControl__control20() {
            global::System.Web.UI.WebControls.ControlParameter __ctrl;
            
            #line 123 "C:\inetpub\wwwroot\porelease\1-SelectPO.aspx"
            __ctrl = new global::System.Web.UI.WebControls.ControlParameter();
            
            #line default
            #line hidden
            
            #line 123
            // Reads the Checked property of chkShowUnreleased and passes it as a Boolean named
            // showunreleased. For example, clearing the box passes false on the next select.
            __ctrl.ControlID = "chkShowUnreleased";
            
            #line default
            #line hidden
            
            #line 123
            __ctrl.PropertyName = "Checked";
            
            #line default
            #line hidden
            
            #line 123
            __ctrl.Name = "showunreleased";
            
            #line default
            #line hidden
            
            #line 123
            __ctrl.Type = global::System.TypeCode.Boolean;
            
            #line default
            #line hidden
            
            #line 124
            return __ctrl;
            
            #line default
            #line hidden
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control18(global::System.Web.UI.WebControls.ParameterCollection __ctrl) {
            
            #line 120 "C:\inetpub\wwwroot\porelease\1-SelectPO.aspx"
            // The two parameters are added in this order. ObjectDataSource picks the select method
            // by the parameter names job and showunreleased, so GetReleasePOs must accept
            // parameters with those names.
            global::System.Web.UI.WebControls.ControlParameter __ctrl1 = this.__BuildControl__control19();
            
            #line default
            #line hidden
            
            #line 121
            __ctrl.Add(__ctrl1);
            
            #line default
            #line hidden
            
            #line 122
            global::System.Web.UI.WebControls.ControlParameter __ctrl2 = this.__BuildControl__control20();
            
            #line default
            #line hidden
            
            #line 122
            __ctrl.Add(__ctrl2);
            
            #line default
            #line hidden
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ObjectDataSource __BuildControlodsReleasePOs() {
            global::System.Web.UI.WebControls.ObjectDataSource __ctrl;
            
            #line 118 "C:\inetpub\wwwroot\porelease\1-SelectPO.aspx"
            __ctrl = new global::System.Web.UI.WebControls.ObjectDataSource();
            
            #line default
            #line hidden
            
            #line 118
            // Stored in the page's odsReleasePOs member.
            this.odsReleasePOs = __ctrl;
            
            #line default
            #line hidden
            
            #line 118
            __ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 118
            __ctrl.ID = "odsReleasePOs";
            
            #line default
            #line hidden
            
            #line 118
            // The select method and type are found by reflection at run time, so renaming
            // GetReleasePOs or RentaNix.DAL.ApexDAL fails only when the grid binds.
            __ctrl.SelectMethod = "GetReleasePOs";
            
            #line default
            #line hidden
            
            #line 118
            // If GetReleasePOs is an instance method, ObjectDataSource creates an ApexDAL through
            // its public parameterless constructor for each select, and disposes it afterwards if
            // it implements IDisposable.
            __ctrl.TypeName = "RentaNix.DAL.ApexDAL";
            
            #line default
            #line hidden
            
            #line 120
            // The select parameters are filled last, after SelectMethod and TypeName name the
            // method they feed.
            this.__BuildControl__control18(__ctrl.SelectParameters);
            
            #line default
            #line hidden
            
            #line 125
            return __ctrl;
            
            #line default
            #line hidden
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlContent1(global::System.Web.UI.Control __ctrl) {
            
            #line 32
            // Children added through the parser accessor render in the order added. The HTML
            // literals between controls therefore have to keep their place in this sequence.
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            
            #line default
            #line hidden
            
            #line 32
            // Opening HTML: the Release Entry heading and the table cell that holds the job
            // prompt, ahead of the text box.
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    <h2>Release Entry</h2>\r\n    <table>\r\n        <tr>\r\n            <td>T" +
                    "o begin, please enter your job number:&nbsp;&nbsp;\r\n            </td>\r\n            <td>" +
                    "\r\n                "));
            
            #line 35
            // Each control builder runs here, as the content template is instantiated, so the
            // page's control members are set only once MainContent is built.
            global::DevExpress.Web.ASPxTextBox txtJob1 = this.__BuildControltxtJob();
            
            #line default
            #line hidden
            
            #line 35
            __parser.AddParsedSubObject(txtJob1);
            
            #line default
            #line hidden
            
            #line 35
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n    </table>\r\n    <br />\r\n    "));
            
            #line default
            #line hidden
            
            #line 48
            global::DevExpress.Web.ASPxCheckBox chkShowUnreleased1 = this.__BuildControlchkShowUnreleased();
            
            #line default
            #line hidden
            
            #line 48
            __parser.AddParsedSubObject(chkShowUnreleased1);
            
            #line default
            #line hidden
            
            #line 48
            // Line breaks between the check box and the Next button.
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    <br />\r\n    "));
            
            #line default
            #line hidden
            
            #line 52
            global::DevExpress.Web.ASPxButton btnSubmit1 = this.__BuildControlbtnSubmit();
            
            #line default
            #line hidden
            
            #line 52
            __parser.AddParsedSubObject(btnSubmit1);
            
            #line default
            #line hidden
            
            #line 52
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    <br />\r\n    <br />\r\n    <br />\r\n    "));
            
            #line default
            #line hidden
            
            #line 59
            global::DevExpress.Web.ASPxLabel lblResultsTitle1 = this.__BuildControllblResultsTitle();
            
            #line default
            #line hidden
            
            #line 59
            __parser.AddParsedSubObject(lblResultsTitle1);
            
            #line default
            #line hidden
            
            #line 59
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    <br />\r\n    <br />\r\n    "));
            
            #line default
            #line hidden
            
            #line 63
            // The grid is created after txtJob and chkShowUnreleased. It does not bind until later
            // in the page lifecycle, when both controls already exist in the container.
            global::DevExpress.Web.ASPxGridView grdReleasePOs1 = this.__BuildControlgrdReleasePOs();
            
            #line default
            #line hidden
            
            #line 63
            __parser.AddParsedSubObject(grdReleasePOs1);
            
            #line default
            #line hidden
            
            #line 63
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    "));
            
            #line default
            #line hidden
            
            #line 118
            // The data source is added to the same container as the grid and txtJob, which is
            // where the grid's DataSourceID and the parameters' ControlIDs are resolved. It
            // renders no visible markup.
            global::System.Web.UI.WebControls.ObjectDataSource odsReleasePOs1 = this.__BuildControlodsReleasePOs();
            
            #line default
            #line hidden
            
            #line 118
            __parser.AddParsedSubObject(odsReleasePOs1);
            
            #line default
            #line hidden
            
            #line 118
            // Final line break closing the content template.
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            
            #line default
            #line hidden
        }

        #line 1 "C:\inetpub\wwwroot\porelease\1-SelectPO.aspx"
        
        #line default
        #line hidden
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(porelease_1_selectpo_aspx __ctrl) {
            
            #line 1
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line default
            #line hidden
            
            #line 2
            // The page title is set to an empty string, so any title shown comes from the master
            // page or is set later.
            string theTitle1 = "";
            
            #line default
            #line hidden
            
            #line 2
            __ctrl.Title = theTitle1;
            
            #line default
            #line hidden
            
            #line 3
            string theMasterPageFile1 = "~/Main.master";
            
            #line default
            #line hidden
            
            #line 3
            // The master page is set before the content template is registered, because the
            // template is placed into a placeholder that Main.master defines.
            __ctrl.MasterPageFile = theMasterPageFile1;
            
            #line default
            #line hidden
            
            #line 1
            // Runs culture initialization before content is attached, so later formatting, such as
            // EntDate in the grid, uses the request's culture.
            this.InitializeCulture();
            
            #line default
            #line hidden

            #line hidden

            #line 5
            // The builder only stores a delegate to __BuildControlContent1. The controls in
            // MainContent are created when the master page instantiates the template, not at this
            // point.
            global::System.Web.UI.CompiledTemplateBuilder content1 = new global::System.Web.UI.CompiledTemplateBuilder(this.__BuildControlContent1);
            
            #line default
            #line hidden
            
            #line 5
            // MainContent must match a ContentPlaceHolder ID in Main.master. If it does not,
            // ASP.NET throws when it applies the master page.
            this.AddContentTemplate("MainContent", content1);
            
            #line default
            #line hidden
            
            #line 5
            // Line break after the content block, added straight to the page.
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));

            #line default
            #line hidden
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base initialization runs first, so the page is ready before its control tree is
            // built.
            base.FrameworkInitialize();
            // Builds the whole tree, including the master page setting and the MainContent
            // template, before any later lifecycle stage.
            this.__BuildControlTree(this);
            // Registers the three cached dependency paths from the constructor for this request.
            this.AddWrappedFileDependencies(porelease_1_selectpo_aspx.__fileDependencies);
            // Enables request validation, so posted form values, query strings and cookies are
            // checked for dangerous markup when they are read.
            this.Request.ValidateInput();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            // ASP.NET uses this number when checking that posted view state belongs to this page
            // type. Changing it makes view state from pages served earlier fail that check.
            return -1277334582;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            // Forwards to the base page, which runs the full page lifecycle for the request.
            base.ProcessRequest(context);
        }
    }
}
#pragma warning restore 1591
