namespace ASP {
    using DevExpress.Web;
    using System;
    using System.Diagnostics;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Compilation;
    using System.Web.Hosting;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;


    public class requisition_finishreq_aspx : RentaNix.Requisition.FinishReq, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {

        private static bool __initialized;

        private static object __fileDependencies;

        [System.Diagnostics.DebuggerNonUserCode()]
        public requisition_finishreq_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/Requisition/FinishReq.aspx";
            if ((ASP.requisition_finishreq_aspx.__initialized == false)) {
                dependencies = new string[3];
                dependencies[0] = "~/Requisition/FinishReq.aspx";
                dependencies[1] = "~/Main.master";
                dependencies[2] = "~/Root.master";
                ASP.requisition_finishreq_aspx.__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                ASP.requisition_finishreq_aspx.__initialized = true;
            }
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

        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.ASPxLabel __BuildControlASPxLabel1() {
            DevExpress.Web.ASPxLabel __ctrl;
            
            __ctrl = new DevExpress.Web.ASPxLabel();
            
            #line 102 "FinishReq.aspx"
            this.ASPxLabel1 = __ctrl;

            #line default
            #line hidden
            __ctrl.TemplateControl = this;
            
            #line 11 "FinishReq.aspx"
            __ctrl.ApplyStyleSheetSkin(this.Page);
            ((DevExpress.Web.ASPxWebControl)(__ctrl)).ApplyStyleSheetThemeInternal();
            __ctrl.ID = "ASPxLabel1";
            
            #line 11 "FinishReq.aspx"
            __ctrl.Font.Italic = true;
            
            #line 11 "FinishReq.aspx"
            __ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Large;
            
            #line 11 "FinishReq.aspx"
            __ctrl.Text = "To finish your requisition please enter this information";
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.ASPxButton __BuildControlbtnContinueAdding() {
            DevExpress.Web.ASPxButton __ctrl;
            
            __ctrl = new DevExpress.Web.ASPxButton();
            
            #line 107 "FinishReq.aspx"
            this.btnContinueAdding = __ctrl;

            #line default
            #line hidden
            __ctrl.TemplateControl = this;
            
            #line 13 "FinishReq.aspx"
            __ctrl.ApplyStyleSheetSkin(this.Page);
            ((DevExpress.Web.ASPxWebControl)(__ctrl)).ApplyStyleSheetThemeInternal();
            __ctrl.ID = "btnContinueAdding";
            
            #line 13 "FinishReq.aspx"
            __ctrl.Width = new System.Web.UI.WebControls.Unit(145D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line 13 "FinishReq.aspx"
            __ctrl.RenderMode = DevExpress.Web.ButtonRenderMode.Link;
            
            #line 13 "FinishReq.aspx"
            __ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Small;
            
            #line 13 "FinishReq.aspx"
            __ctrl.Text = "Continue Adding Items";
            
            #line 13 "FinishReq.aspx"
            __ctrl.Click -= new System.EventHandler(base.btnContinueAdding_Click);
            
            #line 13 "FinishReq.aspx"
            __ctrl.Click += new System.EventHandler(base.btnContinueAdding_Click);
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.ListBoxColumn __BuildControl__control9() {
            DevExpress.Web.ListBoxColumn __ctrl;
            
            #line 121 "FinishReq.aspx"
            __ctrl = new DevExpress.Web.ListBoxColumn();

            #line default
            #line hidden
            
            #line 121 "FinishReq.aspx"
            __ctrl.Caption = "Description";
            
            #line 121 "FinishReq.aspx"
            __ctrl.FieldName = "PODesc1";
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control8(DevExpress.Web.ListBoxColumnCollection __ctrl) {
            DevExpress.Web.ListBoxColumn __ctrl1;
            __ctrl1 = this.__BuildControl__control9();
            
            #line 120 "FinishReq.aspx"
            __ctrl.Add(__ctrl1);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control11(DevExpress.Web.RequiredFieldValidationPattern __ctrl) {
            
            #line 115 "FinishReq.aspx"
            __ctrl.IsRequired = true;
            
            #line 115 "FinishReq.aspx"
            __ctrl.ErrorText = "Please enter a description";
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control10(DevExpress.Web.ValidationSettings __ctrl) {
            
            #line 117 "FinishReq.aspx"
            __ctrl.ValidationGroup = "RequiredValidation";
            this.__BuildControl__control11(__ctrl.RequiredField);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.ASPxComboBox __BuildControlASPxFormLayout1_E3() {
            DevExpress.Web.ASPxComboBox __ctrl;
            
            __ctrl = new DevExpress.Web.ASPxComboBox();
            
            #line 111 "FinishReq.aspx"
            this.ASPxFormLayout1_E3 = __ctrl;

            #line default
            #line hidden
            
            #line 112 "FinishReq.aspx"
            __ctrl.ApplyStyleSheetSkin(this.Page);
            ((DevExpress.Web.ASPxWebControl)(__ctrl)).ApplyStyleSheetThemeInternal();
            __ctrl.ID = "ASPxFormLayout1_E3";
            
            #line 112 "FinishReq.aspx"
            __ctrl.DataSourceID = "ldsPODesc";
            
            #line 112 "FinishReq.aspx"
            __ctrl.DropDownStyle = DevExpress.Web.DropDownStyle.DropDownList;
            
            #line 112 "FinishReq.aspx"
            __ctrl.TextField = "PODesc1";
            
            #line 112 "FinishReq.aspx"
            __ctrl.ValueField = "PODesc1";
            
            #line 112 "FinishReq.aspx"
            __ctrl.MaxLength = 50;
            
            #line 113 "FinishReq.aspx"
            __ctrl.Width = new System.Web.UI.WebControls.Unit(400D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line 118 "FinishReq.aspx"
            this.__BuildControl__control8(__ctrl.Columns);
            
            #line 116 "FinishReq.aspx"
            this.__BuildControl__control10(__ctrl.ValidationSettings);
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.LinqDataSource __BuildControlldsPODesc() {
            System.Web.UI.WebControls.LinqDataSource __ctrl;
            
            __ctrl = new System.Web.UI.WebControls.LinqDataSource();
            
            #line 138 "FinishReq.aspx"
            this.ldsPODesc = __ctrl;

            #line default
            #line hidden
            
            #line 139 "FinishReq.aspx"
            __ctrl.ID = "ldsPODesc";
            
            #line 139 "FinishReq.aspx"
            __ctrl.ContextTypeName = "RentaNix.DAL.ApexDataContext";
            
            #line 139 "FinishReq.aspx"
            __ctrl.EntityTypeName = "";
            
            #line 139 "FinishReq.aspx"
            __ctrl.Select = "new (PODesc1)";
            
            #line 139 "FinishReq.aspx"
            __ctrl.TableName = "PODescs";
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.LayoutItemNestedControlContainer __BuildControl__control7() {
            DevExpress.Web.LayoutItemNestedControlContainer __ctrl;
            
            #line 110 "FinishReq.aspx"
            __ctrl = new DevExpress.Web.LayoutItemNestedControlContainer();

            #line default
            #line hidden
            
            #line 110 "FinishReq.aspx"
            __ctrl.ApplyStyleSheetSkin(this.Page);
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 110 "FinishReq.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            
            #line 111 "FinishReq.aspx"
            DevExpress.Web.ASPxComboBox __ctrl1;
            
            #line 111 "FinishReq.aspx"
            __ctrl1 = this.__BuildControlASPxFormLayout1_E3();

            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl1);
            
            #line 125 "FinishReq.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            
            #line 138 "FinishReq.aspx"
            System.Web.UI.WebControls.LinqDataSource __ctrl2;
            
            #line 138 "FinishReq.aspx"
            __ctrl2 = this.__BuildControlldsPODesc();

            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl2);
            
            #line 142 "FinishReq.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control6(DevExpress.Web.ContentControlCollection __ctrl) {
            DevExpress.Web.LayoutItemNestedControlContainer __ctrl1;
            __ctrl1 = this.__BuildControl__control7();
            
            #line 110 "FinishReq.aspx"
            __ctrl.Add(__ctrl1);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.LayoutItem __BuildControl__control5() {
            DevExpress.Web.LayoutItem __ctrl;
            
            #line 108 "FinishReq.aspx"
            __ctrl = new DevExpress.Web.LayoutItem();

            #line default
            #line hidden
            
            #line 108 "FinishReq.aspx"
            __ctrl.FieldName = "PODesc";
            
            #line 108 "FinishReq.aspx"
            __ctrl.HelpText = "Enter a short description to help you identify this requisition";
            
            #line 108 "FinishReq.aspx"
            __ctrl.Caption = "Req Description";
            this.__BuildControl__control6(__ctrl.LayoutItemNestedControlCollection);
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.ASPxDateEdit __BuildControldeShipDate() {
            DevExpress.Web.ASPxDateEdit __ctrl;
            
            #line 149 "FinishReq.aspx"
            __ctrl = new DevExpress.Web.ASPxDateEdit();

            #line default
            #line hidden
            
            #line 149 "FinishReq.aspx"
            this.deShipDate = __ctrl;

            #line default
            #line hidden
            
            #line 149 "FinishReq.aspx"
            __ctrl.ApplyStyleSheetSkin(this.Page);
            ((DevExpress.Web.ASPxWebControl)(__ctrl)).ApplyStyleSheetThemeInternal();
            __ctrl.ID = "deShipDate";
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.LayoutItemNestedControlContainer __BuildControl__control14() {
            DevExpress.Web.LayoutItemNestedControlContainer __ctrl;
            
            #line 148 "FinishReq.aspx"
            __ctrl = new DevExpress.Web.LayoutItemNestedControlContainer();

            #line default
            #line hidden
            
            #line 148 "FinishReq.aspx"
            __ctrl.ApplyStyleSheetSkin(this.Page);
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 148 "FinishReq.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            
            #line 149 "FinishReq.aspx"
            DevExpress.Web.ASPxDateEdit __ctrl1;
            
            #line 149 "FinishReq.aspx"
            __ctrl1 = this.__BuildControldeShipDate();

            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl1);
            
            #line 156 "FinishReq.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control13(DevExpress.Web.ContentControlCollection __ctrl) {
            DevExpress.Web.LayoutItemNestedControlContainer __ctrl1;
            __ctrl1 = this.__BuildControl__control14();
            
            #line 148 "FinishReq.aspx"
            __ctrl.Add(__ctrl1);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.LayoutItem __BuildControl__control12() {
            DevExpress.Web.LayoutItem __ctrl;
            
            #line 146 "FinishReq.aspx"
            __ctrl = new DevExpress.Web.LayoutItem();

            #line default
            #line hidden
            
            #line 146 "FinishReq.aspx"
            __ctrl.Caption = "Date Required";
            
            #line 146 "FinishReq.aspx"
            __ctrl.FieldName = "ShipDate";
            
            #line 146 "FinishReq.aspx"
            __ctrl.HelpText = "Enter a date to reflect the standard/hot/urgent status of your requisition";
            this.__BuildControl__control13(__ctrl.LayoutItemNestedControlCollection);
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.ASPxTextBox __BuildControlASPxFormLayout1_E17() {
            DevExpress.Web.ASPxTextBox __ctrl;
            
            __ctrl = new DevExpress.Web.ASPxTextBox();
            
            #line 162 "FinishReq.aspx"
            this.ASPxFormLayout1_E17 = __ctrl;

            #line default
            #line hidden
            
            #line 163 "FinishReq.aspx"
            __ctrl.ApplyStyleSheetSkin(this.Page);
            ((DevExpress.Web.ASPxWebControl)(__ctrl)).ApplyStyleSheetThemeInternal();
            __ctrl.ID = "ASPxFormLayout1_E17";
            
            #line 164 "FinishReq.aspx"
            __ctrl.Width = new System.Web.UI.WebControls.Unit(170D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line 164 "FinishReq.aspx"
            __ctrl.MaxLength = 12;
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.LayoutItemNestedControlContainer __BuildControl__control17() {
            DevExpress.Web.LayoutItemNestedControlContainer __ctrl;
            
            #line 161 "FinishReq.aspx"
            __ctrl = new DevExpress.Web.LayoutItemNestedControlContainer();

            #line default
            #line hidden
            
            #line 161 "FinishReq.aspx"
            __ctrl.ApplyStyleSheetSkin(this.Page);
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 161 "FinishReq.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            
            #line 162 "FinishReq.aspx"
            DevExpress.Web.ASPxTextBox __ctrl1;
            
            #line 162 "FinishReq.aspx"
            __ctrl1 = this.__BuildControlASPxFormLayout1_E17();

            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl1);
            
            #line 168 "FinishReq.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control16(DevExpress.Web.ContentControlCollection __ctrl) {
            DevExpress.Web.LayoutItemNestedControlContainer __ctrl1;
            __ctrl1 = this.__BuildControl__control17();
            
            #line 161 "FinishReq.aspx"
            __ctrl.Add(__ctrl1);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.LayoutItem __BuildControl__control15() {
            DevExpress.Web.LayoutItem __ctrl;
            
            #line 159 "FinishReq.aspx"
            __ctrl = new DevExpress.Web.LayoutItem();

            #line default
            #line hidden
            
            #line 159 "FinishReq.aspx"
            __ctrl.Caption = "W/O";
            
            #line 159 "FinishReq.aspx"
            __ctrl.FieldName = "WorkOrd";
            this.__BuildControl__control16(__ctrl.LayoutItemNestedControlCollection);
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control4(DevExpress.Web.LayoutItemCollection __ctrl) {
            DevExpress.Web.LayoutItem __ctrl1;
            __ctrl1 = this.__BuildControl__control5();
            
            #line 108 "FinishReq.aspx"
            __ctrl.Add(__ctrl1);
            DevExpress.Web.LayoutItem __ctrl2;
            __ctrl2 = this.__BuildControl__control12();
            
            #line 146 "FinishReq.aspx"
            __ctrl.Add(__ctrl2);
            DevExpress.Web.LayoutItem __ctrl3;
            __ctrl3 = this.__BuildControl__control15();
            
            #line 159 "FinishReq.aspx"
            __ctrl.Add(__ctrl3);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.LayoutGroup __BuildControl__control3() {
            DevExpress.Web.LayoutGroup __ctrl;
            
            #line 100 "FinishReq.aspx"
            __ctrl = new DevExpress.Web.LayoutGroup();

            #line default
            #line hidden
            
            #line 100 "FinishReq.aspx"
            __ctrl.Caption = "Requisition Info";
            
            #line 100 "FinishReq.aspx"
            __ctrl.GroupBoxDecoration = DevExpress.Web.GroupBoxDecoration.HeadingLine;
            this.__BuildControl__control4(__ctrl.Items);
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.ASPxTextBox __BuildControlASPxFormLayout1_E9() {
            DevExpress.Web.ASPxTextBox __ctrl;
            
            __ctrl = new DevExpress.Web.ASPxTextBox();
            
            #line 203 "FinishReq.aspx"
            this.ASPxFormLayout1_E9 = __ctrl;

            #line default
            #line hidden
            
            #line 204 "FinishReq.aspx"
            __ctrl.ApplyStyleSheetSkin(this.Page);
            ((DevExpress.Web.ASPxWebControl)(__ctrl)).ApplyStyleSheetThemeInternal();
            __ctrl.ID = "ASPxFormLayout1_E9";
            
            #line 205 "FinishReq.aspx"
            __ctrl.Width = new System.Web.UI.WebControls.Unit(170D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line 205 "FinishReq.aspx"
            __ctrl.MaxLength = 25;
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.LayoutItemNestedControlContainer __BuildControl__control22() {
            DevExpress.Web.LayoutItemNestedControlContainer __ctrl;
            
            #line 202 "FinishReq.aspx"
            __ctrl = new DevExpress.Web.LayoutItemNestedControlContainer();

            #line default
            #line hidden
            
            #line 202 "FinishReq.aspx"
            __ctrl.ApplyStyleSheetSkin(this.Page);
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 202 "FinishReq.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            
            #line 203 "FinishReq.aspx"
            DevExpress.Web.ASPxTextBox __ctrl1;
            
            #line 203 "FinishReq.aspx"
            __ctrl1 = this.__BuildControlASPxFormLayout1_E9();

            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl1);
            
            #line 207 "FinishReq.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control21(DevExpress.Web.ContentControlCollection __ctrl) {
            DevExpress.Web.LayoutItemNestedControlContainer __ctrl1;
            __ctrl1 = this.__BuildControl__control22();
            
            #line 202 "FinishReq.aspx"
            __ctrl.Add(__ctrl1);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.LayoutItem __BuildControl__control20() {
            DevExpress.Web.LayoutItem __ctrl;
            
            #line 200 "FinishReq.aspx"
            __ctrl = new DevExpress.Web.LayoutItem();

            #line default
            #line hidden
            
            #line 200 "FinishReq.aspx"
            __ctrl.FieldName = "Name";
            this.__BuildControl__control21(__ctrl.LayoutItemNestedControlCollection);
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.ASPxTextBox __BuildControlASPxFormLayout1_E10() {
            DevExpress.Web.ASPxTextBox __ctrl;
            
            __ctrl = new DevExpress.Web.ASPxTextBox();
            
            #line 212 "FinishReq.aspx"
            this.ASPxFormLayout1_E10 = __ctrl;

            #line default
            #line hidden
            
            #line 213 "FinishReq.aspx"
            __ctrl.ApplyStyleSheetSkin(this.Page);
            ((DevExpress.Web.ASPxWebControl)(__ctrl)).ApplyStyleSheetThemeInternal();
            __ctrl.ID = "ASPxFormLayout1_E10";
            
            #line 214 "FinishReq.aspx"
            __ctrl.Width = new System.Web.UI.WebControls.Unit(170D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line 214 "FinishReq.aspx"
            __ctrl.MaxLength = 25;
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.LayoutItemNestedControlContainer __BuildControl__control25() {
            DevExpress.Web.LayoutItemNestedControlContainer __ctrl;
            
            #line 211 "FinishReq.aspx"
            __ctrl = new DevExpress.Web.LayoutItemNestedControlContainer();

            #line default
            #line hidden
            
            #line 211 "FinishReq.aspx"
            __ctrl.ApplyStyleSheetSkin(this.Page);
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 211 "FinishReq.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            
            #line 212 "FinishReq.aspx"
            DevExpress.Web.ASPxTextBox __ctrl1;
            
            #line 212 "FinishReq.aspx"
            __ctrl1 = this.__BuildControlASPxFormLayout1_E10();

            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl1);
            
            #line 216 "FinishReq.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control24(DevExpress.Web.ContentControlCollection __ctrl) {
            DevExpress.Web.LayoutItemNestedControlContainer __ctrl1;
            __ctrl1 = this.__BuildControl__control25();
            
            #line 211 "FinishReq.aspx"
            __ctrl.Add(__ctrl1);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.LayoutItem __BuildControl__control23() {
            DevExpress.Web.LayoutItem __ctrl;
            
            #line 209 "FinishReq.aspx"
            __ctrl = new DevExpress.Web.LayoutItem();

            #line default
            #line hidden
            
            #line 209 "FinishReq.aspx"
            __ctrl.FieldName = "Add1";
            
            #line 209 "FinishReq.aspx"
            __ctrl.Caption = "Address 1";
            this.__BuildControl__control24(__ctrl.LayoutItemNestedControlCollection);
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.ASPxTextBox __BuildControlASPxFormLayout1_E11() {
            DevExpress.Web.ASPxTextBox __ctrl;
            
            __ctrl = new DevExpress.Web.ASPxTextBox();
            
            #line 221 "FinishReq.aspx"
            this.ASPxFormLayout1_E11 = __ctrl;

            #line default
            #line hidden
            
            #line 222 "FinishReq.aspx"
            __ctrl.ApplyStyleSheetSkin(this.Page);
            ((DevExpress.Web.ASPxWebControl)(__ctrl)).ApplyStyleSheetThemeInternal();
            __ctrl.ID = "ASPxFormLayout1_E11";
            
            #line 223 "FinishReq.aspx"
            __ctrl.Width = new System.Web.UI.WebControls.Unit(170D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line 223 "FinishReq.aspx"
            __ctrl.MaxLength = 25;
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.LayoutItemNestedControlContainer __BuildControl__control28() {
            DevExpress.Web.LayoutItemNestedControlContainer __ctrl;
            
            #line 220 "FinishReq.aspx"
            __ctrl = new DevExpress.Web.LayoutItemNestedControlContainer();

            #line default
            #line hidden
            
            #line 220 "FinishReq.aspx"
            __ctrl.ApplyStyleSheetSkin(this.Page);
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 220 "FinishReq.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            
            #line 221 "FinishReq.aspx"
            DevExpress.Web.ASPxTextBox __ctrl1;
            
            #line 221 "FinishReq.aspx"
            __ctrl1 = this.__BuildControlASPxFormLayout1_E11();

            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl1);
            
            #line 225 "FinishReq.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control27(DevExpress.Web.ContentControlCollection __ctrl) {
            DevExpress.Web.LayoutItemNestedControlContainer __ctrl1;
            __ctrl1 = this.__BuildControl__control28();
            
            #line 220 "FinishReq.aspx"
            __ctrl.Add(__ctrl1);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.LayoutItem __BuildControl__control26() {
            DevExpress.Web.LayoutItem __ctrl;
            
            #line 218 "FinishReq.aspx"
            __ctrl = new DevExpress.Web.LayoutItem();

            #line default
            #line hidden
            
            #line 218 "FinishReq.aspx"
            __ctrl.FieldName = "Add2";
            
            #line 218 "FinishReq.aspx"
            __ctrl.Caption = "Address 2";
            this.__BuildControl__control27(__ctrl.LayoutItemNestedControlCollection);
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.ASPxTextBox __BuildControlASPxFormLayout1_E12() {
            DevExpress.Web.ASPxTextBox __ctrl;
            
            __ctrl = new DevExpress.Web.ASPxTextBox();
            
            #line 230 "FinishReq.aspx"
            this.ASPxFormLayout1_E12 = __ctrl;

            #line default
            #line hidden
            
            #line 231 "FinishReq.aspx"
            __ctrl.ApplyStyleSheetSkin(this.Page);
            ((DevExpress.Web.ASPxWebControl)(__ctrl)).ApplyStyleSheetThemeInternal();
            __ctrl.ID = "ASPxFormLayout1_E12";
            
            #line 232 "FinishReq.aspx"
            __ctrl.Width = new System.Web.UI.WebControls.Unit(170D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line 232 "FinishReq.aspx"
            __ctrl.MaxLength = 15;
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.LayoutItemNestedControlContainer __BuildControl__control31() {
            DevExpress.Web.LayoutItemNestedControlContainer __ctrl;
            
            #line 229 "FinishReq.aspx"
            __ctrl = new DevExpress.Web.LayoutItemNestedControlContainer();

            #line default
            #line hidden
            
            #line 229 "FinishReq.aspx"
            __ctrl.ApplyStyleSheetSkin(this.Page);
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 229 "FinishReq.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            
            #line 230 "FinishReq.aspx"
            DevExpress.Web.ASPxTextBox __ctrl1;
            
            #line 230 "FinishReq.aspx"
            __ctrl1 = this.__BuildControlASPxFormLayout1_E12();

            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl1);
            
            #line 234 "FinishReq.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control30(DevExpress.Web.ContentControlCollection __ctrl) {
            DevExpress.Web.LayoutItemNestedControlContainer __ctrl1;
            __ctrl1 = this.__BuildControl__control31();
            
            #line 229 "FinishReq.aspx"
            __ctrl.Add(__ctrl1);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.LayoutItem __BuildControl__control29() {
            DevExpress.Web.LayoutItem __ctrl;
            
            #line 227 "FinishReq.aspx"
            __ctrl = new DevExpress.Web.LayoutItem();

            #line default
            #line hidden
            
            #line 227 "FinishReq.aspx"
            __ctrl.FieldName = "City";
            this.__BuildControl__control30(__ctrl.LayoutItemNestedControlCollection);
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.ASPxTextBox __BuildControlASPxFormLayout1_E13() {
            DevExpress.Web.ASPxTextBox __ctrl;
            
            __ctrl = new DevExpress.Web.ASPxTextBox();
            
            #line 239 "FinishReq.aspx"
            this.ASPxFormLayout1_E13 = __ctrl;

            #line default
            #line hidden
            
            #line 240 "FinishReq.aspx"
            __ctrl.ApplyStyleSheetSkin(this.Page);
            ((DevExpress.Web.ASPxWebControl)(__ctrl)).ApplyStyleSheetThemeInternal();
            __ctrl.ID = "ASPxFormLayout1_E13";
            
            #line 241 "FinishReq.aspx"
            __ctrl.Width = new System.Web.UI.WebControls.Unit(170D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line 241 "FinishReq.aspx"
            __ctrl.MaxLength = 4;
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.LayoutItemNestedControlContainer __BuildControl__control34() {
            DevExpress.Web.LayoutItemNestedControlContainer __ctrl;
            
            #line 238 "FinishReq.aspx"
            __ctrl = new DevExpress.Web.LayoutItemNestedControlContainer();

            #line default
            #line hidden
            
            #line 238 "FinishReq.aspx"
            __ctrl.ApplyStyleSheetSkin(this.Page);
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 238 "FinishReq.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            
            #line 239 "FinishReq.aspx"
            DevExpress.Web.ASPxTextBox __ctrl1;
            
            #line 239 "FinishReq.aspx"
            __ctrl1 = this.__BuildControlASPxFormLayout1_E13();

            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl1);
            
            #line 243 "FinishReq.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control33(DevExpress.Web.ContentControlCollection __ctrl) {
            DevExpress.Web.LayoutItemNestedControlContainer __ctrl1;
            __ctrl1 = this.__BuildControl__control34();
            
            #line 238 "FinishReq.aspx"
            __ctrl.Add(__ctrl1);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.LayoutItem __BuildControl__control32() {
            DevExpress.Web.LayoutItem __ctrl;
            
            #line 236 "FinishReq.aspx"
            __ctrl = new DevExpress.Web.LayoutItem();

            #line default
            #line hidden
            
            #line 236 "FinishReq.aspx"
            __ctrl.FieldName = "State";
            this.__BuildControl__control33(__ctrl.LayoutItemNestedControlCollection);
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.ASPxTextBox __BuildControlASPxFormLayout1_E14() {
            DevExpress.Web.ASPxTextBox __ctrl;
            
            __ctrl = new DevExpress.Web.ASPxTextBox();
            
            #line 248 "FinishReq.aspx"
            this.ASPxFormLayout1_E14 = __ctrl;

            #line default
            #line hidden
            
            #line 249 "FinishReq.aspx"
            __ctrl.ApplyStyleSheetSkin(this.Page);
            ((DevExpress.Web.ASPxWebControl)(__ctrl)).ApplyStyleSheetThemeInternal();
            __ctrl.ID = "ASPxFormLayout1_E14";
            
            #line 250 "FinishReq.aspx"
            __ctrl.Width = new System.Web.UI.WebControls.Unit(170D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line 250 "FinishReq.aspx"
            __ctrl.MaxLength = 15;
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.LayoutItemNestedControlContainer __BuildControl__control37() {
            DevExpress.Web.LayoutItemNestedControlContainer __ctrl;
            
            #line 247 "FinishReq.aspx"
            __ctrl = new DevExpress.Web.LayoutItemNestedControlContainer();

            #line default
            #line hidden
            
            #line 247 "FinishReq.aspx"
            __ctrl.ApplyStyleSheetSkin(this.Page);
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 247 "FinishReq.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            
            #line 248 "FinishReq.aspx"
            DevExpress.Web.ASPxTextBox __ctrl1;
            
            #line 248 "FinishReq.aspx"
            __ctrl1 = this.__BuildControlASPxFormLayout1_E14();

            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl1);
            
            #line 252 "FinishReq.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control36(DevExpress.Web.ContentControlCollection __ctrl) {
            DevExpress.Web.LayoutItemNestedControlContainer __ctrl1;
            __ctrl1 = this.__BuildControl__control37();
            
            #line 247 "FinishReq.aspx"
            __ctrl.Add(__ctrl1);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.LayoutItem __BuildControl__control35() {
            DevExpress.Web.LayoutItem __ctrl;
            
            #line 245 "FinishReq.aspx"
            __ctrl = new DevExpress.Web.LayoutItem();

            #line default
            #line hidden
            
            #line 245 "FinishReq.aspx"
            __ctrl.FieldName = "Zip";
            this.__BuildControl__control36(__ctrl.LayoutItemNestedControlCollection);
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.ASPxTextBox __BuildControlASPxFormLayout1_E15() {
            DevExpress.Web.ASPxTextBox __ctrl;
            
            __ctrl = new DevExpress.Web.ASPxTextBox();
            
            #line 257 "FinishReq.aspx"
            this.ASPxFormLayout1_E15 = __ctrl;

            #line default
            #line hidden
            
            #line 258 "FinishReq.aspx"
            __ctrl.ApplyStyleSheetSkin(this.Page);
            ((DevExpress.Web.ASPxWebControl)(__ctrl)).ApplyStyleSheetThemeInternal();
            __ctrl.ID = "ASPxFormLayout1_E15";
            
            #line 259 "FinishReq.aspx"
            __ctrl.Width = new System.Web.UI.WebControls.Unit(170D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line 259 "FinishReq.aspx"
            __ctrl.MaxLength = 20;
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.LayoutItemNestedControlContainer __BuildControl__control40() {
            DevExpress.Web.LayoutItemNestedControlContainer __ctrl;
            
            #line 256 "FinishReq.aspx"
            __ctrl = new DevExpress.Web.LayoutItemNestedControlContainer();

            #line default
            #line hidden
            
            #line 256 "FinishReq.aspx"
            __ctrl.ApplyStyleSheetSkin(this.Page);
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 256 "FinishReq.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            
            #line 257 "FinishReq.aspx"
            DevExpress.Web.ASPxTextBox __ctrl1;
            
            #line 257 "FinishReq.aspx"
            __ctrl1 = this.__BuildControlASPxFormLayout1_E15();

            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl1);
            
            #line 261 "FinishReq.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control39(DevExpress.Web.ContentControlCollection __ctrl) {
            DevExpress.Web.LayoutItemNestedControlContainer __ctrl1;
            __ctrl1 = this.__BuildControl__control40();
            
            #line 256 "FinishReq.aspx"
            __ctrl.Add(__ctrl1);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.LayoutItem __BuildControl__control38() {
            DevExpress.Web.LayoutItem __ctrl;
            
            #line 254 "FinishReq.aspx"
            __ctrl = new DevExpress.Web.LayoutItem();

            #line default
            #line hidden
            
            #line 254 "FinishReq.aspx"
            __ctrl.FieldName = "Attn";
            this.__BuildControl__control39(__ctrl.LayoutItemNestedControlCollection);
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control19(DevExpress.Web.LayoutItemCollection __ctrl) {
            DevExpress.Web.LayoutItem __ctrl1;
            __ctrl1 = this.__BuildControl__control20();
            
            #line 200 "FinishReq.aspx"
            __ctrl.Add(__ctrl1);
            DevExpress.Web.LayoutItem __ctrl2;
            __ctrl2 = this.__BuildControl__control23();
            
            #line 209 "FinishReq.aspx"
            __ctrl.Add(__ctrl2);
            DevExpress.Web.LayoutItem __ctrl3;
            __ctrl3 = this.__BuildControl__control26();
            
            #line 218 "FinishReq.aspx"
            __ctrl.Add(__ctrl3);
            DevExpress.Web.LayoutItem __ctrl4;
            __ctrl4 = this.__BuildControl__control29();
            
            #line 227 "FinishReq.aspx"
            __ctrl.Add(__ctrl4);
            DevExpress.Web.LayoutItem __ctrl5;
            __ctrl5 = this.__BuildControl__control32();
            
            #line 236 "FinishReq.aspx"
            __ctrl.Add(__ctrl5);
            DevExpress.Web.LayoutItem __ctrl6;
            __ctrl6 = this.__BuildControl__control35();
            
            #line 245 "FinishReq.aspx"
            __ctrl.Add(__ctrl6);
            DevExpress.Web.LayoutItem __ctrl7;
            __ctrl7 = this.__BuildControl__control38();
            
            #line 254 "FinishReq.aspx"
            __ctrl.Add(__ctrl7);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.LayoutGroup __BuildControl__control18() {
            DevExpress.Web.LayoutGroup __ctrl;
            
            #line 198 "FinishReq.aspx"
            __ctrl = new DevExpress.Web.LayoutGroup();

            #line default
            #line hidden
            
            #line 198 "FinishReq.aspx"
            __ctrl.Caption = "Ship-to";
            
            #line 198 "FinishReq.aspx"
            __ctrl.GroupBoxDecoration = DevExpress.Web.GroupBoxDecoration.HeadingLine;
            this.__BuildControl__control19(__ctrl.Items);
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.ASPxComboBox __BuildControlASPxFormLayout1_E4() {
            DevExpress.Web.ASPxComboBox __ctrl;
            
            __ctrl = new DevExpress.Web.ASPxComboBox();
            
            #line 268 "FinishReq.aspx"
            this.ASPxFormLayout1_E4 = __ctrl;

            #line default
            #line hidden
            
            #line 269 "FinishReq.aspx"
            __ctrl.ApplyStyleSheetSkin(this.Page);
            ((DevExpress.Web.ASPxWebControl)(__ctrl)).ApplyStyleSheetThemeInternal();
            __ctrl.ID = "ASPxFormLayout1_E4";
            
            #line 271 "FinishReq.aspx"
            __ctrl.DataSourceID = "ldsVia";
            
            #line 272 "FinishReq.aspx"
            __ctrl.MaxLength = 15;
            
            #line 273 "FinishReq.aspx"
            __ctrl.TextField = "Via1";
            
            #line 274 "FinishReq.aspx"
            __ctrl.ValueField = "Via1";
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.LinqDataSource __BuildControlldsVia() {
            System.Web.UI.WebControls.LinqDataSource __ctrl;
            
            __ctrl = new System.Web.UI.WebControls.LinqDataSource();
            
            #line 276 "FinishReq.aspx"
            this.ldsVia = __ctrl;

            #line default
            #line hidden
            
            #line 277 "FinishReq.aspx"
            __ctrl.ID = "ldsVia";
            
            #line 278 "FinishReq.aspx"
            __ctrl.ContextTypeName = "RentaNix.DAL.ApexDataContext";
            
            #line 279 "FinishReq.aspx"
            __ctrl.EntityTypeName = "";
            
            #line 280 "FinishReq.aspx"
            __ctrl.OrderBy = "Via1";
            
            #line 281 "FinishReq.aspx"
            __ctrl.Select = "new (Via1)";
            
            #line 282 "FinishReq.aspx"
            __ctrl.TableName = "VIAs";
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.LayoutItemNestedControlContainer __BuildControl__control45() {
            DevExpress.Web.LayoutItemNestedControlContainer __ctrl;
            
            #line 267 "FinishReq.aspx"
            __ctrl = new DevExpress.Web.LayoutItemNestedControlContainer();

            #line default
            #line hidden
            
            #line 267 "FinishReq.aspx"
            __ctrl.ApplyStyleSheetSkin(this.Page);
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 267 "FinishReq.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            
            #line 268 "FinishReq.aspx"
            DevExpress.Web.ASPxComboBox __ctrl1;
            
            #line 268 "FinishReq.aspx"
            __ctrl1 = this.__BuildControlASPxFormLayout1_E4();

            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl1);
            
            #line 275 "FinishReq.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            
            #line 276 "FinishReq.aspx"
            System.Web.UI.WebControls.LinqDataSource __ctrl2;
            
            #line 276 "FinishReq.aspx"
            __ctrl2 = this.__BuildControlldsVia();

            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl2);
            
            #line 284 "FinishReq.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                            "));
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control44(DevExpress.Web.ContentControlCollection __ctrl) {
            DevExpress.Web.LayoutItemNestedControlContainer __ctrl1;
            __ctrl1 = this.__BuildControl__control45();
            
            #line 267 "FinishReq.aspx"
            __ctrl.Add(__ctrl1);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.LayoutItem __BuildControl__control43() {
            DevExpress.Web.LayoutItem __ctrl;
            
            #line 265 "FinishReq.aspx"
            __ctrl = new DevExpress.Web.LayoutItem();

            #line default
            #line hidden
            
            #line 265 "FinishReq.aspx"
            __ctrl.FieldName = "Via";
            this.__BuildControl__control44(__ctrl.LayoutItemNestedControlCollection);
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.ASPxTextBox __BuildControlASPxFormLayout1_E5() {
            DevExpress.Web.ASPxTextBox __ctrl;
            
            __ctrl = new DevExpress.Web.ASPxTextBox();
            
            #line 290 "FinishReq.aspx"
            this.ASPxFormLayout1_E5 = __ctrl;

            #line default
            #line hidden
            
            #line 291 "FinishReq.aspx"
            __ctrl.ApplyStyleSheetSkin(this.Page);
            ((DevExpress.Web.ASPxWebControl)(__ctrl)).ApplyStyleSheetThemeInternal();
            __ctrl.ID = "ASPxFormLayout1_E5";
            
            #line 292 "FinishReq.aspx"
            __ctrl.Width = new System.Web.UI.WebControls.Unit(170D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line 292 "FinishReq.aspx"
            __ctrl.MaxLength = 15;
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.LayoutItemNestedControlContainer __BuildControl__control48() {
            DevExpress.Web.LayoutItemNestedControlContainer __ctrl;
            
            #line 289 "FinishReq.aspx"
            __ctrl = new DevExpress.Web.LayoutItemNestedControlContainer();

            #line default
            #line hidden
            
            #line 289 "FinishReq.aspx"
            __ctrl.ApplyStyleSheetSkin(this.Page);
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 289 "FinishReq.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            
            #line 290 "FinishReq.aspx"
            DevExpress.Web.ASPxTextBox __ctrl1;
            
            #line 290 "FinishReq.aspx"
            __ctrl1 = this.__BuildControlASPxFormLayout1_E5();

            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl1);
            
            #line 294 "FinishReq.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control47(DevExpress.Web.ContentControlCollection __ctrl) {
            DevExpress.Web.LayoutItemNestedControlContainer __ctrl1;
            __ctrl1 = this.__BuildControl__control48();
            
            #line 289 "FinishReq.aspx"
            __ctrl.Add(__ctrl1);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.LayoutItem __BuildControl__control46() {
            DevExpress.Web.LayoutItem __ctrl;
            
            #line 287 "FinishReq.aspx"
            __ctrl = new DevExpress.Web.LayoutItem();

            #line default
            #line hidden
            
            #line 287 "FinishReq.aspx"
            __ctrl.FieldName = "Fob";
            this.__BuildControl__control47(__ctrl.LayoutItemNestedControlCollection);
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control42(DevExpress.Web.LayoutItemCollection __ctrl) {
            DevExpress.Web.LayoutItem __ctrl1;
            __ctrl1 = this.__BuildControl__control43();
            
            #line 265 "FinishReq.aspx"
            __ctrl.Add(__ctrl1);
            DevExpress.Web.LayoutItem __ctrl2;
            __ctrl2 = this.__BuildControl__control46();
            
            #line 287 "FinishReq.aspx"
            __ctrl.Add(__ctrl2);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.LayoutGroup __BuildControl__control41() {
            DevExpress.Web.LayoutGroup __ctrl;
            
            #line 263 "FinishReq.aspx"
            __ctrl = new DevExpress.Web.LayoutGroup();

            #line default
            #line hidden
            
            #line 263 "FinishReq.aspx"
            __ctrl.Caption = "Shipping Info";
            
            #line 263 "FinishReq.aspx"
            __ctrl.GroupBoxDecoration = DevExpress.Web.GroupBoxDecoration.HeadingLine;
            this.__BuildControl__control42(__ctrl.Items);
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.ASPxMemo __BuildControlmemoMsg() {
            DevExpress.Web.ASPxMemo __ctrl;
            
            __ctrl = new DevExpress.Web.ASPxMemo();
            
            #line 330 "FinishReq.aspx"
            this.memoMsg = __ctrl;

            #line default
            #line hidden
            
            #line 331 "FinishReq.aspx"
            __ctrl.ApplyStyleSheetSkin(this.Page);
            ((DevExpress.Web.ASPxWebControl)(__ctrl)).ApplyStyleSheetThemeInternal();
            __ctrl.ID = "memoMsg";
            
            #line 332 "FinishReq.aspx"
            __ctrl.Height = new System.Web.UI.WebControls.Unit(205D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line 333 "FinishReq.aspx"
            __ctrl.Width = new System.Web.UI.WebControls.Unit(400D, System.Web.UI.WebControls.UnitType.Pixel);
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.LayoutItemNestedControlContainer __BuildControl__control53() {
            DevExpress.Web.LayoutItemNestedControlContainer __ctrl;
            
            #line 329 "FinishReq.aspx"
            __ctrl = new DevExpress.Web.LayoutItemNestedControlContainer();

            #line default
            #line hidden
            
            #line 329 "FinishReq.aspx"
            __ctrl.ApplyStyleSheetSkin(this.Page);
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 329 "FinishReq.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            
            #line 330 "FinishReq.aspx"
            DevExpress.Web.ASPxMemo __ctrl1;
            
            #line 330 "FinishReq.aspx"
            __ctrl1 = this.__BuildControlmemoMsg();

            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl1);
            
            #line 335 "FinishReq.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control52(DevExpress.Web.ContentControlCollection __ctrl) {
            DevExpress.Web.LayoutItemNestedControlContainer __ctrl1;
            __ctrl1 = this.__BuildControl__control53();
            
            #line 329 "FinishReq.aspx"
            __ctrl.Add(__ctrl1);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.LayoutItem __BuildControl__control51() {
            DevExpress.Web.LayoutItem __ctrl;
            
            #line 327 "FinishReq.aspx"
            __ctrl = new DevExpress.Web.LayoutItem();

            #line default
            #line hidden
            
            #line 327 "FinishReq.aspx"
            __ctrl.FieldName = "Message";
            
            #line 327 "FinishReq.aspx"
            __ctrl.ShowCaption = DevExpress.Utils.DefaultBoolean.False;
            
            #line 327 "FinishReq.aspx"
            __ctrl.HelpText = "Enter special instructions to appear on your P/O";
            this.__BuildControl__control52(__ctrl.LayoutItemNestedControlCollection);
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control57(DevExpress.Web.ListBoxFilteringSettings __ctrl) {
            
            #line 350 "FinishReq.aspx"
            __ctrl.ShowSearchUI = true;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control58(DevExpress.Web.EditorCaptionSettings __ctrl) {
            
            #line 353 "FinishReq.aspx"
            __ctrl.Position = DevExpress.Web.EditorCaptionPosition.Left;
            
            #line 353 "FinishReq.aspx"
            __ctrl.ShowColon = false;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.ASPxListBox __BuildControllbMsgLib() {
            DevExpress.Web.ASPxListBox __ctrl;
            
            __ctrl = new DevExpress.Web.ASPxListBox();
            
            #line 339 "FinishReq.aspx"
            this.lbMsgLib = __ctrl;

            #line default
            #line hidden
            
            #line 341 "FinishReq.aspx"
            __ctrl.ApplyStyleSheetSkin(this.Page);
            ((DevExpress.Web.ASPxWebControl)(__ctrl)).ApplyStyleSheetThemeInternal();
            __ctrl.Caption = "";
            __ctrl.ID = "lbMsgLib";
            
            #line 341 "FinishReq.aspx"
            __ctrl.Height = new System.Web.UI.WebControls.Unit(200D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line 341 "FinishReq.aspx"
            __ctrl.Width = new System.Web.UI.WebControls.Unit(200D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line 346 "FinishReq.aspx"
            __ctrl.DataSourceID = "ldsMsgLib";
            
            #line 341 "FinishReq.aspx"
            __ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.__BuildControl__control57(__ctrl.FilteringSettings);
            this.__BuildControl__control58(__ctrl.CaptionSettings);
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.ASPxButton __BuildControlbtnCopyMsg() {
            DevExpress.Web.ASPxButton __ctrl;
            
            __ctrl = new DevExpress.Web.ASPxButton();
            
            #line 360 "FinishReq.aspx"
            this.btnCopyMsg = __ctrl;

            #line default
            #line hidden
            
            #line 361 "FinishReq.aspx"
            __ctrl.ApplyStyleSheetSkin(this.Page);
            ((DevExpress.Web.ASPxWebControl)(__ctrl)).ApplyStyleSheetThemeInternal();
            __ctrl.ID = "btnCopyMsg";
            
            #line 362 "FinishReq.aspx"
            __ctrl.Text = "Copy selected item to P/O Message";
            
            #line 362 "FinishReq.aspx"
            __ctrl.Click -= new System.EventHandler(base.btnCopyMsg_Click);
            
            #line 362 "FinishReq.aspx"
            __ctrl.Click += new System.EventHandler(base.btnCopyMsg_Click);
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ObjectDataSource __BuildControlldsMsgLib() {
            System.Web.UI.WebControls.ObjectDataSource __ctrl;
            
            __ctrl = new System.Web.UI.WebControls.ObjectDataSource();
            
            #line 364 "FinishReq.aspx"
            this.ldsMsgLib = __ctrl;

            #line default
            #line hidden
            
            #line 365 "FinishReq.aspx"
            __ctrl.ID = "ldsMsgLib";
            
            #line 366 "FinishReq.aspx"
            __ctrl.SelectMethod = "GetMsgLibTexts";
            
            #line 367 "FinishReq.aspx"
            __ctrl.TypeName = "RentaNix.DAL.ApexDAL";
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.LayoutItemNestedControlContainer __BuildControl__control56() {
            DevExpress.Web.LayoutItemNestedControlContainer __ctrl;
            
            #line 338 "FinishReq.aspx"
            __ctrl = new DevExpress.Web.LayoutItemNestedControlContainer();

            #line default
            #line hidden
            
            #line 338 "FinishReq.aspx"
            __ctrl.ApplyStyleSheetSkin(this.Page);
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 338 "FinishReq.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            
            #line 339 "FinishReq.aspx"
            DevExpress.Web.ASPxListBox __ctrl1;
            
            #line 339 "FinishReq.aspx"
            __ctrl1 = this.__BuildControllbMsgLib();

            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl1);
            
            #line 343 "FinishReq.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                <br />\r\n                                "));
            
            #line 360 "FinishReq.aspx"
            DevExpress.Web.ASPxButton __ctrl2;
            
            #line 360 "FinishReq.aspx"
            __ctrl2 = this.__BuildControlbtnCopyMsg();

            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl2);
            
            #line 363 "FinishReq.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            
            #line 364 "FinishReq.aspx"
            System.Web.UI.WebControls.ObjectDataSource __ctrl3;
            
            #line 364 "FinishReq.aspx"
            __ctrl3 = this.__BuildControlldsMsgLib();

            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl3);
            
            #line 368 "FinishReq.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control55(DevExpress.Web.ContentControlCollection __ctrl) {
            DevExpress.Web.LayoutItemNestedControlContainer __ctrl1;
            __ctrl1 = this.__BuildControl__control56();
            
            #line 338 "FinishReq.aspx"
            __ctrl.Add(__ctrl1);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control59(DevExpress.Web.LayoutItemCaptionSettings __ctrl) {
            
            #line 372 "FinishReq.aspx"
            __ctrl.Location = DevExpress.Web.LayoutItemCaptionLocation.Left;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.LayoutItem __BuildControl__control54() {
            DevExpress.Web.LayoutItem __ctrl;
            
            #line 336 "FinishReq.aspx"
            __ctrl = new DevExpress.Web.LayoutItem();

            #line default
            #line hidden
            
            #line 336 "FinishReq.aspx"
            __ctrl.Caption = "Message Library";
            
            #line 336 "FinishReq.aspx"
            __ctrl.FieldName = "LibraryMessage";
            
            #line 336 "FinishReq.aspx"
            __ctrl.ColSpan = 1;
            this.__BuildControl__control55(__ctrl.LayoutItemNestedControlCollection);
            this.__BuildControl__control59(__ctrl.CaptionSettings);
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control50(DevExpress.Web.LayoutItemCollection __ctrl) {
            DevExpress.Web.LayoutItem __ctrl1;
            __ctrl1 = this.__BuildControl__control51();
            
            #line 327 "FinishReq.aspx"
            __ctrl.Add(__ctrl1);
            DevExpress.Web.LayoutItem __ctrl2;
            __ctrl2 = this.__BuildControl__control54();
            
            #line 336 "FinishReq.aspx"
            __ctrl.Add(__ctrl2);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.LayoutGroup __BuildControl__control49() {
            DevExpress.Web.LayoutGroup __ctrl;
            
            #line 325 "FinishReq.aspx"
            __ctrl = new DevExpress.Web.LayoutGroup();

            #line default
            #line hidden
            
            #line 325 "FinishReq.aspx"
            __ctrl.Caption = "P/O Message";
            
            #line 325 "FinishReq.aspx"
            __ctrl.GroupBoxDecoration = DevExpress.Web.GroupBoxDecoration.HeadingLine;
            
            #line 374 "FinishReq.aspx"
            __ctrl.ColCount = 2;
            
            #line 303 "FinishReq.aspx"
            __ctrl.ColumnCount = 2;
            this.__BuildControl__control50(__ctrl.Items);
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.ASPxMemo __BuildControlASPxFormLayout1_E2() {
            DevExpress.Web.ASPxMemo __ctrl;
            
            __ctrl = new DevExpress.Web.ASPxMemo();
            
            #line 380 "FinishReq.aspx"
            this.ASPxFormLayout1_E2 = __ctrl;

            #line default
            #line hidden
            
            #line 381 "FinishReq.aspx"
            __ctrl.ApplyStyleSheetSkin(this.Page);
            ((DevExpress.Web.ASPxWebControl)(__ctrl)).ApplyStyleSheetThemeInternal();
            __ctrl.ID = "ASPxFormLayout1_E2";
            
            #line 382 "FinishReq.aspx"
            __ctrl.Height = new System.Web.UI.WebControls.Unit(200D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line 383 "FinishReq.aspx"
            __ctrl.Width = new System.Web.UI.WebControls.Unit(400D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line 384 "FinishReq.aspx"
            __ctrl.MaxLength = 200;
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.LayoutItemNestedControlContainer __BuildControl__control64() {
            DevExpress.Web.LayoutItemNestedControlContainer __ctrl;
            
            #line 379 "FinishReq.aspx"
            __ctrl = new DevExpress.Web.LayoutItemNestedControlContainer();

            #line default
            #line hidden
            
            #line 379 "FinishReq.aspx"
            __ctrl.ApplyStyleSheetSkin(this.Page);
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 379 "FinishReq.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            
            #line 380 "FinishReq.aspx"
            DevExpress.Web.ASPxMemo __ctrl1;
            
            #line 380 "FinishReq.aspx"
            __ctrl1 = this.__BuildControlASPxFormLayout1_E2();

            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl1);
            
            #line 386 "FinishReq.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control63(DevExpress.Web.ContentControlCollection __ctrl) {
            DevExpress.Web.LayoutItemNestedControlContainer __ctrl1;
            __ctrl1 = this.__BuildControl__control64();
            
            #line 379 "FinishReq.aspx"
            __ctrl.Add(__ctrl1);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.LayoutItem __BuildControl__control62() {
            DevExpress.Web.LayoutItem __ctrl;
            
            #line 377 "FinishReq.aspx"
            __ctrl = new DevExpress.Web.LayoutItem();

            #line default
            #line hidden
            
            #line 377 "FinishReq.aspx"
            __ctrl.FieldName = "PurchasingMsg";
            
            #line 377 "FinishReq.aspx"
            __ctrl.ShowCaption = DevExpress.Utils.DefaultBoolean.False;
            
            #line 377 "FinishReq.aspx"
            __ctrl.HelpText = "Enter any notes for purchasing (not appearing on your P/O)";
            this.__BuildControl__control63(__ctrl.LayoutItemNestedControlCollection);
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control61(DevExpress.Web.LayoutItemCollection __ctrl) {
            DevExpress.Web.LayoutItem __ctrl1;
            __ctrl1 = this.__BuildControl__control62();
            
            #line 377 "FinishReq.aspx"
            __ctrl.Add(__ctrl1);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.LayoutGroup __BuildControl__control60() {
            DevExpress.Web.LayoutGroup __ctrl;
            
            #line 375 "FinishReq.aspx"
            __ctrl = new DevExpress.Web.LayoutGroup();

            #line default
            #line hidden
            
            #line 375 "FinishReq.aspx"
            __ctrl.Caption = "Note to Purchasing";
            
            #line 375 "FinishReq.aspx"
            __ctrl.GroupBoxDecoration = DevExpress.Web.GroupBoxDecoration.HeadingLine;
            this.__BuildControl__control61(__ctrl.Items);
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.ASPxCheckBox __BuildControlchkSendEmail() {
            DevExpress.Web.ASPxCheckBox __ctrl;
            
            __ctrl = new DevExpress.Web.ASPxCheckBox();
            
            #line 395 "FinishReq.aspx"
            this.chkSendEmail = __ctrl;

            #line default
            #line hidden
            
            #line 396 "FinishReq.aspx"
            __ctrl.ApplyStyleSheetSkin(this.Page);
            ((DevExpress.Web.ASPxWebControl)(__ctrl)).ApplyStyleSheetThemeInternal();
            __ctrl.ID = "chkSendEmail";
            
            #line 396 "FinishReq.aspx"
            __ctrl.Checked = true;
            
            #line 396 "FinishReq.aspx"
            __ctrl.Text = "Send me a copy of the requisition email";
            
            #line 396 "FinishReq.aspx"
            __ctrl.Width = new System.Web.UI.WebControls.Unit(248D, System.Web.UI.WebControls.UnitType.Pixel);
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.LayoutItemNestedControlContainer __BuildControl__control69() {
            DevExpress.Web.LayoutItemNestedControlContainer __ctrl;
            
            #line 394 "FinishReq.aspx"
            __ctrl = new DevExpress.Web.LayoutItemNestedControlContainer();

            #line default
            #line hidden
            
            #line 394 "FinishReq.aspx"
            __ctrl.ApplyStyleSheetSkin(this.Page);
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 394 "FinishReq.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            
            #line 395 "FinishReq.aspx"
            DevExpress.Web.ASPxCheckBox __ctrl1;
            
            #line 395 "FinishReq.aspx"
            __ctrl1 = this.__BuildControlchkSendEmail();

            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl1);
            
            #line 399 "FinishReq.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control68(DevExpress.Web.ContentControlCollection __ctrl) {
            DevExpress.Web.LayoutItemNestedControlContainer __ctrl1;
            __ctrl1 = this.__BuildControl__control69();
            
            #line 394 "FinishReq.aspx"
            __ctrl.Add(__ctrl1);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.LayoutItem __BuildControl__control67() {
            DevExpress.Web.LayoutItem __ctrl;
            
            #line 392 "FinishReq.aspx"
            __ctrl = new DevExpress.Web.LayoutItem();

            #line default
            #line hidden
            
            #line 392 "FinishReq.aspx"
            __ctrl.ShowCaption = DevExpress.Utils.DefaultBoolean.False;
            this.__BuildControl__control68(__ctrl.LayoutItemNestedControlCollection);
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.ASPxCheckBox __BuildControlchkDeleteStashedCart() {
            DevExpress.Web.ASPxCheckBox __ctrl;
            
            __ctrl = new DevExpress.Web.ASPxCheckBox();
            
            #line 406 "FinishReq.aspx"
            this.chkDeleteStashedCart = __ctrl;

            #line default
            #line hidden
            
            #line 407 "FinishReq.aspx"
            __ctrl.ApplyStyleSheetSkin(this.Page);
            ((DevExpress.Web.ASPxWebControl)(__ctrl)).ApplyStyleSheetThemeInternal();
            __ctrl.ID = "chkDeleteStashedCart";
            
            #line 407 "FinishReq.aspx"
            __ctrl.Checked = false;
            
            #line 407 "FinishReq.aspx"
            __ctrl.Text = "Delete the originating saved requisition";
            
            #line 407 "FinishReq.aspx"
            __ctrl.Width = new System.Web.UI.WebControls.Unit(248D, System.Web.UI.WebControls.UnitType.Pixel);
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.LayoutItemNestedControlContainer __BuildControl__control72() {
            DevExpress.Web.LayoutItemNestedControlContainer __ctrl;
            
            #line 405 "FinishReq.aspx"
            __ctrl = new DevExpress.Web.LayoutItemNestedControlContainer();

            #line default
            #line hidden
            
            #line 405 "FinishReq.aspx"
            __ctrl.ApplyStyleSheetSkin(this.Page);
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 405 "FinishReq.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            
            #line 406 "FinishReq.aspx"
            DevExpress.Web.ASPxCheckBox __ctrl1;
            
            #line 406 "FinishReq.aspx"
            __ctrl1 = this.__BuildControlchkDeleteStashedCart();

            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl1);
            
            #line 410 "FinishReq.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control71(DevExpress.Web.ContentControlCollection __ctrl) {
            DevExpress.Web.LayoutItemNestedControlContainer __ctrl1;
            __ctrl1 = this.__BuildControl__control72();
            
            #line 405 "FinishReq.aspx"
            __ctrl.Add(__ctrl1);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.LayoutItem __BuildControl__control70() {
            DevExpress.Web.LayoutItem __ctrl;
            
            #line 403 "FinishReq.aspx"
            __ctrl = new DevExpress.Web.LayoutItem();

            #line default
            #line hidden
            
            #line 403 "FinishReq.aspx"
            __ctrl.ShowCaption = DevExpress.Utils.DefaultBoolean.False;
            this.__BuildControl__control71(__ctrl.LayoutItemNestedControlCollection);
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control66(DevExpress.Web.LayoutItemCollection __ctrl) {
            DevExpress.Web.LayoutItem __ctrl1;
            __ctrl1 = this.__BuildControl__control67();
            
            #line 392 "FinishReq.aspx"
            __ctrl.Add(__ctrl1);
            DevExpress.Web.LayoutItem __ctrl2;
            __ctrl2 = this.__BuildControl__control70();
            
            #line 403 "FinishReq.aspx"
            __ctrl.Add(__ctrl2);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.LayoutGroup __BuildControl__control65() {
            DevExpress.Web.LayoutGroup __ctrl;
            
            #line 390 "FinishReq.aspx"
            __ctrl = new DevExpress.Web.LayoutGroup();

            #line default
            #line hidden
            
            #line 390 "FinishReq.aspx"
            __ctrl.Caption = "Additional Actions";
            
            #line 390 "FinishReq.aspx"
            __ctrl.GroupBoxDecoration = DevExpress.Web.GroupBoxDecoration.HeadingLine;
            this.__BuildControl__control66(__ctrl.Items);
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control76(DevExpress.Web.ButtonClientSideEvents __ctrl) {
            
            #line 433 "FinishReq.aspx"
            __ctrl.Click = @"function(s, e) {
                                                    if (ASPxClientEdit.ValidateGroup('RequiredValidation')) popConfirmSubmit.Show();
                                                    else alert('Please correct the problems shown in red'); }";
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.ASPxButton __BuildControlbtnSubmit() {
            DevExpress.Web.ASPxButton __ctrl;
            
            __ctrl = new DevExpress.Web.ASPxButton();
            
            #line 420 "FinishReq.aspx"
            this.btnSubmit = __ctrl;

            #line default
            #line hidden
            
            #line 422 "FinishReq.aspx"
            __ctrl.ApplyStyleSheetSkin(this.Page);
            ((DevExpress.Web.ASPxWebControl)(__ctrl)).ApplyStyleSheetThemeInternal();
            __ctrl.ID = "btnSubmit";
            
            #line 423 "FinishReq.aspx"
            __ctrl.Text = "Submit to purchasing";
            
            #line 424 "FinishReq.aspx"
            __ctrl.AutoPostBack = false;
            
            #line 425 "FinishReq.aspx"
            __ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Small;
            this.__BuildControl__control76(__ctrl.ClientSideEvents);
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.ASPxButton __BuildControlbtnSaveCart() {
            DevExpress.Web.ASPxButton __ctrl;
            
            __ctrl = new DevExpress.Web.ASPxButton();
            
            #line 429 "FinishReq.aspx"
            this.btnSaveCart = __ctrl;

            #line default
            #line hidden
            
            #line 430 "FinishReq.aspx"
            __ctrl.ApplyStyleSheetSkin(this.Page);
            ((DevExpress.Web.ASPxWebControl)(__ctrl)).ApplyStyleSheetThemeInternal();
            __ctrl.ID = "btnSaveCart";
            
            #line 431 "FinishReq.aspx"
            __ctrl.Text = "Save this Requisition";
            
            #line 432 "FinishReq.aspx"
            __ctrl.UseSubmitBehavior = false;
            
            #line 436 "FinishReq.aspx"
            __ctrl.Width = new System.Web.UI.WebControls.Unit(145D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line 437 "FinishReq.aspx"
            __ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Small;
            
            #line 438 "FinishReq.aspx"
            __ctrl.Click -= new System.EventHandler(base.btnSaveCart_Click);
            
            #line 438 "FinishReq.aspx"
            __ctrl.Click += new System.EventHandler(base.btnSaveCart_Click);
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.ASPxButton __BuildControlASPxButton1() {
            DevExpress.Web.ASPxButton __ctrl;
            
            __ctrl = new DevExpress.Web.ASPxButton();
            
            #line 440 "FinishReq.aspx"
            this.ASPxButton1 = __ctrl;

            #line default
            #line hidden
            
            #line 441 "FinishReq.aspx"
            __ctrl.ApplyStyleSheetSkin(this.Page);
            ((DevExpress.Web.ASPxWebControl)(__ctrl)).ApplyStyleSheetThemeInternal();
            __ctrl.ID = "ASPxButton1";
            
            #line 442 "FinishReq.aspx"
            __ctrl.Width = new System.Web.UI.WebControls.Unit(145D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line 442 "FinishReq.aspx"
            __ctrl.RenderMode = DevExpress.Web.ButtonRenderMode.Link;
            
            #line 442 "FinishReq.aspx"
            __ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Small;
            
            #line 442 "FinishReq.aspx"
            __ctrl.Text = "Continue Adding Items";
            
            #line 447 "FinishReq.aspx"
            __ctrl.Click -= new System.EventHandler(base.btnContinueAdding_Click);
            
            #line 447 "FinishReq.aspx"
            __ctrl.Click += new System.EventHandler(base.btnContinueAdding_Click);
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.LayoutItemNestedControlContainer __BuildControl__control75() {
            DevExpress.Web.LayoutItemNestedControlContainer __ctrl;
            
            #line 416 "FinishReq.aspx"
            __ctrl = new DevExpress.Web.LayoutItemNestedControlContainer();

            #line default
            #line hidden
            
            #line 416 "FinishReq.aspx"
            __ctrl.ApplyStyleSheetSkin(this.Page);
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 416 "FinishReq.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <table>\r\n                            <tr>\r\n                                <td>\r\n                                    "));
            
            #line 420 "FinishReq.aspx"
            DevExpress.Web.ASPxButton __ctrl1;
            
            #line 420 "FinishReq.aspx"
            __ctrl1 = this.__BuildControlbtnSubmit();

            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl1);
            
            #line 428 "FinishReq.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td style=\"padding-left: 4px\">\r\n                                    "));
            
            #line 429 "FinishReq.aspx"
            DevExpress.Web.ASPxButton __ctrl2;
            
            #line 429 "FinishReq.aspx"
            __ctrl2 = this.__BuildControlbtnSaveCart();

            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl2);
            
            #line 439 "FinishReq.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td style=\"padding-left: 4px\">\r\n                                    "));
            
            #line 440 "FinishReq.aspx"
            DevExpress.Web.ASPxButton __ctrl3;
            
            #line 440 "FinishReq.aspx"
            __ctrl3 = this.__BuildControlASPxButton1();

            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl3);
            
            #line 449 "FinishReq.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                        </table>\r\n                    "));
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control74(DevExpress.Web.ContentControlCollection __ctrl) {
            DevExpress.Web.LayoutItemNestedControlContainer __ctrl1;
            __ctrl1 = this.__BuildControl__control75();
            
            #line 416 "FinishReq.aspx"
            __ctrl.Add(__ctrl1);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.LayoutItem __BuildControl__control73() {
            DevExpress.Web.LayoutItem __ctrl;
            
            #line 414 "FinishReq.aspx"
            __ctrl = new DevExpress.Web.LayoutItem();

            #line default
            #line hidden
            
            #line 414 "FinishReq.aspx"
            __ctrl.HorizontalAlign = DevExpress.Web.FormLayoutHorizontalAlign.Left;
            
            #line 414 "FinishReq.aspx"
            __ctrl.ShowCaption = DevExpress.Utils.DefaultBoolean.False;
            
            #line 414 "FinishReq.aspx"
            __ctrl.Caption = "Submit Button";
            this.__BuildControl__control74(__ctrl.LayoutItemNestedControlCollection);
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control2(DevExpress.Web.LayoutItemCollection __ctrl) {
            DevExpress.Web.LayoutGroup __ctrl1;
            __ctrl1 = this.__BuildControl__control3();
            
            #line 100 "FinishReq.aspx"
            __ctrl.Add(__ctrl1);
            DevExpress.Web.LayoutGroup __ctrl2;
            __ctrl2 = this.__BuildControl__control18();
            
            #line 198 "FinishReq.aspx"
            __ctrl.Add(__ctrl2);
            DevExpress.Web.LayoutGroup __ctrl3;
            __ctrl3 = this.__BuildControl__control41();
            
            #line 263 "FinishReq.aspx"
            __ctrl.Add(__ctrl3);
            DevExpress.Web.LayoutGroup __ctrl4;
            __ctrl4 = this.__BuildControl__control49();
            
            #line 325 "FinishReq.aspx"
            __ctrl.Add(__ctrl4);
            DevExpress.Web.LayoutGroup __ctrl5;
            __ctrl5 = this.__BuildControl__control60();
            
            #line 375 "FinishReq.aspx"
            __ctrl.Add(__ctrl5);
            DevExpress.Web.LayoutGroup __ctrl6;
            __ctrl6 = this.__BuildControl__control65();
            
            #line 390 "FinishReq.aspx"
            __ctrl.Add(__ctrl6);
            DevExpress.Web.LayoutItem __ctrl7;
            __ctrl7 = this.__BuildControl__control73();
            
            #line 414 "FinishReq.aspx"
            __ctrl.Add(__ctrl7);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.ASPxFormLayout __BuildControlASPxFormLayout1() {
            DevExpress.Web.ASPxFormLayout __ctrl;
            
            __ctrl = new DevExpress.Web.ASPxFormLayout();
            
            #line 93 "FinishReq.aspx"
            this.ASPxFormLayout1 = __ctrl;

            #line default
            #line hidden
            __ctrl.TemplateControl = this;
            
            #line 93 "FinishReq.aspx"
            __ctrl.ApplyStyleSheetSkin(this.Page);
            ((DevExpress.Web.ASPxWebControl)(__ctrl)).ApplyStyleSheetThemeInternal();
            __ctrl.ID = "ASPxFormLayout1";
            this.__BuildControl__control2(__ctrl.Items);
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.ASPxLabel __BuildControlASPxLabel2() {
            DevExpress.Web.ASPxLabel __ctrl;
            
            __ctrl = new DevExpress.Web.ASPxLabel();
            
            #line 469 "FinishReq.aspx"
            this.ASPxLabel2 = __ctrl;

            #line default
            #line hidden
            
            #line 471 "FinishReq.aspx"
            __ctrl.ApplyStyleSheetSkin(this.Page);
            ((DevExpress.Web.ASPxWebControl)(__ctrl)).ApplyStyleSheetThemeInternal();
            __ctrl.ID = "ASPxLabel2";
            
            #line 471 "FinishReq.aspx"
            __ctrl.Text = "Please confirm that you wish to submit this requisition.  This cannot be undone.";
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control79(DevExpress.Web.ButtonClientSideEvents __ctrl) {
            
            #line 477 "FinishReq.aspx"
            __ctrl.Click = @"function(s, e) {
                                        e.processOnServer = true;
                                        popConfirmSubmit.Hide();
                                    }";
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.ASPxButton __BuildControlbtnSubmitReq() {
            DevExpress.Web.ASPxButton __ctrl;
            
            __ctrl = new DevExpress.Web.ASPxButton();
            
            #line 473 "FinishReq.aspx"
            this.btnSubmitReq = __ctrl;

            #line default
            #line hidden
            
            #line 475 "FinishReq.aspx"
            __ctrl.ApplyStyleSheetSkin(this.Page);
            ((DevExpress.Web.ASPxWebControl)(__ctrl)).ApplyStyleSheetThemeInternal();
            __ctrl.ID = "btnSubmitReq";
            
            #line 476 "FinishReq.aspx"
            __ctrl.AutoPostBack = false;
            
            #line 477 "FinishReq.aspx"
            __ctrl.Text = "Yes, submit this requisition";
            
            #line 484 "FinishReq.aspx"
            __ctrl.EnableViewState = false;
            this.__BuildControl__control79(__ctrl.ClientSideEvents);
            
            #line 480 "FinishReq.aspx"
            __ctrl.Click -= new System.EventHandler(base.btnSubmitReq_Click);
            
            #line 480 "FinishReq.aspx"
            __ctrl.Click += new System.EventHandler(base.btnSubmitReq_Click);
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control80(DevExpress.Web.ButtonClientSideEvents __ctrl) {
            
            #line 488 "FinishReq.aspx"
            __ctrl.Click = @"function(s, e) {
                                        e.processOnServer = false;
                                        popConfirmSubmit.Hide();
                                    }";
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.ASPxButton __BuildControlASPxButton3() {
            DevExpress.Web.ASPxButton __ctrl;
            
            __ctrl = new DevExpress.Web.ASPxButton();
            
            #line 484 "FinishReq.aspx"
            this.ASPxButton3 = __ctrl;

            #line default
            #line hidden
            
            #line 485 "FinishReq.aspx"
            __ctrl.ApplyStyleSheetSkin(this.Page);
            ((DevExpress.Web.ASPxWebControl)(__ctrl)).ApplyStyleSheetThemeInternal();
            __ctrl.ID = "ASPxButton3";
            
            #line 486 "FinishReq.aspx"
            __ctrl.AutoPostBack = false;
            
            #line 487 "FinishReq.aspx"
            __ctrl.Text = "No, return to view requisition";
            
            #line 492 "FinishReq.aspx"
            __ctrl.EnableViewState = false;
            this.__BuildControl__control80(__ctrl.ClientSideEvents);
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.PopupControlContentControl __BuildControl__control78() {
            DevExpress.Web.PopupControlContentControl __ctrl;
            
            #line 453 "FinishReq.aspx"
            __ctrl = new DevExpress.Web.PopupControlContentControl();

            #line default
            #line hidden
            
            #line 453 "FinishReq.aspx"
            __ctrl.ApplyStyleSheetSkin(this.Page);
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 453 "FinishReq.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <table>\r\n                    <tr>\r\n                        <td style=\"text-align: center\" colspan=\"2\">\r\n                            <p>\r\n                                "));
            
            #line 469 "FinishReq.aspx"
            DevExpress.Web.ASPxLabel __ctrl1;
            
            #line 469 "FinishReq.aspx"
            __ctrl1 = this.__BuildControlASPxLabel2();

            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl1);
            
            #line 472 "FinishReq.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </p>\r\n\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td>\r\n                            "));
            
            #line 473 "FinishReq.aspx"
            DevExpress.Web.ASPxButton __ctrl2;
            
            #line 473 "FinishReq.aspx"
            __ctrl2 = this.__BuildControlbtnSubmitReq();

            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl2);
            
            #line 483 "FinishReq.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                        <td>\r\n                            "));
            
            #line 484 "FinishReq.aspx"
            DevExpress.Web.ASPxButton __ctrl3;
            
            #line 484 "FinishReq.aspx"
            __ctrl3 = this.__BuildControlASPxButton3();

            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl3);
            
            #line 494 "FinishReq.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                </table>\r\n            "));
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control77(DevExpress.Web.ContentControlCollection __ctrl) {
            DevExpress.Web.PopupControlContentControl __ctrl1;
            __ctrl1 = this.__BuildControl__control78();
            
            #line 453 "FinishReq.aspx"
            __ctrl.Add(__ctrl1);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.ASPxPopupControl __BuildControlpopConfirmSubmit() {
            DevExpress.Web.ASPxPopupControl __ctrl;
            
            __ctrl = new DevExpress.Web.ASPxPopupControl();
            
            #line 449 "FinishReq.aspx"
            this.popConfirmSubmit = __ctrl;

            #line default
            #line hidden
            __ctrl.TemplateControl = this;
            
            #line 449 "FinishReq.aspx"
            __ctrl.ApplyStyleSheetSkin(this.Page);
            ((DevExpress.Web.ASPxWebControl)(__ctrl)).ApplyStyleSheetThemeInternal();
            __ctrl.ID = "popConfirmSubmit";
            
            #line 449 "FinishReq.aspx"
            __ctrl.HeaderText = "Confirm";
            
            #line 449 "FinishReq.aspx"
            __ctrl.PopupHorizontalAlign = DevExpress.Web.PopupHorizontalAlign.WindowCenter;
            
            #line 449 "FinishReq.aspx"
            __ctrl.PopupVerticalAlign = DevExpress.Web.PopupVerticalAlign.WindowCenter;
            
            #line 449 "FinishReq.aspx"
            __ctrl.Modal = true;
            
            #line 449 "FinishReq.aspx"
            __ctrl.CloseAction = DevExpress.Web.CloseAction.CloseButton;
            
            #line 449 "FinishReq.aspx"
            __ctrl.ClientInstanceName = "popConfirmSubmit";
            
            #line 449 "FinishReq.aspx"
            __ctrl.AllowDragging = true;
            this.__BuildControl__control77(__ctrl.ContentCollection);
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.ASPxLabel __BuildControllblSubmitInfo() {
            DevExpress.Web.ASPxLabel __ctrl;
            
            __ctrl = new DevExpress.Web.ASPxLabel();
            
            #line 500 "FinishReq.aspx"
            this.lblSubmitInfo = __ctrl;

            #line default
            #line hidden
            
            #line 501 "FinishReq.aspx"
            __ctrl.ApplyStyleSheetSkin(this.Page);
            ((DevExpress.Web.ASPxWebControl)(__ctrl)).ApplyStyleSheetThemeInternal();
            __ctrl.ID = "lblSubmitInfo";
            
            #line 502 "FinishReq.aspx"
            __ctrl.Text = "Your requisition has been submitted.";
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.ASPxLabel __BuildControllblError() {
            DevExpress.Web.ASPxLabel __ctrl;
            
            __ctrl = new DevExpress.Web.ASPxLabel();
            
            #line 504 "FinishReq.aspx"
            this.lblError = __ctrl;

            #line default
            #line hidden
            
            #line 505 "FinishReq.aspx"
            __ctrl.ApplyStyleSheetSkin(this.Page);
            ((DevExpress.Web.ASPxWebControl)(__ctrl)).ApplyStyleSheetThemeInternal();
            __ctrl.ID = "lblError";
            
            #line 506 "FinishReq.aspx"
            __ctrl.Text = "";
            
            #line 507 "FinishReq.aspx"
            __ctrl.ForeColor = System.Drawing.Color.Red;
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control83(DevExpress.Web.ButtonClientSideEvents __ctrl) {
            
            #line 512 "FinishReq.aspx"
            __ctrl.Click = @"function(s, e) {
                                        e.processOnServer = false;
                                        popSubmitted.Hide();
                                        window.location.replace('../Default.aspx');
                                    }";
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.ASPxButton __BuildControlASPxButton2() {
            DevExpress.Web.ASPxButton __ctrl;
            
            __ctrl = new DevExpress.Web.ASPxButton();
            
            #line 508 "FinishReq.aspx"
            this.ASPxButton2 = __ctrl;

            #line default
            #line hidden
            
            #line 510 "FinishReq.aspx"
            __ctrl.ApplyStyleSheetSkin(this.Page);
            ((DevExpress.Web.ASPxWebControl)(__ctrl)).ApplyStyleSheetThemeInternal();
            __ctrl.ID = "ASPxButton2";
            
            #line 511 "FinishReq.aspx"
            __ctrl.AutoPostBack = false;
            
            #line 512 "FinishReq.aspx"
            __ctrl.Text = "OK";
            
            #line 518 "FinishReq.aspx"
            __ctrl.EnableViewState = false;
            this.__BuildControl__control83(__ctrl.ClientSideEvents);
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.PopupControlContentControl __BuildControl__control82() {
            DevExpress.Web.PopupControlContentControl __ctrl;
            
            #line 497 "FinishReq.aspx"
            __ctrl = new DevExpress.Web.PopupControlContentControl();

            #line default
            #line hidden
            
            #line 497 "FinishReq.aspx"
            __ctrl.ApplyStyleSheetSkin(this.Page);
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 497 "FinishReq.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <table>\r\n                    <tr>\r\n                        <td style=\"text-align: center\">\r\n                            <p>\r\n                                "));
            
            #line 500 "FinishReq.aspx"
            DevExpress.Web.ASPxLabel __ctrl1;
            
            #line 500 "FinishReq.aspx"
            __ctrl1 = this.__BuildControllblSubmitInfo();

            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl1);
            
            #line 503 "FinishReq.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                <br />\r\n                                "));
            
            #line 504 "FinishReq.aspx"
            DevExpress.Web.ASPxLabel __ctrl2;
            
            #line 504 "FinishReq.aspx"
            __ctrl2 = this.__BuildControllblError();

            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl2);
            
            #line 509 "FinishReq.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </p>\r\n                            <p>\r\n                                "));
            
            #line 517 "FinishReq.aspx"
            DevExpress.Web.ASPxButton __ctrl3;
            
            #line 517 "FinishReq.aspx"
            __ctrl3 = this.__BuildControlASPxButton2();

            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl3);
            
            #line 521 "FinishReq.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </p>\r\n                        </td>\r\n                    </tr>\r\n                </table>\r\n            "));
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control81(DevExpress.Web.ContentControlCollection __ctrl) {
            DevExpress.Web.PopupControlContentControl __ctrl1;
            __ctrl1 = this.__BuildControl__control82();
            
            #line 497 "FinishReq.aspx"
            __ctrl.Add(__ctrl1);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private DevExpress.Web.ASPxPopupControl __BuildControlpopSubmitted() {
            DevExpress.Web.ASPxPopupControl __ctrl;
            
            __ctrl = new DevExpress.Web.ASPxPopupControl();
            
            #line 498 "FinishReq.aspx"
            this.popSubmitted = __ctrl;

            #line default
            #line hidden
            __ctrl.TemplateControl = this;
            
            #line 498 "FinishReq.aspx"
            __ctrl.ApplyStyleSheetSkin(this.Page);
            ((DevExpress.Web.ASPxWebControl)(__ctrl)).ApplyStyleSheetThemeInternal();
            __ctrl.ID = "popSubmitted";
            
            #line 498 "FinishReq.aspx"
            __ctrl.HeaderText = "Submission Status";
            
            #line 498 "FinishReq.aspx"
            __ctrl.PopupHorizontalAlign = DevExpress.Web.PopupHorizontalAlign.WindowCenter;
            
            #line 498 "FinishReq.aspx"
            __ctrl.PopupVerticalAlign = DevExpress.Web.PopupVerticalAlign.WindowCenter;
            
            #line 498 "FinishReq.aspx"
            __ctrl.Modal = true;
            
            #line 498 "FinishReq.aspx"
            __ctrl.CloseAction = DevExpress.Web.CloseAction.CloseButton;
            
            #line 498 "FinishReq.aspx"
            __ctrl.ClientInstanceName = "popSubmitted";
            
            #line 498 "FinishReq.aspx"
            __ctrl.AllowDragging = true;
            this.__BuildControl__control81(__ctrl.ContentCollection);
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlContent1(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 9 "FinishReq.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            
            #line 102 "FinishReq.aspx"
            DevExpress.Web.ASPxLabel __ctrl1;
            
            #line 102 "FinishReq.aspx"
            __ctrl1 = this.__BuildControlASPxLabel1();

            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl1);
            
            #line 104 "FinishReq.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <br />\r\n    <br />\r\n    "));
            
            #line 107 "FinishReq.aspx"
            DevExpress.Web.ASPxButton __ctrl2;
            
            #line 107 "FinishReq.aspx"
            __ctrl2 = this.__BuildControlbtnContinueAdding();

            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl2);
            
            #line 452 "FinishReq.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <br />\r\n    <br />\r\n    "));
            
            #line 93 "FinishReq.aspx"
            DevExpress.Web.ASPxFormLayout __ctrl3;
            
            #line 93 "FinishReq.aspx"
            __ctrl3 = this.__BuildControlASPxFormLayout1();

            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl3);
            
            #line 524 "FinishReq.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <br />\r\n\r\n    "));
            
            #line 449 "FinishReq.aspx"
            DevExpress.Web.ASPxPopupControl __ctrl4;
            
            #line 449 "FinishReq.aspx"
            __ctrl4 = this.__BuildControlpopConfirmSubmit();

            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl4);
            
            #line 522 "FinishReq.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n    "));
            
            #line 498 "FinishReq.aspx"
            DevExpress.Web.ASPxPopupControl __ctrl5;
            
            #line 498 "FinishReq.aspx"
            __ctrl5 = this.__BuildControlpopSubmitted();

            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl5);
            
            #line 525 "FinishReq.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(requisition_finishreq_aspx __ctrl) {
            __ctrl.Title = "Finish Requisition";
            
            #line 1 "FinishReq.aspx"
            __ctrl.MasterPageFile = "~/Main.master";

            #line default
            #line hidden
            this.InitializeCulture();
            
            #line 5 "FinishReq.aspx"
            base.AddContentTemplate("MainContent", new System.Web.UI.CompiledTemplateBuilder(this.__BuildControlContent1));
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 3 "FinishReq.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(ASP.requisition_finishreq_aspx.__fileDependencies);
            this.Request.ValidateInput();
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return -1622746267;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
