using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using RentaNix.DALFunc;
using RentaNix.DAL;

namespace RentaNix
{
    public partial class New : BasePage
    {
    }
}
