namespace ASP {
    using System;
    using System.Data.SqlClient;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using DevExpress.Web;
    using DevExpress.Utils;
    using DevExpress.Data;
    
    
    public class find_posearch_aspx : RentaNix.Find.POSearch, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        private static bool @__initialized;
        
        private static object @__fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ASP.NETTemplateToClassGenerator", "1.0.0.0")]
        public find_posearch_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/Find/POSearch.aspx";
            if ((ASP.find_posearch_aspx.@__initialized == false)) {
                dependencies = new string[3];
                dependencies[0] = "~/Find/POSearch.aspx";
                dependencies[1] = "~/Main.master";
                dependencies[2] = "~/Root.master";
                ASP.find_posearch_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                ASP.find_posearch_aspx.@__initialized = true;
            }
        }

        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }

        protected ASP._global_asax ApplicationInstance {
            get {
                return ((ASP._global_asax)(this.Context.ApplicationInstance));
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ASP.NETTemplateToClassGenerator", "1.0.0.0")]
        private void @__BuildControl__control4(DevExpress.Web.GridViewDataColumnSettings @__ctrl) {
            @__ctrl.AllowHeaderFilter = DevExpress.Utils.DefaultBoolean.True;
            @__ctrl.HeaderFilterMode = DevExpress.Web.HeaderFilterMode.CheckedList;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ASP.NETTemplateToClassGenerator", "1.0.0.0")]
        private DevExpress.Web.GridViewDataTextColumn @__BuildControl__control3() {
            DevExpress.Web.GridViewDataTextColumn @__ctrl;
            @__ctrl = new DevExpress.Web.GridViewDataTextColumn();
            
            #line 71 "ApexBuildWebs\RentaNix\Find\POSearch.aspx"
            @__ctrl.Caption = "Vendor";
            
            #line default
            #line hidden
            
            #line 72 "ApexBuildWebs\RentaNix\Find\POSearch.aspx"
            @__ctrl.FieldName = "VendorTrimmed";
            
            #line default
            #line hidden
            
            #line 73 "ApexBuildWebs\RentaNix\Find\POSearch.aspx"
            @__ctrl.VisibleIndex = 2;
            
            #line default
            #line hidden
            
            #line 74 "ApexBuildWebs\RentaNix\Find\POSearch.aspx"
            @__ctrl.UnboundExpression = "Trim([Vendor])";
            
            #line default
            #line hidden
            
            #line 75 "ApexBuildWebs\RentaNix\Find\POSearch.aspx"
            @__ctrl.UnboundType = DevExpress.Data.UnboundColumnType.String;
            
            #line default
            #line hidden
            
            #line default
            #line hidden
            this.@__BuildControl__control4(@__ctrl.Settings);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ASP.NETTemplateToClassGenerator", "1.0.0.0")]
        private void @__BuildControl__control6(DevExpress.Web.GridViewDataColumnSettings @__ctrl) {
            @__ctrl.AllowHeaderFilter = DevExpress.Utils.DefaultBoolean.True;
            @__ctrl.HeaderFilterMode = DevExpress.Web.HeaderFilterMode.CheckedList;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ASP.NETTemplateToClassGenerator", "1.0.0.0")]
        private DevExpress.Web.GridViewDataTextColumn @__BuildControl__control5() {
            DevExpress.Web.GridViewDataTextColumn @__ctrl;
            @__ctrl = new DevExpress.Web.GridViewDataTextColumn();
            
            #line 78 "ApexBuildWebs\RentaNix\Find\POSearch.aspx"
            @__ctrl.FieldName = "VendorName";
            
            #line default
            #line hidden
            
            #line 79 "ApexBuildWebs\RentaNix\Find\POSearch.aspx"
            @__ctrl.VisibleIndex = 3;
            
            #line default
            #line hidden
            
            #line default
            #line hidden
            this.@__BuildControl__control6(@__ctrl.Settings);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ASP.NETTemplateToClassGenerator", "1.0.0.0")]
        private DevExpress.Web.GridViewDataDateColumn @__BuildControl__control7() {
            DevExpress.Web.GridViewDataDateColumn @__ctrl;
            @__ctrl = new DevExpress.Web.GridViewDataDateColumn();
            
            #line 84 "ApexBuildWebs\RentaNix\Find\POSearch.aspx"
            @__ctrl.Caption = "Entered";
            
            #line default
            #line hidden
            
            #line 85 "ApexBuildWebs\RentaNix\Find\POSearch.aspx"
            @__ctrl.FieldName = "EntDate";
            
            #line default
            #line hidden
            
            #line 86 "ApexBuildWebs\RentaNix\Find\POSearch.aspx"
            @__ctrl.VisibleIndex = 12;
            
            #line default
            #line hidden
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ASP.NETTemplateToClassGenerator", "1.0.0.0")]
        private DevExpress.Web.GridViewDataTextColumn @__BuildControl__control8() {
            DevExpress.Web.GridViewDataTextColumn @__ctrl;
            @__ctrl = new DevExpress.Web.GridViewDataTextColumn();
            
            #line 89 "ApexBuildWebs\RentaNix\Find\POSearch.aspx"
            @__ctrl.FieldName = "Buyer";
            
            #line default
            #line hidden
            
            #line 90 "ApexBuildWebs\RentaNix\Find\POSearch.aspx"
            @__ctrl.VisibleIndex = 14;
            
            #line default
            #line hidden
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ASP.NETTemplateToClassGenerator", "1.0.0.0")]
        private void @__BuildControl__control10(DevExpress.Web.GridViewDataColumnSettings @__ctrl) {
            @__ctrl.AllowHeaderFilter = DevExpress.Utils.DefaultBoolean.True;
            @__ctrl.HeaderFilterMode = DevExpress.Web.HeaderFilterMode.CheckedList;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ASP.NETTemplateToClassGenerator", "1.0.0.0")]
        private DevExpress.Web.GridViewDataTextColumn @__BuildControl__control9() {
            DevExpress.Web.GridViewDataTextColumn @__ctrl;
            @__ctrl = new DevExpress.Web.GridViewDataTextColumn();
            
            #line 95 "ApexBuildWebs\RentaNix\Find\POSearch.aspx"
            @__ctrl.FieldName = "Via";
            
            #line default
            #line hidden
            
            #line 96 "ApexBuildWebs\RentaNix\Find\POSearch.aspx"
            @__ctrl.VisibleIndex = 15;
            
            #line default
            #line hidden
            
            #line default
            #line hidden
            this.@__BuildControl__control10(@__ctrl.Settings);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ASP.NETTemplateToClassGenerator", "1.0.0.0")]
        private void @__BuildControl__control12(DevExpress.Web.TextBoxProperties @__ctrl) {
            
            #line 100 "ApexBuildWebs\RentaNix\Find\POSearch.aspx"
            @__ctrl.DisplayFormatString = "c";
            
            #line default
            #line hidden
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ASP.NETTemplateToClassGenerator", "1.0.0.0")]
        private void @__BuildControl__control13(DevExpress.Web.GridViewDataColumnSettings @__ctrl) {
            @__ctrl.AllowHeaderFilter = DevExpress.Utils.DefaultBoolean.True;
            @__ctrl.HeaderFilterMode = DevExpress.Web.HeaderFilterMode.CheckedList;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ASP.NETTemplateToClassGenerator", "1.0.0.0")]
        private DevExpress.Web.GridViewDataTextColumn @__BuildControl__control11() {
            DevExpress.Web.GridViewDataTextColumn @__ctrl;
            @__ctrl = new DevExpress.Web.GridViewDataTextColumn();
            
            #line 98 "ApexBuildWebs\RentaNix\Find\POSearch.aspx"
            @__ctrl.FieldName = "PoNet";
            
            #line default
            #line hidden
            
            #line 99 "ApexBuildWebs\RentaNix\Find\POSearch.aspx"
            @__ctrl.VisibleIndex = 17;
            
            #line default
            #line hidden
            
            #line default
            #line hidden
            this.@__BuildControl__control12(@__ctrl.PropertiesTextEdit);
            
            #line 100 "ApexBuildWebs\RentaNix\Find\POSearch.aspx"
            this.@__BuildControl__control13(@__ctrl.Settings);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ASP.NETTemplateToClassGenerator", "1.0.0.0")]
        private void @__BuildControl__control15(DevExpress.Web.GridViewDataColumnSettings @__ctrl) {
            @__ctrl.AllowHeaderFilter = DevExpress.Utils.DefaultBoolean.True;
            @__ctrl.HeaderFilterMode = DevExpress.Web.HeaderFilterMode.CheckedList;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ASP.NETTemplateToClassGenerator", "1.0.0.0")]
        private DevExpress.Web.GridViewDataTextColumn @__BuildControl__control14() {
            DevExpress.Web.GridViewDataTextColumn @__ctrl;
            @__ctrl = new DevExpress.Web.GridViewDataTextColumn();
            
            #line 106 "ApexBuildWebs\RentaNix\Find\POSearch.aspx"
            @__ctrl.FieldName = "JobTrimmed";
            
            #line default
            #line hidden
            
            #line 107 "ApexBuildWebs\RentaNix\Find\POSearch.aspx"
            @__ctrl.VisibleIndex = 21;
            
            #line default
            #line hidden
            
            #line 108 "ApexBuildWebs\RentaNix\Find\POSearch.aspx"
            @__ctrl.Caption = "Job";
            
            #line default
            #line hidden
            
            #line 109 "ApexBuildWebs\RentaNix\Find\POSearch.aspx"
            @__ctrl.UnboundExpression = "Trim([Job])";
            
            #line default
            #line hidden
            
            #line 110 "ApexBuildWebs\RentaNix\Find\POSearch.aspx"
            @__ctrl.UnboundType = DevExpress.Data.UnboundColumnType.String;
            
            #line default
            #line hidden
            
            #line default
            #line hidden
            this.@__BuildControl__control15(@__ctrl.Settings);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ASP.NETTemplateToClassGenerator", "1.0.0.0")]
        private DevExpress.Web.GridViewDataDateColumn @__BuildControl__control16() {
            DevExpress.Web.GridViewDataDateColumn @__ctrl;
            @__ctrl = new DevExpress.Web.GridViewDataDateColumn();
            
            #line 112 "ApexBuildWebs\RentaNix\Find\POSearch.aspx"
            @__ctrl.FieldName = "ShipDate";
            
            #line default
            #line hidden
            
            #line 113 "ApexBuildWebs\RentaNix\Find\POSearch.aspx"
            @__ctrl.VisibleIndex = 13;
            
            #line default
            #line hidden
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ASP.NETTemplateToClassGenerator", "1.0.0.0")]
        private void @__BuildControl__control18(DevExpress.Web.GridViewDataColumnSettings @__ctrl) {
            @__ctrl.AllowHeaderFilter = DevExpress.Utils.DefaultBoolean.True;
            @__ctrl.HeaderFilterMode = DevExpress.Web.HeaderFilterMode.CheckedList;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ASP.NETTemplateToClassGenerator", "1.0.0.0")]
        private DevExpress.Web.GridViewDataTextColumn @__BuildControl__control17() {
            DevExpress.Web.GridViewDataTextColumn @__ctrl;
            @__ctrl = new DevExpress.Web.GridViewDataTextColumn();
            
            #line 119 "ApexBuildWebs\RentaNix\Find\POSearch.aspx"
            @__ctrl.Caption = "Ship Name";
            
            #line default
            #line hidden
            
            #line 120 "ApexBuildWebs\RentaNix\Find\POSearch.aspx"
            @__ctrl.FieldName = "Name";
            
            #line default
            #line hidden
            
            #line 121 "ApexBuildWebs\RentaNix\Find\POSearch.aspx"
            @__ctrl.VisibleIndex = 23;
            
            #line default
            #line hidden
            
            #line default
            #line hidden
            this.@__BuildControl__control18(@__ctrl.Settings);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ASP.NETTemplateToClassGenerator", "1.0.0.0")]
        private DevExpress.Web.GridViewDataTextColumn @__BuildControl__control19() {
            DevExpress.Web.GridViewDataTextColumn @__ctrl;
            @__ctrl = new DevExpress.Web.GridViewDataTextColumn();
            
            #line 130 "ApexBuildWebs\RentaNix\Find\POSearch.aspx"
            @__ctrl.FieldName = "WorkOrd";
            
            #line default
            #line hidden
            
            #line 131 "ApexBuildWebs\RentaNix\Find\POSearch.aspx"
            @__ctrl.VisibleIndex = 31;
            
            #line default
            #line hidden
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ASP.NETTemplateToClassGenerator", "1.0.0.0")]
        private DevExpress.Web.GridViewDataTextColumn @__BuildControl__control20() {
            DevExpress.Web.GridViewDataTextColumn @__ctrl;
            @__ctrl = new DevExpress.Web.GridViewDataTextColumn();
            
            #line 139 "ApexBuildWebs\RentaNix\Find\POSearch.aspx"
            @__ctrl.FieldName = "Requisition";
            
            #line default
            #line hidden
            
            #line 140 "ApexBuildWebs\RentaNix\Find\POSearch.aspx"
            @__ctrl.VisibleIndex = 38;
            
            #line default
            #line hidden
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ASP.NETTemplateToClassGenerator", "1.0.0.0")]
        private void @__BuildControl__control22(DevExpress.Web.GridViewDataColumnSettings @__ctrl) {
            @__ctrl.AllowHeaderFilter = DevExpress.Utils.DefaultBoolean.True;
            @__ctrl.HeaderFilterMode = DevExpress.Web.HeaderFilterMode.CheckedList;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ASP.NETTemplateToClassGenerator", "1.0.0.0")]
        private DevExpress.Web.GridViewDataTextColumn @__BuildControl__control21() {
            DevExpress.Web.GridViewDataTextColumn @__ctrl;
            @__ctrl = new DevExpress.Web.GridViewDataTextColumn();
            
            #line 147 "ApexBuildWebs\RentaNix\Find\POSearch.aspx"
            @__ctrl.FieldName = "POStatus";
            
            #line default
            #line hidden
            
            #line 148 "ApexBuildWebs\RentaNix\Find\POSearch.aspx"
            @__ctrl.VisibleIndex = 43;
            
            #line default
            #line hidden
            
            #line default
            #line hidden
            this.@__BuildControl__control22(@__ctrl.Settings);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ASP.NETTemplateToClassGenerator", "1.0.0.0")]
        private void @__BuildControl__control24(DevExpress.Web.GridViewDataColumnSettings @__ctrl) {
            @__ctrl.AllowHeaderFilter = DevExpress.Utils.DefaultBoolean.True;
            @__ctrl.HeaderFilterMode = DevExpress.Web.HeaderFilterMode.CheckedList;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ASP.NETTemplateToClassGenerator", "1.0.0.0")]
        private DevExpress.Web.GridViewDataTextColumn @__BuildControl__control23() {
            DevExpress.Web.GridViewDataTextColumn @__ctrl;
            @__ctrl = new DevExpress.Web.GridViewDataTextColumn();
            
            #line 151 "ApexBuildWebs\RentaNix\Find\POSearch.aspx"
            @__ctrl.FieldName = "PODesc";
            
            #line default
            #line hidden
            
            #line 152 "ApexBuildWebs\RentaNix\Find\POSearch.aspx"
            @__ctrl.VisibleIndex = 45;
            
            #line default
            #line hidden
            
            #line default
            #line hidden
            this.@__BuildControl__control24(@__ctrl.Settings);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ASP.NETTemplateToClassGenerator", "1.0.0.0")]
        private void @__BuildControl__control26(DevExpress.Web.GridViewDataColumnSettings @__ctrl) {
            @__ctrl.AllowHeaderFilter = DevExpress.Utils.DefaultBoolean.True;
            @__ctrl.HeaderFilterMode = DevExpress.Web.HeaderFilterMode.CheckedList;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ASP.NETTemplateToClassGenerator", "1.0.0.0")]
        private DevExpress.Web.GridViewDataTextColumn @__BuildControl__control25() {
            DevExpress.Web.GridViewDataTextColumn @__ctrl;
            @__ctrl = new DevExpress.Web.GridViewDataTextColumn();
            
            #line 155 "ApexBuildWebs\RentaNix\Find\POSearch.aspx"
            @__ctrl.FieldName = "UserH2";
            
            #line default
            #line hidden
            
            #line 156 "ApexBuildWebs\RentaNix\Find\POSearch.aspx"
            @__ctrl.Caption = "User";
            
            #line default
            #line hidden
            
            #line 157 "ApexBuildWebs\RentaNix\Find\POSearch.aspx"
            @__ctrl.VisibleIndex = 46;
            
            #line default
            #line hidden
            
            #line default
            #line hidden
            this.@__BuildControl__control26(@__ctrl.Settings);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ASP.NETTemplateToClassGenerator", "1.0.0.0")]
        private void @__BuildControl__control28(DevExpress.Web.HyperLinkProperties @__ctrl) {
            
            #line 60 "ApexBuildWebs\RentaNix\Find\POSearch.aspx"
            @__ctrl.NavigateUrlFormatString = "~/Find/ShowPO.aspx?PO={0}";
            
            #line default
            #line hidden
            
            #line 59 "ApexBuildWebs\RentaNix\Find\POSearch.aspx"
            @__ctrl.Target = "_blank";
            
            #line default
            #line hidden
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ASP.NETTemplateToClassGenerator", "1.0.0.0")]
        private void @__BuildControl__control29(DevExpress.Web.GridViewCellStyle @__ctrl) {
            
            #line 67 "ApexBuildWebs\RentaNix\Find\POSearch.aspx"
            @__ctrl.Font.Underline = true;
            
            #line default
            #line hidden
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ASP.NETTemplateToClassGenerator", "1.0.0.0")]
        private DevExpress.Web.GridViewDataHyperLinkColumn @__BuildControl__control27() {
            DevExpress.Web.GridViewDataHyperLinkColumn @__ctrl;
            @__ctrl = new DevExpress.Web.GridViewDataHyperLinkColumn();
            
            #line 66 "ApexBuildWebs\RentaNix\Find\POSearch.aspx"
            @__ctrl.Caption = "P/O";
            
            #line default
            #line hidden
            
            #line 62 "ApexBuildWebs\RentaNix\Find\POSearch.aspx"
            @__ctrl.FieldName = "PoTrimmed";
            
            #line default
            #line hidden
            
            #line 63 "ApexBuildWebs\RentaNix\Find\POSearch.aspx"
            @__ctrl.UnboundExpression = "Trim([Po1])";
            
            #line default
            #line hidden
            
            #line 64 "ApexBuildWebs\RentaNix\Find\POSearch.aspx"
            @__ctrl.UnboundType = DevExpress.Data.UnboundColumnType.String;
            
            #line default
            #line hidden
            
            #line 65 "ApexBuildWebs\RentaNix\Find\POSearch.aspx"
            @__ctrl.VisibleIndex = 1;
            
            #line default
            #line hidden
            
            #line default
            #line hidden
            
            #line 59 "ApexBuildWebs\RentaNix\Find\POSearch.aspx"
            this.@__BuildControl__control28(@__ctrl.PropertiesHyperLinkEdit);
            
            #line 66 "ApexBuildWebs\RentaNix\Find\POSearch.aspx"
            this.@__BuildControl__control29(@__ctrl.CellStyle);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ASP.NETTemplateToClassGenerator", "1.0.0.0")]
        private void @__BuildControl__control2(DevExpress.Web.GridViewColumnCollection @__ctrl) {
            DevExpress.Web.GridViewDataTextColumn @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control3();
            @__ctrl.Add(@__ctrl1);
            DevExpress.Web.GridViewDataTextColumn @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control5();
            @__ctrl.Add(@__ctrl2);
            DevExpress.Web.GridViewDataDateColumn @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control7();
            @__ctrl.Add(@__ctrl3);
            DevExpress.Web.GridViewDataTextColumn @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control8();
            @__ctrl.Add(@__ctrl4);
            DevExpress.Web.GridViewDataTextColumn @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control9();
            @__ctrl.Add(@__ctrl5);
            DevExpress.Web.GridViewDataTextColumn @__ctrl6;
            @__ctrl6 = this.@__BuildControl__control11();
            @__ctrl.Add(@__ctrl6);
            DevExpress.Web.GridViewDataTextColumn @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control14();
            @__ctrl.Add(@__ctrl7);
            DevExpress.Web.GridViewDataDateColumn @__ctrl8;
            @__ctrl8 = this.@__BuildControl__control16();
            @__ctrl.Add(@__ctrl8);
            DevExpress.Web.GridViewDataTextColumn @__ctrl9;
            @__ctrl9 = this.@__BuildControl__control17();
            @__ctrl.Add(@__ctrl9);
            DevExpress.Web.GridViewDataTextColumn @__ctrl10;
            @__ctrl10 = this.@__BuildControl__control19();
            @__ctrl.Add(@__ctrl10);
            DevExpress.Web.GridViewDataTextColumn @__ctrl11;
            @__ctrl11 = this.@__BuildControl__control20();
            @__ctrl.Add(@__ctrl11);
            DevExpress.Web.GridViewDataTextColumn @__ctrl12;
            @__ctrl12 = this.@__BuildControl__control21();
            @__ctrl.Add(@__ctrl12);
            DevExpress.Web.GridViewDataTextColumn @__ctrl13;
            @__ctrl13 = this.@__BuildControl__control23();
            @__ctrl.Add(@__ctrl13);
            DevExpress.Web.GridViewDataTextColumn @__ctrl14;
            @__ctrl14 = this.@__BuildControl__control25();
            @__ctrl.Add(@__ctrl14);
            DevExpress.Web.GridViewDataHyperLinkColumn @__ctrl15;
            @__ctrl15 = this.@__BuildControl__control27();
            @__ctrl.Add(@__ctrl15);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ASP.NETTemplateToClassGenerator", "1.0.0.0")]
        private void @__BuildControl__control31(DevExpress.Web.PageSizeItemSettings @__ctrl) {
            
            #line 51 "ApexBuildWebs\RentaNix\Find\POSearch.aspx"
            @__ctrl.Visible = true;
            
            #line default
            #line hidden
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ASP.NETTemplateToClassGenerator", "1.0.0.0")]
        private void @__BuildControl__control30(DevExpress.Web.ASPxGridViewPagerSettings @__ctrl) {
            
            #line 48 "ApexBuildWebs\RentaNix\Find\POSearch.aspx"
            @__ctrl.PageSize = 200;
            
            #line default
            #line hidden
            
            #line 50 "ApexBuildWebs\RentaNix\Find\POSearch.aspx"
            this.@__BuildControl__control31(@__ctrl.PageSizeItemSettings);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ASP.NETTemplateToClassGenerator", "1.0.0.0")]
        private void @__BuildControl__control32(DevExpress.Web.ASPxGridViewSettings @__ctrl) {
            
            #line 30 "ApexBuildWebs\RentaNix\Find\POSearch.aspx"
            @__ctrl.ShowFilterRow = true;
            
            #line default
            #line hidden
            
            #line 48 "ApexBuildWebs\RentaNix\Find\POSearch.aspx"
            @__ctrl.ShowFilterBar = DevExpress.Web.GridViewStatusBarMode.Visible;
            
            #line default
            #line hidden
            
            #line 31 "ApexBuildWebs\RentaNix\Find\POSearch.aspx"
            @__ctrl.ShowFilterRowMenu = true;
            
            #line default
            #line hidden
            
            #line 34 "ApexBuildWebs\RentaNix\Find\POSearch.aspx"
            @__ctrl.ShowGroupPanel = true;
            
            #line default
            #line hidden
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ASP.NETTemplateToClassGenerator", "1.0.0.0")]
        private void @__BuildControl__control33(DevExpress.Web.ASPxGridViewDataSecuritySettings @__ctrl) {
            
            #line 34 "ApexBuildWebs\RentaNix\Find\POSearch.aspx"
            @__ctrl.AllowDelete = false;
            
            #line default
            #line hidden
            
            #line 36 "ApexBuildWebs\RentaNix\Find\POSearch.aspx"
            @__ctrl.AllowInsert = false;
            
            #line default
            #line hidden
            
            #line 35 "ApexBuildWebs\RentaNix\Find\POSearch.aspx"
            @__ctrl.AllowEdit = false;
            
            #line default
            #line hidden
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ASP.NETTemplateToClassGenerator", "1.0.0.0")]
        private void @__BuildControl__control35(DevExpress.Web.GridViewRowStyle @__ctrl) {
            
            #line 100 "ApexBuildWebs\RentaNix\Find\POSearch.aspx"
            @__ctrl.BackColor = System.Drawing.Color.Yellow;
            
            #line default
            #line hidden
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ASP.NETTemplateToClassGenerator", "1.0.0.0")]
        private void @__BuildControl__control36(DevExpress.Web.GridViewFilterBarStyle @__ctrl) {
            
            #line 100 "ApexBuildWebs\RentaNix\Find\POSearch.aspx"
            @__ctrl.BackColor = System.Drawing.Color.Yellow;
            
            #line default
            #line hidden
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ASP.NETTemplateToClassGenerator", "1.0.0.0")]
        private void @__BuildControl__control37(DevExpress.Web.GridViewFilterBarStyle @__ctrl) {
            
            #line 100 "ApexBuildWebs\RentaNix\Find\POSearch.aspx"
            @__ctrl.BackColor = System.Drawing.Color.Yellow;
            
            #line default
            #line hidden
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ASP.NETTemplateToClassGenerator", "1.0.0.0")]
        private void @__BuildControl__control38(DevExpress.Web.GridViewFilterBarStyle @__ctrl) {
            
            #line 100 "ApexBuildWebs\RentaNix\Find\POSearch.aspx"
            @__ctrl.BackColor = System.Drawing.Color.Yellow;
            
            #line default
            #line hidden
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ASP.NETTemplateToClassGenerator", "1.0.0.0")]
        private void @__BuildControl__control39(DevExpress.Web.GridViewFilterBarStyle @__ctrl) {
            
            #line 100 "ApexBuildWebs\RentaNix\Find\POSearch.aspx"
            @__ctrl.BackColor = System.Drawing.Color.Yellow;
            
            #line default
            #line hidden
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ASP.NETTemplateToClassGenerator", "1.0.0.0")]
        private void @__BuildControl__control40(DevExpress.Web.GridViewFilterBarStyle @__ctrl) {
            
            #line 100 "ApexBuildWebs\RentaNix\Find\POSearch.aspx"
            @__ctrl.BackColor = System.Drawing.Color.Yellow;
            
            #line default
            #line hidden
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ASP.NETTemplateToClassGenerator", "1.0.0.0")]
        private void @__BuildControl__control41(DevExpress.Web.GridViewFilterBarStyle @__ctrl) {
            
            #line 100 "ApexBuildWebs\RentaNix\Find\POSearch.aspx"
            @__ctrl.BackColor = System.Drawing.Color.Yellow;
            
            #line default
            #line hidden
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ASP.NETTemplateToClassGenerator", "1.0.0.0")]
        private void @__BuildControl__control34(DevExpress.Web.GridViewStyles @__ctrl) {
            
            #line 100 "ApexBuildWebs\RentaNix\Find\POSearch.aspx"
            this.@__BuildControl__control35(@__ctrl.FilterRow);
            
            #line 100 "ApexBuildWebs\RentaNix\Find\POSearch.aspx"
            this.@__BuildControl__control36(@__ctrl.FilterBar);
            
            #line 100 "ApexBuildWebs\RentaNix\Find\POSearch.aspx"
            this.@__BuildControl__control37(@__ctrl.FilterBarLink);
            
            #line 100 "ApexBuildWebs\RentaNix\Find\POSearch.aspx"
            this.@__BuildControl__control38(@__ctrl.FilterBarCheckBoxCell);
            
            #line 100 "ApexBuildWebs\RentaNix\Find\POSearch.aspx"
            this.@__BuildControl__control39(@__ctrl.FilterBarImageCell);
            
            #line 100 "ApexBuildWebs\RentaNix\Find\POSearch.aspx"
            this.@__BuildControl__control40(@__ctrl.FilterBarExpressionCell);
            
            #line 100 "ApexBuildWebs\RentaNix\Find\POSearch.aspx"
            this.@__BuildControl__control41(@__ctrl.FilterBarClearButtonCell);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ASP.NETTemplateToClassGenerator", "1.0.0.0")]
        private DevExpress.Web.ASPxGridView @__BuildControlASPxGridView1() {
            DevExpress.Web.ASPxGridView @__ctrl;
            
            #line 29 "ApexBuildWebs\RentaNix\Find\POSearch.aspx"
            @__ctrl = new DevExpress.Web.ASPxGridView();
            
            #line default
            #line hidden
            
            #line 29 "ApexBuildWebs\RentaNix\Find\POSearch.aspx"
            this.ASPxGridView1 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 29 "ApexBuildWebs\RentaNix\Find\POSearch.aspx"
            ((System.Web.UI.Control)(@__ctrl)).TemplateControl = this;
            
            #line default
            #line hidden

            #line 29 "ApexBuildWebs\RentaNix\Find\POSearch.aspx"
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);

            #line default
            #line hidden

            #line 29 "ApexBuildWebs\RentaNix\Find\POSearch.aspx"
            ((DevExpress.Web.ASPxWebControl)(@__ctrl)).ApplyStyleSheetThemeInternal();
            
            #line 29 "ApexBuildWebs\RentaNix\Find\POSearch.aspx"
            ((System.Web.UI.Control)(@__ctrl)).ID = "ASPxGridView1";
            
            #line default
            #line hidden
            
            #line 26 "ApexBuildWebs\RentaNix\Find\POSearch.aspx"
            @__ctrl.AutoGenerateColumns = false;
            
            #line default
            #line hidden
            
            #line 27 "ApexBuildWebs\RentaNix\Find\POSearch.aspx"
            ((DevExpress.Web.ASPxDataWebControlBase)(@__ctrl)).DataSourceID = "odsPOs";
            
            #line default
            #line hidden
            
            #line 28 "ApexBuildWebs\RentaNix\Find\POSearch.aspx"
            ((System.Web.UI.WebControls.WebControl)(@__ctrl)).Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);
            
            #line default
            #line hidden
            
            #line 32 "ApexBuildWebs\RentaNix\Find\POSearch.aspx"
            @__ctrl.Settings.ColumnMinWidth = 25;
            
            #line default
            #line hidden
            
            #line 46 "ApexBuildWebs\RentaNix\Find\POSearch.aspx"
            @__ctrl.SettingsPager.Position = System.Web.UI.WebControls.PagerPosition.Top;
            
            #line default
            #line hidden
            
            #line 70 "ApexBuildWebs\RentaNix\Find\POSearch.aspx"
            this.@__BuildControl__control2(@__ctrl.Columns);
            
            #line 48 "ApexBuildWebs\RentaNix\Find\POSearch.aspx"
            this.@__BuildControl__control30(@__ctrl.SettingsPager);
            
            #line 30 "ApexBuildWebs\RentaNix\Find\POSearch.aspx"
            this.@__BuildControl__control32(@__ctrl.Settings);
            
            #line 34 "ApexBuildWebs\RentaNix\Find\POSearch.aspx"
            this.@__BuildControl__control33(@__ctrl.SettingsDataSecurity);
            
            #line 100 "ApexBuildWebs\RentaNix\Find\POSearch.aspx"
            this.@__BuildControl__control34(@__ctrl.Styles);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ASP.NETTemplateToClassGenerator", "1.0.0.0")]
        private System.Web.UI.WebControls.SessionParameter @__BuildControl__control43() {
            System.Web.UI.WebControls.SessionParameter @__ctrl;
            
            #line 168 "ApexBuildWebs\RentaNix\Find\POSearch.aspx"
            @__ctrl = new System.Web.UI.WebControls.SessionParameter();

            #line default
            #line hidden
            
            #line 169 "ApexBuildWebs\RentaNix\Find\POSearch.aspx"
            @__ctrl.SessionField = "ApexUser";
            
            #line default
            #line hidden
            
            #line 167 "ApexBuildWebs\RentaNix\Find\POSearch.aspx"
            @__ctrl.Name = "contactID";
            
            #line default
            #line hidden
            
            #line 170 "ApexBuildWebs\RentaNix\Find\POSearch.aspx"
            @__ctrl.Type = System.TypeCode.String;
            
            #line default
            #line hidden
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ASP.NETTemplateToClassGenerator", "1.0.0.0")]
        private void @__BuildControl__control42(System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            System.Web.UI.WebControls.SessionParameter @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control43();
            @__ctrl.Add(@__ctrl1);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ASP.NETTemplateToClassGenerator", "1.0.0.0")]
        private System.Web.UI.WebControls.ObjectDataSource @__BuildControlodsPOs() {
            System.Web.UI.WebControls.ObjectDataSource @__ctrl;
            
            #line 165 "ApexBuildWebs\RentaNix\Find\POSearch.aspx"
            @__ctrl = new System.Web.UI.WebControls.ObjectDataSource();
            
            #line default
            #line hidden
            
            #line 165 "ApexBuildWebs\RentaNix\Find\POSearch.aspx"
            this.odsPOs = @__ctrl;
            
            #line default
            #line hidden
            
            #line 165 "ApexBuildWebs\RentaNix\Find\POSearch.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 165 "ApexBuildWebs\RentaNix\Find\POSearch.aspx"
            @__ctrl.ID = "odsPOs";
            
            #line default
            #line hidden
            
            #line 166 "ApexBuildWebs\RentaNix\Find\POSearch.aspx"
            @__ctrl.SelectMethod = "GetPOs";
            
            #line default
            #line hidden
            
            #line 166 "ApexBuildWebs\RentaNix\Find\POSearch.aspx"
            @__ctrl.TypeName = "RentaNix.DAL.ApexDAL";
            
            #line default
            #line hidden
            
            #line 167 "ApexBuildWebs\RentaNix\Find\POSearch.aspx"
            this.@__BuildControl__control42(@__ctrl.SelectParameters);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ASP.NETTemplateToClassGenerator", "1.0.0.0")]
        private void @__BuildControlContent1(System.Web.UI.Control @__ctrl) {

            #line 21 "ApexBuildWebs\RentaNix\Find\POSearch.aspx"
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));

            #line default
            
            #line 20 "ApexBuildWebs\RentaNix\Find\POSearch.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));

            #line default
            
            #line 29 "ApexBuildWebs\RentaNix\Find\POSearch.aspx"
            DevExpress.Web.ASPxGridView @__ctrl1 = this.@__BuildControlASPxGridView1();
            
            #line default
            
            #line 29 "ApexBuildWebs\RentaNix\Find\POSearch.aspx"
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            
            #line 168 "ApexBuildWebs\RentaNix\Find\POSearch.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));

            #line default
            
            #line 165 "ApexBuildWebs\RentaNix\Find\POSearch.aspx"
            System.Web.UI.WebControls.ObjectDataSource @__ctrl2 = this.@__BuildControlodsPOs();
            
            #line default
            
            #line 165 "ApexBuildWebs\RentaNix\Find\POSearch.aspx"
            @__parser.AddParsedSubObject(@__ctrl2);
             
            #line default

            #line 173 "ApexBuildWebs\RentaNix\Find\POSearch.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));

            #line default
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ASP.NETTemplateToClassGenerator", "1.0.0.0")]
        private void @__BuildControlTree(ASP.find_posearch_aspx @__ctrl) {
            
            #line 13 "ApexBuildWebs\RentaNix\Find\POSearch.aspx"
            @__ctrl.Title = "";
            
            #line default
            #line hidden
            
            #line 13 "ApexBuildWebs\RentaNix\Find\POSearch.aspx"
            @__ctrl.MasterPageFile = "~/Main.master";
            
            #line default
            #line hidden
            
            #line 12 "ApexBuildWebs\RentaNix\Find\POSearch.aspx"
            this.InitializeCulture();

            #line default
            #line hidden
            this.AddContentTemplate("MainContent", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent1)));

            #line default

            #line 174 "ApexBuildWebs\RentaNix\Find\POSearch.aspx"
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));

            #line default
            
            #line 174 "ApexBuildWebs\RentaNix\Find\POSearch.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));

            #line default
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ASP.NETTemplateToClassGenerator", "1.0.0.0")]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(ASP.find_posearch_aspx.@__fileDependencies);
            this.Request.ValidateInput();
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ASP.NETTemplateToClassGenerator", "1.0.0.0")]
        public override int GetTypeHashCode() {
            return -847809770;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ASP.NETTemplateToClassGenerator", "1.0.0.0")]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
