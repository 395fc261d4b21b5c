namespace RentaNix.Utilities
{
    public partial class MaintainUserNotes
    {
        protected global::DevExpress.Web.ASPxHtmlEditor.ASPxHtmlEditor edtUserNotes;
        protected global::DevExpress.Web.ASPxButton btnSaveUserNotes;
    }
}
