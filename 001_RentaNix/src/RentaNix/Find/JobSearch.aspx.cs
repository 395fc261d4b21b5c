using System.Web.UI.WebControls;
using DevExpress.Web;

namespace RentaNix.Find
{
    public partial class JobSearch : System.Web.UI.Page
    {
    }
}
