/*
 * Builds the Default page's control tree and supplies the application class and a factory for page
 * types. default_aspx extends the RentaNix._Default code-behind; its constructor caches a string
 * resource and a file-dependency list once per type in static fields. FrameworkInitialize, which
 * the page framework calls before the page lifecycle, attaches those cached values, builds the
 * tree and turns on request validation. __BuildControlTree sets Main.master as the master page and
 * registers __BuildControlContent as the "MainContent" template, which interleaves literal HTML
 * with the labels, text boxes, buttons and div made by the smaller builder methods.
 */
using System;
namespace ASP {
    /// <summary>
    /// The page class the framework instantiates for ~/Default.aspx; it inherits the event handlers
    /// and the tbOrder, tbReq, btnQuickFind* and divUserNotes fields from RentaNix._Default and
    /// fills those fields while building controls.
    /// </summary>
    public class default_aspx : RentaNix._Default, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Shared by every instance of the page; set by the first constructor so the resource read
        /// and dependency wrapping happen once per application domain, not once per request.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the string resource read on first construction; FrameworkInitialize passes it to
        /// SetStringResourcePointer for each new instance.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Wrapped form of the three dependency paths, reused by every instance through
        /// AddWrappedFileDependencies in FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        /// Sets the page's app-relative path on every construction, then fills the static caches
        /// only when the flag is still false.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public default_aspx() {
            string[] dependencies;
            
            #line 1 "Default.aspx"
            ((System.Web.UI.TemplateControl)(this)).AppRelativeVirtualPath = "~/Default.aspx";
            
            #line default
            // The dependency list names the page and both master files, so a change to any of the
            // three is tracked against this page.
            if ((ASP.default_aspx.@__initialized == false)) {
                ASP.default_aspx.@__stringResource = this.ReadStringResource();
                dependencies = new string[3];
                dependencies[0] = "~/Default.aspx";
                dependencies[1] = "~/Main.master";
                dependencies[2] = "~/Root.master";
                ASP.default_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                ASP.default_aspx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Typed view of the request's profile; the explicit cast throws InvalidCastException if
        /// Context.Profile holds another profile type.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Hides the base property with a typed version; the cast fails if the running
        /// HttpApplication is not a _global_asax.
        /// </summary>
        protected ASP._global_asax ApplicationInstance {
            get {
                return ((ASP._global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Builds the "Quick report for P/O#" label; it gets no ID and is stored in no field, so
        /// code-behind cannot reach it by name.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.ASPxLabel __BuildControl__control2() {
            DevExpress.Web.ASPxLabel @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxLabel();
            
            #line 26 "Default.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            
            #line 26 "Default.aspx"
            // Skin and stylesheet theme are applied before the explicit Text and Wrap settings, so
            // values set here win over themed values.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            
            #line 26 "Default.aspx"
            @__ctrl.ApplyStyleSheetThemeInternal();
            
            #line default
            
            #line 27 "Default.aspx"
            @__ctrl.Text = "Quick report for P/O#";
            
            #line default
            
            #line 27 "Default.aspx"
            @__ctrl.Wrap = DevExpress.Utils.DefaultBoolean.True;
            
            #line default
            
            #line 26 "Default.aspx"
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the P/O number text box and stores it in tbOrder before setting any property, so
        /// btnQuickFindOrder_Click can read its Text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.ASPxTextBox __BuildControltbOrder() {
            DevExpress.Web.ASPxTextBox @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxTextBox();
            
            #line 31 "Default.aspx"
            this.tbOrder = @__ctrl;
            
            #line default
            
            #line 31 "Default.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            
            #line 31 "Default.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            
            #line 31 "Default.aspx"
            @__ctrl.ApplyStyleSheetThemeInternal();
            
            #line default
            
            #line 32 "Default.aspx"
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(150);
            
            #line default
            
            #line 33 "Default.aspx"
            @__ctrl.ID = "tbOrder";
            
            #line default
            
            #line 33 "Default.aspx"
            // Exposes the box to client script as ctbOrder; tbReq gets no such name.
            @__ctrl.ClientInstanceName = "ctbOrder";
            
            #line default
            
            #line 31 "Default.aspx"
            return @__ctrl;
        }
        
        /// <summary>
        /// Sets the icon on the image properties object it is handed, changing the button's Image
        /// in place instead of returning a new object.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control3(DevExpress.Web.CheckedButtonImageProperties __ctrl) {
            
            #line 40 "Default.aspx"
            __ctrl.IconID = "print_profilereport_16x16devav";
            
            #line default
            
            #line 38 "Default.aspx"
            return;
        }
        
        /// <summary>
        /// Builds the P/O quick-find button, stores it in btnQuickFindOrder and wires its click to
        /// the code-behind handler that reads tbOrder.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.ASPxButton __BuildControlbtnQuickFindOrder() {
            DevExpress.Web.ASPxButton @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxButton();
            
            #line 38 "Default.aspx"
            this.btnQuickFindOrder = @__ctrl;
            
            #line default
            
            #line 38 "Default.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            
            #line 38 "Default.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            
            #line 38 "Default.aspx"
            @__ctrl.ApplyStyleSheetThemeInternal();
            
            #line default
            
            #line 39 "Default.aspx"
            @__ctrl.ID = "btnQuickFindOrder";
            
            #line default
            
            #line 40 "Default.aspx"
            // The button's own Image object is passed in, so the icon set there shows on this
            // button.
            this.__BuildControl__control3(@__ctrl.Image);
            
            #line default
            
            #line 37 "Default.aspx"
            // Removing the handler before adding it keeps exactly one subscription even if the
            // same delegate were already attached, so one click runs the handler once.
            @__ctrl.Click -= new System.EventHandler(this.btnQuickFindOrder_Click);
            
            #line default
            
            #line 37 "Default.aspx"
            @__ctrl.Click += new System.EventHandler(this.btnQuickFindOrder_Click);
            
            #line default
            
            #line 38 "Default.aspx"
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the requisition label, which like the P/O label has no ID or field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.ASPxLabel __BuildControl__control4() {
            DevExpress.Web.ASPxLabel @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxLabel();
            
            #line 46 "Default.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            
            #line 46 "Default.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            
            #line 46 "Default.aspx"
            @__ctrl.ApplyStyleSheetThemeInternal();
            
            #line default
            
            #line 47 "Default.aspx"
            @__ctrl.Text = " Quick report for requisition # ";
            
            #line default
            
            #line 47 "Default.aspx"
            @__ctrl.Wrap = DevExpress.Utils.DefaultBoolean.True;
            
            #line default
            
            #line 46 "Default.aspx"
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the requisition text box and stores it in tbReq, read by btnQuickFindReq_Click;
        /// it is 150 pixels wide like tbOrder.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.ASPxTextBox __BuildControltbReq() {
            DevExpress.Web.ASPxTextBox @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxTextBox();
            
            #line 51 "Default.aspx"
            this.tbReq = @__ctrl;
            
            #line default
            
            #line 51 "Default.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            
            #line 51 "Default.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            
            #line 51 "Default.aspx"
            @__ctrl.ApplyStyleSheetThemeInternal();
            
            #line default
            
            #line 52 "Default.aspx"
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(150);
            
            #line default
            
            #line 53 "Default.aspx"
            @__ctrl.ID = "tbReq";
            
            #line default
            
            #line 51 "Default.aspx"
            return @__ctrl;
        }

        /// <summary>
        /// Gives the requisition button the same icon as the P/O button, again by changing the
        /// passed image properties in place.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control5(DevExpress.Web.CheckedButtonImageProperties __ctrl) {

            #line 60 "Default.aspx"
            __ctrl.IconID = "print_profilereport_16x16devav";

            #line default

            #line 58 "Default.aspx"
            return;
        }

        /// <summary>
        /// Builds the requisition quick-find button in the same order as the P/O button: field,
        /// template control, skin, theme, ID, icon, click handler.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.ASPxButton __BuildControlbtnQuickFindReq() {
            DevExpress.Web.ASPxButton @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxButton();

            #line 58 "Default.aspx"
            this.btnQuickFindReq = @__ctrl;

            #line default

            #line 58 "Default.aspx"
            @__ctrl.TemplateControl = this;

            #line default

            #line 58 "Default.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);

            #line default

            #line 58 "Default.aspx"
            @__ctrl.ApplyStyleSheetThemeInternal();

            #line default

            #line 59 "Default.aspx"
            @__ctrl.ID = "btnQuickFindReq";

            #line default

            #line 60 "Default.aspx"
            this.__BuildControl__control5(@__ctrl.Image);

            #line default

            #line 57 "Default.aspx"
            // Same remove-then-add step as for the P/O button, keeping one subscription of
            // btnQuickFindReq_Click.
            @__ctrl.Click -= new System.EventHandler(this.btnQuickFindReq_Click);

            #line default

            #line 57 "Default.aspx"
            @__ctrl.Click += new System.EventHandler(this.btnQuickFindReq_Click);

            #line default

            #line 58 "Default.aspx"
            return @__ctrl;
        }

        /// <summary>
        /// Builds a server-side div stored in divUserNotes, which Page_Load fills with the notes
        /// text on first load.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControldivUserNotes() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            
            #line 68 "Default.aspx"
            this.divUserNotes = @__ctrl;
            
            #line default
            
            #line 69 "Default.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            
            #line 70 "Default.aspx"
            @__ctrl.ID = "divUserNotes";
            
            #line default
            
            #line 71 "Default.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "content");
            
            #line default
            
            #line 68 "Default.aspx"
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the MainContent placeholder; the order of the AddParsedSubObject calls is the
        /// order of the rendered output. The literal fragments open and close the header div, one
        /// table row and six cells around the label, text box and button of each search, so moving
        /// or dropping a call leaves unbalanced markup or a control in the wrong cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlContent(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            
            #line 3 "Default.aspx"
            // Opens the header pane, the table, its row and the first cell, which holds the P/O
            // label.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <div class=\"headerPane\">\r\n        <table>\r\n            <tr>\r\n                <td>&nbs" +
                        "p;&nbsp;&nbsp;&nbsp;&nbsp;\r\n                    "));
            
            #line default
            
            #line 25 "Default.aspx"
            DevExpress.Web.ASPxLabel __ctrl2 = this.__BuildControl__control2();
            
            #line default
            
            #line 25 "Default.aspx"
            __parser.AddParsedSubObject(__ctrl2);
            
            #line default
            
            #line 28 "Default.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    &nbsp;&nbsp;\r\n                </td>\r\n                <td>\r\n " +
                        "                   "));
            
            #line default
            
            #line 30 "Default.aspx"
            DevExpress.Web.ASPxTextBox __ctrl3 = this.__BuildControltbOrder();
            
            #line default
            
            #line 30 "Default.aspx"
            __parser.AddParsedSubObject(__ctrl3);
            
            #line default
            
            #line 34 "Default.aspx"
            // Closes the text box cell and opens the cell for the P/O button.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n                <td>\r\n                    "));
            
            #line default
            
            #line 36 "Default.aspx"
            DevExpress.Web.ASPxButton __ctrl4 = this.__BuildControlbtnQuickFindOrder();
            
            #line default
            
            #line 36 "Default.aspx"
            __parser.AddParsedSubObject(__ctrl4);
            
            #line default
            
            #line 41 "Default.aspx"
            // Closes the P/O button cell and opens the cell for the requisition label.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n                <td>&nbsp;&nbsp;&nbsp;&nbsp;&nb" +
                        "sp;\r\n                    "));
            
            #line default
            
            #line 45 "Default.aspx"
            DevExpress.Web.ASPxLabel __ctrl5 = this.__BuildControl__control4();
            
            #line default
            
            #line 45 "Default.aspx"
            __parser.AddParsedSubObject(__ctrl5);
            
            #line default
            
            #line 48 "Default.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    &nbsp;&nbsp;\r\n                </td>\r\n            " +
                        "    <td>\r\n                    "));

            #line default

            #line 50 "Default.aspx"
            DevExpress.Web.ASPxTextBox __ctrl6 = this.__BuildControltbReq();

            #line default

            #line 50 "Default.aspx"
            __parser.AddParsedSubObject(__ctrl6);

            #line default

            #line 54 "Default.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n                <td>\r\n                    "));

            #line default

            #line 56 "Default.aspx"
            DevExpress.Web.ASPxButton __ctrl7 = this.__BuildControlbtnQuickFindReq();

            #line default

            #line 56 "Default.aspx"
            __parser.AddParsedSubObject(__ctrl7);

            #line default

            #line 61 "Default.aspx"
            // Closes the last cell, the row, the table and the header pane; the notes div follows
            // outside them.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n        </table>\r\n   " +
                        " </div>\r\n    "));
            
            #line default
            
            #line 67 "Default.aspx"
            // The notes div is added last among the controls, after the header pane.
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl8 = this.__BuildControldivUserNotes();

            #line default

            #line 67 "Default.aspx"
            __parser.AddParsedSubObject(__ctrl8);

            #line default

            #line 74 "Default.aspx"
            // A trailing line break is the final child of the placeholder.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));

            #line default
            
            #line default
        }
        
        /// <summary>
        /// Configures the page itself: master page, culture, content template and one literal
        /// child.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(ASP.default_aspx __ctrl) {
            
            #line 1 "Default.aspx"
            // MasterPageFile may be set only up to PreInit; setting it here, during
            // FrameworkInitialize, is earlier than that.
            __ctrl.MasterPageFile = "~/Main.master";
            
            #line default
            
            #line 1 "Default.aspx"
            // Culture is initialized before any content control is built.
            this.InitializeCulture();
            
            #line default
            
            #line 1 "Default.aspx"
            // Only a builder is registered here; __BuildControlContent runs when the master page
            // instantiates its "MainContent" placeholder, so the master must contain a placeholder
            // with that ID.
            this.AddContentTemplate("MainContent", new System.Web.UI.CompiledTemplateBuilder(this.__BuildControlContent));
            
            #line default
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            
            #line 1 "Default.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            
            #line default
            
            #line default
        }

        /// <summary>
        /// Order matters: the base call comes first, the string resource is attached before the
        /// tree that uses it is built, and request validation is enabled last.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            SetStringResourcePointer(ASP.default_aspx.@__stringResource, 0);

            #line 1 "Default.aspx"
            this.__BuildControlTree(this);

            #line default

            #line hidden
            AddWrappedFileDependencies(ASP.default_aspx.@__fileDependencies);
            // Turns on request validation, so later reads of form, query string and cookie values
            // (such as the text box values) are checked when first read.
            this.Request.ValidateInput();
        }

        /// <summary>
        /// Returns a fixed value that the framework uses for this page type when checking view
        /// state posted back to the page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return 2033762416;
        }

        /// <summary>
        /// Passes straight to the base class, which runs the full page lifecycle for the request.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
        
        #line 143 "Default.aspx"
        
        #line default
        #line hidden
    }

    /// <summary>
    /// Application class for the site, derived from RentaNix.Global_asax; its constructor only sets
    /// a static flag the first time and adds no behavior.
    /// </summary>
    public class _global_asax : RentaNix.Global_asax {
        
        private static bool @__initialized;
        
        /// <summary>
        /// Same typed profile accessor as on the page, with the same cast rule.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public _global_asax() {
            if ((ASP._global_asax.@__initialized == false)) {
                ASP._global_asax.@__initialized = true;
            }
        }
    }
}
namespace __ASP {

    #pragma warning disable 436

    /// <summary>
    /// The private constructor keeps the class from being instantiated; each static method takes no
    /// arguments and returns a new instance of one page, master page or application type, typed as
    /// object.
    /// </summary>
    internal class FastObjectFactory_draravik {
        private FastObjectFactory_draravik() {
        }
        private static object Create_ASP_default_aspx() {
            return new ASP.default_aspx();
        }
        private static object Create_ASP__global_asax() {
            return new ASP._global_asax();
        }
        private static object Create_ASP_root_master() {
            return new ASP.root_master();
        }
        private static object Create_ASP_badversion_aspx() {
            return new ASP.badversion_aspx();
        }
        private static object Create_ASP_deploymenterror_aspx() {
            return new ASP.deploymenterror_aspx();
        }
        private static object Create_ASP_logon_aspx() {
            return new ASP.logon_aspx();
        }
        private static object Create_ASP_light_master() {
            return new ASP.light_master();
        }
        private static object Create_ASP_main_master() {
            return new ASP.main_master();
        }
        private static object Create_ASP_materialreturn_viewcart_aspx() {
            return new ASP.materialreturn_viewcart_aspx();
        }
        private static object Create_ASP_materialreturn_finishreturn_aspx() {
            return new ASP.materialreturn_finishreturn_aspx();
        }
        private static object Create_ASP_materialreturn_enterjob_aspx() {
            return new ASP.materialreturn_enterjob_aspx();
        }
        private static object Create_ASP_porelease_1_selectpo_aspx() {
            return new ASP.porelease_1_selectpo_aspx();
        }
        private static object Create_ASP_porelease_3_finishrel_aspx() {
            return new ASP.porelease_3_finishrel_aspx();
        }
        private static object Create_ASP_requisition_finishreq_aspx() {
            return new ASP.requisition_finishreq_aspx();
        }
        private static object Create_ASP_requisition_additem_aspx() {
            return new ASP.requisition_additem_aspx();
        }
        private static object Create_ASP_requisition_itemhistory_aspx() {
            return new ASP.requisition_itemhistory_aspx();
        }
        private static object Create_ASP_requisition_enterjob_aspx() {
            return new ASP.requisition_enterjob_aspx();
        }
        private static object Create_ASP_receiver_3_finishrcv_aspx() {
            return new ASP.receiver_3_finishrcv_aspx();
        }
        private static object Create_ASP_find_posearch_aspx() {
            return new ASP.find_posearch_aspx();
        }
        private static object Create_ASP_labor_enterjob_aspx() {
            return new ASP.labor_enterjob_aspx();
        }
    }
    #pragma warning restore 436
}
