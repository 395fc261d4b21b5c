/*
 * Defines the nested master page ~/Main.master inside ~/Root.master. It fills Root.master's
 * "Content" region with markup from the string resource, a full-size DevExpress splitter and an
 * XML data source. The splitter has a narrow left pane holding a navigation bar bound to that data
 * source. It also has a scrolling center pane holding a client-side "Go to top" button and the
 * MainContent placeholder for content pages. Construction caches the string resource in a static
 * field; FrameworkInitialize sets the resource pointer, then the tree builder sets the outer
 * master and registers the content template. The splitter, its panes and the data source are
 * created only when Root.master instantiates that template, each builder returning or adding its
 * control to the parent it was handed.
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
    using System.Linq;
    using DevExpress.Utils;
    using DevExpress.Web.ASPxHtmlEditor;
    using RentaNix;

    public class main_master : RentaNix.MainMaster {
        private System.Web.UI.ITemplate @__Template_MainContent;
        
        /// <summary>
        /// Static, so it is shared by all instances of this master.
        /// </summary>
        private static bool @__initialized;
        
        private static object @__stringResource;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public main_master() {
            this.AppRelativeVirtualPath = "~/Main.master";
            if (!@__initialized) {
                // Read once per type and kept in a static field. FrameworkInitialize passes it to
                // SetStringResourcePointer before any resource-based literal is created.
                @__stringResource = this.ReadStringResource();
                @__initialized = true;
            }
            // Registers the placeholder name in lowercase so content pages can target it; the
            // template lookup in __BuildControlMainContent uses "MainContent".
            this.ContentPlaceHolders.Add("maincontent");
        }
        
        /// <summary>
        /// Stores the name of the client-side function the splitter calls on initialization. Only
        /// the name is kept on the server, and the browser resolves the function.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control2(DevExpress.Web.SplitterClientSideEvents @__ctrl) {
            ((DevExpress.Web.ClientSideEvents)(@__ctrl)).Init = "OnSplitterInit";
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control5(DevExpress.Web.Paddings @__ctrl) {
            // Zero padding for the splitter-wide pane style. The left pane overrides this with its
            // own 1 px padding in __BuildControl__control10.
            @__ctrl.Padding = new System.Web.UI.WebControls.Unit(0, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control6(DevExpress.Web.BorderWrapper @__ctrl) {
            @__ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(0, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        /// <summary>
        /// Applied to Styles.Pane, the style shared by all panes: no padding and a 0 px border.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control4(DevExpress.Web.SplitterPaneStyle @__ctrl) {
            this.@__BuildControl__control5(((DevExpress.Web.AppearanceStyle)(@__ctrl)).Paddings);
            this.@__BuildControl__control6(((DevExpress.Web.AppearanceStyleBase)(@__ctrl)).Border);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control3(DevExpress.Web.SplitterStyles @__ctrl) {
            this.@__BuildControl__control4(@__ctrl.Pane);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control10(DevExpress.Web.Paddings @__ctrl) {
            // Left pane's own padding of 1 px, set through its PaneStyle.
            @__ctrl.Padding = new System.Web.UI.WebControls.Unit(1, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control9(DevExpress.Web.SplitterPaneStyle @__ctrl) {
            this.@__BuildControl__control10(((DevExpress.Web.AppearanceStyle)(@__ctrl)).Paddings);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control13(DevExpress.Web.BorderWrapper @__ctrl) {
            @__ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(0, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control14(DevExpress.Web.Paddings @__ctrl) {
            @__ctrl.Padding = new System.Web.UI.WebControls.Unit(0, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        /// <summary>
        /// Creates the navigation bar for the left pane: full pane width, 0 px border and padding,
        /// animated expansion, and bound by ID to XmlDataSourceLeft.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.ASPxNavBar @__BuildControlASPxNavBar1() {
            DevExpress.Web.ASPxNavBar @__ctrl = new DevExpress.Web.ASPxNavBar();
            this.ASPxNavBar1 = @__ctrl;
            // Skin and theme are applied before the explicit settings below, so those settings
            // take precedence.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ApplyStyleSheetThemeInternal();
            @__ctrl.ID = "ASPxNavBar1";
            @__ctrl.EnableAnimation = true;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);
            // Only the ID is stored here; the data source control is looked up when the navbar
            // binds. That is why XmlDataSourceLeft can be built later, after the splitter, in
            // __BuildControlContent2.
            @__ctrl.DataSourceID = "XmlDataSourceLeft";
            this.@__BuildControl__control13(((DevExpress.Web.ASPxWebControl)(@__ctrl)).Border);
            this.@__BuildControl__control14(@__ctrl.Paddings);
            // Each handler is removed before being added, so it ends up attached once. ItemClick,
            // ItemDataBound and GroupDataBound are handled by methods inherited from
            // RentaNix.MainMaster.
            @__ctrl.ItemClick -= new DevExpress.Web.NavBarItemEventHandler(this.ASPxNavBar1_ItemClick);
            @__ctrl.ItemClick += new DevExpress.Web.NavBarItemEventHandler(this.ASPxNavBar1_ItemClick);
            @__ctrl.ItemDataBound -= new DevExpress.Web.NavBarItemEventHandler(this.ASPxNavBar1_ItemDataBound);
            @__ctrl.ItemDataBound += new DevExpress.Web.NavBarItemEventHandler(this.ASPxNavBar1_ItemDataBound);
            @__ctrl.GroupDataBound -= new DevExpress.Web.NavBarGroupEventHandler(this.ASPxNavBar1_GroupDataBound);
            @__ctrl.GroupDataBound += new DevExpress.Web.NavBarGroupEventHandler(this.ASPxNavBar1_GroupDataBound);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.SplitterContentControl @__BuildControl__control12() {
            DevExpress.Web.SplitterContentControl @__ctrl;
            @__ctrl = new DevExpress.Web.SplitterContentControl();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Opens the leftPanel div that wraps the navbar; the literal after the navbar closes
            // it.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <div class=\"leftPanel\">\r\n                 " +
                            "           "));
            DevExpress.Web.ASPxNavBar @__ctrl1 = this.@__BuildControlASPxNavBar1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </div>\r\n                    "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control11(DevExpress.Web.ContentControlCollection @__ctrl) {
            DevExpress.Web.SplitterContentControl @__ctrl1 = this.@__BuildControl__control12();
            // The left pane's content collection receives one content control, which holds the
            // navbar.
            @__ctrl.Add(@__ctrl1);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.SplitterPane @__BuildControl__control8() {
            DevExpress.Web.SplitterPane @__ctrl;
            @__ctrl = new DevExpress.Web.SplitterPane();
            // Left pane: 10 percent of the splitter's size, with no backward collapse button.
            @__ctrl.Name = "ContentLeft";
            @__ctrl.ShowCollapseBackwardButton = DevExpress.Utils.DefaultBoolean.False;
            @__ctrl.Size = new System.Web.UI.WebControls.Unit(10, System.Web.UI.WebControls.UnitType.Percentage);
            this.@__BuildControl__control9(@__ctrl.PaneStyle);
            this.@__BuildControl__control11(((DevExpress.Web.ContentControlCollectionItem)(@__ctrl)).ContentCollection);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control16(DevExpress.Web.SplitterPaneStyle @__ctrl) {
            // Center pane styling comes from the contentPane CSS class rather than from inline
            // values.
            @__ctrl.CssClass = "contentPane";
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control19(DevExpress.Web.BorderWrapper @__ctrl) {
            @__ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(1, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control20(DevExpress.Web.Border @__ctrl) {
            @__ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(0, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        /// <summary>
        /// Separator style: a 1 px border overall, with the top edge set to 0 px.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control18(DevExpress.Web.SplitterSeparatorStyle @__ctrl) {
            this.@__BuildControl__control19(((DevExpress.Web.AppearanceStyleBase)(@__ctrl)).Border);
            this.@__BuildControl__control20(((DevExpress.Web.AppearanceStyleBase)(@__ctrl)).BorderTop);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control17(DevExpress.Web.SplitterSeparators @__ctrl) {
            // Separators are hidden, so no visible separator is drawn between the two panes.
            @__ctrl.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.@__BuildControl__control18(@__ctrl.SeparatorStyle);
        }
        
        /// <summary>
        /// Client-side wiring: OnButtonInit runs when the button initializes in the browser and
        /// OnButtonClick runs on click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control23(DevExpress.Web.ButtonClientSideEvents @__ctrl) {
            ((DevExpress.Web.ClientSideEvents)(@__ctrl)).Init = "OnButtonInit";
            @__ctrl.Click = "OnButtonClick";
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.ASPxButton @__BuildControlASPxbtnTop() {
            DevExpress.Web.ASPxButton @__ctrl = new DevExpress.Web.ASPxButton();
            this.ASPxbtnTop = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ApplyStyleSheetThemeInternal();
            @__ctrl.ID = "ASPxbtnTop";
            @__ctrl.CssClass = "TopButton";
            @__ctrl.Text = "Go to top";
            // With AutoPostBack off, a click is handled by the client-side functions alone and
            // sends nothing back to the server.
            @__ctrl.AutoPostBack = false;
            // Client scripts reach the button under the name btnTop.
            @__ctrl.ClientInstanceName = "btnTop";
            this.@__BuildControl__control23(@__ctrl.ClientSideEvents);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ContentPlaceHolder @__BuildControlMainContent() {
            System.Web.UI.WebControls.ContentPlaceHolder @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ContentPlaceHolder();
            // Assigned before any template is instantiated, so the inherited MainContent member
            // refers to this placeholder.
            this.MainContent = @__ctrl;
            @__ctrl.ID = "MainContent";
            // If ContentTemplates is null, the field keeps its current value, which may have been
            // set through Template_MainContent. If the collection lacks a MainContent entry, the
            // field becomes null and the placeholder stays empty.
            if ((this.ContentTemplates != null)) {
                this.@__Template_MainContent = ((System.Web.UI.ITemplate)(this.ContentTemplates["MainContent"]));
            }
            if ((@__Template_MainContent != null)) {
                this.InstantiateInContentPlaceHolder(@__ctrl, this.@__Template_MainContent);
            }
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.SplitterContentControl @__BuildControl__control22() {
            DevExpress.Web.SplitterContentControl @__ctrl;
            @__ctrl = new DevExpress.Web.SplitterContentControl();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <div style=\"margin: 10px;\">\r\n              " +
                            "              "));
            // The button is added before the placeholder, so it renders above the content page's
            // controls inside the 10 px margin div.
            DevExpress.Web.ASPxButton @__ctrl1 = this.@__BuildControlASPxbtnTop();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            System.Web.UI.WebControls.ContentPlaceHolder @__ctrl2 = this.@__BuildControlMainContent();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </div>\r\n                    "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control21(DevExpress.Web.ContentControlCollection @__ctrl) {
            DevExpress.Web.SplitterContentControl @__ctrl1 = this.@__BuildControl__control22();
            @__ctrl.Add(@__ctrl1);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.SplitterPane @__BuildControl__control15() {
            DevExpress.Web.SplitterPane @__ctrl;
            @__ctrl = new DevExpress.Web.SplitterPane();
            @__ctrl.Name = "ContentCenter";
            // Scroll bars appear only when the content overflows the center pane.
            @__ctrl.ScrollBars = System.Web.UI.WebControls.ScrollBars.Auto;
            this.@__BuildControl__control16(@__ctrl.PaneStyle);
            // The Separator settings belong to the center pane.
            this.@__BuildControl__control17(@__ctrl.Separator);
            this.@__BuildControl__control21(((DevExpress.Web.ContentControlCollectionItem)(@__ctrl)).ContentCollection);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control7(DevExpress.Web.SplitterPaneCollection @__ctrl) {
            // Adding order sets pane order: ContentLeft first, then ContentCenter.
            DevExpress.Web.SplitterPane @__ctrl1 = this.@__BuildControl__control8();
            @__ctrl.Add(@__ctrl1);
            DevExpress.Web.SplitterPane @__ctrl2 = this.@__BuildControl__control15();
            @__ctrl.Add(@__ctrl2);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DevExpress.Web.ASPxSplitter @__BuildControlContentSplitter() {
            DevExpress.Web.ASPxSplitter @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxSplitter();
            this.ContentSplitter = @__ctrl;
            // Ties the splitter to this master rather than to Root.master, whose template region
            // it is added to.
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ApplyStyleSheetThemeInternal();
            @__ctrl.ID = "ContentSplitter";
            // Width and height are both 100 percent of the containing element.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);
            // Client scripts reach the splitter under the name splitter, and its Init event runs
            // OnSplitterInit.
            @__ctrl.ClientInstanceName = "splitter";
            this.@__BuildControl__control2(@__ctrl.ClientSideEvents);
            this.@__BuildControl__control3(@__ctrl.Styles);
            this.@__BuildControl__control7(@__ctrl.Panes);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.XmlDataSource @__BuildControlXmlDataSourceLeft() {
            System.Web.UI.WebControls.XmlDataSource @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.XmlDataSource();
            this.XmlDataSourceLeft = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "XmlDataSourceLeft";
            @__ctrl.DataFile = "~/Menus/SideMenu.xml";
            @__ctrl.XPath = "/menu/*";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent2(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The leading markup comes from the string resource, so SetStringResourcePointer must
            // have run before this template is instantiated.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(4737, 1004, true));
            DevExpress.Web.ASPxSplitter @__ctrl1 = this.@__BuildControlContentSplitter();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n    "));
            // Built after the splitter, which works because the navbar finds it by ID only when it
            // binds.
            System.Web.UI.WebControls.XmlDataSource @__ctrl2 = this.@__BuildControlXmlDataSourceLeft();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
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
        
        /// <summary>
        /// Exposes the content page's MainContent template. __BuildControlMainContent overwrites
        /// the backing field from ContentTemplates whenever that collection exists.
        /// </summary>
        [System.Web.UI.TemplateContainer(typeof(DevExpress.Web.ASPxSplitter))]
        [System.Web.UI.TemplateInstanceAttribute(System.Web.UI.TemplateInstance.Single)]
        public virtual System.Web.UI.ITemplate Template_MainContent {
            get {
                return this.@__Template_MainContent;
            }
            set {
                this.@__Template_MainContent = value;
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(ASP.main_master @__ctrl) {
            // Set before the outer master is applied, so this master renders inside Root.master.
            @__ctrl.MasterPageFile = "~/Root.master";
            // Only registers the builder. __BuildControlContent2 runs when Root.master
            // instantiates its "Content" region.
            base.AddContentTemplate("Content", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent2)));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Must be set before anything instantiates __BuildControlContent2, which reads a
            // literal from this resource.
            this.SetStringResourcePointer(@__stringResource, 0);
            this.@__BuildControlTree(this);
        }
    }
}
