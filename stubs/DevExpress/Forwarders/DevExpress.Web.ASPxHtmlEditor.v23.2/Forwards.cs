// Stands in for DevExpress.Web.ASPxHtmlEditor.v23.2: its types live in DevExpress.Web.v23.2 and are forwarded there.
using System.Runtime.CompilerServices;

[assembly: TypeForwardedTo(typeof(DevExpress.Web.ASPxHtmlEditor.ASPxHtmlEditor))]
