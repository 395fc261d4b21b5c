// Stands in for DevExpress.Web.ASPxHtmlEditor.v23.2: its types live in DevExpress.Web.v23.2 and are forwarded there.
using System.Runtime.CompilerServices;

[assembly: TypeForwardedTo(typeof(DevExpress.Web.ASPxHtmlEditor.ASPxHtmlEditor))]
[assembly: TypeForwardedTo(typeof(DevExpress.Web.ASPxHtmlEditor.HtmlEditorFileManagerSettings))]
[assembly: TypeForwardedTo(typeof(DevExpress.Web.ASPxHtmlEditor.HtmlEditorDialogSettings))]
[assembly: TypeForwardedTo(typeof(DevExpress.Web.ASPxHtmlEditor.HtmlEditorInsertImageDialogSettings))]
