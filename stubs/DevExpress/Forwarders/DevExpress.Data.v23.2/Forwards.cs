// Stands in for DevExpress.Data.v23.2: its types live in DevExpress.Web.v23.2 and are forwarded there.
using System.Runtime.CompilerServices;

[assembly: TypeForwardedTo(typeof(DevExpress.Data.ColumnSortOrder))]
[assembly: TypeForwardedTo(typeof(DevExpress.Data.UnboundColumnType))]
[assembly: TypeForwardedTo(typeof(DevExpress.Data.Linq.LinqServerModeDataSource))]
[assembly: TypeForwardedTo(typeof(DevExpress.Utils.DefaultBoolean))]
