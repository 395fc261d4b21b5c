/*
 * On each load, shows every application-state and session-state entry as key and string-value rows
 * in two grids.
 */
using DevExpress.Web;
using System;
using System.Linq;

namespace RentaNix
{
    public partial class AWAdmin : BasePage
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            gvApplicationValues.DataSource = Application.AllKeys.Select(k => new { Key = k, Value = Convert.ToString(Application[k]) }).ToList();
            gvApplicationValues.DataBind();

            // Session.Keys yields untyped objects, so Cast<string> comes before Select.
            // Convert.ToString turns a null value into an empty string.
            gvSessionValues.DataSource = Session.Keys.Cast<string>().Select(k => new { Key = k, Value = Convert.ToString(Session[k]) }).ToList();
            gvSessionValues.DataBind();
        }
    }
}
