/*
 * Drives the page for adding items to a requisition cart. A first load needs a cart for
 * Session["ApexUser"]; it builds the catalog and template menus, which are cached in Application
 * or Session state, and fills the title and job labels. Every later postback refreshes the cart
 * count instead. Menu clicks and keyword searches store the matching items in
 * Session["SelectedReqItems"] and rebind gvItemSearch. The quick-add popup saves one CartLine per
 * click, and batch grid edits raise client flags once their last row is updated.
 */
using RentaNix.DAL;
using DevExpress.Web;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Web;
using System.Web.UI;

namespace RentaNix.Requisition
{
    public partial class AddItem : BasePage
    {
        /// <summary>
        /// Read from Application state when the page object is created, so each request sees the
        /// set current at that moment; a null set hides every cutsheet link.
        /// </summary>
        private readonly HashSet<string> cutsheetList = (HashSet<string>)HttpContext.Current.Application["CutsheetList"];
        /// <summary>
        /// Holds the rows left to update in the current batch; it lives only for one request, so
        /// BatchUpdate must set it before the RowUpdated events of the same callback.
        /// </summary>
        private int _UpdateCounter;

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                var c = ApexDAL.GetCart(Session["ApexUser"] as string);
                // Response.Redirect(url) ends the request, so a missing cart never reaches the menus or c.Job.
                if (c == null)
                {
                    Response.Redirect("EnterJob.aspx");
                }

                BuildCatalogMenu();
                BuildTemplateMenu();
                var j = c.Job;

                // Any failure in this block, such as GetJob returning null so thisjob.Job1 throws,
                // sends the user back to pick a job.
                try
                {
                    var thisjob = ApexDAL.GetJob(Session["ApexUser"] as string, j);
                    lblTitle.Text = Session["CompanyName"] as string + " Requisition System";

                    lblJob.Text = String.Format("Job {0}, {1}  {2}", thisjob.Job1, thisjob.Name, thisjob.Phone);

                    int numItems = ApexDAL.GetCartLines(Session["ApexUser"] as string).Count();
                    btnViewCart.Text = "View Cart (" + numItems .ToString()+ ")";

                    txtItemDesc.Focus();
                }
                catch
                {
                    Response.Redirect("EnterJob.aspx");
                }

                // ReqEditCC must be present in Application state, or ToString throws; when it is
                // "FALSE" in any letter case, users can't edit cost codes in the grid or the
                // quick-add form.
                if (Application["ReqEditCC"].ToString().ToUpper() == "FALSE")
                {
                    GridViewDataColumn ccCol = gvItemSearch.Columns["CostCode"] as GridViewDataColumn;
                    ccCol.ReadOnly = true; 
                    ccCol.CellStyle.BackColor = System.Drawing.Color.SeaShell;

                    frmQuickAdd.FindItemOrGroupByName("liCostCode").Visible = false;
                }
            }
            else
            {
                // Refreshing on each postback keeps the button text in step with lines added
                // through the grid or the quick-add popup.
                UpdateCartCount();
            }
        }

        private void UpdateCartCount()
        {
            int cartLineCount = ApexDAL.GetCartLines(Session["ApexUser"] as string).Count();
            btnViewCart.Text = "View Cart (" + cartLineCount .ToString()+ ")";
        }

        #region Catalog 

        private void BuildCatalogMenu()
        {
            if (Application["MenuItems0"] == null)
            {
                // UseCostCdMenu must be set in Application state, since ToString on a missing
                // value throws.
                if (Application["UseCostCdMenu"].ToString().ToUpper() == "TRUE")
                {
                    // Cost codes depend on the user, so this menu is cached per session.
                    if (Session["MenuItems0"] == null)
                    {
                        BuildCostCodeBasedMenu();
                    }
                    else
                    {
                        Menu.Items[0] = Session["MenuItems0"] as MenuItem;
                    }
                }
                else
                {
                    BuildCommCdBasedMenu();
                }
            }
            else
            {
                // The commodity-code menu is cached in Application state, so every session gets the first
                // menu built. Changing UseCostCdMenu or the codes has no effect until MenuItems0
                // is cleared.
                Menu.Items[0] = Application["MenuItems0"] as MenuItem;
            }
        }

        /// <summary>
        /// Builds one submenu per first digit of the used commodity codes, with an "(ALL)" item and
        /// one item per two-character prefix. For used codes 3105, 3120 and 3300, the prefixes are
        /// 31 and 33. That gives submenu "_M_3_0", titled from code 3000, holding "_M_3_1" (ALL),
        /// "_M_31_2" and "_M_33_3".
        /// </summary>
        private void BuildCommCdBasedMenu()
        {
            var catalogMenu = Menu.Items[0];

            var used = ApexDAL.GetUsedCommodityCodes();
            var commdescs = ApexDAL.GetCommCds();
            // A code shorter than two characters makes Substring throw; Distinct keeps first-seen
            // order, so the grouping below follows the order the DAL returns.
            var prefixes = used.Select(s => s.CommCd1.Substring(0, 2)).Distinct();

            int index = 0;
            string firstdigit = "";
            MenuItem submenu = null;
            MenuItem submenuAll = null;

            foreach (var prefix in prefixes)
            {
                // Groups form only from consecutive prefixes, so if the order interleaves first
                // digits, the same digit gets more than one submenu.
                if (firstdigit != prefix.Substring(0, 1))
                {
                    if (submenu != null)
                    {
                        catalogMenu.Items.Add(submenu);
                    }

                    firstdigit = prefix.Substring(0, 1);
                    // A missing description falls back to "ITEMS"; index keeps every generated
                    // Name unique even when two prefixes share text.
                    submenu = new MenuItem()
                    {
                        Text = commdescs.Where(s => s.CommCd1 == firstdigit + "000").Select(s => s.CommDesc?.Trim()).FirstOrDefault() ?? "ITEMS",
                        Name = string.Format("_M_{0}_{1}", firstdigit, index++)
                    };

                    submenuAll = new MenuItem()
                    {
                        Text = "(ALL)",
                        Name = string.Format("_M_{0}_{1}", firstdigit, index++)
                    };
                    submenu.Items.Add(submenuAll);
                }

                submenuAll = new MenuItem()
                {
                    Text = commdescs.Where(s => s.CommCd1 == prefix + "00").Select(s => s.CommDesc?.Trim()).FirstOrDefault() ?? "ITEMS",
                    Name = string.Format("_M_{0}_{1}", prefix, index++)
                };
                submenu.Items.Add(submenuAll);
            }

            // Adds the last group, which the loop only adds when a new digit starts.
            if (submenu != null)
            {
                catalogMenu.Items.Add(submenu);
            }

            Menu.Items[0] = catalogMenu;

            Application["MenuItems0"] = catalogMenu;
        }

        private void BuildCostCodeBasedMenu()
        {
            // Item names follow "_C_{costcode}_{n}" for a cost code and its "(ALL)" item, and
            // "_C_{costcode}_{commcode}_{n}" for one commodity under it; Menu_ItemClick tells them
            // apart by how many parts a split on '_' yields.
            var catalogMenu = Menu.Items[0];

            var used = ApexDAL.GetUsedCostCodes(Session["ApexUser"] as string).OrderBy(s => s.CostCode1);

            int index = 0;
            foreach (var cc in used)
            {
                var subMenu = new MenuItem()
                {
                    Text = cc.Description.Trim(),
                    Name = string.Format("_C_{0}_{1}", cc.CostCode1.Trim(), index++)
                };

                var allMenu = new MenuItem()
                {
                    Text = "(ALL)",
                    Name = string.Format("_C_{0}_{1}", cc.CostCode1.Trim(), index++)
                };
                subMenu.Items.Add(allMenu);

                foreach (var s in ApexDAL.GetCommCds(cc.CostCode1).OrderBy(s => s.CommDesc.Trim()))
                {
                    var thisMenu = new MenuItem();

                    // Scrolling is turned on only for cost codes that have at least one commodity
                    // code.
                    subMenu.EnableScrolling = true;

                    thisMenu.Text = s.CommDesc.Trim();
                    thisMenu.Name = string.Format("_C_{0}_{1}_{2}", cc.CostCode1.Trim(), s.CommCd1, index++);

                    subMenu.Items.Add(thisMenu);
                }

                catalogMenu.Items.Add(subMenu);
            }

            Menu.Items[0] = catalogMenu;
            Session["MenuItems0"] = catalogMenu;
        }


        #endregion

        #region template menu

        /// <summary>
        /// Templates depend on the user, so the menu is cached per session; a null PODesc leaves
        /// just the template number and a trailing space as the text.
        /// </summary>
        private void BuildTemplateMenu()
        {
            if (Session["MenuItems1"] == null)
            {
                var templateMenu = Menu.Items[1];

                var templates = ApexDAL.GetTemplates(Session["ApexUser"] as string).OrderBy(s => s.Po1.Trim());

                int index = 0;
                foreach (var t in templates)
                {
                    var subMenu = new MenuItem()
                    {
                        Text = t.Po1.Trim() + " " + t.PODesc?.Trim(),
                        Name = string.Format("_T_{0}_{1}", t.Po1.Trim(), index++)
                    };

                    templateMenu.Items.Add(subMenu);
                }

                Menu.Items[1] = templateMenu;

                Session["MenuItems1"] = templateMenu;
            }
            else
            Menu.Items[1] = Session["MenuItems1"] as MenuItem;
        }


        #endregion

        #region quick add popup 
        protected void btnAddToReq_Click(object sender, EventArgs e)
        {
            string cat, item;
            string realdesc = ApexDAL.MakeDesc(txtItemDesc.Text, out cat, out item);

            // The typed text is kept, upper-cased, only when MakeDesc changed it; otherwise Cat
            // gets an empty string.
            string originalDesc = (txtItemDesc.Text == realdesc) ? "" : txtItemDesc.Text.ToUpper();

            var newitem = new CartLine()
            {
                ItemDesc = realdesc,
                ItemNotes = txtItemNotes.Text,
                QtyOrd = (float)spinQuantity.Number,
                CostCode = txtCostCode.Text,
                Cat = originalDesc,
                Mfg = cat,
                Item = item
            };

            // A blank cost code is derived from the new line's other fields.
            if (string.IsNullOrEmpty(newitem.CostCode))
            {
                newitem.CostCode = ApexDAL.DetermineCostCode(newitem);
            }


            if (newitem.ReqLine == 0) newitem.ReqLine = null;

            ApexDAL.SaveCartLine(newitem);

            // Reads spinQuantity before it is reset to 1 below, so the message shows the quantity
            // just added.
            lblActionQuick.Text = realdesc + string.Format(" ({0}) added to cart.  Continue manually adding items, or press Close when done.", (float)spinQuantity.Number);

            txtItemDesc.Text = null;
            txtItemNotes.Text = null;
            txtCostCode.Text = null;

            gvItemSearch.Visible = false;
            btnSearch.Text = "";
            // The popup is shown again so the user can keep adding items until they press Close.
            popQuickAdd.ShowOnPageLoad = true;
            spinQuantity.Number = 1;

            UpdateCartCount();

            txtItemDesc.Focus();
        }

        #endregion

        protected void Menu_ItemClick(object source, MenuItemEventArgs e)
        {
            var menuitem = e.Item;
            if (menuitem == null) return;

            if (menuitem.Name == "QuickAddMenu")
            {
                popQuickAdd.ShowOnPageLoad = true;
                gvItemSearch.Visible = false;
                btnSearch.Text = "";
                lblActionQuick.Text = "";

                txtItemDesc.Focus();

                return;
            }

            if (menuitem.Name == "UploadMenu")
            {
                popUpload.ShowOnPageLoad = true;
                gvItemSearch.Visible = false;
                btnSearch.Text = "";

                return;
            }

            // Names split on '_' start with an empty part, so codes[1] is the type letter:
            // "_C_42_5" gives four parts, so cc = "42"; "_C_42_3100_6" gives five parts and also
            // sets comm = "3100".
            var codes = menuitem.Name.Split('_');
            if (codes.Length < 2)
            { 
                return;
            }

            string code = string.Empty;

            if (codes[1] == "C")
            {
                string cc = null, comm = null;

                if (codes.Length > 3)
                {
                    cc = codes[2];
                    // PadLeft(9) restores the left padding trimmed when the menu name was built,
                    // so a match needs the stored code right-aligned in nine characters, e.g. "42"
                    // becomes seven spaces plus "42"; SingleOrDefault throws if two rows match.
                    code = ApexDAL.GetUsedCostCodes(Session["ApexUser"] as string).Where(s => s.CostCode1 == codes[2].PadLeft(9)).Select(s => s.Description).SingleOrDefault();
                }
                if (codes.Length > 4)
                {
                    comm = codes[3];
                    code = code + " -> " + ApexDAL.GetCommCds().Where(s => s.CommCd1 == codes[3]).Select(s => s.CommDesc).SingleOrDefault();
                }
 
                var items = ApexDAL.GetReqItemsByCodes(Session["ApexUser"] as string, cc, comm);

                gvItemSearch.Caption = code;

                Session["SelectedReqItems"] = items.ToList();
                gvItemSearch.Visible = true;
                gvItemSearch.DataBind();

                CustomerSortGridByUPC();
            }
            else if (codes[1] == "M")
            {
                string comm = null;
                comm = codes[2];
                // PadRight(4, '0') turns a digit group "3" into "3000" and a prefix "31" into
                // "3100", the same codes whose descriptions titled those menu items; code is still
                // empty here, so the caption starts with " -> ".
                code = code + " -> " + ApexDAL.GetCommCds().Where(s => s.CommCd1 == codes[2].PadRight(4, '0')).Select(s => s.CommDesc).SingleOrDefault();
                var items = ApexDAL.GetReqItemsByCodes(Session["ApexUser"] as string, null, comm);

                gvItemSearch.Caption = code;

                Session["SelectedReqItems"] = items.ToList();
                gvItemSearch.Visible = true;
                gvItemSearch.DataBind();

                CustomerSortGridByUPC();
            }
            else
            {
                //template 
                var temp = codes[2];
                // Any other type letter is treated as a template; the trimmed template number from
                // the menu name is left-padded back to twelve characters before the lookup.
                var items = ApexDAL.GetTemplateItems(temp.PadLeft(12));

                gvItemSearch.Caption = ("Template " + temp);

                Session["SelectedReqItems"] = items.ToList();
                gvItemSearch.Visible = true;
                gvItemSearch.DataBind();

                // Templates keep their own order instead of the per-company sort.
                gvItemSearch.ClearSort();
            }
        }

        protected void gvItemSearch_BatchUpdate(object sender, DevExpress.Web.Data.ASPxDataBatchUpdateEventArgs e)
        {
            _UpdateCounter = e.UpdateValues.Count;
        }

        protected void gvItemSearch_RowUpdated(object sender, DevExpress.Web.Data.ASPxDataUpdatedEventArgs e)
        {
            // RowUpdated fires once per row, so the counter reaches zero only on the last row of
            // the batch; if rows update without BatchUpdate setting it first, it goes negative and
            // the client flags are never set.
            if (--_UpdateCounter == 0)
            {
                //this is the last notification
                gvItemSearch.JSProperties["cpItemsAdded"] = true;
                UpdateCartCount();
                gvItemSearch.JSProperties["cpCartText"] = btnViewCart.Text;
            }
        }

        #region search bar

        private void SearchKeywords(string keyWords)
        {
            // Searching is case-insensitive through upper-casing; blank input returns without
            // changing the grid or the label.
            var keywords = keyWords.ToUpper().Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            if (keywords.Count() == 0)
            {
                return;
            }

            var items = ApexDAL.GetReqItems(Session["ApexUser"] as string, keywords);
            // ToList runs the query here and again below, so the count and the bound rows come
            // from separate executions.
            int cnt = items.ToList().Count();

            if (cnt == 0)
            {
                //none match
                lblAction.Text = "No items match those search keywords";
                gvItemSearch.Visible = false;
            }
            else
            {
                gvItemSearch.Caption = "Keywords " + keyWords;
                Session["SelectedReqItems"] = items.ToList();
                gvItemSearch.Visible = true;
                gvItemSearch.DataBind();

                CustomerSortGridByUPC();

            }
        }

        protected void btnSearch_ButtonClick(object source, ButtonEditClickEventArgs e)
        {
            SearchKeywords(btnSearch.Text);
        }

        #endregion

        protected void btnViewCart_Click(object sender, EventArgs e)
        {
            Response.Redirect("ViewCart.aspx");
        }

        protected void gvItemSearch_CustomButtonCallback(object sender, ASPxGridViewCustomButtonCallbackEventArgs e)
        {
            // Stores the clicked row's description for the history view; cpDoHistory tells the
            // client script to open it.
            var item = gvItemSearch.GetRow(e.VisibleIndex) as ReqItem;
            Session["HistoryItem"] = item.ItemDesc;

            gvItemSearch.JSProperties["cpDoHistory"] = true;
        }

        protected void ASPxUploadControl1_FileUploadComplete(object sender, FileUploadCompleteEventArgs e)
        {
            // The user's ID is passed along with the upload; afterwards the grid is hidden and the
            // upload popup closed.
            UtilityDAL.ProcessUploadedImage(e, Session["ApexUser"] as string);

            lblAction.Text = Path.GetFileNameWithoutExtension(e.UploadedFile.FileName) + " has been uploaded";

            gvItemSearch.Visible = false;
            btnSearch.Text = "";
            popUpload.ShowOnPageLoad = false;
        }

        protected void gvItemSearch_HtmlDataCellPrepared(object sender, ASPxGridViewTableDataCellEventArgs e)
        {
            if (e.DataColumn.FieldName == "Cutsheet")
            {
                // The cell's first control is shown only when the cutsheet set holds the cell's
                // value; a null set or a null value both hide it.
                e.Cell.Controls[0].Visible = cutsheetList?.Contains(e.CellValue?.ToString()) ?? false;
            }
        }

        protected void CustomerSortGridByUPC()
        {
            // Matching is on a lower-cased prefix of the session company name; other companies
            // keep the grid's default order, and an unset name counts as empty.
            if ((Session["CompanyName"] as string ?? "").ToLower().StartsWith("fabrikam"))
            {
                var mfgcol = gvItemSearch.Columns["Mfg"] as GridViewDataColumn;
                var itemcol = gvItemSearch.Columns["Item"] as GridViewDataColumn;
                mfgcol.SortIndex = 0;
                itemcol.SortIndex = 1;
            }
        }
    }
}
