// materialreturn_viewcart_aspx imports System.Web.UI.WebControls.DataVisualization.Charting (a chart namespace
// Mono lacks) but takes no type from it: a namespace needs one type for the using directive to compile.
namespace System.Web.UI.WebControls.DataVisualization.Charting { internal static class NamespacePlaceholder { } }
