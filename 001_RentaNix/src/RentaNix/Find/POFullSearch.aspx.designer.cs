namespace RentaNix.Find
{
    public partial class POFullSearch
    {
        /// <summary>
        /// ASPxRadioButtonList1 control.
        /// </summary>
        protected global::DevExpress.Web.ASPxRadioButtonList ASPxRadioButtonList1;

        /// <summary>
        /// PORoundPanel control.
        /// </summary>
        protected global::DevExpress.Web.ASPxRoundPanel PORoundPanel;

        /// <summary>
        /// POFilterControl control.
        /// </summary>
        protected global::DevExpress.Web.ASPxFilterControl POFilterControl;

        /// <summary>
        /// ASPxButton1 control.
        /// </summary>
        protected global::DevExpress.Web.ASPxButton ASPxButton1;

        /// <summary>
        /// ASPxButton3 control.
        /// </summary>
        protected global::DevExpress.Web.ASPxButton ASPxButton3;

        /// <summary>
        /// POLineRoundPanel control.
        /// </summary>
        protected global::DevExpress.Web.ASPxRoundPanel POLineRoundPanel;

        /// <summary>
        /// POLineFilterControl control.
        /// </summary>
        protected global::DevExpress.Web.ASPxFilterControl POLineFilterControl;

        /// <summary>
        /// btnPOLineFilterApply control.
        /// </summary>
        protected global::DevExpress.Web.ASPxButton btnPOLineFilterApply;

        /// <summary>
        /// ASPxButton2 control.
        /// </summary>
        protected global::DevExpress.Web.ASPxButton ASPxButton2;

        /// <summary>
        /// btnPrint control.
        /// </summary>
        protected global::DevExpress.Web.ASPxButton btnPrint;

        /// <summary>
        /// GridDiv control.
        /// </summary>
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl GridDiv;

        /// <summary>
        /// POGrid control.
        /// </summary>
        protected global::DevExpress.Web.ASPxGridView POGrid;

        /// <summary>
        /// odsPOs control.
        /// </summary>
        protected global::System.Web.UI.WebControls.ObjectDataSource odsPOs;

        /// <summary>
        /// POLineGrid control.
        /// </summary>
        protected global::DevExpress.Web.ASPxGridView POLineGrid;

        /// <summary>
        /// odsPOLines control.
        /// </summary>
        protected global::System.Web.UI.WebControls.ObjectDataSource odsPOLines;
    }
}
