// Stands in for the DevExpress ASPxGridView family: grid columns, their collections and settings,
// and the column edit properties (text, date, spin, combo, hyperlink, image, check).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Text;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace DevExpress.Web
{
    #region Columns

    public abstract class WebColumnBase
    {
        public string Caption { get; set; }
        public bool Visible { get; set; } = true;
        public int VisibleIndex { get; set; } = -1;
        public Unit Width { get; set; }
        public bool ShowInCustomizationForm { get; set; } = true;
    }

    public class GridViewColumn : WebColumnBase
    {
        GridViewCellStyle cellStyle;

        [PersistenceMode(PersistenceMode.InnerProperty), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public GridViewCellStyle CellStyle { get { return cellStyle ?? (cellStyle = new GridViewCellStyle()); } }


        internal bool HasCellStyle { get { return cellStyle != null; } }

        /// <summary>The header text: Caption, else the field name split at capitals ("QtyOrd" → "Qty Ord").</summary>
        internal virtual string HeaderText
        {
            get { return Caption ?? ""; }
        }

        internal static string SplitName(string name)
        {
            if (string.IsNullOrEmpty(name))
                return "";
            var sb = new StringBuilder();
            for (int i = 0; i < name.Length; i++)
            {
                if (i > 0 && char.IsUpper(name[i]) && !char.IsUpper(name[i - 1]))
                    sb.Append(' ');
                sb.Append(name[i]);
            }
            return sb.ToString();
        }
    }

    public class GridViewDataColumn : GridViewColumn
    {
        GridViewDataColumnSettings settings;
        GridColumnEditFormSettings editFormSettings;
        GridViewEditCellStyle editCellStyle;
        int sortIndex = -1;

        public string FieldName { get; set; }
        public bool ReadOnly { get; set; }
        public string UnboundExpression { get; set; }
        public DevExpress.Data.UnboundColumnType UnboundType { get; set; }

        public int SortIndex
        {
            get { return sortIndex; }
            set
            {
                sortIndex = value;
                if (value >= 0 && SortOrder == DevExpress.Data.ColumnSortOrder.None)
                    SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
                if (value < 0)
                    SortOrder = DevExpress.Data.ColumnSortOrder.None;
            }
        }

        public DevExpress.Data.ColumnSortOrder SortOrder { get; set; }

        [PersistenceMode(PersistenceMode.InnerProperty), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public GridViewDataColumnSettings Settings { get { return settings ?? (settings = new GridViewDataColumnSettings()); } }

        [PersistenceMode(PersistenceMode.InnerProperty), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public GridColumnEditFormSettings EditFormSettings { get { return editFormSettings ?? (editFormSettings = new GridColumnEditFormSettings()); } }

        [PersistenceMode(PersistenceMode.InnerProperty), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public GridViewEditCellStyle EditCellStyle { get { return editCellStyle ?? (editCellStyle = new GridViewEditCellStyle()); } }

        [Browsable(false), PersistenceMode(PersistenceMode.InnerProperty), TemplateContainer(typeof(GridViewEditItemTemplateContainer), BindingDirection.TwoWay)]
        public ITemplate EditItemTemplate { get; set; }

        internal bool IsUnbound { get { return !string.IsNullOrEmpty(UnboundExpression); } }

        /// <summary>The column's edit properties (display format, editor kind).</summary>
        internal virtual EditPropertiesBase PropertiesEdit { get { return null; } }

        internal override string HeaderText
        {
            get { return Caption ?? SplitName(FieldName); }
        }

        /// <summary>The cell text of a value (DisplayFormatString, combo item text, check text).</summary>
        internal virtual string FormatValue(object value, ASPxGridView grid)
        {
            var p = PropertiesEdit;
            if (p != null)
                return p.FormatValue(value);
            return value == null ? "" : Convert.ToString(value);
        }
    }

    public class GridViewDataTextColumn : GridViewDataColumn
    {
        TextBoxProperties properties;

        [PersistenceMode(PersistenceMode.InnerProperty), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public TextBoxProperties PropertiesTextEdit { get { return properties ?? (properties = new TextBoxProperties()); } }

        internal override EditPropertiesBase PropertiesEdit { get { return PropertiesTextEdit; } }
    }

    public class GridViewDataDateColumn : GridViewDataColumn
    {
        DateEditProperties properties;

        [PersistenceMode(PersistenceMode.InnerProperty), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public DateEditProperties PropertiesDateEdit { get { return properties ?? (properties = new DateEditProperties()); } }

        internal override EditPropertiesBase PropertiesEdit { get { return PropertiesDateEdit; } }

        internal override string FormatValue(object value, ASPxGridView grid)
        {
            // Without a format a date shows as a short date, as the date editor does.
            if (value is DateTime d && string.IsNullOrEmpty(PropertiesDateEdit.DisplayFormatString))
                return d.ToShortDateString();
            return base.FormatValue(value, grid);
        }
    }

    public class GridViewDataSpinEditColumn : GridViewDataColumn
    {
        SpinEditProperties properties;

        [PersistenceMode(PersistenceMode.InnerProperty), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public SpinEditProperties PropertiesSpinEdit { get { return properties ?? (properties = new SpinEditProperties()); } }

        internal override EditPropertiesBase PropertiesEdit { get { return PropertiesSpinEdit; } }
    }

    public class GridViewDataComboBoxColumn : GridViewDataColumn
    {
        ComboBoxProperties properties;

        [PersistenceMode(PersistenceMode.InnerProperty), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ComboBoxProperties PropertiesComboBox { get { return properties ?? (properties = new ComboBoxProperties()); } }

        internal override EditPropertiesBase PropertiesEdit { get { return PropertiesComboBox; } }

        internal override string FormatValue(object value, ASPxGridView grid)
        {
            // A fixed item list maps the stored value to its text; a data source list shows the value.
            if (properties != null && value != null)
            {
                foreach (var item in properties.GetItems(grid))
                    if (string.Equals(item.Key, Convert.ToString(value), StringComparison.Ordinal))
                        return item.Value;
            }
            return base.FormatValue(value, grid);
        }
    }

    public class GridViewDataHyperLinkColumn : GridViewDataColumn
    {
        HyperLinkProperties properties;

        [PersistenceMode(PersistenceMode.InnerProperty), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public HyperLinkProperties PropertiesHyperLinkEdit { get { return properties ?? (properties = new HyperLinkProperties()); } }

        internal override EditPropertiesBase PropertiesEdit { get { return PropertiesHyperLinkEdit; } }
    }

    public class GridViewDataImageColumn : GridViewDataColumn
    {
        ImageEditProperties properties;

        [PersistenceMode(PersistenceMode.InnerProperty), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ImageEditProperties PropertiesImage { get { return properties ?? (properties = new ImageEditProperties()); } }

        internal override EditPropertiesBase PropertiesEdit { get { return PropertiesImage; } }
    }

    public class GridViewDataCheckColumn : GridViewDataColumn
    {
        CheckBoxProperties properties;

        [PersistenceMode(PersistenceMode.InnerProperty), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public CheckBoxProperties PropertiesCheckEdit { get { return properties ?? (properties = new CheckBoxProperties()); } }

        internal override EditPropertiesBase PropertiesEdit { get { return PropertiesCheckEdit; } }

        internal bool IsChecked(object value)
        {
            if (value == null)
                return false;
            if (value is bool b)
                return b;
            var s = Convert.ToString(value).Trim();
            if (!string.IsNullOrEmpty(PropertiesCheckEdit.ValueCheckedString))
                return string.Equals(s, PropertiesCheckEdit.ValueCheckedString.Trim(), StringComparison.OrdinalIgnoreCase);
            return s == "1" || string.Equals(s, "true", StringComparison.OrdinalIgnoreCase) || string.Equals(s, "T", StringComparison.OrdinalIgnoreCase);
        }

        internal override string FormatValue(object value, ASPxGridView grid)
        {
            // The cell text is a ballot-box character, checked or empty, where the DevExpress grid
            // draws a check box in the cell.
            return IsChecked(value) ? "\u2611" : "\u2610";
        }
    }

    public class GridViewCommandColumn : GridViewColumn
    {
        readonly GridViewCommandColumnCustomButtonCollection customButtons = new GridViewCommandColumnCustomButtonCollection();

        public bool ShowEditButton { get; set; }
        public bool ShowDeleteButton { get; set; }
        public bool ShowNewButtonInHeader { get; set; }
        public bool ShowClearFilterButton { get; set; }
        public GridCommandButtonRenderMode ButtonRenderMode { get; set; }
        public GridCommandButtonRenderMode ButtonType { get; set; }

        [PersistenceMode(PersistenceMode.InnerProperty), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public GridViewCommandColumnCustomButtonCollection CustomButtons { get { return customButtons; } }
    }

    public class GridCustomCommandButton
    {
        public string ID { get; set; }
        public string Text { get; set; }
    }

    public class GridViewCommandColumnCustomButton : GridCustomCommandButton { }

    public class GridViewCommandColumnCustomButtonCollection : Collection<GridViewCommandColumnCustomButton> { }

    public class GridViewColumnCollection : Collection<GridViewColumn>
    {
        /// <summary>The column with this field name (or caption), or null.</summary>
        public GridViewColumn this[string name]
        {
            get
            {
                foreach (var c in this)
                    if (c is GridViewDataColumn d && string.Equals(d.FieldName, name, StringComparison.OrdinalIgnoreCase))
                        return c;
                foreach (var c in this)
                    if (string.Equals(c.Caption, name, StringComparison.OrdinalIgnoreCase))
                        return c;
                return null;
            }
        }
    }

    public class GridViewDataColumnSettings
    {
        public AutoFilterCondition AutoFilterCondition { get; set; }
        public bool AllowAutoFilter { get; set; } = true;
        public DevExpress.Utils.DefaultBoolean AllowHeaderFilter { get; set; }
        public HeaderFilterMode HeaderFilterMode { get; set; }
        public bool ShowInFilterControl { get; set; } = true;
    }

    public class GridColumnEditFormSettings
    {
        public bool Visible { get; set; } = true;
    }

    #endregion

    #region Edit properties

    public class TextBoxPropertiesBase : EditPropertiesBase
    {
        public int MaxLength { get; set; }
    }

    public class TextBoxProperties : TextBoxPropertiesBase
    {
        EditStyleBase style;
        ValidationSettings validationSettings;

        [PersistenceMode(PersistenceMode.InnerProperty), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public EditStyleBase Style { get { return style ?? (style = new EditStyleBase()); } }

        [PersistenceMode(PersistenceMode.InnerProperty), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ValidationSettings ValidationSettings { get { return validationSettings ?? (validationSettings = new ValidationSettings()); } }

        internal RequiredFieldValidationPattern Required { get { return validationSettings != null ? validationSettings.RequiredField : null; } }
    }

    public class DateEditProperties : EditPropertiesBase
    {
        EditStyleBase style;

        [PersistenceMode(PersistenceMode.InnerProperty), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public EditStyleBase Style { get { return style ?? (style = new EditStyleBase()); } }
    }

    public class SpinEditProperties : TextBoxPropertiesBase
    {
        SpinButtons spinButtons;
        ValidationSettings validationSettings;

        public bool AllowMouseWheel { get; set; } = true;
        public decimal Increment { get; set; } = 1;
        public SpinEditNumberType NumberType { get; set; }

        [PersistenceMode(PersistenceMode.InnerProperty), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public SpinButtons SpinButtons { get { return spinButtons ?? (spinButtons = new SpinButtons()); } }

        [PersistenceMode(PersistenceMode.InnerProperty), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ValidationSettings ValidationSettings { get { return validationSettings ?? (validationSettings = new ValidationSettings()); } }
    }

    public class ComboBoxProperties : EditPropertiesBase
    {
        ListBoxColumnCollection columns;
        ListEditItemCollection items;

        public string DataSourceID { get; set; }
        public string TextField { get; set; }
        public string ValueField { get; set; }
        public int MaxLength { get; set; }

        [PersistenceMode(PersistenceMode.InnerProperty), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ListBoxColumnCollection Columns { get { return columns ?? (columns = new ListBoxColumnCollection()); } }

        [PersistenceMode(PersistenceMode.InnerProperty), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ListEditItemCollection Items { get { return items ?? (items = new ListEditItemCollection()); } }

        /// <summary>The fixed items, or the rows of DataSourceID (found from the grid), as value → text.</summary>
        internal List<KeyValuePair<string, string>> GetItems(ASPxGridView grid)
        {
            var list = new List<KeyValuePair<string, string>>();
            if (items != null && items.Count > 0)
            {
                foreach (ListEditItem item in items)
                {
                    var v = item.Value != null ? Convert.ToString(item.Value) : item.Text;
                    list.Add(new KeyValuePair<string, string>(v, item.Text ?? v));
                }
                return list;
            }
            if (string.IsNullOrEmpty(DataSourceID) || grid == null)
                return list;
            var rows = grid.SelectFrom(DataSourceID);
            if (rows == null)
                return list;
            string valueField = ValueField;
            var textFields = new List<string>();
            if (columns != null)
                foreach (ListBoxColumn c in columns)
                    if (!string.IsNullOrEmpty(c.FieldName))
                        textFields.Add(c.FieldName);
            if (textFields.Count == 0)
                textFields.Add(string.IsNullOrEmpty(TextField) ? valueField : TextField);
            foreach (var row in rows)
            {
                var v = Convert.ToString(GridData.GetField(row, valueField));
                var parts = new List<string>();
                foreach (var f in textFields)
                    parts.Add(Convert.ToString(GridData.GetField(row, f)));
                list.Add(new KeyValuePair<string, string>(v, string.Join(" - ", parts)));
            }
            return list;
        }
    }

    public class HyperLinkProperties : EditPropertiesBase
    {
        public string NavigateUrlFormatString { get; set; }
        public string Target { get; set; }
        public string Text { get; set; }
    }

    public class ImageEditPropertiesBase : EditPropertiesBase
    {
        public string ImageUrlFormatString { get; set; }
    }

    public class ImageEditProperties : ImageEditPropertiesBase { }

    public class CheckBoxProperties : EditPropertiesBase
    {
        public string ValueCheckedString { get; set; }
        public string ValueUncheckedString { get; set; }
        public string ValueType { get; set; }
    }

    #endregion
}
