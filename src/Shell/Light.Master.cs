using System.Web.UI;

namespace RentaNix
{
    /// <summary>
    /// Code-behind of ~/Light.master (ASP.light_master): the content alone.
    /// </summary>
    public class LightMaster : MasterPage
    {
        protected global::System.Web.UI.WebControls.ContentPlaceHolder MainContent;
    }
}
