 /*
  * Builds a standalone purchasing-history page with its own html, head and body, and no master
  * page. The body holds a form with a title label, a read-only grid, and the object data source
  * that feeds the grid. As in the other page, the constructor caches the string resource and the
  * dependency list once per type, and FrameworkInitialize builds the tree, adds the dependencies
  * and enables request validation. The grid lists every row in one page, with paging hidden,
  * grouping off, editing off, and the Price and Ext columns formatted as currency. Neither the
  * label's text nor any select parameters are set here.
  */
 namespace ASP {
    using System.Web;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;

    /// <summary>
    /// requisition_itemhistory_aspx 的摘要描述
    /// </summary>
    public class requisition_itemhistory_aspx : RentaNix.Requisition.ItemHistory, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        
        /// <summary>
        /// Casts the request's profile to DefaultProfile. A profile of another type makes the cast
        /// throw, and a null profile gives null.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Gives typed access to the application object through a cast to _global_asax.
        /// </summary>
        protected global::ASP._global_asax ApplicationInstance {
            get {
                return ((global::ASP._global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Shared by all instances and set by the first constructor, so the cached resource and
        /// dependency list are built only once.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// The string resource read once, and then referenced on every request through
        /// SetStringResourcePointer.
        /// </summary>
        private static object @__stringResource;

        /// <summary>
        /// The wrapped dependency list, registered on each request in FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public requisition_itemhistory_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/Requisition/ItemHistory.aspx";
            if ((ASP.requisition_itemhistory_aspx.@__initialized == false)) {
                ASP.requisition_itemhistory_aspx.@__stringResource = this.ReadStringResource();
                // The list has one entry because this page has no master files.
                dependencies = new string[1];
                dependencies[0] = "~/Requisition/ItemHistory.aspx";
                ASP.requisition_itemhistory_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                ASP.requisition_itemhistory_aspx.@__initialized = true;
            }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control3() {
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Apex Purchasing History"));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control4() {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            @__ctrl.Href = "Content/Site.css";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlHead @__BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control3();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlLink @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control4();
            @__parser.AddParsedSubObject(@__ctrl2);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.ASPxLabel @__BuildControllblTitle() {
            DevExpress.Web.ASPxLabel @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxLabel();
            this.lblTitle = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            ((DevExpress.Web.ASPxWebControl)(@__ctrl)).ApplyStyleSheetThemeInternal();
            @__ctrl.ID = "lblTitle";
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Large;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control5(DevExpress.Web.ASPxGridViewPagerSettings @__ctrl) {
            ((DevExpress.Web.PagerSettingsEx)(@__ctrl)).Visible = false;
            @__ctrl.Mode = DevExpress.Web.GridViewPagerMode.ShowAllRecords;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control6(DevExpress.Web.ASPxGridViewBehaviorSettings @__ctrl) {
            @__ctrl.AllowGroup = false;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control7(DevExpress.Web.ASPxGridViewDataSecuritySettings @__ctrl) {
            ((DevExpress.Web.ASPxGridDataSecuritySettings)(@__ctrl)).AllowEdit = false;
            ((DevExpress.Web.ASPxGridDataSecuritySettings)(@__ctrl)).AllowInsert = false;
            ((DevExpress.Web.ASPxGridDataSecuritySettings)(@__ctrl)).AllowDelete = false;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.GridViewDataDateColumn @__BuildControl__control9() {
            DevExpress.Web.GridViewDataDateColumn @__ctrl;
            @__ctrl = new DevExpress.Web.GridViewDataDateColumn();
            ((DevExpress.Web.GridViewDataColumn)(@__ctrl)).FieldName = "EntDate";
            ((DevExpress.Web.WebColumnBase)(@__ctrl)).VisibleIndex = 1;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.GridViewDataTextColumn @__BuildControl__control10() {
            DevExpress.Web.GridViewDataTextColumn @__ctrl;
            @__ctrl = new DevExpress.Web.GridViewDataTextColumn();
            ((DevExpress.Web.GridViewDataColumn)(@__ctrl)).FieldName = "Vendor";
            ((DevExpress.Web.WebColumnBase)(@__ctrl)).VisibleIndex = 2;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.GridViewDataDateColumn @__BuildControl__control11() {
            DevExpress.Web.GridViewDataDateColumn @__ctrl;
            @__ctrl = new DevExpress.Web.GridViewDataDateColumn();
            ((DevExpress.Web.GridViewDataColumn)(@__ctrl)).FieldName = "PO";
            ((DevExpress.Web.WebColumnBase)(@__ctrl)).VisibleIndex = 3;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.GridViewDataTextColumn @__BuildControl__control12() {
            DevExpress.Web.GridViewDataTextColumn @__ctrl;
            @__ctrl = new DevExpress.Web.GridViewDataTextColumn();
            ((DevExpress.Web.GridViewDataColumn)(@__ctrl)).FieldName = "VendorName";
            ((DevExpress.Web.WebColumnBase)(@__ctrl)).VisibleIndex = 4;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.GridViewDataTextColumn @__BuildControl__control13() {
            DevExpress.Web.GridViewDataTextColumn @__ctrl;
            @__ctrl = new DevExpress.Web.GridViewDataTextColumn();
            ((DevExpress.Web.GridViewDataColumn)(@__ctrl)).FieldName = "ItemDesc";
            ((DevExpress.Web.WebColumnBase)(@__ctrl)).VisibleIndex = 5;
            ((DevExpress.Web.WebColumnBase)(@__ctrl)).Caption = "Description";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.GridViewDataTextColumn @__BuildControl__control14() {
            DevExpress.Web.GridViewDataTextColumn @__ctrl;
            @__ctrl = new DevExpress.Web.GridViewDataTextColumn();
            ((DevExpress.Web.GridViewDataColumn)(@__ctrl)).FieldName = "QtyOrd";
            ((DevExpress.Web.WebColumnBase)(@__ctrl)).VisibleIndex = 6;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control16(DevExpress.Web.TextBoxProperties @__ctrl) {
            ((DevExpress.Web.EditPropertiesBase)(@__ctrl)).DisplayFormatString = "c2";
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.GridViewDataTextColumn @__BuildControl__control15() {
            DevExpress.Web.GridViewDataTextColumn @__ctrl;
            @__ctrl = new DevExpress.Web.GridViewDataTextColumn();
            ((DevExpress.Web.GridViewDataColumn)(@__ctrl)).FieldName = "Price";
            ((DevExpress.Web.WebColumnBase)(@__ctrl)).VisibleIndex = 7;
            this.@__BuildControl__control16(@__ctrl.PropertiesTextEdit);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.GridViewDataTextColumn @__BuildControl__control17() {
            DevExpress.Web.GridViewDataTextColumn @__ctrl;
            @__ctrl = new DevExpress.Web.GridViewDataTextColumn();
            ((DevExpress.Web.GridViewDataColumn)(@__ctrl)).FieldName = "UM";
            ((DevExpress.Web.WebColumnBase)(@__ctrl)).VisibleIndex = 8;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control19(DevExpress.Web.TextBoxProperties @__ctrl) {
            ((DevExpress.Web.EditPropertiesBase)(@__ctrl)).DisplayFormatString = "c2";
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.GridViewDataTextColumn @__BuildControl__control18() {
            DevExpress.Web.GridViewDataTextColumn @__ctrl;
            @__ctrl = new DevExpress.Web.GridViewDataTextColumn();
            ((DevExpress.Web.GridViewDataColumn)(@__ctrl)).FieldName = "Ext";
            ((DevExpress.Web.WebColumnBase)(@__ctrl)).VisibleIndex = 9;
            this.@__BuildControl__control19(@__ctrl.PropertiesTextEdit);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control8(DevExpress.Web.GridViewColumnCollection @__ctrl) {
            DevExpress.Web.GridViewDataDateColumn @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control9();
            @__ctrl.Add(@__ctrl1);
            DevExpress.Web.GridViewDataTextColumn @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control10();
            @__ctrl.Add(@__ctrl2);
            DevExpress.Web.GridViewDataDateColumn @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control11();
            @__ctrl.Add(@__ctrl3);
            DevExpress.Web.GridViewDataTextColumn @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control12();
            @__ctrl.Add(@__ctrl4);
            DevExpress.Web.GridViewDataTextColumn @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control13();
            @__ctrl.Add(@__ctrl5);
            DevExpress.Web.GridViewDataTextColumn @__ctrl6;
            @__ctrl6 = this.@__BuildControl__control14();
            @__ctrl.Add(@__ctrl6);
            DevExpress.Web.GridViewDataTextColumn @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control15();
            @__ctrl.Add(@__ctrl7);
            DevExpress.Web.GridViewDataTextColumn @__ctrl8;
            @__ctrl8 = this.@__BuildControl__control17();
            @__ctrl.Add(@__ctrl8);
            DevExpress.Web.GridViewDataTextColumn @__ctrl9;
            @__ctrl9 = this.@__BuildControl__control18();
            @__ctrl.Add(@__ctrl9);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.ASPxGridView @__BuildControlASPxGridView1() {
            DevExpress.Web.ASPxGridView @__ctrl;
            @__ctrl = new DevExpress.Web.ASPxGridView();
            this.ASPxGridView1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            ((DevExpress.Web.ASPxWebControl)(@__ctrl)).ApplyStyleSheetThemeInternal();
            @__ctrl.ID = "ASPxGridView1";
            @__ctrl.AutoGenerateColumns = false;
            ((DevExpress.Web.ASPxDataWebControlBase)(@__ctrl)).DataSourceID = "odsHistoryItem";
            this.@__BuildControl__control5(@__ctrl.SettingsPager);
            this.@__BuildControl__control6(@__ctrl.SettingsBehavior);
            this.@__BuildControl__control7(@__ctrl.SettingsDataSecurity);
            this.@__BuildControl__control8(@__ctrl.Columns);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ObjectDataSource @__BuildControlodsHistoryItem() {
            System.Web.UI.WebControls.ObjectDataSource @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ObjectDataSource();
            this.odsHistoryItem = @__ctrl;
            @__ctrl.ID = "odsHistoryItem";
            @__ctrl.SelectMethod = "GetHistoryItems";
            @__ctrl.TypeName = "RentaNix.DAL.ApexDAL";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlform1() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.form1 = @__ctrl;
            @__ctrl.ID = "form1";
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n        "));
            DevExpress.Web.ASPxLabel @__ctrl1;
            @__ctrl1 = this.@__BuildControllblTitle();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <br />\r\n        <br />\r\n\r\n        "));
            DevExpress.Web.ASPxGridView @__ctrl2;
            @__ctrl2 = this.@__BuildControlASPxGridView1();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n        "));
            System.Web.UI.WebControls.ObjectDataSource @__ctrl3;
            @__ctrl3 = this.@__BuildControlodsHistoryItem();
            // The data source is placed after the grid. The grid still finds it by ID when it
            // binds.
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlBody() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("body");
            this.Body = @__ctrl;
            @__ctrl.ID = "Body";
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            System.Web.UI.HtmlControls.HtmlForm @__ctrl1;
            @__ctrl1 = this.@__BuildControlform1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(ASP.requisition_itemhistory_aspx @__ctrl) {
            @__ctrl.Title = "";
            this.InitializeCulture();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n<!DOCTYPE html>\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));
            System.Web.UI.HtmlControls.HtmlHead @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control2();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2;
            @__ctrl2 = this.@__BuildControlBody();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</html>\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(ASP.requisition_itemhistory_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(ASP.requisition_itemhistory_aspx.@__fileDependencies);
            this.Request.ValidateInput();
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return -876431106;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
#pragma warning restore 1591
