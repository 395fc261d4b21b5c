using DevExpress.Web;

namespace RentaNix
{
    public partial class AWAdmin : BasePage
    {
    }
}
