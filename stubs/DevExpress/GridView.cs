// Stands in for the DevExpress ASPxGridView family: the grid control itself. It binds through DataSourceID
// (or DataSource + DataBind), filters, sorts and pages on the server, edits inline or in batch through the
// data source, shows detail rows and templates, and renders a plain HTML table. Every client action is an
// ordinary postback (GridView.js); the state lives in ViewState and in the posted form fields.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using DevExpress.Web.Data;

namespace DevExpress.Web
{
    public abstract class ASPxGridBase : ASPxDataWebControlBase
    {
        public bool EnableCallBacks { get; set; } = true;

        public string KeyFieldName
        {
            get { return (string)ViewState["KeyFieldName"] ?? ""; }
            set { ViewState["KeyFieldName"] = value; }
        }
    }

    [ParseChildren(true), PersistChildren(false)]
    public class ASPxGridView : ASPxGridBase
    {
        #region Settings and collections

        readonly GridViewColumnCollection columns = new GridViewColumnCollection();
        readonly GridViewTemplates templates = new GridViewTemplates();
        readonly ASPxGridViewSettings settings = new ASPxGridViewSettings();
        readonly ASPxGridViewBehaviorSettings settingsBehavior = new ASPxGridViewBehaviorSettings();
        readonly ASPxGridViewCommandButtonSettings settingsCommandButton = new ASPxGridViewCommandButtonSettings();
        readonly ASPxGridViewCookiesSettings settingsCookies = new ASPxGridViewCookiesSettings();
        readonly ASPxGridViewDataSecuritySettings settingsDataSecurity = new ASPxGridViewDataSecuritySettings();
        readonly ASPxGridViewDetailSettings settingsDetail = new ASPxGridViewDetailSettings();
        readonly ASPxGridViewEditingSettings settingsEditing = new ASPxGridViewEditingSettings();
        readonly ASPxGridViewLoadingPanelSettings settingsLoadingPanel = new ASPxGridViewLoadingPanelSettings();
        readonly ASPxGridViewPagerSettings settingsPager = new ASPxGridViewPagerSettings();
        readonly ASPxGridViewSearchPanelSettings settingsSearchPanel = new ASPxGridViewSearchPanelSettings();
        readonly ASPxGridViewTextSettings settingsText = new ASPxGridViewTextSettings();
        readonly GridViewStyles styles = new GridViewStyles();
        readonly GridViewClientSideEvents clientSideEvents = new GridViewClientSideEvents();
        GridViewSelection selection;

        public ASPxGridView() { }

        [PersistenceMode(PersistenceMode.InnerProperty), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public GridViewColumnCollection Columns { get { return columns; } }
        [PersistenceMode(PersistenceMode.InnerProperty), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public GridViewTemplates Templates { get { return templates; } }
        [PersistenceMode(PersistenceMode.InnerProperty), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ASPxGridViewSettings Settings { get { return settings; } }
        [PersistenceMode(PersistenceMode.InnerProperty), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ASPxGridViewBehaviorSettings SettingsBehavior { get { return settingsBehavior; } }
        [PersistenceMode(PersistenceMode.InnerProperty), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ASPxGridViewCommandButtonSettings SettingsCommandButton { get { return settingsCommandButton; } }
        [PersistenceMode(PersistenceMode.InnerProperty), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ASPxGridViewCookiesSettings SettingsCookies { get { return settingsCookies; } }
        [PersistenceMode(PersistenceMode.InnerProperty), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ASPxGridViewDataSecuritySettings SettingsDataSecurity { get { return settingsDataSecurity; } }
        [PersistenceMode(PersistenceMode.InnerProperty), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ASPxGridViewDetailSettings SettingsDetail { get { return settingsDetail; } }
        [PersistenceMode(PersistenceMode.InnerProperty), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ASPxGridViewEditingSettings SettingsEditing { get { return settingsEditing; } }
        [PersistenceMode(PersistenceMode.InnerProperty), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ASPxGridViewLoadingPanelSettings SettingsLoadingPanel { get { return settingsLoadingPanel; } }
        [PersistenceMode(PersistenceMode.InnerProperty), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ASPxGridViewPagerSettings SettingsPager { get { return settingsPager; } }
        [PersistenceMode(PersistenceMode.InnerProperty), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ASPxGridViewSearchPanelSettings SettingsSearchPanel { get { return settingsSearchPanel; } }
        [PersistenceMode(PersistenceMode.InnerProperty), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ASPxGridViewTextSettings SettingsText { get { return settingsText; } }
        [PersistenceMode(PersistenceMode.InnerProperty), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public GridViewStyles Styles { get { return styles; } }
        [PersistenceMode(PersistenceMode.InnerProperty), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public GridViewClientSideEvents ClientSideEvents { get { return clientSideEvents; } }

        public bool AutoGenerateColumns { get; set; } = true;

        public string Caption
        {
            get { return (string)ViewState["Caption"]; }
            set { ViewState["Caption"] = value; }
        }

        public string FilterExpression
        {
            get { return (string)ViewState["FE"] ?? ""; }
            set { ViewState["FE"] = value; PageIndex = 0; Invalidate(); }
        }

        /// <summary>
        /// Private in this stub, unlike DevExpress, where PageIndex is public and page code can
        /// read or set it. Here it changes only through pager commands, filter and search changes,
        /// and the range check in PageRange.
        /// </summary>
        int PageIndex
        {
            get { return ViewState["PI"] is int i ? i : 0; }
            set { ViewState["PI"] = value; }
        }

        public int FocusedRowIndex
        {
            get { return ViewState["FOC"] is int i ? i : -1; }
            set { ViewState["FOC"] = value; }
        }

        public GridViewSelection Selection { get { return selection ?? (selection = new GridViewSelection()); } }

        protected override ClientSideEvents ClientEvents { get { return clientSideEvents; } }
        protected override string ClientTypeName { get { return "GridView"; } }

        #endregion

        #region Events

        public event EventHandler BeforePerformDataSelect;
        public event ASPxDataBatchUpdateEventHandler BatchUpdate;
        public event ASPxDataUpdatedEventHandler RowUpdated;
        public event ASPxDataInitNewRowEventHandler InitNewRow;
        public event ASPxDataValidationEventHandler RowValidating;
        public event ASPxStartRowEditingEventHandler StartRowEditing;
        public event ASPxGridViewEditorEventHandler CellEditorInitialize;
        public event ASPxGridViewCustomButtonCallbackEventHandler CustomButtonCallback;
        public event ASPxGridViewTableDataCellEventHandler HtmlDataCellPrepared;
        public event ASPxGridViewTableRowEventHandler HtmlRowPrepared;

        #endregion

        #region Rows: select, filter, sort, page

        List<object> allRows;
        List<object> visibleRows;
        bool postedRead, postedBatchIgnored;
        bool raisedEvent;
        // Batch cell values: row key → column index → text (posted inputs).
        readonly Dictionary<string, Dictionary<int, string>> batchValues = new Dictionary<string, Dictionary<int, string>>();
        Dictionary<GridViewColumn, string> editErrors;
        // Batch cells whose posted text does not convert: input name → error.
        readonly Dictionary<string, string> batchErrors = new Dictionary<string, string>();
        string editRowError;
        bool showPostedEditValues;

        void Invalidate()
        {
            visibleRows = null;
        }

        /// <summary>The filtered and sorted rows (all pages); a row's position is its visible index.</summary>
        internal List<object> Rows
        {
            get
            {
                if (visibleRows == null)
                {
                    ReadPostedState();
                    if (allRows == null)
                        allRows = LoadRows();
                    visibleRows = SortRows(FilterRows(allRows));
                }
                return visibleRows;
            }
        }

        List<object> LoadRows()
        {
            IEnumerable data;
            if (!string.IsNullOrEmpty(DataSourceID))
            {
                BeforePerformDataSelect?.Invoke(this, EventArgs.Empty);
                data = SelectData();
            }
            else if (DataSource != null)
                data = SelectData();
            else
                return RestoreRows();
            var list = new List<object>();
            if (data != null)
                foreach (var o in data)
                    list.Add(o);
            // A grid without columns shows a text column per property of its rows.
            if (columns.Count == 0 && AutoGenerateColumns && list.Count > 0)
                foreach (PropertyDescriptor p in TypeDescriptor.GetProperties(list[0]))
                    columns.Add(new GridViewDataTextColumn { FieldName = p.Name });
            if (string.IsNullOrEmpty(DataSourceID))
                SnapshotRows(list);
            return list;
        }

        // A grid bound to DataSource keeps its rows across postbacks (as the real grid's row cache does).
        void SnapshotRows(List<object> list)
        {
            var fields = new List<string>();
            foreach (var c in DataColumns)
                if (!c.IsUnbound && !fields.Contains(c.FieldName, StringComparer.OrdinalIgnoreCase))
                    fields.Add(c.FieldName);
            foreach (var k in KeyFields)
                if (!fields.Contains(k, StringComparer.OrdinalIgnoreCase))
                    fields.Add(k);
            var rows = new ArrayList();
            foreach (var o in list)
                rows.Add(fields.Select(f => GridData.GetField(o, f)).ToArray());
            ViewState["ROWS"] = new Pair(fields.ToArray(), rows);
        }

        List<object> RestoreRows()
        {
            var list = new List<object>();
            if (ViewState["ROWS"] is Pair p)
            {
                var fields = (string[])p.First;
                if (columns.Count == 0 && AutoGenerateColumns)
                    foreach (var f in fields)
                        columns.Add(new GridViewDataTextColumn { FieldName = f });
                foreach (object[] values in (ArrayList)p.Second)
                {
                    var h = new Hashtable(StringComparer.OrdinalIgnoreCase);
                    for (int i = 0; i < fields.Length; i++)
                        h[fields[i]] = values[i];
                    list.Add(h);
                }
            }
            return list;
        }

        /// <summary>Rows of another data source control (combo columns), found like the grid's own.</summary>
        internal IEnumerable SelectFrom(string dataSourceID)
        {
            if (!(FindControlUp(dataSourceID) is IDataSource ds))
                return null;
            IEnumerable result = null;
            ds.GetView("").Select(DataSourceSelectArguments.Empty, data => result = data);
            return result;
        }

        List<object> FilterRows(List<object> rows)
        {
            IEnumerable<object> result = rows;
            if (!string.IsNullOrEmpty(FilterExpression))
            {
                var criteria = GridCriteria.Parse(FilterExpression, GetItemValue);
                result = result.Where(criteria.Matches);
            }
            var filterRow = FilterRowValues;
            if (filterRow != null)
            {
                for (int i = 0; i < columns.Count && i < filterRow.Length; i++)
                {
                    var text = filterRow[i];
                    var column = columns[i] as GridViewDataColumn;
                    if (string.IsNullOrEmpty(text) || column == null)
                        continue;
                    result = result.Where(r => AutoFilterMatch(column, GetItemValue(r, column.FieldName), text)).ToList();
                }
            }
            var search = SearchText;
            if (!string.IsNullOrEmpty(search))
            {
                // Plain space-separated words, each of which must occur in some visible column's
                // formatted text. DevExpress's search panel also reads quoted phrases and
                // column-name prefixes; this stub treats those as literal characters.
                var words = search.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                var searchColumns = VisibleDataColumns;
                result = result.Where(r => words.All(w => searchColumns.Any(c =>
                    c.FormatValue(GetItemValue(r, c.FieldName), this).IndexOf(w, StringComparison.OrdinalIgnoreCase) >= 0))).ToList();
            }
            return result.ToList();
        }

        static bool AutoFilterMatch(GridViewDataColumn column, object value, string text)
        {
            var condition = column.Settings.AutoFilterCondition;
            if (condition == AutoFilterCondition.Default)
                condition = value == null || value is string ? AutoFilterCondition.BeginsWith : AutoFilterCondition.Equals;
            var s = value == null ? "" : value is DateTime d ? d.ToShortDateString() : Convert.ToString(value);
            switch (condition)
            {
                case AutoFilterCondition.Contains: return s.IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0;
                case AutoFilterCondition.BeginsWith: return s.TrimStart().StartsWith(text, StringComparison.OrdinalIgnoreCase);
                default: return value != null && (GridData.Compare(value, text) == 0 || s.StartsWith(text, StringComparison.OrdinalIgnoreCase));
            }
        }

        /// <summary>The column the rows are grouped by (group panel), or null.</summary>
        GridViewDataColumn GroupColumn
        {
            // Holds at most one group column, taken from the group panel's select. DevExpress
            // nests several group levels and shows group rows that can be expanded and collapsed.
            // Here a group only adds a plain caption row and a leading sort key.
            get { return ViewState["GRP"] is int g && g < columns.Count ? columns[g] as GridViewDataColumn : null; }
        }

        List<object> SortRows(List<object> rows)
        {
            var sorted = DataColumns.Where(c => c.SortIndex >= 0 && c.SortOrder != DevExpress.Data.ColumnSortOrder.None).OrderBy(c => c.SortIndex).ToList();
            var group = GroupColumn;
            if (group != null)
            {
                sorted.Remove(group);
                sorted.Insert(0, group);
            }
            if (sorted.Count == 0)
                return rows;
            IOrderedEnumerable<object> q = null;
            var comparer = Comparer<object>.Create(GridData.Compare);
            foreach (var c in sorted)
            {
                var col = c;
                Func<object, object> key = r => GetItemValue(r, col.FieldName);
                bool desc = c.SortOrder == DevExpress.Data.ColumnSortOrder.Descending;
                if (q == null)
                    q = desc ? rows.OrderByDescending(key, comparer) : rows.OrderBy(key, comparer);
                else
                    q = desc ? q.ThenByDescending(key, comparer) : q.ThenBy(key, comparer);
            }
            return q.ToList();
        }

        internal int PageSize
        {
            get
            {
                if (settingsPager.Mode == GridViewPagerMode.ShowAllRecords)
                    return int.MaxValue;
                if (ViewState["PS"] is int ps)
                    return ps;
                return settingsPager.PageSize > 0 ? settingsPager.PageSize : 10;
            }
        }

        int PageCount
        {
            get
            {
                int size = PageSize;
                return size == int.MaxValue ? 1 : Math.Max(1, (Rows.Count + size - 1) / size);
            }
        }

        /// <summary>The visible indexes on the current page.</summary>
        IEnumerable<int> PageRange
        {
            get
            {
                int count = Rows.Count;
                if (PageIndex >= PageCount)
                    PageIndex = PageCount - 1;
                if (PageIndex < 0)
                    PageIndex = 0;
                int size = PageSize;
                int start = size == int.MaxValue ? 0 : PageIndex * size;
                int end = size == int.MaxValue ? count : Math.Min(count, start + size);
                for (int i = start; i < end; i++)
                    yield return i;
            }
        }

        string[] FilterRowValues
        {
            get { return ViewState["FR"] as string[]; }
            set { ViewState["FR"] = value; }
        }

        string SearchText
        {
            get { return (string)ViewState["SP"] ?? ""; }
            set { ViewState["SP"] = value; }
        }

        #endregion

        #region Columns and values

        internal IEnumerable<GridViewDataColumn> DataColumns { get { return columns.OfType<GridViewDataColumn>(); } }

        /// <summary>The shown columns, in VisibleIndex order.</summary>
        public List<GridViewColumn> VisibleColumns
        {
            get
            {
                return columns.Select((c, i) => new { c, i }).Where(x => x.c.Visible)
                    .OrderBy(x => x.c.VisibleIndex < 0 ? int.MaxValue : x.c.VisibleIndex).ThenBy(x => x.i)
                    .Select(x => x.c).ToList();
            }
        }

        List<GridViewDataColumn> VisibleDataColumns { get { return VisibleColumns.OfType<GridViewDataColumn>().ToList(); } }

        string[] KeyFields
        {
            get { return KeyFieldName.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries); }
        }

        GridViewDataColumn ColumnByField(string field)
        {
            return DataColumns.FirstOrDefault(c => string.Equals(c.FieldName, field, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>A row field, computing unbound columns from their expression.</summary>
        internal object GetItemValue(object item, string field)
        {
            var column = ColumnByField(field);
            if (column != null && column.IsUnbound)
                return GridData.EvalUnbound(item, column.UnboundExpression);
            return GridData.GetField(item, field);
        }

        object GetValues(object item, string[] fields)
        {
            if (item == null)
                return null;
            if (fields.Length == 1)
                return GetItemValue(item, fields[0]);
            return fields.Select(f => GetItemValue(item, f)).ToArray();
        }

        internal object KeyOf(object item)
        {
            var keys = KeyFields;
            if (keys.Length == 0)
                return Rows.IndexOf(item);
            return GetValues(item, keys);
        }

        static string KeyText(object key)
        {
            if (key is object[] a)
                return string.Join("|", a.Select(x => Convert.ToString(x, CultureInfo.InvariantCulture)));
            return Convert.ToString(key, CultureInfo.InvariantCulture);
        }

        object FindRowByKey(object key)
        {
            var text = KeyText(key);
            _ = Rows;
            foreach (var r in allRows)
                if (KeyText(KeyOf(r)) == text)
                    return r;
            return null;
        }

        object RowAt(int visibleIndex)
        {
            var rows = Rows;
            return visibleIndex >= 0 && visibleIndex < rows.Count ? rows[visibleIndex] : null;
        }

        public object GetRow(int visibleIndex) { return RowAt(visibleIndex); }

        public object GetRowValues(int visibleIndex, params string[] fieldNames) { return GetValues(RowAt(visibleIndex), fieldNames); }

        public object GetRowValuesByKeyValue(object keyValue, params string[] fieldNames) { return GetValues(FindRowByKey(keyValue), fieldNames); }

        public List<object> GetCurrentPageRowValues(params string[] fieldNames)
        {
            return PageRange.Select(i => GetValues(Rows[i], fieldNames)).ToList();
        }

        public void ClearSort()
        {
            foreach (var c in DataColumns)
                c.SortIndex = -1;
            Invalidate();
        }

        void SortBy(GridViewColumn column, DevExpress.Data.ColumnSortOrder order)
        {
            if (column is GridViewDataColumn d)
            {
                ClearSort();
                d.SortIndex = 0;
                d.SortOrder = order;
            }
        }

        public override void DataBind()
        {
            allRows = null;
            visibleRows = null;
            batchValues.Clear();
            postedBatchIgnored = true;
            if (DataSource != null && string.IsNullOrEmpty(DataSourceID))
                allRows = LoadRows();
            base.DataBind();
        }

        #endregion

        #region Editing

        object EditingKey
        {
            get { return ViewState["EK"]; }
            set { ViewState["EK"] = value; }
        }

        public bool IsNewRowEditing
        {
            get { return ViewState["NEW"] is bool b && b; }
            private set { ViewState["NEW"] = value; }
        }

        bool IsEditing { get { return EditingKey != null || IsNewRowEditing; } }

        bool IsBatch { get { return settingsEditing.Mode == GridViewEditingMode.Batch; } }

        object pendingEditKey;

        internal static bool IsEditable(GridViewDataColumn c)
        {
            return !c.ReadOnly && !c.IsUnbound && !(c is GridViewDataHyperLinkColumn) && !(c is GridViewDataImageColumn);
        }

        void StartEdit(int visibleIndex)
        {
            var row = RowAt(visibleIndex);
            if (row == null)
                return;
            var key = KeyOf(row);
            pendingEditKey = key;
            // The args carry no EditingKeyValue, and nothing reads a cancel flag afterwards.
            // DevExpress passes the key and leaves the row out of edit mode when the handler sets
            // e.Cancel. Here editing always starts once the row is found.
            StartRowEditing?.Invoke(this, new ASPxStartRowEditingEventArgs());
            pendingEditKey = null;
            IsNewRowEditing = false;
            EditingKey = key;
        }

        void AddNewRow()
        {
            EditingKey = null;
            IsNewRowEditing = true;
            var values = new OrderedDictionary();
            InitNewRow?.Invoke(this, new ASPxDataInitNewRowEventArgs(values));
            var h = new Hashtable();
            foreach (DictionaryEntry d in values)
                h[d.Key] = d.Value;
            ViewState["NV"] = h;
        }

        void CancelEdit()
        {
            EditingKey = null;
            IsNewRowEditing = false;
            ViewState["NV"] = null;
            batchValues.Clear();
        }

        /// <summary>Validates the row being edited (or about to be) with RowValidating and shows the errors.</summary>
        public void DoRowValidation()
        {
            var key = pendingEditKey ?? EditingKey;
            var row = key != null ? FindRowByKey(key) : null;
            if (row == null && !IsNewRowEditing)
                return;
            var e = new ASPxDataValidationEventArgs(RowValues(row));
            RowValidating?.Invoke(this, e);
            if (e.HasErrors)
            {
                editErrors = e.Errors;
                editRowError = e.RowError;
            }
        }

        OrderedDictionary KeyValues(object row)
        {
            var keys = new OrderedDictionary();
            if (row != null)
                foreach (var k in KeyFields)
                    keys[k] = GridData.GetField(row, k);
            return keys;
        }

        /// <summary>Every value of the row: its scalar fields and the grid's bound columns (the data object is rebuilt from them).</summary>
        OrderedDictionary RowValues(object row)
        {
            var values = new OrderedDictionary();
            if (row == null)
            {
                if (ViewState["NV"] is Hashtable nv)
                    foreach (DictionaryEntry d in nv)
                        values[d.Key] = d.Value;
                return values;
            }
            foreach (var f in GridData.ScalarFields(row))
                values[f] = GridData.GetField(row, f);
            foreach (var c in DataColumns)
                if (!c.IsUnbound && !string.IsNullOrEmpty(c.FieldName) && !values.Contains(c.FieldName))
                    values[c.FieldName] = GridData.GetField(row, c.FieldName);
            return values;
        }

        Type FieldType(object row, GridViewDataColumn column)
        {
            var t = GridData.GetFieldType(row ?? (allRows != null && allRows.Count > 0 ? allRows[0] : null), column.FieldName);
            if (t != null && !(row is IDictionary))
                return t;
            if (column is GridViewDataDateColumn) return typeof(DateTime?);
            if (column is GridViewDataSpinEditColumn) return typeof(decimal?);
            if (column is GridViewDataCheckColumn) return typeof(bool);
            return t ?? typeof(string);
        }

        string EditName(int columnIndex) { return UniqueID + "$E" + columnIndex; }

        string BatchName(string key, int columnIndex) { return UniqueID + "$B$" + HttpUtility.UrlEncode(key) + "$" + columnIndex; }

        /// <summary>Reads what the last rendering posted: filter row, search text and batch cells.</summary>
        void ReadPostedState()
        {
            if (postedRead || Page == null || !Page.IsPostBack)
                return;
            postedRead = true;
            var form = Page.Request.Form;
            if (form[UniqueID + "$FRP"] != null)
            {
                var values = new string[columns.Count];
                for (int i = 0; i < columns.Count; i++)
                    values[i] = (form[UniqueID + "$FR" + i] ?? "").Trim();
                if (FilterRowValues == null || !values.SequenceEqual(FilterRowValues))
                    PageIndex = 0;
                FilterRowValues = values;
            }
            if (form[UniqueID + "$SP"] != null)
            {
                var text = form[UniqueID + "$SP"].Trim();
                if (text != SearchText)
                    PageIndex = 0;
                SearchText = text;
            }
            var prefix = UniqueID + "$B$";
            // After DataBind the posted batch cells are stale (the rows were read again).
            foreach (string name in postedBatchIgnored ? new string[0] : form.AllKeys)
            {
                if (name == null || !name.StartsWith(prefix, StringComparison.Ordinal))
                    continue;
                var rest = name.Substring(prefix.Length);
                int dollar = rest.LastIndexOf('$');
                if (dollar < 0 || !int.TryParse(rest.Substring(dollar + 1), out var col))
                    continue;
                var key = HttpUtility.UrlDecode(rest.Substring(0, dollar));
                if (!batchValues.TryGetValue(key, out var cells))
                    batchValues[key] = cells = new Dictionary<int, string>();
                cells[col] = form[name];
            }
        }

        /// <summary>The text an editor shows for a value (dates as yyyy-MM-dd for the date input).</summary>
        static string EditorText(GridViewDataColumn column, object value)
        {
            if (value == null)
                return "";
            if (value is DateTime d)
                return d.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
            if (value is bool b)
                return b ? "true" : "false";
            return Convert.ToString(value, CultureInfo.CurrentCulture);
        }

        /// <summary>Batch cells whose posted value differs from the row's value, by row.</summary>
        List<KeyValuePair<object, Dictionary<GridViewDataColumn, object>>> BatchChanges()
        {
            var result = new List<KeyValuePair<object, Dictionary<GridViewDataColumn, object>>>();
            foreach (var row in Rows)
            {
                if (!batchValues.TryGetValue(KeyText(KeyOf(row)), out var cells))
                    continue;
                var changed = new Dictionary<GridViewDataColumn, object>();
                foreach (var cell in cells)
                {
                    if (cell.Key < 0 || cell.Key >= columns.Count || !(columns[cell.Key] is GridViewDataColumn column) || !IsEditable(column))
                        continue;
                    var original = GridData.GetField(row, column.FieldName);
                    object value;
                    try { value = GridData.ConvertTo(cell.Value, FieldType(row, column)); }
                    catch (Exception ex) when (ex is FormatException || ex is OverflowException) { batchErrors[BatchName(KeyText(KeyOf(row)), cell.Key)] = ex.Message; continue; }
                    if (value is string s && original == null && s.Length == 0)
                        continue;
                    if ((value == null) != (original == null) || (value != null && GridData.Compare(value, original) != 0))
                        changed[column] = value;
                }
                if (changed.Count > 0)
                    result.Add(new KeyValuePair<object, Dictionary<GridViewDataColumn, object>>(row, changed));
            }
            return result;
        }

        DataSourceView DataView()
        {
            var ds = FindDataSourceControl() as IDataSource;
            if (ds == null)
                throw new InvalidOperationException("The grid '" + ID + "' has no data source to save to.");
            return ds.GetView("");
        }

        void UpdateRow(OrderedDictionary keys, OrderedDictionary values, OrderedDictionary oldValues)
        {
            DataView().Update(keys, values, oldValues, (affected, ex) =>
            {
                // The args are empty, unlike DevExpress, whose updated args carry keys, new and
                // old values, and the Exception with an ExceptionHandled flag. Because the
                // callback returns ex == null, a data source exception is rethrown to the caller
                // and no handler can mark it as handled.
                RowUpdated?.Invoke(this, new ASPxDataUpdatedEventArgs());
                return ex == null;
            });
        }

        void SaveBatch()
        {
            var changes = BatchChanges();
            if (batchErrors.Count > 0)
                return;
            var updates = new List<ASPxDataUpdateValues>();
            foreach (var change in changes)
            {
                var values = RowValues(change.Key);
                foreach (var c in change.Value)
                    values[c.Key.FieldName] = c.Value;
                updates.Add(new ASPxDataUpdateValues(KeyValues(change.Key), values, RowValues(change.Key)));
            }
            // Only changed existing rows reach the handler; batch inserts and deletes never occur
            // here. The updates are then always sent to the data source, whereas DevExpress skips
            // that step when the BatchUpdate handler sets e.Handled.
            BatchUpdate?.Invoke(this, new ASPxDataBatchUpdateEventArgs(updates));
            foreach (var u in updates)
                UpdateRow(u.Keys, u.NewValues, u.OldValues);
            batchValues.Clear();
            allRows = null;
            Invalidate();
        }

        void SaveEditRow()
        {
            bool isNew = IsNewRowEditing;
            // Selected before an insert too, as the real grid binds before it handles a callback
            // (a detail grid's BeforePerformDataSelect sets up what its data source's Inserting reads).
            _ = Rows;
            var row = isNew ? null : FindRowByKey(EditingKey);
            if (!isNew && row == null)
            {
                CancelEdit();
                return;
            }
            var values = RowValues(row);
            var form = Page.Request.Form;
            var errors = new Dictionary<GridViewColumn, string>();
            for (int i = 0; i < columns.Count; i++)
            {
                if (!(columns[i] is GridViewDataColumn column) || !IsEditable(column))
                    continue;
                var text = form[EditName(i)];
                if (column is GridViewDataCheckColumn)
                    text = text != null ? "true" : "false";
                if (text == null)
                    continue;
                try { values[column.FieldName] = GridData.ConvertTo(text, FieldType(row, column)); }
                catch (Exception ex) when (ex is FormatException || ex is OverflowException) { errors[column] = ex.Message; }
                var required = column is GridViewDataTextColumn t ? t.PropertiesTextEdit.Required : null;
                if (required != null && required.IsRequired && text.Trim().Length == 0)
                    errors[column] = string.IsNullOrEmpty(required.ErrorText) ? "Value is required" : required.ErrorText;
            }
            var keys = KeyValues(row);
            var oldValues = RowValues(row);
            var e = new ASPxDataValidationEventArgs(values);
            foreach (var err in errors)
                e.Errors[err.Key] = err.Value;
            RowValidating?.Invoke(this, e);
            if (e.HasErrors)
            {
                editErrors = e.Errors;
                editRowError = e.RowError;
                showPostedEditValues = true;
                return;
            }
            // Goes straight to the data source. DevExpress first raises RowInserting or
            // RowUpdating, where a handler can change the values or set e.Cancel, and raises
            // RowInserted after an insert. An insert here raises no grid event at all.
            try
            {
                if (isNew)
                    DataView().Insert(values, (affected, ex) => ex == null);
                else
                    UpdateRow(keys, values, oldValues);
            }
            catch (Exception ex)
            {
                // As the real grid's callback: the error shows in the edit row, which keeps the user's values.
                editRowError = ex.Message;
                showPostedEditValues = true;
                return;
            }
            CancelEdit();
            allRows = null;
            Invalidate();
        }

        void DeleteRow(int visibleIndex)
        {
            var row = RowAt(visibleIndex);
            if (row == null)
                return;
            SetExpanded(visibleIndex, false);
            var keys = KeyValues(row);
            var values = RowValues(row);
            // Mono's ObjectDataSource builds the deleted data object from the keys alone: hand it every value as a key.
            if (FindDataSourceControl() is ObjectDataSource)
                foreach (DictionaryEntry d in values)
                    if (!keys.Contains(d.Key))
                        keys[d.Key] = d.Value;
            // No RowDeleting or RowDeleted is raised around the delete, unlike DevExpress, so a
            // handler can neither cancel it nor see its result. A failure in the data source
            // propagates because the callback returns false for any exception.
            DataView().Delete(keys, values, (affected, ex) => ex == null);
            allRows = null;
            Invalidate();
        }

        #endregion

        #region Detail rows and templates

        // Expanded master rows: { key, container number } (the number keeps each detail grid's ID stable).
        ArrayList Expanded
        {
            get { return ViewState["EXP"] as ArrayList ?? (ArrayList)(ViewState["EXP"] = new ArrayList()); }
        }

        readonly Dictionary<string, GridViewDetailRowTemplateContainer> detailContainers = new Dictionary<string, GridViewDetailRowTemplateContainer>();
        GridViewTitleTemplateContainer titleContainer;
        GridViewPagerBarTemplateContainer pagerBarContainer;

        protected override void CreateChildControls()
        {
            Controls.Clear();
            detailContainers.Clear();
            if (templates.TitlePanel != null)
            {
                titleContainer = new GridViewTitleTemplateContainer(this) { ID = "TP" };
                templates.TitlePanel.InstantiateIn(titleContainer);
                Controls.Add(titleContainer);
            }
            if (templates.PagerBar != null)
            {
                pagerBarContainer = new GridViewPagerBarTemplateContainer(this) { ID = "PB" };
                templates.PagerBar.InstantiateIn(pagerBarContainer);
                Controls.Add(pagerBarContainer);
            }
            if (settingsDetail.ShowDetailRow && templates.DetailRow != null)
            {
                foreach (object[] e in Expanded)
                    AddDetailContainer(e[0], (int)e[1]);
            }
        }

        void AddDetailContainer(object key, int number)
        {
            var container = new GridViewDetailRowTemplateContainer(this, key) { ID = "DR" + number };
            templates.DetailRow.InstantiateIn(container);
            Controls.Add(container);
            detailContainers[KeyText(key)] = container;
        }

        void SetExpanded(int visibleIndex, bool expand)
        {
            var row = RowAt(visibleIndex);
            if (row == null)
                return;
            EnsureChildControls();
            var key = KeyOf(row);
            var list = Expanded;
            for (int i = list.Count - 1; i >= 0; i--)
            {
                var e = (object[])list[i];
                if (KeyText(e[0]) == KeyText(key))
                {
                    if (detailContainers.TryGetValue(KeyText(e[0]), out var old))
                        Controls.Remove(old);
                    detailContainers.Remove(KeyText(e[0]));
                    list.RemoveAt(i);
                }
            }
            if (expand && templates.DetailRow != null)
            {
                int next = ViewState["EXPN"] is int n ? n : 0;
                ViewState["EXPN"] = next + 1;
                list.Add(new object[] { key, next });
                AddDetailContainer(key, next);
            }
            ViewState["EXP"] = list;
        }

        GridViewDetailRowTemplateContainer MasterContainer
        {
            get
            {
                for (var c = Parent; c != null; c = c.Parent)
                    if (c is GridViewDetailRowTemplateContainer d)
                        return d;
                return null;
            }
        }

        /// <summary>In a detail row's grid: the key of the master row.</summary>
        public object GetMasterRowKeyValue()
        {
            var m = MasterContainer;
            return m != null ? m.KeyValue : null;
        }

        /// <summary>In a detail row's grid: fields of the master row.</summary>
        public object GetMasterRowFieldValues(params string[] fieldNames)
        {
            var m = MasterContainer;
            return m != null ? m.Grid.GetRowValuesByKeyValue(m.KeyValue, fieldNames) : null;
        }

        #endregion

        #region State

        protected override void LoadViewState(object savedState)
        {
            base.LoadViewState(savedState);
            if (ViewState["CS"] is object[] state && state.Length == columns.Count)
            {
                for (int i = 0; i < state.Length; i++)
                {
                    var s = (object[])state[i];
                    columns[i].Visible = (bool)s[0];
                    if (s.Length > 1 && columns[i] is GridViewDataColumn d)
                    {
                        d.SortIndex = (int)s[1];
                        d.SortOrder = (DevExpress.Data.ColumnSortOrder)(int)s[2];
                        d.ReadOnly = (bool)s[3];
                        d.Settings.AutoFilterCondition = (AutoFilterCondition)(int)s[4];
                        if ((int)s[5] != 0)
                            d.CellStyle.BackColor = System.Drawing.Color.FromArgb((int)s[5]);
                    }
                }
            }
            if (ChildControlsCreated)
            {
                ChildControlsCreated = false;
                EnsureChildControls();
            }
        }

        protected override object SaveViewState()
        {
            // Column state changed at run time (sort, visibility, read-only, filter condition, back color) survives postbacks.
            var state = new object[columns.Count];
            for (int i = 0; i < columns.Count; i++)
            {
                var c = columns[i];
                if (c is GridViewDataColumn d)
                    state[i] = new object[] { c.Visible, d.SortIndex, (int)d.SortOrder, d.ReadOnly, (int)d.Settings.AutoFilterCondition, d.HasCellStyle && !d.CellStyle.BackColor.IsEmpty ? d.CellStyle.BackColor.ToArgb() : 0 };
                else
                    state[i] = new object[] { c.Visible };
            }
            ViewState["CS"] = state;
            return base.SaveViewState();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            ReadPostedState();
        }

        protected override void RaisePostBackEvent(string eventArgument)
        {
            raisedEvent = true;
            var arg = eventArgument ?? "";
            int bar = arg.IndexOf('|');
            var command = bar < 0 ? arg : arg.Substring(0, bar);
            var rest = bar < 0 ? "" : arg.Substring(bar + 1);
            int.TryParse(rest, NumberStyles.Integer, CultureInfo.InvariantCulture, out var number);
            switch (command)
            {
                case "SORT":
                    if (number >= 0 && number < columns.Count && columns[number] is GridViewDataColumn sortColumn)
                    {
                        var order = sortColumn.SortOrder == DevExpress.Data.ColumnSortOrder.Ascending && sortColumn.SortIndex >= 0
                            ? DevExpress.Data.ColumnSortOrder.Descending : DevExpress.Data.ColumnSortOrder.Ascending;
                        // The clicked column becomes the only sort column, because SortBy clears
                        // every other one. DevExpress also sorts by a single column on a plain
                        // click, but adds the column to the existing sort when Shift is held; that
                        // case does not exist here.
                        SortBy(sortColumn, order);
                    }
                    break;
                case "PAGE":
                    PageIndex = number;
                    break;
                case "PAGESIZE":
                    ViewState["PS"] = number > 0 ? number : int.MaxValue;
                    PageIndex = 0;
                    break;
                case "GROUP":
                    ViewState["GRP"] = number >= 0 ? (object)number : null;
                    PageIndex = 0;
                    break;
                case "FILTERROW":
                case "SEARCH":
                    PageIndex = 0;
                    break;
                case "CLEARFILTER":
                    FilterRowValues = null;
                    SearchText = "";
                    FilterExpression = "";
                    break;
                case "APPLYFILTER":
                    FilterExpression = rest;
                    break;
                case "STARTEDIT":
                    StartEdit(number);
                    break;
                case "ADDNEW":
                    AddNewRow();
                    break;
                case "UPDATEEDIT":
                    if (IsBatch)
                        SaveBatch();
                    else if (IsEditing)
                        SaveEditRow();
                    break;
                case "CANCELEDIT":
                    CancelEdit();
                    break;
                case "DELETE":
                    DeleteRow(number);
                    break;
                case "CUSTOM":
                    int bar2 = rest.LastIndexOf('|');
                    int.TryParse(rest.Substring(bar2 + 1), out var visibleIndex);
                    CustomButtonCallback?.Invoke(this, new ASPxGridViewCustomButtonCallbackEventArgs(rest.Substring(0, Math.Max(0, bar2)), visibleIndex));
                    break;
                case "EXPAND":
                case "COLLAPSE":
                    SetExpanded(number, command == "EXPAND");
                    break;
            }
            Invalidate();
        }

        #endregion

        #region Rendering

        Table table;

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            DxScript.Register(Page, "GridView.js");
            EnsureChildControls();
            BuildTable();
        }

        string Command(string arg, string confirm = null)
        {
            return "return dxStub.get('" + ClientID + "').cmd(" + DxScript.Json(arg) + (confirm != null ? "," + DxScript.Json(confirm) : "") + ");";
        }

        static LiteralControl Link(string text, string onclick, string title = null)
        {
            return new LiteralControl("<a href=\"javascript:void(0)\" onclick=\"" + HttpUtility.HtmlAttributeEncode(onclick) + "\""
                + (title != null ? " title=\"" + HttpUtility.HtmlAttributeEncode(title) + "\"" : "") + ">" + HttpUtility.HtmlEncode(text) + "</a> ");
        }

        LiteralControl CommandLink(GridViewCommandColumn column, string text, string onclick)
        {
            if (column != null && column.ButtonType == GridCommandButtonRenderMode.Button)
                return new LiteralControl("<input type=\"button\" value=\"" + HttpUtility.HtmlAttributeEncode(text) + "\" onclick=\"" + HttpUtility.HtmlAttributeEncode(onclick) + "\" /> ");
            return Link(text, onclick);
        }

        /// <summary>Builds the rows into the table (a child control, so that templates in cells can bind).</summary>
        void BuildTable()
        {
            if (table != null)
                Controls.Remove(table);
            var t = table = new Table { ID = "DXMainTable", EnableViewState = false, CellPadding = 3, CellSpacing = 0, GridLines = GridLines.Both };
            Controls.Add(t);
            t.Attributes["class"] = "dxgvTable";
            t.Style["border-collapse"] = "collapse";
            // its own text colour, as the grid theme has, not the colour of the pane it stands in
            t.Style["color"] = ForeColor.IsEmpty ? "#000" : System.Drawing.ColorTranslator.ToHtml(ForeColor);
            t.Style["background-color"] = "#fff";
            if (!Width.IsEmpty)
                t.Width = Unit.Percentage(100);
            // The rows first: their select raises BeforePerformDataSelect, which a detail grid's page code
            // uses to set up the new row's editors (combo data sources),
            // and a grid without columns generates them from its rows.
            var rows = Rows;
            var visible = VisibleColumns;
            bool detail = settingsDetail.ShowDetailRow && templates.DetailRow != null;
            int span = visible.Count + (detail ? 1 : 0);

            t.Rows.Add(HeaderRow(visible, detail));
            if (settings.ShowFilterRow)
                t.Rows.Add(FilterRow(visible, detail));
            if (IsNewRowEditing)
                AddEditRows(t, visible, detail, null, -1);

            var group = GroupColumn;
            string lastGroup = null;
            foreach (int i in PageRange)
            {
                var row = rows[i];
                if (group != null)
                {
                    // a group row before the first row of each group value: "Job: A (3 items)"
                    var text = group.FormatValue(GetItemValue(row, group.FieldName), this);
                    if (text != lastGroup)
                    {
                        int n = rows.Count(r => group.FormatValue(GetItemValue(r, group.FieldName), this) == text);
                        var gr = new GridViewTableRow();
                        gr.Cells.Add(new TableCell { ColumnSpan = Math.Max(1, span), Text = HttpUtility.HtmlEncode(group.HeaderText + ": " + text + " (" + n + " items)") });
                        gr.Style["background-color"] = "#F4F4F4";
                        t.Rows.Add(gr);
                    }
                    lastGroup = text;
                }
                var key = KeyOf(row);
                bool editing = EditingKey != null && KeyText(EditingKey) == KeyText(key);
                // Every editing mode other than Batch is drawn as an inline row in place of the
                // data row. DevExpress defaults to EditForm mode and also has popup and
                // display-row variants with their own layout.
                if (editing && !IsBatch)
                {
                    AddEditRows(t, visible, detail, row, i);
                    continue;
                }
                var tr = DataRow(t, visible, detail, row, i, key);
                if (detail && detailContainers.TryGetValue(KeyText(key), out var container))
                {
                    var dr = new GridViewTableRow();
                    var cell = new TableCell { ColumnSpan = span };
                    cell.Controls.Add(new RenderProxy(container));
                    dr.Cells.Add(cell);
                    t.Rows.Add(dr);
                    HtmlRowPrepared?.Invoke(this, new ASPxGridViewTableRowEventArgs(this, dr, GridViewRowType.Detail, i, row, key));
                }
            }
            if (rows.Count == 0 && !IsNewRowEditing)
            {
                var tr = new GridViewTableRow();
                var cell = new TableCell { ColumnSpan = Math.Max(1, span), Text = HttpUtility.HtmlEncode(settingsText.EmptyDataRow ?? "No data to display") };
                cell.Style["text-align"] = "center";
                tr.Cells.Add(cell);
                t.Rows.Add(tr);
                HtmlRowPrepared?.Invoke(this, new ASPxGridViewTableRowEventArgs(this, tr, GridViewRowType.EmptyDataRow, -1, null, null));
            }
        }

        TableRow HeaderRow(List<GridViewColumn> visible, bool detail)
        {
            var tr = new TableHeaderRow();
            tr.Style["background-color"] = "#EEEEEE";
            if (detail)
                tr.Cells.Add(new TableHeaderCell());
            foreach (var c in visible)
            {
                var th = new TableHeaderCell();
                if (!c.Width.IsEmpty)
                    th.Width = c.Width;
                if (c is GridViewDataColumn dc && settingsBehavior.AllowSort)
                {
                    string arrow = dc.SortIndex >= 0 ? (dc.SortOrder == DevExpress.Data.ColumnSortOrder.Descending ? " \u25BC" : " \u25B2") : "";
                    th.Controls.Add(Link(dc.HeaderText + arrow, Command("SORT|" + columns.IndexOf(c))));
                }
                else if (c is GridViewCommandColumn cmd)
                {
                    if (cmd.ShowNewButtonInHeader && settingsDataSecurity.AllowInsert && !IsEditing)
                        th.Controls.Add(CommandLink(cmd, "New", Command("ADDNEW")));
                    else
                        th.Text = HttpUtility.HtmlEncode(c.HeaderText);
                }
                else
                    th.Text = HttpUtility.HtmlEncode(c.HeaderText);
                tr.Cells.Add(th);
            }
            return tr;
        }

        TableRow FilterRow(List<GridViewColumn> visible, bool detail)
        {
            var tr = new GridViewTableRow();
            if (styles.FilterRowOrNull != null)
                styles.FilterRowOrNull.ApplyTo(tr);
            if (detail)
                tr.Cells.Add(new TableCell());
            var values = FilterRowValues;
            bool first = true;
            foreach (var c in visible)
            {
                var cell = new TableCell();
                int index = columns.IndexOf(c);
                if (c is GridViewDataColumn d && d.Settings.AllowAutoFilter)
                {
                    var value = values != null && index < values.Length ? values[index] : "";
                    cell.Controls.Add(new LiteralControl("<input type=\"text\" style=\"width:95%\" name=\"" + UniqueID + "$FR" + index
                        + "\" value=\"" + HttpUtility.HtmlAttributeEncode(value) + "\" onkeydown=\"if(event.keyCode==13){" + HttpUtility.HtmlAttributeEncode(Command("FILTERROW")) + "}\" onchange=\""
                        + HttpUtility.HtmlAttributeEncode(Command("FILTERROW")) + "\" />"));
                }
                else if (c is GridViewCommandColumn cmd && cmd.ShowClearFilterButton)
                    cell.Controls.Add(Link("Clear", Command("CLEARFILTER")));
                if (first)
                {
                    cell.Controls.Add(new LiteralControl("<input type=\"hidden\" name=\"" + UniqueID + "$FRP\" value=\"1\" />"));
                    first = false;
                }
                tr.Cells.Add(cell);
            }
            HtmlRowPrepared?.Invoke(this, new ASPxGridViewTableRowEventArgs(this, (GridViewTableRow)tr, GridViewRowType.Filter, -1, null, null));
            return tr;
        }

        GridViewTableRow DataRow(Table t, List<GridViewColumn> visible, bool detail, object row, int visibleIndex, object key)
        {
            var tr = new GridViewTableRow();
            t.Rows.Add(tr);
            tr.Attributes["data-vi"] = visibleIndex.ToString(CultureInfo.InvariantCulture);
            if (detail)
            {
                var cell = new TableCell();
                bool expanded = detailContainers.ContainsKey(KeyText(key));
                cell.Controls.Add(Link(expanded ? "\u2212" : "+", Command((expanded ? "COLLAPSE|" : "EXPAND|") + visibleIndex), expanded ? "Collapse" : "Expand"));
                tr.Cells.Add(cell);
            }
            var keyText = KeyText(key);
            batchValues.TryGetValue(keyText, out var pending);
            var cells = new List<KeyValuePair<GridViewDataColumn, GridViewTableDataCell>>();
            foreach (var c in visible)
            {
                var cell = new GridViewTableDataCell();
                tr.Cells.Add(cell);
                int index = columns.IndexOf(c);
                cell.Attributes["data-col"] = index.ToString(CultureInfo.InvariantCulture);
                if (c.HasCellStyle)
                    c.CellStyle.ApplyTo(cell);
                if (c is GridViewCommandColumn cmd)
                {
                    if (styles.CommandColumnItemOrNull != null)
                        styles.CommandColumnItemOrNull.ApplyTo(cell);
                    if (cmd.ShowEditButton && settingsDataSecurity.AllowEdit && !IsBatch)
                        cell.Controls.Add(CommandLink(cmd, "Edit", Command("STARTEDIT|" + visibleIndex)));
                    if (cmd.ShowDeleteButton && settingsDataSecurity.AllowDelete)
                        cell.Controls.Add(CommandLink(cmd, "Delete", Command("DELETE|" + visibleIndex, settingsBehavior.ConfirmDelete ? "Confirm Delete?" : null)));
                    foreach (var b in cmd.CustomButtons)
                        cell.Controls.Add(CommandLink(cmd, b.Text ?? b.ID, "return dxStub.get('" + ClientID + "').customButton(" + DxScript.Json(b.ID) + "," + visibleIndex + ");"));
                }
                else if (c is GridViewDataColumn d)
                {
                    var value = GetItemValue(row, d.FieldName);
                    cell.Attributes["data-v"] = EditorText(d, value);
                    if (IsBatch && IsEditable(d))
                    {
                        string text = pending != null && pending.TryGetValue(index, out var p) ? p : EditorText(d, value);
                        if (text != EditorText(d, value))
                            cell.Style["background-color"] = "#E6FFE6";
                        cell.Controls.Add(new LiteralControl(EditorHtml(d, BatchName(keyText, index), text, visibleIndex, EditorText(d, value))));
                        if (batchErrors.TryGetValue(BatchName(keyText, index), out var error))
                            cell.Controls.Add(new LiteralControl("<div style=\"color:Red\">" + HttpUtility.HtmlEncode(error) + "</div>"));
                    }
                    else
                        AddDisplayControl(cell, d, value);
                    cells.Add(new KeyValuePair<GridViewDataColumn, GridViewTableDataCell>(d, cell));
                }
            }
            foreach (var pair in cells)
                HtmlDataCellPrepared?.Invoke(this, new ASPxGridViewTableDataCellEventArgs(pair.Value, pair.Key, GetItemValue(row, pair.Key.FieldName)));
            HtmlRowPrepared?.Invoke(this, new ASPxGridViewTableRowEventArgs(this, tr, GridViewRowType.Data, visibleIndex, row, key));
            return tr;
        }

        void AddDisplayControl(TableCell cell, GridViewDataColumn column, object value)
        {
            if (column is GridViewDataHyperLinkColumn link)
            {
                var p = link.PropertiesHyperLinkEdit;
                var h = new HyperLink();
                if (value != null)
                    h.NavigateUrl = ResolveUrl(string.Format(string.IsNullOrEmpty(p.NavigateUrlFormatString) ? "{0}" : p.NavigateUrlFormatString, value));
                h.Text = HttpUtility.HtmlEncode(!string.IsNullOrEmpty(p.Text) ? p.Text : p.FormatValue(value));
                if (!string.IsNullOrEmpty(p.Target))
                    h.Target = p.Target;
                cell.Controls.Add(h);
                return;
            }
            if (column is GridViewDataImageColumn image)
            {
                var p = image.PropertiesImage;
                if (!string.IsNullOrWhiteSpace(Convert.ToString(value)))
                    cell.Controls.Add(new Image { AlternateText = "", ImageUrl = ResolveUrl(string.Format(string.IsNullOrEmpty(p.ImageUrlFormatString) ? "{0}" : p.ImageUrlFormatString, value)) });
                return;
            }
            cell.Controls.Add(new LiteralControl(HttpUtility.HtmlEncode(column.FormatValue(value, this))));
        }

        /// <summary>An input for an editable cell (text, date, number, select or checkbox).</summary>
        string EditorHtml(GridViewDataColumn column, string name, string text, int visibleIndex, string original)
        {
            var sb = new StringBuilder();
            string batch = original != null
                ? " data-batch=\"" + ClientID + "\" data-vi=\"" + visibleIndex + "\" data-col=\"" + columns.IndexOf(column) + "\" data-orig=\"" + HttpUtility.HtmlAttributeEncode(original)
                  + "\" onfocus=\"dxStub.get('" + ClientID + "').batchFocus(this)\" onblur=\"dxStub.get('" + ClientID + "').batchBlur(this)\""
                : "";
            string nameAttr = " name=\"" + HttpUtility.HtmlAttributeEncode(name) + "\"";
            if (column is GridViewDataComboBoxColumn combo)
            {
                sb.Append("<select").Append(nameAttr).Append(batch).Append('>');
                var items = combo.PropertiesComboBox.GetItems(this);
                if (!items.Any(i => i.Key == text))
                    sb.Append("<option value=\"").Append(HttpUtility.HtmlAttributeEncode(text)).Append("\" selected=\"selected\">").Append(HttpUtility.HtmlEncode(text)).Append("</option>");
                foreach (var item in items)
                    sb.Append("<option value=\"").Append(HttpUtility.HtmlAttributeEncode(item.Key)).Append('"').Append(item.Key == text ? " selected=\"selected\"" : "")
                      .Append('>').Append(HttpUtility.HtmlEncode(item.Value)).Append("</option>");
                sb.Append("</select>");
                return sb.ToString();
            }
            if (column is GridViewDataCheckColumn)
                return "<input type=\"checkbox\"" + nameAttr + batch + (text == "true" || text == "1" ? " checked=\"checked\"" : "") + " />";
            string type = column is GridViewDataDateColumn ? "date" : "text";
            int maxLength = column is GridViewDataTextColumn tc ? tc.PropertiesTextEdit.MaxLength : 0;
            sb.Append("<input type=\"").Append(type).Append('"').Append(nameAttr).Append(batch)
              .Append(" value=\"").Append(HttpUtility.HtmlAttributeEncode(text)).Append('"');
            if (maxLength > 0)
                sb.Append(" maxlength=\"").Append(maxLength).Append('"');
            if (!column.Width.IsEmpty)
                sb.Append(" style=\"width:").Append(column.Width.ToString()).Append('"');
            sb.Append(" />");
            return sb.ToString();
        }

        void AddEditRows(Table t, List<GridViewColumn> visible, bool detail, object row, int visibleIndex)
        {
            var tr = new GridViewTableRow();
            t.Rows.Add(tr);
            tr.Style["background-color"] = "#FFFFE0";
            if (detail)
                tr.Cells.Add(new TableCell());
            var form = Page.Request.Form;
            object dataItem = row ?? NewRowItem();
            foreach (var c in visible)
            {
                var cell = new TableCell();
                tr.Cells.Add(cell);
                int index = columns.IndexOf(c);
                if (c is GridViewCommandColumn cmd)
                {
                    cell.Controls.Add(CommandLink(cmd, settingsCommandButton.UpdateButton.Text ?? "Update", Command("UPDATEEDIT")));
                    cell.Controls.Add(CommandLink(cmd, settingsCommandButton.CancelButton.Text ?? "Cancel", Command("CANCELEDIT")));
                }
                else if (c is GridViewDataColumn d)
                {
                    var value = row != null ? GetItemValue(row, d.FieldName) : GridData.GetField(dataItem, d.FieldName);
                    if (d.EditCellStyle.BackColor != System.Drawing.Color.Empty)
                        d.EditCellStyle.ApplyTo(cell);
                    if (d.EditItemTemplate != null)
                    {
                        var container = new GridViewEditItemTemplateContainer(this, visibleIndex, dataItem, d);
                        d.EditItemTemplate.InstantiateIn(container);
                        cell.Controls.Add(container);
                        container.DataBind();
                    }
                    else if (IsEditable(d))
                    {
                        string text = showPostedEditValues && form[EditName(index)] != null ? form[EditName(index)] : EditorText(d, value);
                        var editor = new ASPxTextBox();
                        // The editor handed to the handler is a fresh ASPxTextBox that is never
                        // rendered, so nothing a handler sets on it reaches the page. DevExpress
                        // passes the cell's real editor, often a combo box or date edit, and the
                        // changes show up in the cell.
                        CellEditorInitialize?.Invoke(this, new ASPxGridViewEditorEventArgs(editor));
                        cell.Controls.Add(new LiteralControl(EditorHtml(d, EditName(index), text, visibleIndex, null)));
                    }
                    else
                        AddDisplayControl(cell, d, value);
                    if (editErrors != null && editErrors.TryGetValue(d, out var error))
                        cell.Controls.Add(new LiteralControl("<div style=\"color:Red\">" + HttpUtility.HtmlEncode(error) + "</div>"));
                }
            }
            HtmlRowPrepared?.Invoke(this, new ASPxGridViewTableRowEventArgs(this, tr, GridViewRowType.InlineEdit, visibleIndex, dataItem, row != null ? KeyOf(row) : null));
            var errors = new List<string>();
            if (!string.IsNullOrEmpty(editRowError))
                errors.Add(editRowError);
            if (editErrors != null)
                foreach (var err in editErrors)
                    if (!visible.Contains(err.Key))
                        errors.Add(err.Value);
            if (errors.Count > 0)
            {
                var er = new GridViewTableRow();
                var cell = new TableCell { ColumnSpan = visible.Count + (detail ? 1 : 0), ForeColor = System.Drawing.Color.Red, Text = HttpUtility.HtmlEncode(string.Join(" ", errors)) };
                er.Cells.Add(cell);
                t.Rows.Add(er);
            }
        }

        /// <summary>The new row's values (from InitNewRow) as a bindable item.</summary>
        object NewRowItem()
        {
            var table = new System.Data.DataTable();
            var values = RowValues(null);
            foreach (var c in DataColumns)
                if (!string.IsNullOrEmpty(c.FieldName) && !table.Columns.Contains(c.FieldName))
                    table.Columns.Add(c.FieldName, typeof(object));
            foreach (DictionaryEntry d in values)
                if (!table.Columns.Contains((string)d.Key))
                    table.Columns.Add((string)d.Key, typeof(object));
            var r = table.NewRow();
            foreach (DictionaryEntry d in values)
                r[(string)d.Key] = d.Value ?? DBNull.Value;
            table.Rows.Add(r);
            return table.DefaultView[0];
        }

        protected override void RenderContents(HtmlTextWriter writer)
        {
            if (!string.IsNullOrEmpty(Caption))
                writer.Write("<div style=\"font-weight:bold;padding:4px\">" + HttpUtility.HtmlEncode(Caption) + "</div>");
            if (settings.ShowTitlePanel)
            {
                writer.Write("<div class=\"dxgvTitlePanel\" style=\"padding:4px\">");
                if (titleContainer != null && titleContainer.HasControls())
                    titleContainer.RenderControl(writer);
                else
                    writer.WriteEncodedText(settingsText.Title ?? "");
                writer.Write("</div>");
            }
            if (settingsSearchPanel.Visible)
            {
                writer.Write("<div style=\"padding:4px\">Search: <input type=\"text\" name=\"" + UniqueID + "$SP\" value=\"" + HttpUtility.HtmlAttributeEncode(SearchText)
                    + "\" onkeydown=\"if(event.keyCode==13){" + HttpUtility.HtmlAttributeEncode(Command("SEARCH")) + "}\" /> ");
                Link("Search", Command("SEARCH")).RenderControl(writer);
                Link("Clear", "this.parentNode.firstElementChild.value='';" + Command("SEARCH")).RenderControl(writer);
                writer.Write("</div>");
            }
            bool top = settingsPager.Position == PagerPosition.Top || settingsPager.Position == PagerPosition.TopAndBottom;
            bool bottom = settingsPager.Position == PagerPosition.Bottom || settingsPager.Position == PagerPosition.TopAndBottom;
            if (settings.ShowGroupPanel)
            {
                var group = GroupColumn;
                writer.Write("<div class=\"dxgvGroupPanel\" style=\"padding:4px\">Group by: <select onchange=\"dxStub.get('" + ClientID + "').cmd('GROUP|'+this.value)\"><option value=\"-1\"></option>");
                foreach (var c in VisibleColumns.OfType<GridViewDataColumn>())
                    writer.Write("<option value=\"" + columns.IndexOf(c) + "\"" + (c == group ? " selected=\"selected\"" : "") + ">" + HttpUtility.HtmlEncode(c.HeaderText) + "</option>");
                writer.Write("</select></div>");
            }
            if (top)
                RenderPagerBar(writer);
            table.RenderControl(writer);
            if (bottom)
                RenderPagerBar(writer);
            if (IsBatch && settings.ShowStatusBar != GridViewStatusBarMode.Hidden)
            {
                writer.Write("<div class=\"dxgvStatusBar\" style=\"padding:4px;text-align:right\">");
                Link("Save changes", "dxStub.get('" + ClientID + "').UpdateEdit();return false;").RenderControl(writer);
                Link("Cancel changes", "dxStub.get('" + ClientID + "').CancelEdit();return false;").RenderControl(writer);
                writer.Write("</div>");
            }
            if (settings.ShowFilterBar == GridViewStatusBarMode.Visible && FilterExpression.Length > 0)
            {
                writer.Write("<div class=\"dxgvFilterBar\" style=\"padding:4px\">Filter: ");
                writer.WriteEncodedText(FilterExpression + " ");
                Link("Clear", Command("CLEARFILTER")).RenderControl(writer);
                writer.Write("</div>");
            }
        }

        void RenderPagerBar(HtmlTextWriter writer)
        {
            if (pagerBarContainer != null)
                pagerBarContainer.RenderControl(writer);
            else if (settingsPager.Visible)
                RenderPager(writer);
        }

        /// <summary>The page links ("Page 1 of 3 (52 items)", previous, numbers, next, page size).</summary>
        internal void RenderPager(HtmlTextWriter writer)
        {
            int count = PageCount;
            if (count <= 1 && !settingsPager.PageSizeItemSettings.Visible)
                return;
            int current = PageIndex;
            writer.Write("<div class=\"dxgvPager\" style=\"padding:4px\">");
            writer.WriteEncodedText(string.Format("Page {0} of {1} ({2} items) ", current + 1, count, Rows.Count));
            if (current > 0)
                Link("<", Command("PAGE|" + (current - 1))).RenderControl(writer);
            int first = Math.Max(0, current - 5), last = Math.Min(count - 1, current + 5);
            for (int p = first; p <= last; p++)
            {
                if (p == current)
                    writer.Write("<b>[" + (p + 1) + "]</b> ");
                else
                    Link((p + 1).ToString(CultureInfo.InvariantCulture), Command("PAGE|" + p)).RenderControl(writer);
            }
            if (current < count - 1)
                Link(">", Command("PAGE|" + (current + 1))).RenderControl(writer);
            if (settingsPager.PageSizeItemSettings.Visible)
            {
                int size = PageSize;
                writer.Write(" Page size: <select onchange=\"dxStub.get('" + ClientID + "').cmd('PAGESIZE|'+this.value)\">");
                var sizes = new List<int> { 10, 20, 50, 100, 200 };
                if (size != int.MaxValue && !sizes.Contains(size))
                    sizes.Add(size);
                sizes.Sort();
                foreach (var s in sizes)
                    writer.Write("<option value=\"" + s + "\"" + (s == size ? " selected=\"selected\"" : "") + ">" + s + "</option>");
                writer.Write("<option value=\"0\"" + (size == int.MaxValue ? " selected=\"selected\"" : "") + ">All</option></select>");
            }
            writer.Write("</div>");
        }

        // The client object (GridView.js): columns for GetColumnByField, and whether the server handled a grid
        // action (its EndCallback then runs on load).
        protected override void AddClientProperties(IDictionary<string, object> props)
        {
            props["batch"] = IsBatch;
            props["endCallback"] = raisedEvent;
            var cols = new ArrayList();
            for (int i = 0; i < columns.Count; i++)
            {
                var h = new Hashtable { ["index"] = i, ["fieldName"] = columns[i] is GridViewDataColumn d ? d.FieldName ?? "" : "" };
                cols.Add(h);
            }
            props["columns"] = cols;
        }

        /// <summary>Renders a control kept elsewhere in the tree (a detail row's container) at this place.</summary>
        sealed class RenderProxy : Control
        {
            readonly Control target;
            public RenderProxy(Control target) { this.target = target; }
            protected override void Render(HtmlTextWriter writer) { target.RenderControl(writer); }
        }

        protected override void Render(HtmlTextWriter writer)
        {
            if (table == null)
                BuildTable();
            base.Render(writer);
        }

        #endregion

        #region Export

        /// <summary>The exported view: the shown data columns and every filtered, sorted row, as values
        /// (numbers and dates kept, the rest as their cell text) and as cell texts.</summary>
        internal void GetExportData(out List<string> headers, out List<object[]> values, out List<string[]> texts)
        {
            var cols = VisibleDataColumns.Where(c => !(c is GridViewDataImageColumn)).ToList();
            headers = cols.Select(c => c.HeaderText).ToList();
            values = new List<object[]>();
            texts = new List<string[]>();
            foreach (var r in Rows)
            {
                var v = new object[cols.Count];
                var t = new string[cols.Count];
                for (int i = 0; i < cols.Count; i++)
                {
                    var c = cols[i];
                    var value = GetItemValue(r, c.FieldName);
                    t[i] = c is GridViewDataHyperLinkColumn h && !string.IsNullOrEmpty(h.PropertiesHyperLinkEdit.Text) ? h.PropertiesHyperLinkEdit.Text : c.FormatValue(value, this);
                    bool typed = (value is DateTime || value is decimal || value is double || value is float || value is int || value is long || value is short)
                        && !(c is GridViewDataComboBoxColumn);
                    v[i] = typed ? value : t[i];
                }
                values.Add(v);
                texts.Add(t);
            }
        }

        #endregion
    }
}
