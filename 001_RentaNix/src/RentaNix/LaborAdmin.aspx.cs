/*
 * When the export button is clicked, writes the grid exporter's data into the HTTP response as an
 * xlsx file.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using DevExpress.Web;
using DevExpress.Export;
using DevExpress.XtraPrinting;

namespace RentaNix
{
    public partial class LaborAdmin : BasePage
    {
        protected void btnXlsxExport_Click(object sender, EventArgs e)
        {
            // WYSIWYG export keeps the grid's on-screen layout.
            gridExport.WriteXlsxToResponse(new XlsxExportOptionsEx { ExportType = DevExpress.Export.ExportType.WYSIWYG });
        }
    }
}
