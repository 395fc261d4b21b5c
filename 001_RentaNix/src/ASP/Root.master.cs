/*
 * Builds the master layout that content pages plug into. It has an HTML head with a title and a
 * stylesheet, and a body whose form holds a full-screen vertical splitter with Header, Content and
 * Footer panes, plus an XML data source for the menu. FrameworkInitialize calls
 * __BuildControlTree, which starts a top-down chain. Each builder creates a control, sets its
 * properties, calls the builders for its children and returns the control for its caller to add.
 * Named controls are stored in fields so page code can reach them, and the Content placeholder is
 * filled from a template that a content page supplies.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// root_master 的派生类。
    /// </summary>
    public class root_master : global::RentaNix.RootMaster {
        
        /// <summary>
        /// Template for the Content placeholder. __BuildControlContent overwrites it from
        /// ContentTemplates when that dictionary exists, then instantiates it only if the field is
        /// non-null.
        /// </summary>
        private global::System.Web.UI.ITemplate @__Template_Content;
        
        /// <summary>
        /// Shared by all instances. In this class the one-time block sets nothing but this flag.
        /// </summary>
        private static bool @__initialized;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public root_master() {
            base.AppRelativeVirtualPath = "~/Root.master";
            if ((global::ASP.root_master.@__initialized == false)) {
                global::ASP.root_master.@__initialized = true;
            }
            // Added on every instance, outside the one-time block, because the placeholder list
            // belongs to each master object.
            base.ContentPlaceHolders.Add("content");
        }
        
        /// <summary>
        /// 获取类型化的 Profile 属性。
        /// </summary>
        /// <remarks>
        /// 自动生成的属性。
        /// </remarks>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                // A null Context.Profile yields null here. A profile of another type makes the
                // cast throw InvalidCastException.
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// 获取类型化的 ApplicationInstance 属性。
        /// </summary>
        /// <remarks>
        /// 自动生成的属性。
        /// </remarks>
        protected _global_asax ApplicationInstance {
            get {
                // Casts the running application object to _global_asax. Any other type throws, and
                // null passes through.
                return ((_global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Template_Content 指令-容器属性。
        /// </summary>
        /// <remarks>
        /// 自动生成的属性。
        /// </remarks>
        [global::System.Web.UI.TemplateContainerAttribute(typeof(DevExpress.Web.ASPxSplitter))]
        [global::System.Web.UI.TemplateInstanceAttribute(System.Web.UI.TemplateInstance.Single)]
        public virtual global::System.Web.UI.ITemplate Template_Content {
            // Returns the backing field directly. A value set through this property before the
            // tree is built survives only if ContentTemplates is null when __BuildControlContent
            // runs.
            get {
                return this.__Template_Content;
            }
            set {
                this.__Template_Content = value;
            }
        }
        
        /// <summary>
        /// 自动属性构建的 __BuildControl__control3 方法。
        /// </summary>
        /// <remarks>
        /// 自动生成的方法。
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTitle __BuildControl__control3() {
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            // Creates the title element whose only child is the fixed application title text.
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTitle();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Apex Build Application"));
            return @__ctrl;
        }
        
        /// <summary>
        /// 自动属性构建的 __BuildControl__control4 方法。
        /// </summary>
        /// <remarks>
        /// 自动生成的方法。
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlLink __BuildControl__control4() {
            global::System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlLink();
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            // Href is a plain relative path with no ~ prefix, unlike the logo image source set in
            // __BuildControl__control14.
            @__ctrl.Href = "Content/Site.css";
            return @__ctrl;
        }
        
        /// <summary>
        /// 自动属性构建的 __BuildControl__control2 方法。
        /// </summary>
        /// <remarks>
        /// 自动生成的方法。
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlHead __BuildControl__control2() {
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlHead("head");
            // The title is added before the stylesheet link. Children render in the order
            // AddParsedSubObject adds them, so this fixes their order inside the head element.
            global::System.Web.UI.HtmlControls.HtmlTitle __ctrl1 = this.__BuildControl__control3();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlLink __ctrl2 = this.__BuildControl__control4();
            @__parser.AddParsedSubObject(__ctrl2);
            return @__ctrl;
        }
        
        /// <summary>
        /// 自动属性构建的 __BuildControl__control7 方法。
        /// </summary>
        /// <remarks>
        /// 自动生成的方法。
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control7(DevExpress.Web.Paddings @__ctrl) {
            // Zero padding applied here reaches the splitter-wide pane style through control6, not
            // any single pane.
            @__ctrl.Padding = new System.Web.UI.WebControls.Unit(0D, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        /// <summary>
        /// 自动属性构建的 __BuildControl__control8 方法。
        /// </summary>
        /// <remarks>
        /// 自动生成的方法。
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control8(DevExpress.Web.BorderWrapper @__ctrl) {
            ((DevExpress.Web.BorderBase)(@__ctrl)).BorderWidth = new System.Web.UI.WebControls.Unit(0D, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        /// <summary>
        /// 自动属性构建的 __BuildControl__control6 方法。
        /// </summary>
        /// <remarks>
        /// 自动生成的方法。
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control6(DevExpress.Web.SplitterPaneStyle @__ctrl) {
            // Sets the splitter-wide pane style to zero padding and zero border width. Header and
            // Content then add their own CSS class and a 1 px bottom border on their own
            // PaneStyle.
            this.__BuildControl__control7(((DevExpress.Web.AppearanceStyle)(@__ctrl)).Paddings);
            this.__BuildControl__control8(((DevExpress.Web.AppearanceStyleBase)(@__ctrl)).Border);
        }
        
        /// <summary>
        /// 自动属性构建的 __BuildControl__control5 方法。
        /// </summary>
        /// <remarks>
        /// 自动生成的方法。
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control5(DevExpress.Web.SplitterStyles @__ctrl) {
            // Only the Pane entry of the splitter's Styles is configured.
            this.__BuildControl__control6(@__ctrl.Pane);
        }
        
        /// <summary>
        /// 自动属性构建的 __BuildControl__control12 方法。
        /// </summary>
        /// <remarks>
        /// 自动生成的方法。
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control12(DevExpress.Web.Border @__ctrl) {
            ((DevExpress.Web.BorderBase)(@__ctrl)).BorderWidth = new System.Web.UI.WebControls.Unit(1D, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        /// <summary>
        /// 自动属性构建的 __BuildControl__control11 方法。
        /// </summary>
        /// <remarks>
        /// 自动生成的方法。
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control11(DevExpress.Web.SplitterPaneStyle @__ctrl) {
            ((System.Web.UI.WebControls.Style)(@__ctrl)).CssClass = "headerPane";
            // On top of the shared zero-width border, the Header pane gets the headerPane class
            // and a 1 px line along its bottom edge.
            this.__BuildControl__control12(((DevExpress.Web.AppearanceStyleBase)(@__ctrl)).BorderBottom);
        }
        
        /// <summary>
        /// 自动属性构建的 __BuildControl__control14 方法。
        /// </summary>
        /// <remarks>
        /// 自动生成的方法。
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlImage __BuildControl__control14() {
            global::System.Web.UI.HtmlControls.HtmlImage @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlImage();
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "float: left; margin-left: 15px; margin-top: 5px;");
            // The ~ prefix is resolved against the application root when the image renders, so the
            // logo path works from pages in any folder. The inline float and margins place the
            // logo at the left of the headerTop div.
            @__ctrl.Src = "~/Images/LOGO.png";
            return @__ctrl;
        }
        
        /// <summary>
        /// 自动属性构建的 __BuildControllblTitle 方法。
        /// </summary>
        /// <remarks>
        /// 自动生成的方法。
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblTitle() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            // Assigned to lblTitle right after creation, so the field refers to the same instance
            // that goes into the header.
            this.lblTitle = @__ctrl;
            // The stylesheet skin is applied before ID, Text and font size are set, so these
            // values take precedence over any skin values for the same properties.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblTitle";
            // Shows the text "Title" unless page code sets lblTitle.Text; the font size is fixed
            // at Large here.
            @__ctrl.Text = "Title";
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Large;
            return @__ctrl;
        }
        
        /// <summary>
        /// 自动属性构建的 __BuildControllblContactName 方法。
        /// </summary>
        /// <remarks>
        /// 自动生成的方法。
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblContactName() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            // Created with no text, so the Welcome line shows only the surrounding literals until
            // lblContactName.Text is set.
            this.lblContactName = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblContactName";
            return @__ctrl;
        }
        
        /// <summary>
        /// 自动属性构建的 __BuildControlHeadLoginStatus 方法。
        /// </summary>
        /// <remarks>
        /// 自动生成的方法。
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LoginStatus __BuildControlHeadLoginStatus() {
            global::System.Web.UI.WebControls.LoginStatus @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LoginStatus();
            this.HeadLoginStatus = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "HeadLoginStatus";
            // Clicking Log Out signs the user out and goes to ~/Logon.aspx; for a user who is not
            // signed in, LoginStatus shows its login link instead.
            @__ctrl.LogoutPageUrl = "~/Logon.aspx";
            @__ctrl.LogoutText = "Log Out";
            return @__ctrl;
        }
        
        /// <summary>
        /// 自动属性构建的 __BuildControl__control15 方法。
        /// </summary>
        /// <remarks>
        /// 自动生成的方法。
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control15(DevExpress.Web.MenuClientSideEvents @__ctrl) {
            // Runs in the browser on each menu click. processOnServer is true only for items with
            // no subitems. A parent with 3 children gives GetItemCount() of 3, so there is no
            // postback and ASPxMenu1_ItemClick does not run. A leaf gives 0 and posts back.
            // Separately, any clicked item that has a name writes that name to the 'theme' cookie,
            // whether or not it posts back.
            @__ctrl.ItemClick = "function(s, e) {\r\n                                            e.processOnServer = e.item.GetItemCount() == 0;\r\n                                " +
                "            if (e.item.name)\r\n\t                                          { ASPxClientUtils.SetCookie("+
                "\'theme\', e.item.name);}}";
        }
        
        /// <summary>
        /// 自动属性构建的 __BuildControl__control16 方法。
        /// </summary>
        /// <remarks>
        /// 自动生成的方法。
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control16(DevExpress.Web.BorderWrapper @__ctrl) {
            ((DevExpress.Web.BorderBase)(@__ctrl)).BorderWidth = new System.Web.UI.WebControls.Unit(0D, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        /// <summary>
        /// 自动属性构建的 __BuildControl__control17 方法。
        /// </summary>
        /// <remarks>
        /// 自动生成的方法。
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control17(DevExpress.Web.Border @__ctrl) {
            ((DevExpress.Web.BorderBase)(@__ctrl)).BorderWidth = new System.Web.UI.WebControls.Unit(1D, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        /// <summary>
        /// 自动属性构建的 __BuildControlASPxMenu1 方法。
        /// </summary>
        /// <remarks>
        /// 自动生成的方法。
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::DevExpress.Web.ASPxMenu __BuildControlASPxMenu1() {
            global::DevExpress.Web.ASPxMenu @__ctrl;
            @__ctrl = new global::DevExpress.Web.ASPxMenu();
            // Stored in ASPxMenu1 before it is configured, so code-behind can reach the menu and
            // its items.
            this.ASPxMenu1 = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            ((DevExpress.Web.ASPxWebControl)(@__ctrl)).ApplyStyleSheetThemeInternal();
            ((System.Web.UI.Control)(@__ctrl)).ID = "ASPxMenu1";
            // Item auto width is off while the menu spans 100% of its container. Its items come
            // from the control whose ID is XmlDataSourceHeader.
            @__ctrl.ItemAutoWidth = false;
            ((System.Web.UI.WebControls.WebControl)(@__ctrl)).Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Percentage);
            ((DevExpress.Web.ASPxDataWebControlBase)(@__ctrl)).DataSourceID = "XmlDataSourceHeader";
            ((DevExpress.Web.ASPxMenuBase)(@__ctrl)).AppearAfter = 100;
            // Attaches the browser click script, which decides item by item whether a click
            // reaches the server-side handler wired below.
            this.__BuildControl__control15(((DevExpress.Web.ASPxMenuBase)(@__ctrl)).ClientSideEvents);
            // The overall border is set to width 0 first. BorderTop then gets 1 px, leaving a line
            // only along the menu's top edge.
            this.__BuildControl__control16(((DevExpress.Web.ASPxWebControl)(@__ctrl)).Border);
            this.__BuildControl__control17(((DevExpress.Web.ASPxWebControl)(@__ctrl)).BorderTop);
            ((DevExpress.Web.ASPxMenuBase)(@__ctrl)).ItemClick -= new DevExpress.Web.MenuItemEventHandler(this.ASPxMenu1_ItemClick);
            ((DevExpress.Web.ASPxMenuBase)(@__ctrl)).ItemClick += new DevExpress.Web.MenuItemEventHandler(this.ASPxMenu1_ItemClick);
            // The handler is removed and then added just above, so the returned menu holds exactly
            // one subscription to ASPxMenu1_ItemClick rather than two.
            return @__ctrl;
        }
        
        /// <summary>
        /// 自动属性构建的 __BuildControlSplitterContentControl1 方法。
        /// </summary>
        /// <remarks>
        /// 自动生成的方法。
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::DevExpress.Web.SplitterContentControl __BuildControlSplitterContentControl1() {
            global::DevExpress.Web.SplitterContentControl @__ctrl;
            @__ctrl = new global::DevExpress.Web.SplitterContentControl();
            this.SplitterContentControl1 = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            ((System.Web.UI.Control)(@__ctrl)).ID = "SplitterContentControl1";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Literal HTML and server controls alternate here. Together they render a headerTop
            // div holding the logo, title and login block, followed by a headerMenu div holding
            // the menu.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            <div class=\"headerTop\">\r\n                                "));
            global::System.Web.UI.HtmlControls.HtmlImage __ctrl1 = this.__BuildControl__control14();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                <div class=\"templateTitle\">\r\n                                    "));
            global::System.Web.UI.WebControls.Label __ctrl2 = this.__BuildControllblTitle();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </div>\r\n                                <div class=\"loginControl\">\r\n   " +
                        "                                 Welcome\r\n                                    "));
            global::System.Web.UI.WebControls.Label __ctrl3 = this.__BuildControllblContactName();
            @__parser.AddParsedSubObject(__ctrl3);
            // The square brackets around the login status come from these literals. For a
            // signed-in user named Ann the line reads Welcome Ann [Log Out].
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    [\r\n                                    "));
            global::System.Web.UI.WebControls.LoginStatus __ctrl4 = this.__BuildControlHeadLoginStatus();
            @__parser.AddParsedSubObject(__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    ]\r\n                                </div>\r\n    " +
                        "                        </div>\r\n                            <div class=\"headerMenu\">\r\n   " +
                        "                             "));
            global::DevExpress.Web.ASPxMenu __ctrl5 = this.__BuildControlASPxMenu1();
            // The menu is the only server control inside the headerMenu div.
            @__parser.AddParsedSubObject(__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </div>\r\n                        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// 自动属性构建的 __BuildControl__control13 方法。
        /// </summary>
        /// <remarks>
        /// 自动生成的方法。
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control13(DevExpress.Web.ContentControlCollection @__ctrl) {
            global::DevExpress.Web.SplitterContentControl __ctrl1 = this.__BuildControlSplitterContentControl1();
            // The Header pane's content collection receives just this one content control.
            @__ctrl.Add(__ctrl1);
        }
        
        /// <summary>
        /// 自动属性构建的 __BuildControl__control10 方法。
        /// </summary>
        /// <remarks>
        /// 自动生成的方法。
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::DevExpress.Web.SplitterPane __BuildControl__control10() {
            global::DevExpress.Web.SplitterPane @__ctrl;
            @__ctrl = new global::DevExpress.Web.SplitterPane();
            @__ctrl.Name = "Header";
            // Size and MinSize are both 83 px, so the header starts at 83 px and cannot go below
            // it. With AllowResize off on the splitter, the user cannot drag it either.
            @__ctrl.Size = new System.Web.UI.WebControls.Unit(83D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.MinSize = new System.Web.UI.WebControls.Unit(83D, System.Web.UI.WebControls.UnitType.Pixel);
            // The pane style is set before the content collection is filled: the headerPane class
            // and bottom border first, then the header controls.
            this.__BuildControl__control11(@__ctrl.PaneStyle);
            this.__BuildControl__control13(((DevExpress.Web.ContentControlCollectionItem)(@__ctrl)).ContentCollection);
            return @__ctrl;
        }
        
        /// <summary>
        /// 自动属性构建的 __BuildControl__control20 方法。
        /// </summary>
        /// <remarks>
        /// 自动生成的方法。
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control20(DevExpress.Web.Border @__ctrl) {
            ((DevExpress.Web.BorderBase)(@__ctrl)).BorderWidth = new System.Web.UI.WebControls.Unit(1D, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        /// <summary>
        /// 自动属性构建的 __BuildControl__control19 方法。
        /// </summary>
        /// <remarks>
        /// 自动生成的方法。
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control19(DevExpress.Web.SplitterPaneStyle @__ctrl) {
            ((System.Web.UI.WebControls.Style)(@__ctrl)).CssClass = "mainContentPane";
            this.__BuildControl__control20(((DevExpress.Web.AppearanceStyleBase)(@__ctrl)).BorderBottom);
        }
        
        /// <summary>
        /// 自动属性构建的 __BuildControlContent 方法。
        /// </summary>
        /// <remarks>
        /// 自动生成的方法。
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ContentPlaceHolder __BuildControlContent() {
            global::System.Web.UI.WebControls.ContentPlaceHolder @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ContentPlaceHolder();
            // Stored in the Content field so code-behind can reach the placeholder.
            this.Content = @__ctrl;
            @__ctrl.ID = "Content";
            // When ContentTemplates is null, any template already held in __Template_Content is
            // kept. When it exists, the lookup below replaces the field.
            if ((this.ContentTemplates != null)) {
                // Looked up by the key "Content", which matches this placeholder's ID.
                this.__Template_Content = ((global::System.Web.UI.ITemplate)(this.ContentTemplates["Content"]));
            }
            if ((this.__Template_Content != null)) {
                // A supplied template is instantiated inside the placeholder, so the content
                // page's markup is used in place of the whitespace fallback.
                this.InstantiateInContentPlaceHolder(@__ctrl, this.__Template_Content);
            }
            else {
                System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
                // Used when there is no template: the placeholder then renders only whitespace.
                @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            }
            return @__ctrl;
        }
        
        /// <summary>
        /// 自动属性构建的 __BuildControlSplitterContentControl3 方法。
        /// </summary>
        /// <remarks>
        /// 自动生成的方法。
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::DevExpress.Web.SplitterContentControl __BuildControlSplitterContentControl3() {
            global::DevExpress.Web.SplitterContentControl @__ctrl;
            @__ctrl = new global::DevExpress.Web.SplitterContentControl();
            this.SplitterContentControl3 = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            ((System.Web.UI.Control)(@__ctrl)).ID = "SplitterContentControl3";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            // The placeholder sits between two whitespace literals and is the only server control
            // in the content pane.
            global::System.Web.UI.WebControls.ContentPlaceHolder __ctrl1 = this.__BuildControlContent();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// 自动属性构建的 __BuildControl__control21 方法。
        /// </summary>
        /// <remarks>
        /// 自动生成的方法。
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control21(DevExpress.Web.ContentControlCollection @__ctrl) {
            global::DevExpress.Web.SplitterContentControl __ctrl1 = this.__BuildControlSplitterContentControl3();
            // The Content pane's collection holds just this one content control, which wraps the
            // placeholder.
            @__ctrl.Add(__ctrl1);
        }
        
        /// <summary>
        /// 自动属性构建的 __BuildControl__control23 方法。
        /// </summary>
        /// <remarks>
        /// 自动生成的方法。
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control23(DevExpress.Web.Border @__ctrl) {
            ((DevExpress.Web.BorderBase)(@__ctrl)).BorderWidth = new System.Web.UI.WebControls.Unit(1D, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        /// <summary>
        /// 自动属性构建的 __BuildControl__control22 方法。
        /// </summary>
        /// <remarks>
        /// 自动生成的方法。
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control22(DevExpress.Web.SplitterPaneStyle @__ctrl) {
            ((System.Web.UI.WebControls.Style)(@__ctrl)).BackColor = global::System.Drawing.Color.White;
            // Runs after control19 on the same PaneStyle. It adds a white background and sets the
            // 1 px bottom border again.
            this.__BuildControl__control23(((DevExpress.Web.AppearanceStyleBase)(@__ctrl)).BorderBottom);
        }
        
        /// <summary>
        /// 自动属性构建的 __BuildControl__control18 方法。
        /// </summary>
        /// <remarks>
        /// 自动生成的方法。
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::DevExpress.Web.SplitterPane __BuildControl__control18() {
            global::DevExpress.Web.SplitterPane @__ctrl;
            @__ctrl = new global::DevExpress.Web.SplitterPane();
            @__ctrl.Name = "Content";
            // Header and Footer set a Size, while Content sets only a minimum of 375 px. Header's
            // 83, Content's minimum 375 and Footer's 20 add up to 478 px for the three panes
            // together.
            @__ctrl.MinSize = new System.Web.UI.WebControls.Unit(375D, System.Web.UI.WebControls.UnitType.Pixel);
            // Two builders configure the same PaneStyle in turn; for any property both set, the
            // value from the later call is the one kept.
            this.__BuildControl__control19(@__ctrl.PaneStyle);
            this.__BuildControl__control22(@__ctrl.PaneStyle);
            // Content is added after the style calls, so the placeholder's wrapper goes into a
            // pane whose style is already complete.
            this.__BuildControl__control21(((DevExpress.Web.ContentControlCollectionItem)(@__ctrl)).ContentCollection);
            return @__ctrl;
        }
        
        /// <summary>
        /// 自动属性构建的 __BuildControl__control25 方法。
        /// </summary>
        /// <remarks>
        /// 自动生成的方法。
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control25(DevExpress.Web.SplitterPaneStyle @__ctrl) {
            ((System.Web.UI.WebControls.Style)(@__ctrl)).CssClass = "footerPane";
        }
        
        /// <summary>
        /// 自动属性构建的 __BuildControllblCopyright 方法。
        /// </summary>
        /// <remarks>
        /// 自动生成的方法。
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::DevExpress.Web.ASPxLabel __BuildControllblCopyright() {
            global::DevExpress.Web.ASPxLabel @__ctrl;
            @__ctrl = new global::DevExpress.Web.ASPxLabel();
            // No text is set here, so this label renders empty unless page code sets
            // lblCopyright.Text.
            this.lblCopyright = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            ((DevExpress.Web.ASPxWebControl)(@__ctrl)).ApplyStyleSheetThemeInternal();
            ((System.Web.UI.Control)(@__ctrl)).ID = "lblCopyright";
            return @__ctrl;
        }
        
        /// <summary>
        /// 自动属性构建的 __BuildControllblAdminMsg 方法。
        /// </summary>
        /// <remarks>
        /// 自动生成的方法。
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::DevExpress.Web.ASPxLabel __BuildControllblAdminMsg() {
            global::DevExpress.Web.ASPxLabel @__ctrl;
            @__ctrl = new global::DevExpress.Web.ASPxLabel();
            this.lblAdminMsg = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            ((DevExpress.Web.ASPxWebControl)(@__ctrl)).ApplyStyleSheetThemeInternal();
            ((System.Web.UI.Control)(@__ctrl)).ID = "lblAdminMsg";
            ((System.Web.UI.WebControls.WebControl)(@__ctrl)).ForeColor = global::System.Drawing.Color.Red;
            return @__ctrl;
        }
        
        /// <summary>
        /// 自动属性构建的 __BuildControlSplitterContentControl4 方法。
        /// </summary>
        /// <remarks>
        /// 自动生成的方法。
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::DevExpress.Web.SplitterContentControl __BuildControlSplitterContentControl4() {
            global::DevExpress.Web.SplitterContentControl @__ctrl;
            @__ctrl = new global::DevExpress.Web.SplitterContentControl();
            this.SplitterContentControl4 = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            ((System.Web.UI.Control)(@__ctrl)).ID = "SplitterContentControl4";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            <div class=\"footerMenu\">\r\n                            </div>\r\n   " +
                        "                         <div class=\"copyright\">\r\n                                "));
            global::DevExpress.Web.ASPxLabel __ctrl1 = this.__BuildControllblCopyright();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                &nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;\r\n                                "));
            global::DevExpress.Web.ASPxLabel __ctrl2 = this.__BuildControllblAdminMsg();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </div>\r\n                        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// 自动属性构建的 __BuildControl__control26 方法。
        /// </summary>
        /// <remarks>
        /// 自动生成的方法。
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control26(DevExpress.Web.ContentControlCollection @__ctrl) {
            global::DevExpress.Web.SplitterContentControl __ctrl1 = this.__BuildControlSplitterContentControl4();
            // The Footer pane's collection holds just this one content control.
            @__ctrl.Add(__ctrl1);
        }
        
        /// <summary>
        /// 自动属性构建的 __BuildControl__control24 方法。
        /// </summary>
        /// <remarks>
        /// 自动生成的方法。
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::DevExpress.Web.SplitterPane __BuildControl__control24() {
            global::DevExpress.Web.SplitterPane @__ctrl;
            @__ctrl = new global::DevExpress.Web.SplitterPane();
            @__ctrl.Name = "Footer";
            // Footer has a Size of 20 px but no MinSize. Its PaneStyle only sets a CSS class, so
            // its padding and border come from the shared pane style set through control6.
            @__ctrl.Size = new System.Web.UI.WebControls.Unit(20D, System.Web.UI.WebControls.UnitType.Pixel);
            this.__BuildControl__control25(@__ctrl.PaneStyle);
            this.__BuildControl__control26(((DevExpress.Web.ContentControlCollectionItem)(@__ctrl)).ContentCollection);
            return @__ctrl;
        }
        
        /// <summary>
        /// 自动属性构建的 __BuildControl__control9 方法。
        /// </summary>
        /// <remarks>
        /// 自动生成的方法。
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control9(DevExpress.Web.SplitterPaneCollection @__ctrl) {
            // Panes are added Header, Content, Footer. In a vertical splitter this order is also
            // their top-to-bottom order on screen.
            global::DevExpress.Web.SplitterPane __ctrl1 = this.__BuildControl__control10();
            @__ctrl.Add(__ctrl1);
            global::DevExpress.Web.SplitterPane __ctrl2 = this.__BuildControl__control18();
            @__ctrl.Add(__ctrl2);
            global::DevExpress.Web.SplitterPane __ctrl3 = this.__BuildControl__control24();
            @__ctrl.Add(__ctrl3);
        }
        
        /// <summary>
        /// 自动属性构建的 __BuildControlASPxSplitter1 方法。
        /// </summary>
        /// <remarks>
        /// 自动生成的方法。
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::DevExpress.Web.ASPxSplitter __BuildControlASPxSplitter1() {
            global::DevExpress.Web.ASPxSplitter @__ctrl;
            @__ctrl = new global::DevExpress.Web.ASPxSplitter();
            this.ASPxSplitter1 = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            ((DevExpress.Web.ASPxWebControl)(@__ctrl)).ApplyStyleSheetThemeInternal();
            ((System.Web.UI.Control)(@__ctrl)).ID = "ASPxSplitter1";
            // Resizing is off and the separator is hidden below. FullscreenMode with 100% width
            // and height makes the splitter fill the browser window.
            @__ctrl.AllowResize = false;
            @__ctrl.Orientation = System.Web.UI.WebControls.Orientation.Vertical;
            @__ctrl.FullscreenMode = true;
            @__ctrl.SeparatorVisible = false;
            ((System.Web.UI.WebControls.WebControl)(@__ctrl)).Height = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Percentage);
            ((System.Web.UI.WebControls.WebControl)(@__ctrl)).Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Percentage);
            // Shared pane styles are set before the panes are added. Each pane's own PaneStyle
            // then adds to them.
            this.__BuildControl__control5(@__ctrl.Styles);
            this.__BuildControl__control9(@__ctrl.Panes);
            return @__ctrl;
        }
        
        /// <summary>
        /// 自动属性构建的 __BuildControlXmlDataSourceHeader 方法。
        /// </summary>
        /// <remarks>
        /// 自动生成的方法。
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.XmlDataSource __BuildControlXmlDataSourceHeader() {
            global::System.Web.UI.WebControls.XmlDataSource @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.XmlDataSource();
            this.XmlDataSourceHeader = @__ctrl;
            @__ctrl.ID = "XmlDataSourceHeader";
            // Reads ~/Menus/TopMenu.xml from the application root.
            @__ctrl.DataFile = "~/Menus/TopMenu.xml";
            // The XPath picks every direct child element of the root items element as the top
            // level of the menu's data.
            @__ctrl.XPath = "/items/*";
            return @__ctrl;
        }
        
        /// <summary>
        /// 自动属性构建的 __BuildControlform1 方法。
        /// </summary>
        /// <remarks>
        /// 自动生成的方法。
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlForm __BuildControlform1() {
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlForm();
            // form1 holds both the splitter and the data source. The data source is built after
            // the splitter, which works because the menu refers to it only by ID through
            // DataSourceID.
            this.form1 = @__ctrl;
            @__ctrl.ID = "form1";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            global::DevExpress.Web.ASPxSplitter __ctrl1 = this.__BuildControlASPxSplitter1();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n        "));
            global::System.Web.UI.WebControls.XmlDataSource __ctrl2 = this.__BuildControlXmlDataSourceHeader();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// 自动属性构建的 __BuildControlBody 方法。
        /// </summary>
        /// <remarks>
        /// 自动生成的方法。
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlBody() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("body");
            // Body is a server-side body element stored in the Body field, so page code can reach
            // it like any other control.
            this.Body = @__ctrl;
            @__ctrl.ID = "Body";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            global::System.Web.UI.HtmlControls.HtmlForm __ctrl1 = this.__BuildControlform1();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            return @__ctrl;
        }
        
        /// <summary>
        /// 自动属性构建的 __BuildControlTree 方法。
        /// </summary>
        /// <remarks>
        /// 自动生成的方法。
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(root_master @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Each AddParsedSubObject appends to the end of the master's children. The output is
            // the doctype and html opening, then head, then body, then the closing tag, and
            // reordering these calls reorders the HTML.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n<!DOCTYPE html>\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));
            global::System.Web.UI.HtmlControls.HtmlHead __ctrl1 = this.__BuildControl__control2();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            global::System.Web.UI.HtmlControls.HtmlGenericControl __ctrl2 = this.__BuildControlBody();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</html>\r\n"));
        }
        
        /// <summary>
        /// 自动属性构建框架 FrameworkInitialize 方法。
        /// </summary>
        /// <remarks>
        /// 自动生成的方法。
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // base.FrameworkInitialize runs first, then the whole tree is built in one pass.
            // Unlike the two page classes, this master sets no string resource, file dependencies
            // or request validation.
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}

#pragma warning restore 1591
