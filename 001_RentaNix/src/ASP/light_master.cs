/*
 * Defines a nested master page for ~/Light.master that sits inside ~/Root.master. It fills
 * Root.master's "Content" region with a div of class content that wraps its own MainContent
 * placeholder. FrameworkInitialize runs the tree builder, which sets the outer master and
 * registers the template for "Content". When Root.master instantiates that template,
 * BuildControlContent1 creates the placeholder, which is filled with the template the content page
 * supplied under "MainContent". Profile and ApplicationInstance give typed access to the current
 * request's profile and application object.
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
    using DevExpress.Web.ASPxHtmlEditor;
    using DevExpress.XtraReports.Web.ReportDesigner;
    using RentaNix;

    public class light_master : RentaNix.LightMaster {
        private System.Web.UI.ITemplate @__Template_MainContent;
        
        private static bool @__initialized;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public light_master() {
            this.AppRelativeVirtualPath = "~/Light.master";
            if (!@__initialized) {
                @__initialized = true;
            }
            // Registers the placeholder name in lowercase so content pages using this master can
            // target it. The template lookup in __BuildControlMainContent uses the key
            // "MainContent".
            this.ContentPlaceHolders.Add("maincontent");
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ContentPlaceHolder @__BuildControlMainContent() {
            System.Web.UI.WebControls.ContentPlaceHolder @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ContentPlaceHolder();
            // Assigned before any template is instantiated, so the MainContent member inherited
            // from RentaNix.LightMaster refers to this placeholder.
            this.MainContent = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "MainContent";
            // If ContentTemplates is null, the field keeps its current value, which may have been
            // set through Template_MainContent. If the collection exists but has no MainContent
            // entry, the field becomes null and the placeholder stays empty.
            if ((this.ContentTemplates != null)) {
                this.@__Template_MainContent = ((System.Web.UI.ITemplate)(this.ContentTemplates["MainContent"]));
            }
            if ((@__Template_MainContent != null)) {
                this.InstantiateInContentPlaceHolder(@__ctrl, this.@__Template_MainContent);
            }
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent1(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<div class=\"content\">\r\n"));
            // The placeholder is added between the two literals, so the content page's controls
            // render inside the content div.
            System.Web.UI.WebControls.ContentPlaceHolder @__ctrl1 = this.@__BuildControlMainContent();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</div>\r\n"));
        }
        
        /// <summary>
        /// An explicit cast: it throws if the context's profile is of another type, and a null
        /// profile comes back as null.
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
        
        [System.Web.UI.TemplateContainer(typeof(RentaNix.LightMaster))]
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
        private void @__BuildControlTree(ASP.light_master @__ctrl) {
            // Set during FrameworkInitialize, before the outer master is applied, so this master
            // renders inside Root.master.
            @__ctrl.MasterPageFile = "~/Root.master";
            // The builder is not run here. It runs when Root.master instantiates its "Content"
            // region, and only then are the div and the MainContent placeholder created.
            base.AddContentTemplate("Content", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent1)));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // Base initialization runs first, then the control tree is built onto this same
            // instance.
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
