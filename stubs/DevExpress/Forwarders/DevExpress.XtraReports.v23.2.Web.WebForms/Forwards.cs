// Stands in for DevExpress.XtraReports.v23.2.Web.WebForms: its types live in DevExpress.Web.v23.2 and are
// forwarded there.
using System.Runtime.CompilerServices;

[assembly: TypeForwardedTo(typeof(DevExpress.XtraReports.Web.ASPxDocumentViewer))]
