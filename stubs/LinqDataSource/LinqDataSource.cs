// Stands in for System.Web.UI.WebControls.LinqDataSource and its event args (System.Web.Extensions),
// which Mono leaves unimplemented. Only the members the project uses: the string expressions
// (Where, OrderBy, Select) go to System.Linq.Dynamic.Core, the writes to the LINQ to SQL DataContext
// named by ContextTypeName.
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Globalization;
using System.Linq;
using System.Linq.Dynamic.Core;
using System.Reflection;
using System.Text.RegularExpressions;

namespace System.Web.UI.WebControls
{
    [ParseChildren(true)]
    [PersistChildren(false)]
    public class LinqDataSource : DataSourceControl
    {
        private LinqDataSourceView view;
        private ParameterCollection whereParameters;

        public string ContextTypeName { get; set; }
        public string TableName { get; set; }
        public string EntityTypeName { get; set; }
        public string Select { get; set; }
        public string Where { get; set; }
        public string OrderBy { get; set; }
        public bool EnableInsert { get; set; }
        public bool EnableUpdate { get; set; }
        public bool EnableDelete { get; set; }

        // Accepted for the markup; the update/delete reload the row by its key instead.
        public bool StoreOriginalValuesInViewState { get; set; }

        [PersistenceMode(PersistenceMode.InnerProperty)]
        [MergableProperty(false)]
        [DefaultValue(null)]
        public ParameterCollection WhereParameters
        {
            get { return whereParameters ?? (whereParameters = new ParameterCollection()); }
        }

        public event EventHandler<LinqDataSourceInsertEventArgs> Inserting;
        public event EventHandler<LinqDataSourceUpdateEventArgs> Updating;

        protected override DataSourceView GetView(string viewName)
        {
            return view ?? (view = new LinqDataSourceView(this, "DefaultView"));
        }

        protected override ICollection GetViewNames()
        {
            return new[] { "DefaultView" };
        }

        internal void OnInserting(LinqDataSourceInsertEventArgs e) { Inserting?.Invoke(this, e); }
        internal void OnUpdating(LinqDataSourceUpdateEventArgs e) { Updating?.Invoke(this, e); }
    }

    public class LinqDataSourceView : DataSourceView
    {
        private readonly LinqDataSource owner;

        public LinqDataSourceView(LinqDataSource owner, string name) : base(owner, name)
        {
            this.owner = owner;
        }

        public override bool CanInsert { get { return owner.EnableInsert; } }
        public override bool CanUpdate { get { return owner.EnableUpdate; } }
        public override bool CanDelete { get { return owner.EnableDelete; } }

        /// <summary>
        /// The select arguments are ignored, so no sort expression, paging window or total row
        /// count from the bound control is applied. The System.Web.Extensions control applies them
        /// by default through AutoSort and AutoPage.
        /// </summary>
        protected override IEnumerable ExecuteSelect(DataSourceSelectArguments arguments)
        {
            using (DataContext context = CreateContext())
            {
                IQueryable query = GetTable(context);
                if (!String.IsNullOrEmpty(owner.Where))
                {
                    // @Name placeholders become @0, @1 ... in the order of WhereParameters; a null
                    // parameter cancels the select, as the real control does by default.
                    IOrderedDictionary values = owner.WhereParameters.GetValues(HttpContext.Current, owner);
                    var names = new List<string>();
                    foreach (DictionaryEntry entry in values)
                    {
                        if (entry.Value == null)
                            return NewList(query.ElementType);
                        names.Add((string)entry.Key);
                    }
                    string where = Regex.Replace(owner.Where, @"@([A-Za-z_]\w*)", m =>
                    {
                        int i = names.FindIndex(n => String.Equals(n, m.Groups[1].Value, StringComparison.OrdinalIgnoreCase));
                        return i < 0 ? m.Value : "@" + i;
                    });
                    object[] args = new object[values.Count];
                    values.Values.CopyTo(args, 0);
                    query = query.Where(where, args);
                }

                if (!String.IsNullOrEmpty(owner.OrderBy))
                    query = query.OrderBy(owner.OrderBy);
                if (!String.IsNullOrEmpty(owner.Select))
                    query = query.Select(owner.Select);

                IList list = NewList(query.ElementType);
                foreach (object row in query)
                    list.Add(row);
                return list;
            }
        }

        protected override int ExecuteInsert(IDictionary values)
        {
            using (DataContext context = CreateContext())
            {
                ITable table = (ITable)GetTable(context);
                MetaType metaType = context.Mapping.GetMetaType(table.ElementType);
                object entity = Activator.CreateInstance(table.ElementType);
                SetValues(metaType, entity, values);

                var e = new LinqDataSourceInsertEventArgs(entity);
                owner.OnInserting(e);
                table.InsertOnSubmit(e.NewObject);
                context.SubmitChanges();
            }
            OnDataSourceViewChanged(EventArgs.Empty);
            return 1;
        }

        protected override int ExecuteUpdate(IDictionary keys, IDictionary values, IDictionary oldValues)
        {
            using (DataContext context = CreateContext())
            {
                ITable table = (ITable)GetTable(context);
                MetaType metaType = context.Mapping.GetMetaType(table.ElementType);
                object entity = Load(context, metaType, keys);
                if (entity == null)
                    return 0;
                SetValues(metaType, entity, values);
                owner.OnUpdating(new LinqDataSourceUpdateEventArgs(entity));
                context.SubmitChanges();
            }
            OnDataSourceViewChanged(EventArgs.Empty);
            return 1;
        }

        /// <summary>
        /// No Deleting or Deleted event is raised here, unlike the real control; the row is found
        /// by its key alone and oldValues go unused.
        /// </summary>
        protected override int ExecuteDelete(IDictionary keys, IDictionary oldValues)
        {
            using (DataContext context = CreateContext())
            {
                ITable table = (ITable)GetTable(context);
                MetaType metaType = context.Mapping.GetMetaType(table.ElementType);
                object entity = Load(context, metaType, keys);
                if (entity == null)
                    return 0;
                table.DeleteOnSubmit(entity);
                context.SubmitChanges();
            }
            OnDataSourceViewChanged(EventArgs.Empty);
            return 1;
        }

        private DataContext CreateContext()
        {
            string name = owner.ContextTypeName;
            Type type = AppDomain.CurrentDomain.GetAssemblies()
                .Select(a => a.GetType(name, false)).FirstOrDefault(t => t != null);
            if (type == null)
                throw new InvalidOperationException("Could not find the type '" + name + "' named by ContextTypeName of LinqDataSource '" + owner.ID + "'.");
            return (DataContext)Activator.CreateInstance(type);
        }

        private IQueryable GetTable(DataContext context)
        {
            const BindingFlags flags = BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static;
            Type type = context.GetType();
            PropertyInfo property = type.GetProperty(owner.TableName, flags);
            object table = property != null ? property.GetValue(context, null) : type.GetField(owner.TableName, flags)?.GetValue(context);
            if (table == null)
                throw new InvalidOperationException("Could not find a property or field named '" + owner.TableName + "' on the type '" + type + "' of LinqDataSource '" + owner.ID + "'.");
            return (IQueryable)table;
        }

        // Reloads the row by its primary key, so LINQ to SQL's change tracking sees the stored values as
        // the original ones.
        private static object Load(DataContext context, MetaType metaType, IDictionary keys)
        {
            var terms = new List<string>();
            var args = new List<object>();
            foreach (MetaDataMember member in metaType.IdentityMembers)
            {
                terms.Add(member.Name + " == @" + args.Count);
                args.Add(ConvertValue(keys[member.Name], member.Type));
            }
            return ((IQueryable)context.GetTable(metaType.Type)).Where(String.Join(" && ", terms), args.ToArray()).FirstOrDefault();
        }

        private static void SetValues(MetaType metaType, object entity, IDictionary values)
        {
            foreach (MetaDataMember member in metaType.PersistentDataMembers)
            {
                if (member.IsAssociation || !values.Contains(member.Name))
                    continue;
                PropertyInfo property = member.Member as PropertyInfo;
                if (property == null || !property.CanWrite)
                    continue;
                object value = ConvertValue(values[member.Name], property.PropertyType);
                // A non-nullable column left empty keeps its default.
                if (value == null && property.PropertyType.IsValueType && Nullable.GetUnderlyingType(property.PropertyType) == null)
                    continue;
                property.SetValue(entity, value, null);
            }
        }

        private static IList NewList(Type elementType)
        {
            return (IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(elementType));
        }

        private static object ConvertValue(object value, Type type)
        {
            Type target = Nullable.GetUnderlyingType(type) ?? type;
            if (value == null || value == DBNull.Value)
                return null;
            if (target.IsInstanceOfType(value))
                return value;
            string text = value as string;
            if (text != null)
            {
                if (text.Length == 0)
                    return null;
                return TypeDescriptor.GetConverter(target).ConvertFromString(null, CultureInfo.CurrentCulture, text);
            }
            return Convert.ChangeType(value, target, CultureInfo.CurrentCulture);
        }
    }

    /// <summary>
    /// The System.Web.Extensions class derives from CancelEventArgs and also carries an Exception
    /// for validation errors. This one has neither, so a handler has no Cancel flag to stop
    /// ExecuteInsert from submitting NewObject.
    /// </summary>
    public class LinqDataSourceInsertEventArgs : EventArgs
    {
        public LinqDataSourceInsertEventArgs(object newObject)
        {
            NewObject = newObject;
        }

        public object NewObject { get; private set; }
    }

    /// <summary>
    /// The real class derives from CancelEventArgs and gives both OriginalObject and NewObject.
    /// Here NewObject is the reloaded entity already holding the new values, and there is neither
    /// an original copy nor a Cancel flag.
    /// </summary>
    public class LinqDataSourceUpdateEventArgs : EventArgs
    {
        public LinqDataSourceUpdateEventArgs(object newObject)
        {
            NewObject = newObject;
        }

        public object NewObject { get; private set; }
    }
}
