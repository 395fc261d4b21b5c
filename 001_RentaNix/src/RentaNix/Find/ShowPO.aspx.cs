/*
 * Builds a purchase-order report page by copying the rows that ApexDAL.GetPO returns for the
 * request's ID into a local DataTable, storing that table and the report's XML layout in session
 * state, and giving the report to the document viewer. Page_Init does this on every request,
 * postbacks included, so each poll queries the data again. Page_Load then hooks BeforeRender,
 * which shows a wait label and schedules an automatic postback every 5000 ms while the report is
 * still busy. TimerTick hides that label once the report is no longer busy.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Web.UI.WebControls;

using RentaNix.DAL;
using RentaNix.Controls;

namespace RentaNix.Find
{
    public partial class ShowPO : System.Web.UI.Page
    {
        protected void Page_Init(object sender, EventArgs e)
        {
            XtraReport4_1 report = new XtraReport4_1();
            // Rows.Add below fills columns by position, so the order of these column definitions
            // must match the order of the values passed there. All columns are strings except
            // Logo.
            DataTable dt = new DataTable();
            dt.Columns.Add(new DataColumn("Address1", typeof(string)));
            dt.Columns.Add(new DataColumn("Address2", typeof(string)));
            dt.Columns.Add(new DataColumn("Address3", typeof(string)));
            dt.Columns.Add(new DataColumn("Seller_Phone", typeof(string)));
            dt.Columns.Add(new DataColumn("Seller_Fax", typeof(string)));
            dt.Columns.Add(new DataColumn("Buyer_Phone", typeof(string)));
            dt.Columns.Add(new DataColumn("Buyer_Fax", typeof(string)));
            dt.Columns.Add(new DataColumn("Footer_Address1", typeof(string)));
            dt.Columns.Add(new DataColumn("Footer_Address2", typeof(string)));
            dt.Columns.Add(new DataColumn("Footer_Address3", typeof(string)));
            dt.Columns.Add(new DataColumn("Footer_Phone", typeof(string)));
            dt.Columns.Add(new DataColumn("PO_Number", typeof(string)));
            dt.Columns.Add(new DataColumn("Order_Date", typeof(string)));
            dt.Columns.Add(new DataColumn("Ship_Date", typeof(string)));
            dt.Columns.Add(new DataColumn("Terms", typeof(string)));
            dt.Columns.Add(new DataColumn("Our_Contact", typeof(string)));
            dt.Columns.Add(new DataColumn("Ship_Method", typeof(string)));
            dt.Columns.Add(new DataColumn("Buyer_Email", typeof(string)));
            dt.Columns.Add(new DataColumn("Buyer_Contact", typeof(string)));
            dt.Columns.Add(new DataColumn("Buyer_Attention", typeof(string)));
            dt.Columns.Add(new DataColumn("Job_Name", typeof(string)));
            dt.Columns.Add(new DataColumn("Job_Address1", typeof(string)));
            dt.Columns.Add(new DataColumn("Job_Address2", typeof(string)));
            dt.Columns.Add(new DataColumn("Subtotal", typeof(string)));
            dt.Columns.Add(new DataColumn("Tax", typeof(string)));
            dt.Columns.Add(new DataColumn("Total", typeof(string)));
            dt.Columns.Add(new DataColumn("Company_Name", typeof(string)));
            dt.Columns.Add(new DataColumn("Logo", typeof(System.Drawing.Image), null));
            dt.Columns.Add(new DataColumn("Buyer_Name", typeof(string)));
            dt.Columns.Add(new DataColumn("Line", typeof(string)));
            dt.Columns.Add(new DataColumn("UM", typeof(string)));
            dt.Columns.Add(new DataColumn("Qty", typeof(string)));
            dt.Columns.Add(new DataColumn("Description", typeof(string)));
            dt.Columns.Add(new DataColumn("Format", typeof(string)));
            dt.Columns.Add(new DataColumn("List", typeof(string)));
            dt.Columns.Add(new DataColumn("Disc", typeof(string)));
            dt.Columns.Add(new DataColumn("Price", typeof(string)));
            dt.Columns.Add(new DataColumn("Total1", typeof(string)));
            dt.Columns.Add(new DataColumn("Notes1", typeof(string)));

            RentaNix.DAL.ApexDAL ad = new RentaNix.DAL.ApexDAL();
            // Request.Params looks the key up across the query string, form fields, cookies and
            // server variables, not just the URL.
            string strID = Request.Params["ID"];
            // A missing, empty or whitespace-only ID falls back to a fixed ID, so the page always
            // renders some purchase order.
            if (strID == null || strID.Trim() == string.Empty)
            {
                strID = "51174";
            }

            // Only the first table of the returned set is read. Each of its rows becomes one
            // report row, so header fields repeat on every line-item row. A column name missing
            // from that table makes the row indexer throw.
            DataSet ds = ad.GetPO(strID);
            DataTable dt1 = ds.Tables[0];
            for (int i = 0; i < dt1.Rows.Count; i++)
            {
                // The 39 values are positional. For example, Logo is the 28th value and must stay
                // the 28th column above.
                dt.Rows.Add(dt1.Rows[i]["Address1"], 
                    dt1.Rows[i]["Address2"], 
                    dt1.Rows[i]["Address3"], 
                    dt1.Rows[i]["Seller_Phone"], 
                    dt1.Rows[i]["Seller_Fax"], 
                    dt1.Rows[i]["Buyer_Phone"], 
                    dt1.Rows[i]["Buyer_Fax"], 
                    dt1.Rows[i]["Footer_Address1"], 
                    dt1.Rows[i]["Footer_Address2"], 
                    dt1.Rows[i]["Footer_Address3"], 
                    dt1.Rows[i]["Footer_Phone"], 
                    dt1.Rows[i]["PO_Number"], 
                    dt1.Rows[i]["Order_Date"], 
                    dt1.Rows[i]["Ship_Date"], 
                    dt1.Rows[i]["Terms"], 
                    dt1.Rows[i]["Our_Contact"], 
                    dt1.Rows[i]["Ship_Method"], 
                    dt1.Rows[i]["Buyer_Email"], 
                    dt1.Rows[i]["Buyer_Contact"], 
                    dt1.Rows[i]["Buyer_Attention"], 
                    dt1.Rows[i]["Job_Name"], 
                    dt1.Rows[i]["Job_Address1"], 
                    dt1.Rows[i]["Job_Address2"], 
                    dt1.Rows[i]["Subtotal"], 
                    dt1.Rows[i]["Tax"], 
                    dt1.Rows[i]["Total"], 
                    dt1.Rows[i]["Company_Name"],
                    dt1.Rows[i]["Logo"],
                    dt1.Rows[i]["Buyer_Name"],
                    dt1.Rows[i]["Line"],
                    dt1.Rows[i]["UM"],
                    dt1.Rows[i]["Qty"],
                    dt1.Rows[i]["Description"],
                    dt1.Rows[i]["Format"],
                    dt1.Rows[i]["List"],
                    dt1.Rows[i]["Disc"],
                    dt1.Rows[i]["Price"],
                    dt1.Rows[i]["Total1"],
                    dt1.Rows[i]["Notes1"]
                    );
            }

            // The filled table is kept in session under "ReportDataSource" for use beyond this
            // page instance.
            this.Session["ReportDataSource"] = dt;

            System.IO.MemoryStream stream = new System.IO.MemoryStream();
            report.SaveLayoutToXml(stream);
            // The layout is serialized to XML in memory, and the stream's underlying byte array is
            // kept in session under "ReportLayout".
            this.Session["ReportLayout"] = stream.GetBuffer();
            // Create a report instance for usage in this particular page.
            ASPxDocumentViewer1.Report = report;
        }
        protected void Page_Load(object sender, EventArgs e)
        {
            // Event subscriptions are not kept across requests, so the handler is attached again
            // on every load.
            ASPxDocumentViewer1.BeforeRender += ASPxDocumentViewer1_BeforeRender;           
        }

        protected void TimerTick(object source, EventArgs e)
        {
            // While the report is still busy this does nothing and the label stays visible.
            if (ASPxDocumentViewer1.Report.IsBusy == false)
            {
                lblStatus.Visible = false;
            }
        }

        private void ASPxDocumentViewer1_BeforeRender(object sender, EventArgs e)
        {
            // The sender is the viewer raising BeforeRender, so its Report is the instance
            // assigned in Page_Init.
            DevExpress.XtraReports.UI.XtraReport report = ((DevExpress.XtraReports.Web.ASPxDocumentViewer)sender).Report;
            if (report.IsBusy)
            {
                lblStatus.Visible = true;
                lblStatus.Text = "Please wait...";
                // Setting onsubmit to return false blocks submits the user triggers while waiting.
                // A script call to form.submit() skips onsubmit, so the timed postback below still
                // goes through.
                Body.Attributes.Add("OnLoad", "document.forms[0].setAttribute('onsubmit','return false')");
                // After 5000 ms the form posts back, Page_Init rebuilds the report, and this check
                // runs again. This repeats until the report is no longer busy.
                Page.ClientScript.RegisterStartupScript(GetType(), "scriptKey", "window.setTimeout(\"document.forms[0].submit()\", " + 5000 + ");", true);
            }
        }


    }
}
