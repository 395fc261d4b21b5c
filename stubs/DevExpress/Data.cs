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
    using System;
    using System.Collections;
    using System.Linq;
    using System.Web.Compilation;
    using System.Web.UI.WebControls;

    /// <summary>A data source over a table of a LINQ context (ContextTypeName, TableName): selects every row; the
    /// grid filters, sorts and pages them.</summary>
    public class LinqServerModeDataSource : DataSourceControl
    {
        public string ContextTypeName { get; set; }
        public string TableName { get; set; }

        protected override DataSourceView GetView(string viewName) { return new TableView(this); }

        class TableView : DataSourceView
        {
            readonly LinqServerModeDataSource owner;

            public TableView(LinqServerModeDataSource owner) : base(owner, "DefaultView") { this.owner = owner; }

            protected override IEnumerable ExecuteSelect(DataSourceSelectArguments arguments)
            {
                var type = BuildManager.GetType(owner.ContextTypeName, true);
                using (var context = (IDisposable)Activator.CreateInstance(type))
                    return ((IEnumerable)type.GetProperty(owner.TableName).GetValue(context, null)).Cast<object>().ToList();
            }
        }
    }
}
