namespace RentaNix.Requisition
{
    public partial class ViewCart
    {
        protected global::DevExpress.Web.ASPxLabel lblTitle;
        protected global::DevExpress.Web.ASPxLabel lblJob;
        protected global::DevExpress.Web.ASPxLabel lblMustHaveLine;
        protected global::DevExpress.Web.ASPxButton btnFinishReq;
        protected global::DevExpress.Web.ASPxButton btnCancel;
        protected global::DevExpress.Web.ASPxButton btnAddItem;
        protected global::DevExpress.Web.ASPxGridView grdReq;
        protected global::DevExpress.Web.ASPxButton btnPdfExport;
        protected global::DevExpress.Web.ASPxButton btnXlsxExport;
        protected global::DevExpress.Web.ASPxButton btnSaveCart;
        protected global::DevExpress.Web.ASPxGridViewExporter gridExport;
        protected global::System.Web.UI.WebControls.ObjectDataSource odsCartLines;
        protected global::DevExpress.Web.ASPxGridView gvCartImages;
        protected global::System.Web.UI.WebControls.ObjectDataSource odsCartImages;
        protected global::DevExpress.Web.ASPxPopupControl ASPxPopupControl1;
        protected global::DevExpress.Web.ASPxButton btnCancelYes;
        protected global::DevExpress.Web.ASPxButton ASPxButton3;
        protected global::DevExpress.Web.ASPxPopupControl popCancelled;
        protected global::DevExpress.Web.ASPxLabel ASPxLabel2;
        protected global::DevExpress.Web.ASPxButton ASPxButton2;
    }
}
