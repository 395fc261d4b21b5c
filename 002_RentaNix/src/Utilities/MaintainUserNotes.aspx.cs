/*
 * Admin-only editor for the user notes HTML. On first load it takes the text from the database.
 * When that is null, it falls back to App_Data/UserNotes.txt and then to a default prompt. Saving
 * writes to the database and overwrites the file with a marker text.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using DevExpress.Web;
using DevExpress.XtraPivotGrid;
using System.IO;
using System.Drawing.Printing;
using RentaNix.DAL;

namespace RentaNix.Utilities
{
    public partial class MaintainUserNotes : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            if (Convert.ToString(Session["ContactAllowAdmin"]) != "T")
            {
                Response.Redirect("~/Default.aspx");
            }

            if (!IsPostBack)
            {
                // A null result means nothing is stored in the database. Only then is the file
                // consulted.
                string txt = ApexDAL.GetUserNotes();

                if (txt == null)
                {
                    string path = Server.MapPath("~/App_Data/UserNotes.txt");

                    if (System.IO.File.Exists(path))
                    {
                        txt = System.IO.File.ReadAllText(path);
                        edtUserNotes.Html = txt;

                    }
                    else
                    {
                        edtUserNotes.Html = "<h2>Please make a selection on the left to begin.</h2>";
                    }
                }
                else
                {
                    edtUserNotes.Html = txt;
                }

            }

        }


        protected void btnSaveUserNotes_Click(object sender, EventArgs e)
        {
            ApexDAL.SaveUserNotes(edtUserNotes.Html);

            string path = Server.MapPath("~/App_Data/UserNotes.txt");
            // The file keeps only the marker, but the load path reads it only when the database
            // returns null.
            System.IO.File.WriteAllText(path, "Use Database");

            Response.Redirect("~");
        }
    }
}
