/*
 * Handlers for adding items to the contact's material return cart. The first load needs a return
 * cart and its job, and otherwise sends the contact to EnterJob.aspx; it then puts the job's items
 * in session for the search grid and fills the header. Items come in through the quick-add form or
 * through batch edits in the grid. Every request refreshes the line count on the View Return Cart
 * button.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using DevExpress.Web;
using RentaNix.DAL;

namespace RentaNix.MaterialReturn
{
    // The handlers of ~/MaterialReturn/AddItem.aspx (its first-commit code-behind has none).
    public partial class AddItem
    {
        /// <summary>
        /// Rows still to process in the current grid batch; gvItemSearch_BatchUpdate sets it and
        /// gvItemSearch_RowUpdated counts it down within the same request.
        /// </summary>
        private int _UpdateCounter;

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                var rc = ApexDAL.GetReturnCart(Session["ApexUser"] as string);
                if (rc == null)
                {
                    Response.Redirect("EnterJob.aspx");
                }

                var thisjob = ApexDAL.GetJob(Session["ApexUser"] as string, rc.Job);
                if (thisjob == null)
                {
                    Response.Redirect("EnterJob.aspx");
                }
                lblTitle.Text = Session["CompanyName"] as string + " Material Return System";
                lblJob.Text = String.Format("Job {0}, {1}  {2}", thisjob.Job1, thisjob.Name, thisjob.Phone);

                Session["SelectedJobItems"] = ApexDAL.GetJobItems(rc.Job).ToList();
                gvItemSearch.DataBind();

                // A ReqEditCC setting of "false", in any letter case, hides the cost code item;
                // any other value leaves it shown.
                if (Application["ReqEditCC"].ToString().ToUpper() == "FALSE")
                {
                    frmQuickAdd.FindItemOrGroupByName("liCostCode").Visible = false;
                }

                txtItemDesc.Focus();
            }
            // Runs on postbacks too, but Page_Load counts before click handlers run, so handlers
            // that add lines call it again afterwards.
            UpdateReturnCartCount();
        }

        private void UpdateReturnCartCount()
        {
            int returnCartLineCount = ApexDAL.GetReturnCartLines(Session["ApexUser"] as string).Count();
            btnViewReturnCart.Text = "View Return Cart (" + returnCartLineCount.ToString() + ")";
        }

        protected void btnViewReturnCart_Click(object sender, EventArgs e)
        {
            Response.Redirect("ViewCart.aspx");
        }

        protected void gvItemSearch_BatchUpdate(object sender, DevExpress.Web.Data.ASPxDataBatchUpdateEventArgs e)
        {
            // A batch of 3 edited rows sets 3; RowUpdated then counts 2, 1, 0 and acts only on the
            // third.
            _UpdateCounter = e.UpdateValues.Count;
        }

        protected void gvItemSearch_RowUpdated(object sender, DevExpress.Web.Data.ASPxDataUpdatedEventArgs e)
        {
            // The last row of the batch: tell the client, and refresh the count.
            if (--_UpdateCounter == 0)
            {
                // cp-prefixed JSProperties reach client script after the callback, and the new
                // button text is sent along so the client can show it.
                gvItemSearch.JSProperties["cpItemsAdded"] = true;
                UpdateReturnCartCount();
                gvItemSearch.JSProperties["cpReturnCartText"] = btnViewReturnCart.Text;
            }
        }

        protected void gvItemSearch_CustomButtonCallback(object sender, ASPxGridViewCustomButtonCallbackEventArgs e)
        {
            var item = gvItemSearch.GetRow(e.VisibleIndex) as ReturnItem;
            // Stores the clicked row's description for the history view and sets cpDoHistory for
            // client script.
            Session["HistoryItem"] = item.ItemDesc;

            gvItemSearch.JSProperties["cpDoHistory"] = true;
        }

        protected void btnAddToReturn_Click(object sender, EventArgs e)
        {
            string mfg, item;
            // MakeDesc returns the description to save and fills mfg and item, which are saved on
            // the line with it.
            string realdesc = ApexDAL.MakeDesc(txtItemDesc.Text, out mfg, out item);

            ApexDAL.SaveReturnCartLine(new ReturnCartLine
            {
                ItemDesc = realdesc,
                ItemNotes = txtItemNotes.Text,
                QtyRet = (double)spinQuantity.Number,
                CostCode = txtCostCode.Text,
                Mfg = mfg,
                Item = item
            });

            lblAction.Text = realdesc + string.Format(" ({0}) added to the material return.", (double)spinQuantity.Number);

            // Clears the form and resets the quantity to 1 so the next entry starts fresh; the
            // count is refreshed because Page_Load counted before this line was saved.
            txtItemDesc.Text = null;
            txtItemNotes.Text = null;
            txtCostCode.Text = null;
            spinQuantity.Number = 1;

            UpdateReturnCartCount();

            txtItemDesc.Focus();
        }
    }
}
