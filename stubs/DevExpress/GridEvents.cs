// Stands in for the DevExpress ASPxGridView family: event arguments and delegates of the grid
// (DevExpress.Web) and of its data operations (DevExpress.Web.Data).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace DevExpress.Web
{
    public delegate void ASPxGridViewCustomButtonCallbackEventHandler(object sender, ASPxGridViewCustomButtonCallbackEventArgs e);
    public delegate void ASPxGridViewTableDataCellEventHandler(object sender, ASPxGridViewTableDataCellEventArgs e);
    public delegate void ASPxGridViewTableRowEventHandler(object sender, ASPxGridViewTableRowEventArgs e);
    public delegate void ASPxGridViewEditorEventHandler(object sender, ASPxGridViewEditorEventArgs e);

    public class ASPxGridViewCustomButtonCallbackEventArgs : EventArgs
    {
        public ASPxGridViewCustomButtonCallbackEventArgs(string buttonID, int visibleIndex)
        {
            ButtonID = buttonID;
            VisibleIndex = visibleIndex;
        }

        public string ButtonID { get; private set; }
        public int VisibleIndex { get; private set; }
    }

    /// <summary>
    /// Holds only the editor in this stub, while the DevExpress class also gives the column, key
    /// value, value and visible index of the edited cell.
    /// </summary>
    public class ASPxGridViewEditorEventArgs : EventArgs
    {
        public ASPxGridViewEditorEventArgs(ASPxEdit editor)
        {
            Editor = editor;
        }

        public ASPxEdit Editor { get; private set; }
    }

    /// <summary>A rendered grid row (a System.Web table row).</summary>
    public class GridViewTableRow : TableRow { }

    /// <summary>A rendered grid data cell (a System.Web table cell).</summary>
    public class GridViewTableDataCell : TableCell
    {
        /// <summary>A cell disabled in HtmlRowPrepared/HtmlDataCellPrepared disables its editors too (a disabled fieldset).</summary>
        protected override void RenderContents(HtmlTextWriter writer)
        {
            if (!IsEnabled)
                writer.Write("<fieldset disabled=\"disabled\" style=\"border:0;margin:0;padding:0\">");
            base.RenderContents(writer);
            if (!IsEnabled)
                writer.Write("</fieldset>");
        }
    }

    public class ASPxGridViewTableRowEventArgs : EventArgs
    {
        readonly ASPxGridView grid;
        readonly object dataItem;

        internal ASPxGridViewTableRowEventArgs(ASPxGridView grid, GridViewTableRow row, GridViewRowType rowType, int visibleIndex, object dataItem, object keyValue)
        {
            this.grid = grid;
            this.dataItem = dataItem;
            Row = row;
            RowType = rowType;
            VisibleIndex = visibleIndex;
            KeyValue = keyValue;
        }

        public GridViewTableRow Row { get; private set; }
        public GridViewRowType RowType { get; private set; }
        public int VisibleIndex { get; private set; }
        public object KeyValue { get; private set; }

        public object GetValue(string fieldName)
        {
            return grid.GetItemValue(dataItem, fieldName);
        }
    }

    public class ASPxGridViewTableDataCellEventArgs : EventArgs
    {
        internal ASPxGridViewTableDataCellEventArgs(GridViewTableDataCell cell, GridViewDataColumn column, object cellValue)
        {
            Cell = cell;
            DataColumn = column;
            CellValue = cellValue;
        }

        public GridViewTableDataCell Cell { get; private set; }
        public GridViewDataColumn DataColumn { get; private set; }
        public object CellValue { get; private set; }
    }

    /// <summary>The grid's selected rows: this grid shows no selection (no select check boxes), so nothing reads it.</summary>
    public class GridViewSelection
    {
        /// <summary>
        /// Both calls do nothing in this stub, while in DevExpress they select or clear every row
        /// of the grid.
        /// </summary>
        public void SelectAll() { }
        public void UnselectAll() { }
    }
}

namespace DevExpress.Web.Data
{
    public delegate void ASPxDataBatchUpdateEventHandler(object sender, ASPxDataBatchUpdateEventArgs e);
    public delegate void ASPxDataUpdatedEventHandler(object sender, ASPxDataUpdatedEventArgs e);
    public delegate void ASPxDataInitNewRowEventHandler(object sender, ASPxDataInitNewRowEventArgs e);
    public delegate void ASPxDataValidationEventHandler(object sender, ASPxDataValidationEventArgs e);
    public delegate void ASPxStartRowEditingEventHandler(object sender, ASPxStartRowEditingEventArgs e);

    /// <summary>One changed row of a batch edit.</summary>
    public class ASPxDataUpdateValues
    {
        internal ASPxDataUpdateValues(OrderedDictionary keys, OrderedDictionary newValues, OrderedDictionary oldValues)
        {
            Keys = keys;
            NewValues = newValues;
            OldValues = oldValues;
        }

        public OrderedDictionary Keys { get; private set; }
        public OrderedDictionary NewValues { get; private set; }
        public OrderedDictionary OldValues { get; private set; }
    }

    public class ASPxDataBatchUpdateEventArgs : EventArgs
    {
        internal ASPxDataBatchUpdateEventArgs(List<ASPxDataUpdateValues> updateValues)
        {
            UpdateValues = updateValues;
        }

        public List<ASPxDataUpdateValues> UpdateValues { get; private set; }
    }

    /// <summary>
    /// Holds no data in this stub, unlike DevExpress, where it reports the number of affected
    /// records and any exception from the update.
    /// </summary>
    public class ASPxDataUpdatedEventArgs : EventArgs { }

    public class ASPxDataInitNewRowEventArgs : EventArgs
    {
        internal ASPxDataInitNewRowEventArgs(OrderedDictionary newValues)
        {
            NewValues = newValues;
        }

        public OrderedDictionary NewValues { get; private set; }
    }

    public class ASPxDataValidationEventArgs : EventArgs
    {
        readonly Dictionary<GridViewColumn, string> errors = new Dictionary<GridViewColumn, string>();

        internal ASPxDataValidationEventArgs(OrderedDictionary newValues)
        {
            NewValues = newValues;
        }

        public OrderedDictionary NewValues { get; private set; }
        public Dictionary<GridViewColumn, string> Errors { get { return errors; } }
        public string RowError { get; set; }
        public bool HasErrors { get { return errors.Count > 0 || !string.IsNullOrEmpty(RowError); } }
    }

    /// <summary>
    /// Derives from plain EventArgs here, so a handler cannot cancel editing, while the DevExpress
    /// class is cancelable and gives the key value of the edited row.
    /// </summary>
    public class ASPxStartRowEditingEventArgs : EventArgs { }
}
