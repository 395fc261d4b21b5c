// Stands in for DevExpress namespaces that the project imports with `using` but takes no type from:
// a namespace needs one type in the assembly for the using directive to compile.
namespace DevExpress.Charts.Native { internal static class NamespacePlaceholder { } }
namespace DevExpress.Data.Filtering { internal static class NamespacePlaceholder { } }
namespace DevExpress.Data.Linq.Helpers { internal static class NamespacePlaceholder { } }
namespace DevExpress.Web.ASPxHtmlEditor.Export { internal static class NamespacePlaceholder { } }
namespace DevExpress.Web.Internal { internal static class NamespacePlaceholder { } }
namespace DevExpress.Web.ASPxQueryBuilder { internal static class NamespacePlaceholder { } }
namespace DevExpress.Web.ASPxTreeList { internal static class NamespacePlaceholder { } }
namespace DevExpress.XtraMap.Drawing { internal static class NamespacePlaceholder { } }
namespace DevExpress.XtraPivotGrid { internal static class NamespacePlaceholder { } }
namespace DevExpress.XtraReports.Services { internal static class NamespacePlaceholder { } }
namespace DevExpress.XtraReports.Web.QueryBuilder { internal static class NamespacePlaceholder { } }
namespace DevExpress.XtraReports.Web.Extensions { internal static class NamespacePlaceholder { } }
namespace DevExpress.XtraReports.Web.ParameterEditors { internal static class NamespacePlaceholder { } }
namespace DevExpress.XtraReports.Web.WebDocumentViewer { internal static class NamespacePlaceholder { } }
namespace DevExpress.XtraReports.Web.ReportDesigner { internal static class NamespacePlaceholder { } }
