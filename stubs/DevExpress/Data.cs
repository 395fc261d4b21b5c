// Stands in for DevExpress.Data / DevExpress.Utils (DevExpress.Data.v23.2): the enums the project names and the
// server-mode data source it declares.
using System.Web.UI;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }
}

namespace DevExpress.Data
{
    public enum ColumnSortOrder { None, Ascending, Descending }
    public enum UnboundColumnType { Bound, Integer, Decimal, DateTime, String, Boolean, Object }
}

namespace DevExpress.Data.Linq
{
    /// <summary>Declared by a page but never placed in markup; holds the LINQ context and table names only.</summary>
    public class LinqServerModeDataSource : Control
    {
        public string ContextTypeName { get; set; }
        public string TableName { get; set; }
    }
}
