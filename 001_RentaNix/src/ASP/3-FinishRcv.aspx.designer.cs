namespace ASP
{
    /// <summary>
    /// receiver_3_finishrcv_aspx class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    public class receiver_3_finishrcv_aspx : global::RentaNix.Receiver._3_FinishRcv, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler
    {

        private global::DevExpress.Web.ASPxLabel __BuildControlASPxLabel1()
        {
            global::DevExpress.Web.ASPxLabel @__ctrl;
            @__ctrl = new global::DevExpress.Web.ASPxLabel();
            this.ASPxLabel1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ApplyStyleSheetThemeInternal();
            @__ctrl.ID = "ASPxLabel1";

            @__ctrl.Font.Italic = true;
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Large;
            @__ctrl.Text = "To finish your receiver please enter this information";
            return @__ctrl;
        }

        private global::DevExpress.Web.ASPxHyperLink __BuildControlASPxHyperLink1()
        {
            global::DevExpress.Web.ASPxHyperLink @__ctrl;
            @__ctrl = new global::DevExpress.Web.ASPxHyperLink();
            this.ASPxHyperLink1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ApplyStyleSheetThemeInternal();
            @__ctrl.ID = "ASPxHyperLink1";
            @__ctrl.NavigateUrl = "~/Receiver/2-EnterRcvQty.aspx";
            @__ctrl.Text = "Go back to entering received quantities";
            return @__ctrl;
        }

        private global::DevExpress.Web.ASPxMemo __BuildControlASPxFormLayout1_E1()
        {
            global::DevExpress.Web.ASPxMemo @__ctrl;
            @__ctrl = new global::DevExpress.Web.ASPxMemo();
            this.ASPxFormLayout1_E1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ApplyStyleSheetThemeInternal();

            @__ctrl.Height = new System.Web.UI.WebControls.Unit(71D, System.Web.UI.WebControls.
                UnitType.Pixel);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(250D, System.Web.UI.WebControls.
                UnitType.Pixel);
            @__ctrl.ID = "ASPxFormLayout1_E1";
            return @__ctrl;
        }

        private global::DevExpress.Web.LayoutItemNestedControlContainer __BuildControl__control7()
        {
            global::DevExpress.Web.LayoutItemNestedControlContainer @__ctrl;
            @__ctrl = new global::DevExpress.Web.LayoutItemNestedControlContainer();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));

            global::DevExpress.Web.ASPxMemo __ctrl1;
            __ctrl1 = this.__BuildControlASPxFormLayout1_E1();
            @__parser.AddParsedSubObject(__ctrl1);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));

            return @__ctrl;
        }

        private void __BuildControl__control6(global::DevExpress.Web.ContentControlCollection
                __ctrl)
        {
            global::DevExpress.Web.LayoutItemNestedControlContainer __ctrl1;
            __ctrl1 = this.__BuildControl__control7();
            __ctrl.Add(__ctrl1);
        }

        private global::DevExpress.Web.LayoutItem __BuildControl__control5()
        {
            global::DevExpress.Web.LayoutItem @__ctrl;
            @__ctrl = new global::DevExpress.Web.LayoutItem();

            @__ctrl.FieldName = "RcvNotes";
            @__ctrl.HelpText = "Enter any notes about this receiver you want to send to purchasing";
            @__ctrl.Caption = "Receiver Notes";

            this.__BuildControl__control6(@__ctrl.LayoutItemNestedControlCollection);
            return @__ctrl;
        }

        private void __BuildControl__control4(global::DevExpress.Web.LayoutItemCollection __ctrl)
        {
            global::DevExpress.Web.LayoutItem __ctrl1;
            __ctrl1 = this.__BuildControl__control5();
            __ctrl.Add(__ctrl1);
        }

        private global::DevExpress.Web.LayoutGroup __BuildControl__control3()
        {
            global::DevExpress.Web.LayoutGroup @__ctrl;
            @__ctrl = new global::DevExpress.Web.LayoutGroup();
            @__ctrl.Caption = "Receiver Info";
            @__ctrl.GroupBoxDecoration = global::DevExpress.Web.GroupBoxDecoration.HeadingLine;

            this.__BuildControl__control4(@__ctrl.Items);
            return @__ctrl;
        }

        private void __BuildControl__control11(global::DevExpress.Web.ASPxGridViewDataSecuritySettings __ctrl)
        {

            __ctrl.AllowInsert = false;
            __ctrl.AllowEdit = false;
        }

        private global::DevExpress.Web.GridViewCommandColumn __BuildControl__control13()
        {
            global::DevExpress.Web.GridViewCommandColumn @__ctrl;
            @__ctrl = new global::DevExpress.Web.GridViewCommandColumn();

            @__ctrl.ShowDeleteButton = true;
            @__ctrl.VisibleIndex = 0;
            return @__ctrl;
        }

        private global::DevExpress.Web.GridViewDataTextColumn __BuildControl__control14()
        {
            global::DevExpress.Web.GridViewDataTextColumn @__ctrl;
            @__ctrl = new global::DevExpress.Web.GridViewDataTextColumn();

            @__ctrl.VisibleIndex = 1;
            @__ctrl.FieldName = "ContactID";

            @__ctrl.Visible = false;
            return @__ctrl;
        }

        private global::DevExpress.Web.GridViewDataTextColumn __BuildControl__control15()
        {
            global::DevExpress.Web.GridViewDataTextColumn @__ctrl;
            @__ctrl = new global::DevExpress.Web.GridViewDataTextColumn();

            @__ctrl.VisibleIndex = 2;
            @__ctrl.FieldName = "ImgRef";

            @__ctrl.Visible = false;
            return @__ctrl;
        }

        private global::DevExpress.Web.GridViewDataTextColumn __BuildControl__control16()
        {
            global::DevExpress.Web.GridViewDataTextColumn @__ctrl;
            @__ctrl = new global::DevExpress.Web.GridViewDataTextColumn();

            @__ctrl.Caption = "Document Name";
            @__ctrl.VisibleIndex = 3;
            @__ctrl.FieldName = "ImgName";
            return @__ctrl;
        }

        private void __BuildControl__control12(global::DevExpress.Web.GridViewColumnCollection
                __ctrl)
        {
            global::DevExpress.Web.GridViewCommandColumn __ctrl1;
            __ctrl1 = this.__BuildControl__control13();
            __ctrl.Add(__ctrl1);

            global::DevExpress.Web.GridViewDataTextColumn __ctrl2;
            __ctrl2 = this.__BuildControl__control14();
            __ctrl.Add(__ctrl2);

            global::DevExpress.Web.GridViewDataTextColumn __ctrl3;
            __ctrl3 = this.__BuildControl__control15();
            __ctrl.Add(__ctrl3);

            global::DevExpress.Web.GridViewDataTextColumn __ctrl4;
            __ctrl4 = this.__BuildControl__control16();
            __ctrl.Add(__ctrl4);
        }

        private global::DevExpress.Web.ASPxGridView __BuildControlgvCartImages()
        {
            global::DevExpress.Web.ASPxGridView @__ctrl;
            @__ctrl = new global::DevExpress.Web.ASPxGridView();
            this.gvCartImages = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ApplyStyleSheetThemeInternal();
            @__ctrl.ID = "gvCartImages";

            @__ctrl.AutoGenerateColumns = false;
            @__ctrl.DataSourceID = "odsCartImages";
            @__ctrl.Caption = "Uploaded Documents";
            @__ctrl.KeyFieldName = "ID";

            this.__BuildControl__control11(@__ctrl.SettingsDataSecurity);
            this.__BuildControl__control12(@__ctrl.Columns);
            return @__ctrl;
        }

        private void __BuildControl__control17(global::DevExpress.Web.ButtonClientSideEvents
                __ctrl)
        {

            __ctrl.Click = "function(s, e) { popConfirmSubmit.Show(); }";
        }

        private global::DevExpress.Web.ASPxButton __BuildControlbtnSubmit()
        {
            global::DevExpress.Web.ASPxButton @__ctrl;
            @__ctrl = new global::DevExpress.Web.ASPxButton();
            this.btnSubmit = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ApplyStyleSheetThemeInternal();
            @__ctrl.ID = "btnSubmit";

            @__ctrl.Text = "Submit to purchasing";
            @__ctrl.AutoPostBack = false;

            this.__BuildControl__control17(@__ctrl.ClientSideEvents);
            return @__ctrl;
        }

        private global::DevExpress.Web.LayoutItemNestedControlContainer __BuildControl__control10()
        {
            global::DevExpress.Web.LayoutItemNestedControlContainer @__ctrl;
            @__ctrl = new global::DevExpress.Web.LayoutItemNestedControlContainer();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));

            global::DevExpress.Web.ASPxGridView __ctrl1;
            __ctrl1 = this.__BuildControlgvCartImages();
            @__parser.AddParsedSubObject(__ctrl1);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <br />\r\n                        "));

            global::DevExpress.Web.ASPxButton __ctrl2;
            __ctrl2 = this.__BuildControlbtnSubmit();
            @__parser.AddParsedSubObject(__ctrl2);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));

            return @__ctrl;
        }

        private void __BuildControl__control9(global::DevExpress.Web.ContentControlCollection
                __ctrl)
        {
            global::DevExpress.Web.LayoutItemNestedControlContainer __ctrl1;
            __ctrl1 = this.__BuildControl__control10();
            __ctrl.Add(__ctrl1);
        }

        private global::DevExpress.Web.LayoutItem __BuildControl__control8()
        {
            global::DevExpress.Web.LayoutItem @__ctrl;
            @__ctrl = new global::DevExpress.Web.LayoutItem();

            @__ctrl.HorizontalAlign = global::DevExpress.Web.FormLayoutHorizontalAlign.Center;
            @__ctrl.ShowCaption = global::DevExpress.Utils.DefaultBoolean.False;
            @__ctrl.Caption = "Submit Button";

            this.__BuildControl__control9(@__ctrl.LayoutItemNestedControlCollection);
            return @__ctrl;
        }

        private void __BuildControl__control2(global::DevExpress.Web.LayoutItemCollection __ctrl)
        {
            global::DevExpress.Web.LayoutGroup __ctrl1;
            __ctrl1 = this.__BuildControl__control3();
            __ctrl.Add(__ctrl1);

            global::DevExpress.Web.LayoutItem __ctrl2;
            __ctrl2 = this.__BuildControl__control8();
            __ctrl.Add(__ctrl2);
        }

        private global::DevExpress.Web.ASPxFormLayout __BuildControlASPxFormLayout1()
        {
            global::DevExpress.Web.ASPxFormLayout @__ctrl;
            @__ctrl = new global::DevExpress.Web.ASPxFormLayout();
            this.ASPxFormLayout1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ApplyStyleSheetThemeInternal();
            @__ctrl.ID = "ASPxFormLayout1";

            this.__BuildControl__control2(@__ctrl.Items);
            return @__ctrl;
        }

        private global::System.Web.UI.WebControls.SessionParameter __BuildControl__control19()
        {
            global::System.Web.UI.WebControls.SessionParameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.SessionParameter();

            @__ctrl.SessionField = "ApexUser";
            @__ctrl.Name = "contactID";
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }

        private void __BuildControl__control18(global::System.Web.UI.WebControls.
                ParameterCollection __ctrl)
        {
            global::System.Web.UI.WebControls.SessionParameter __ctrl1;
            __ctrl1 = this.__BuildControl__control19();
            __ctrl.Add(__ctrl1);
        }

        private global::System.Web.UI.WebControls.ObjectDataSource __BuildControlodsCartImages()
        {
            global::System.Web.UI.WebControls.ObjectDataSource @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ObjectDataSource();
            this.odsCartImages = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "odsCartImages";

            @__ctrl.DataObjectTypeName = "RentaNix.DAL.CartImage";
            @__ctrl.DeleteMethod = "DeleteCartImage";
            @__ctrl.SelectMethod = "GetCartImages";
            @__ctrl.TypeName = "RentaNix.DAL.ApexDAL";

            this.__BuildControl__control18(@__ctrl.SelectParameters);
            return @__ctrl;
        }

        private global::DevExpress.Web.ASPxLabel __BuildControlASPxLabel2()
        {
            global::DevExpress.Web.ASPxLabel @__ctrl;
            @__ctrl = new global::DevExpress.Web.ASPxLabel();
            this.ASPxLabel2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ApplyStyleSheetThemeInternal();
            @__ctrl.ID = "ASPxLabel2";

            @__ctrl.Text = "Please confirm that you wish to submit this receiver.";
            return @__ctrl;
        }

        private void __BuildControl__control22(global::DevExpress.Web.ButtonClientSideEvents
                __ctrl)
        {

            __ctrl.Click = "function(s, e) {\r\n                                        e.processOnServer = true;\r\n                                        popConfirmSubmit.Hide();\r\n                                    }";
        }

        private global::DevExpress.Web.ASPxButton __BuildControlbtnSubmitReq()
        {
            global::DevExpress.Web.ASPxButton @__ctrl;
            @__ctrl = new global::DevExpress.Web.ASPxButton();
            this.btnSubmitReq = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ApplyStyleSheetThemeInternal();
            @__ctrl.ID = "btnSubmitReq";

            @__ctrl.AutoPostBack = false;
            @__ctrl.Text = "Yes, submit this receiver";
            @__ctrl.EnableViewState = false;

            this.__BuildControl__control22(@__ctrl.ClientSideEvents);

            @__ctrl.Click -= new System.EventHandler(this.btnSubmitReq_Click);

            @__ctrl.Click += new System.EventHandler(this.btnSubmitReq_Click);
            return @__ctrl;
        }

        private void __BuildControl__control23(global::DevExpress.Web.ButtonClientSideEvents
                __ctrl)
        {

            __ctrl.Click = "function(s, e) {\r\n                                        e.processOnServer = false;\r\n                                        popConfirmSubmit.Hide();\r\n                                    }";
        }

        private global::DevExpress.Web.ASPxButton __BuildControlASPxButton3()
        {
            global::DevExpress.Web.ASPxButton @__ctrl;
            @__ctrl = new global::DevExpress.Web.ASPxButton();
            this.ASPxButton3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ApplyStyleSheetThemeInternal();
            @__ctrl.ID = "ASPxButton3";

            @__ctrl.AutoPostBack = false;
            @__ctrl.Text = "No, return to view receiver";
            @__ctrl.EnableViewState = false;

            this.__BuildControl__control23(@__ctrl.ClientSideEvents);
            return @__ctrl;
        }

        private global::DevExpress.Web.PopupControlContentControl __BuildControl__control21()
        {
            global::DevExpress.Web.PopupControlContentControl @__ctrl;
            @__ctrl = new global::DevExpress.Web.PopupControlContentControl();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <table>\r\n                    <tr>\r\n                        <td style=\"text-align: center\" colspan=\"2\">\r\n                            <p>\r\n                                "));

            global::DevExpress.Web.ASPxLabel __ctrl1;
            __ctrl1 = this.__BuildControlASPxLabel2();
            @__parser.AddParsedSubObject(__ctrl1);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </p>\r\n\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td>\r\n                            "));

            global::DevExpress.Web.ASPxButton __ctrl2;
            __ctrl2 = this.__BuildControlbtnSubmitReq();
            @__parser.AddParsedSubObject(__ctrl2);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                        <td>\r\n                            "));

            global::DevExpress.Web.ASPxButton __ctrl3;
            __ctrl3 = this.__BuildControlASPxButton3();
            @__parser.AddParsedSubObject(__ctrl3);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                </table>\r\n            "));

            return @__ctrl;
        }

        private void __BuildControl__control20(global::DevExpress.Web.ContentControlCollection
                __ctrl)
        {
            global::DevExpress.Web.PopupControlContentControl __ctrl1;
            __ctrl1 = this.__BuildControl__control21();
            __ctrl.Add(__ctrl1);
        }

        private global::DevExpress.Web.ASPxPopupControl __BuildControlpopConfirmSubmit()
        {
            global::DevExpress.Web.ASPxPopupControl @__ctrl;
            @__ctrl = new global::DevExpress.Web.ASPxPopupControl();
            this.popConfirmSubmit = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ApplyStyleSheetThemeInternal();
            @__ctrl.ID = "popConfirmSubmit";

            @__ctrl.HeaderText = "Confirm";
            @__ctrl.PopupHorizontalAlign = global::DevExpress.Web.PopupHorizontalAlign.WindowCenter;
            @__ctrl.PopupVerticalAlign = global::DevExpress.Web.PopupVerticalAlign.WindowCenter;
            @__ctrl.Modal = true;
            @__ctrl.CloseAction = global::DevExpress.Web.CloseAction.CloseButton;
            @__ctrl.ClientInstanceName = "popConfirmSubmit";
            @__ctrl.AllowDragging = true;

            this.__BuildControl__control20(@__ctrl.ContentCollection);
            return @__ctrl;
        }

        private global::DevExpress.Web.ASPxLabel __BuildControllblSubmitInfo()
        {
            global::DevExpress.Web.ASPxLabel @__ctrl;
            @__ctrl = new global::DevExpress.Web.ASPxLabel();
            this.lblSubmitInfo = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ApplyStyleSheetThemeInternal();
            @__ctrl.ID = "lblSubmitInfo";

            @__ctrl.Text = "Your receiver has been submitted.";
            return @__ctrl;
        }

        private global::DevExpress.Web.ASPxLabel __BuildControllblError()
        {
            global::DevExpress.Web.ASPxLabel @__ctrl;
            @__ctrl = new global::DevExpress.Web.ASPxLabel();
            this.lblError = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ApplyStyleSheetThemeInternal();
            @__ctrl.ID = "lblError";

            @__ctrl.Text = "";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            return @__ctrl;
        }

        private void __BuildControl__control26(global::DevExpress.Web.ButtonClientSideEvents
                __ctrl)
        {

            __ctrl.Click = "function(s, e) {\r\n                                        e.processOnServer = false;\r\n                                        popSubmitted.Hide();\r\n                                        window.location.replace('../Default.aspx');\r\n                                    }";
        }

        private global::DevExpress.Web.ASPxButton __BuildControlASPxButton2()
        {
            global::DevExpress.Web.ASPxButton @__ctrl;
            @__ctrl = new global::DevExpress.Web.ASPxButton();
            this.ASPxButton2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ApplyStyleSheetThemeInternal();
            @__ctrl.ID = "ASPxButton2";

            @__ctrl.AutoPostBack = false;
            @__ctrl.Text = "OK";
            @__ctrl.EnableViewState = false;

            this.__BuildControl__control26(@__ctrl.ClientSideEvents);
            return @__ctrl;
        }

        private global::DevExpress.Web.PopupControlContentControl __BuildControl__control25()
        {
            global::DevExpress.Web.PopupControlContentControl @__ctrl;
            @__ctrl = new global::DevExpress.Web.PopupControlContentControl();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <table>\r\n                    <tr>\r\n                        <td style=\"text-align: center\">\r\n                            <p>\r\n                                "));

            global::DevExpress.Web.ASPxLabel __ctrl1;
            __ctrl1 = this.__BuildControllblSubmitInfo();
            @__parser.AddParsedSubObject(__ctrl1);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                <br />\r\n                                "));

            global::DevExpress.Web.ASPxLabel __ctrl2;
            __ctrl2 = this.__BuildControllblError();
            @__parser.AddParsedSubObject(__ctrl2);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </p>\r\n                            <p>\r\n                                "));

            global::DevExpress.Web.ASPxButton __ctrl3;
            __ctrl3 = this.__BuildControlASPxButton2();
            @__parser.AddParsedSubObject(__ctrl3);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </p>\r\n                        </td>\r\n                    </tr>\r\n                </table>\r\n            "));

            return @__ctrl;
        }

        private void __BuildControl__control24(global::DevExpress.Web.ContentControlCollection
                __ctrl)
        {
            global::DevExpress.Web.PopupControlContentControl __ctrl1;
            __ctrl1 = this.__BuildControl__control25();
            __ctrl.Add(__ctrl1);
        }

        private global::DevExpress.Web.ASPxPopupControl __BuildControlpopSubmitted()
        {
            global::DevExpress.Web.ASPxPopupControl @__ctrl;
            @__ctrl = new global::DevExpress.Web.ASPxPopupControl();
            this.popSubmitted = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ApplyStyleSheetThemeInternal();
            @__ctrl.ID = "popSubmitted";

            @__ctrl.HeaderText = "Submitted";
            @__ctrl.PopupHorizontalAlign = global::DevExpress.Web.PopupHorizontalAlign.WindowCenter;
            @__ctrl.PopupVerticalAlign = global::DevExpress.Web.PopupVerticalAlign.WindowCenter;
            @__ctrl.Modal = true;
            @__ctrl.CloseAction = global::DevExpress.Web.CloseAction.CloseButton;
            @__ctrl.ClientInstanceName = "popSubmitted";
            @__ctrl.AllowDragging = true;

            this.__BuildControl__control24(@__ctrl.ContentCollection);
            return @__ctrl;
        }

        private void __BuildControlContent1(System.Web.UI.Control __ctrl)
        {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));

            global::DevExpress.Web.ASPxLabel __ctrl1;
            __ctrl1 = this.__BuildControlASPxLabel1();
            @__parser.AddParsedSubObject(__ctrl1);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <br />\r\n    <br />\r\n    "));

            global::DevExpress.Web.ASPxHyperLink __ctrl2;
            __ctrl2 = this.__BuildControlASPxHyperLink1();
            @__parser.AddParsedSubObject(__ctrl2);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <br />\r\n    <br />\r\n    "));

            global::DevExpress.Web.ASPxFormLayout __ctrl3;
            __ctrl3 = this.__BuildControlASPxFormLayout1();
            @__parser.AddParsedSubObject(__ctrl3);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n    "));

            global::System.Web.UI.WebControls.ObjectDataSource __ctrl4;
            __ctrl4 = this.__BuildControlodsCartImages();
            @__parser.AddParsedSubObject(__ctrl4);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n    <br />\r\n\r\n    "));

            global::DevExpress.Web.ASPxPopupControl __ctrl5;
            __ctrl5 = this.__BuildControlpopConfirmSubmit();
            @__parser.AddParsedSubObject(__ctrl5);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n    "));

            global::DevExpress.Web.ASPxPopupControl __ctrl6;
            __ctrl6 = this.__BuildControlpopSubmitted();
            @__parser.AddParsedSubObject(__ctrl6);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }

        private void __BuildControlTree(global::ASP.receiver_3_finishrcv_aspx @__ctrl)
        {

            @__ctrl.Title = "";
            @__ctrl.MasterPageFile = "~/Main.master";

            this.InitializeCulture();

            base.AddContentTemplate("MainContent", new System.Web.UI.CompiledTemplateBuilder(
                        this.__BuildControlContent1));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(__fileDependencies);
            base.Request.ValidateInput();
        }

        public override int GetTypeHashCode()
        {
            return 1432634508;
        }

        public override void ProcessRequest(global::System.Web.HttpContext context)
        {
            base.ProcessRequest(context);
        }

        private static bool __initialized = false;

        private static object __fileDependencies;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public receiver_3_finishrcv_aspx()
        {
            this.AppRelativeVirtualPath = "~/Receiver/3-FinishRcv.aspx";
            if ((global::ASP.receiver_3_finishrcv_aspx.@__initialized == false))
            {
                global::ASP.receiver_3_finishrcv_aspx.@__fileDependencies = this.GetWrappedFileDependencies(new string[] {
                            "~/Receiver/3-FinishRcv.aspx",
                            "~/Main.master",
                            "~/Root.master"});
                global::ASP.receiver_3_finishrcv_aspx.@__initialized = true;
            }
        }

        protected global::System.Web.Profile.DefaultProfile Profile
        {
            get
            {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }

        protected global::ASP._global_asax ApplicationInstance
        {
            get
            {
                return ((global::ASP._global_asax)(this.Context.ApplicationInstance));
            }
        }
    }
}
