using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Net.Http;
using DevExpress.Web;
using DevExpress.Utils;
using System.Data.SqlClient;
using System.Web.Configuration;
using System.IO;
using System.Collections.Generic;

namespace RentaNix
{
    public partial class RootMaster : System.Web.UI.MasterPage
    {

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);

            // A content page's Page_Load runs before its master's: set the session up at the page's PreLoad
            Page.PreLoad += Page_PreLoad;
        }

        protected void Page_PreLoad(object sender, EventArgs e)
        {
            // The "Moderno" and "iOS" themes get a 95-pixel header and every other theme gets 83.
            // Setting MinSize to the same value keeps the pane from being dragged smaller.
            var lg = (DevExpress.Web.ASPxWebControl.GlobalTheme == "Moderno" || DevExpress.Web.ASPxWebControl.GlobalTheme == "iOS");

            ASPxSplitter1.GetPaneByName("Header").Size = lg ? 95 : 83;
            ASPxSplitter1.GetPaneByName("Header").MinSize = lg ? 95 : 83;



            // HtmlDecode turns the &copy; entity into the literal symbol before it is assigned to
            // the label's Text.
            lblCopyright.Text = Server.HtmlDecode(string.Format("Copyright &copy; {0} Contoso Ltd", DateTime.Now.Year));

            if (!IsPostBack)
            {
                // Session["ApexUser"] marks that this session is already set up. It is written
                // only after every query below has run, so an exception part way through leaves it
                // null and the setup runs again on the next non-postback request.
                if (Session["ApexUser"] == null)
                {
                    string p, r, s, a, b, c, d;

                    using (SqlConnection scon = new SqlConnection(WebConfigurationManager.OpenWebConfiguration("~").ConnectionStrings.ConnectionStrings["ApexConnectionString"].ConnectionString))
                    {
                        scon.Open();


                        // version check
                        SqlCommand cmds = new SqlCommand("SELECT Version FROM System", scon);
                        int? ver = (int?)cmds.ExecuteScalar();

                        // A missing or NULL version becomes 0. For example, NULL or 39 redirects
                        // and 40 passes. Response.Redirect ends the response, so the rest of the
                        // setup does not run for that request.
                        if (ver.GetValueOrDefault() < 40)
                        {
                            Response.Redirect("~/BadVersion.aspx");
                        }

                        //Perform Apex Build update check

                        cmds = new SqlCommand("SELECT RegCdDB FROM System", scon);

                        string regcd = (string)cmds.ExecuteScalar();

                        // The client takes its endpoint from the configuration entry named
                        // BasicHttpBinding_IApex. A failing service call becomes a notice instead
                        // of stopping the page.
                        using (ApexService.ApexClient asc = new ApexService.ApexClient("BasicHttpBinding_IApex"))
                        {
                            try
                            {

                                ApexService.Msg[] msgs = asc.GetMsgs(regcd, "*");
                                // Only the first message is examined. An empty array leaves
                                // lblAdminMsg as it is.
                                if (msgs.Length > 0)
                                {
                                    if (msgs[0].Status != -1)
                                    {
                                        Response.Redirect("~/DeploymentError.aspx");
                                    }

                                    // A null RawXmlID compares false and goes to the else branch,
                                    // which clears the notice. For example, RawXmlID 12 against a
                                    // build version of 11 shows the notice.
                                    if (msgs[0].RawXmlID > DAL.UtilityDAL.ApexBuildVersion)
                                    {
                                        lblAdminMsg.Text = "An Apex Build update is available";
                                    }
                                    else
                                    {
                                        lblAdminMsg.Text = "";
                                    }
                                }
                            }
                            catch (Exception)
                            {
                                lblAdminMsg.Text = "Unable to check for new Apex Build version";
                            }
                        }




                        cmds = new SqlCommand("SELECT Name FROM System", scon);
                        p = (string)cmds.ExecuteScalar();

                        SqlCommand cmdc = new SqlCommand("SELECT ContactName FROM Contact WHERE ContactID = @id", scon);
                        // The signed-in identity name is the ContactID key, and each of the six
                        // Contact lookups binds it the same way.
                        cmdc.Parameters.Add(new SqlParameter("@id", Context.User.Identity.Name));
                        // The "as string" cast turns a DBNull or missing row into null. Text
                        // fields then default to "" and the flag fields below default to "F", so a
                        // user with no Contact row gets ViewPricing, ViewAttachments and
                        // AllowAdmin all set to "F".
                        s = cmdc.ExecuteScalar() as string ?? "";
                        SqlCommand cmdce = new SqlCommand("SELECT ContactEmail FROM Contact WHERE ContactID = @id", scon);
                        cmdce.Parameters.Add(new SqlParameter("@id", Context.User.Identity.Name));
                        a = cmdce.ExecuteScalar() as string ?? "";

                        SqlCommand cmdcae = new SqlCommand("SELECT ApprovalEmail FROM Contact WHERE ContactID = @id", scon);
                        cmdcae.Parameters.Add(new SqlParameter("@id", Context.User.Identity.Name));
                        b = cmdcae.ExecuteScalar() as string ?? "";

                        SqlCommand cmdCont = new SqlCommand("SELECT ViewPricing FROM Contact WHERE ContactID = @id", scon);
                        cmdCont.Parameters.Add(new SqlParameter("@id", Context.User.Identity.Name));
                        r = cmdCont.ExecuteScalar() as string ?? "F";

                        SqlCommand cmdViewAttach = new SqlCommand("SELECT ViewAttachments FROM Contact WHERE ContactID = @id", scon);
                        cmdViewAttach.Parameters.Add(new SqlParameter("@id", Context.User.Identity.Name));
                        c = cmdViewAttach.ExecuteScalar() as string ?? "F";

                        SqlCommand cmdAdmin = new SqlCommand("SELECT AllowAdmin FROM Contact WHERE ContactID = @id", scon);
                        cmdAdmin.Parameters.Add(new SqlParameter("@id", Context.User.Identity.Name));
                        d = cmdAdmin.ExecuteScalar() as string ?? "F";

                        scon.Close();
                    }

                    // Contact Connection Info
                    Session["ContactViewPricing"] = r;
                    Session["CompanyName"] = p;
                    Session["ApexUser"] = Context.User.Identity.Name;
                    Session["ContactName"] = s;
                    Session["ContactEmail"] = a;
                    Session["ApprovalEmail"] = b;
                    Session["ContactViewAttachments"] = c;
                    Session["ContactAllowAdmin"] = d;

                    // Only contacts whose AllowAdmin is "T" keep the update notice set above. The
                    // utility pages gate on the same ContactAllowAdmin value.
                    if (d != "T")
                    {
                        lblAdminMsg.Text = "";
                    }

                    // Only for Demo purposes - allows adding pdf images directly to the remote Azure deployed site
                    AzureCompatibility.Enable = true;


                    // Application List of Actualy Image Files Available on Server
                    Application["PartImageUPCList"] = LoadFileList("*.jpg");
                    // Application state is shared by all sessions, so each new session's setup
                    // replaces both lists for everyone.
                    Application["CutsheetList"] = LoadFileList("*.pdf");

                    DAL.UtilityDAL.SetApplicationStateValues();
                }

                // This runs on every non-postback request and reads from Session, so later
                // requests skip the database.
                lblTitle.Text = (string)Session["CompanyName"] + " Purchasing Web Site";
                lblContactName.Text = (string)Session["ContactName"];
            }

        }

        /// <summary>
        /// Builds a set of file base names from the site-root /PartImages folder, not the
        /// application root. For example, "12345.jpg" is stored as "12345". The set is
        /// case-sensitive, and it comes back empty if the folder cannot be read.
        /// </summary>
        private HashSet<string> LoadFileList(string searchPattern)
        {
            HashSet<string> rc = new HashSet<string>();

            try
            {
                DirectoryInfo di = new DirectoryInfo(Server.MapPath("/PartImages"));
                FileInfo[] files = di.GetFiles(searchPattern);

                foreach (FileInfo fi in files)
                {
                    rc.Add(Path.GetFileNameWithoutExtension(fi.Name));
                }
            }
            catch (Exception)
            {
                // do nothing since this is likely Azure running a migration, and do not want to throw exception
            }


            return rc;
        }

        protected void ASPxMenu1_ItemClick(object source, MenuItemEventArgs e)
        {
            // The caption is lower-cased, so the matching ignores case. Captions not listed fall
            // through to the default branch and do nothing.
            switch (e.Item.Text.ToLower())
            {
                case "home":
                    {
                        Response.Redirect("~");
                        break;
                    }
                case "about":
                    {
                        Response.Redirect("~/About.aspx");
                        break;
                    }
                case "support":
                    {
                        Response.Redirect("~/Support.aspx");
                        break;
                    }
                case "what's new":
                    {
                        Response.Redirect("~/New.aspx");
                        break;
                    }
                default:
                    {
                        break;
                    }
            }
        }

    }
}
