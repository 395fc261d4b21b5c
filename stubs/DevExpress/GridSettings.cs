// Stands in for the DevExpress ASPxGridView family: grid settings, styles, templates and their
// containers, client-side events and enums.
using System;
using System.ComponentModel;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace DevExpress.Web
{
    #region Settings

    public class ASPxGridBehaviorSettings
    {
        public bool ConfirmDelete { get; set; }
        public bool AllowSort { get; set; } = true;
    }

    public class ASPxGridViewBehaviorSettings : ASPxGridBehaviorSettings
    {
        public bool AllowGroup { get; set; } = true;
        public bool EnableCustomizationWindow { get; set; }
    }

    public class ASPxGridDataSecuritySettings
    {
        public bool AllowDelete { get; set; } = true;
        public bool AllowEdit { get; set; } = true;
        public bool AllowInsert { get; set; } = true;
    }

    public class ASPxGridViewDataSecuritySettings : ASPxGridDataSecuritySettings { }

    public class ASPxGridSearchPanelSettings
    {
        public bool Visible { get; set; }
    }

    public class ASPxGridViewSearchPanelSettings : ASPxGridSearchPanelSettings { }

    public class ASPxGridTextSettings
    {
        public string Title { get; set; }
        public string EmptyDataRow { get; set; }
    }

    public class ASPxGridViewTextSettings : ASPxGridTextSettings
    {
        public string CommandBatchEditPreviewChanges { get; set; }
    }

    public class GridViewCommandButtonSettings
    {
        public string Text { get; set; }
    }

    public class ASPxGridViewCommandButtonSettings
    {
        readonly GridViewCommandButtonSettings cancel = new GridViewCommandButtonSettings();
        readonly GridViewCommandButtonSettings update = new GridViewCommandButtonSettings();

        [PersistenceMode(PersistenceMode.InnerProperty), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public GridViewCommandButtonSettings CancelButton { get { return cancel; } }

        [PersistenceMode(PersistenceMode.InnerProperty), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public GridViewCommandButtonSettings UpdateButton { get { return update; } }
    }

    public class GridViewBatchEditSettings
    {
        public GridViewBatchStartEditAction StartEditAction { get; set; }
    }

    public class ASPxGridViewEditingSettings
    {
        readonly GridViewBatchEditSettings batch = new GridViewBatchEditSettings();

        public GridViewEditingMode Mode { get; set; } = GridViewEditingMode.Inline;

        [PersistenceMode(PersistenceMode.InnerProperty), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public GridViewBatchEditSettings BatchEditSettings { get { return batch; } }
    }

    public class PageSizeItemSettings
    {
        public bool Visible { get; set; }
    }

    public class PagerSettingsEx
    {
        public bool Visible { get; set; } = true;
    }

    public class ASPxGridViewPagerSettings : PagerSettingsEx
    {
        readonly PageSizeItemSettings pageSizeItems = new PageSizeItemSettings();

        public int PageSize { get; set; } = 10;
        public GridViewPagerMode Mode { get; set; }
        public PagerPosition Position { get; set; } = PagerPosition.Bottom;

        [PersistenceMode(PersistenceMode.InnerProperty), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public PageSizeItemSettings PageSizeItemSettings { get { return pageSizeItems; } }
    }

    public class ASPxGridViewSettings
    {
        public int ColumnMinWidth { get; set; }
        public GridViewStatusBarMode ShowFilterBar { get; set; }
        public bool ShowFilterRow { get; set; }
        public bool ShowFilterRowMenu { get; set; }
        public bool ShowGroupPanel { get; set; }
        public GridViewStatusBarMode ShowStatusBar { get; set; }
        public bool ShowTitlePanel { get; set; }
    }

    public class ASPxGridViewCookiesSettings
    {
        public bool Enabled { get; set; }
        public bool StoreFiltering { get; set; } = true;
    }

    public class ASPxGridViewDetailSettings
    {
        public bool ShowDetailRow { get; set; }
    }

    public class ASPxGridViewLoadingPanelSettings
    {
        public bool Enabled { get; set; } = true;
        public bool ShowImage { get; set; } = true;
        public bool ShowText { get; set; } = true;
    }

    #endregion

    #region Styles

    public class GridViewCellStyle : AppearanceStyle { }

    public class GridViewEditCellStyle : AppearanceStyle { }

    public class GridViewRowStyle : AppearanceStyle { }

    public class GridViewFilterBarStyle : AppearanceStyle { }

    public class GridViewCommandColumnStyle : AppearanceStyle { }

    public class GridViewStyles
    {
        GridViewCommandColumnStyle commandColumnItem;
        GridViewFilterBarStyle filterBar, filterBarCheckBoxCell, filterBarClearButtonCell, filterBarExpressionCell, filterBarImageCell, filterBarLink;
        GridViewRowStyle filterRow;

        [PersistenceMode(PersistenceMode.InnerProperty), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public GridViewCommandColumnStyle CommandColumnItem { get { return commandColumnItem ?? (commandColumnItem = new GridViewCommandColumnStyle()); } }
        [PersistenceMode(PersistenceMode.InnerProperty), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public GridViewFilterBarStyle FilterBar { get { return filterBar ?? (filterBar = new GridViewFilterBarStyle()); } }
        [PersistenceMode(PersistenceMode.InnerProperty), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public GridViewFilterBarStyle FilterBarCheckBoxCell { get { return filterBarCheckBoxCell ?? (filterBarCheckBoxCell = new GridViewFilterBarStyle()); } }
        [PersistenceMode(PersistenceMode.InnerProperty), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public GridViewFilterBarStyle FilterBarClearButtonCell { get { return filterBarClearButtonCell ?? (filterBarClearButtonCell = new GridViewFilterBarStyle()); } }
        [PersistenceMode(PersistenceMode.InnerProperty), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public GridViewFilterBarStyle FilterBarExpressionCell { get { return filterBarExpressionCell ?? (filterBarExpressionCell = new GridViewFilterBarStyle()); } }
        [PersistenceMode(PersistenceMode.InnerProperty), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public GridViewFilterBarStyle FilterBarImageCell { get { return filterBarImageCell ?? (filterBarImageCell = new GridViewFilterBarStyle()); } }
        [PersistenceMode(PersistenceMode.InnerProperty), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public GridViewFilterBarStyle FilterBarLink { get { return filterBarLink ?? (filterBarLink = new GridViewFilterBarStyle()); } }
        [PersistenceMode(PersistenceMode.InnerProperty), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public GridViewRowStyle FilterRow { get { return filterRow ?? (filterRow = new GridViewRowStyle()); } }

        internal GridViewCommandColumnStyle CommandColumnItemOrNull { get { return commandColumnItem; } }
        internal GridViewRowStyle FilterRowOrNull { get { return filterRow; } }
    }

    #endregion

    #region Templates

    public class GridViewTemplates
    {
        [Browsable(false), PersistenceMode(PersistenceMode.InnerProperty), TemplateContainer(typeof(GridViewDetailRowTemplateContainer))]
        public ITemplate DetailRow { get; set; }

        [Browsable(false), PersistenceMode(PersistenceMode.InnerProperty), TemplateContainer(typeof(GridViewPagerBarTemplateContainer))]
        public ITemplate PagerBar { get; set; }

        [Browsable(false), PersistenceMode(PersistenceMode.InnerProperty), TemplateContainer(typeof(GridViewTitleTemplateContainer))]
        public ITemplate TitlePanel { get; set; }
    }

    /// <summary>Container of a grid template: a naming container that knows its grid and row.</summary>
    public class GridViewBaseTemplateContainer : Control, INamingContainer, IDataItemContainer
    {
        public GridViewBaseTemplateContainer(ASPxGridView grid, int visibleIndex, object dataItem)
        {
            Grid = grid;
            VisibleIndex = visibleIndex;
            DataItem = dataItem;
        }

        public ASPxGridView Grid { get; private set; }
        public int VisibleIndex { get; internal set; }
        public object DataItem { get; internal set; }
        public object KeyValue { get; internal set; }
        int IDataItemContainer.DataItemIndex { get { return VisibleIndex; } }
        int IDataItemContainer.DisplayIndex { get { return VisibleIndex; } }
    }

    public class GridViewDetailRowTemplateContainer : GridViewBaseTemplateContainer
    {
        /// <summary>
        /// The detail container gets visible index -1 and no data item, so only KeyValue identifies
        /// the master row. In DevExpress the detail row container also carries that row's visible
        /// index and data item.
        /// </summary>
        public GridViewDetailRowTemplateContainer(ASPxGridView grid, object keyValue) : base(grid, -1, null)
        {
            KeyValue = keyValue;
        }
    }

    public class GridViewPagerBarTemplateContainer : GridViewBaseTemplateContainer
    {
        public GridViewPagerBarTemplateContainer(ASPxGridView grid) : base(grid, -1, null) { }
    }

    public class GridViewTitleTemplateContainer : GridViewBaseTemplateContainer
    {
        public GridViewTitleTemplateContainer(ASPxGridView grid) : base(grid, -1, null) { }
    }

    public class GridViewEditItemTemplateContainer : GridViewBaseTemplateContainer
    {
        public GridViewEditItemTemplateContainer(ASPxGridView grid, int visibleIndex, object dataItem, GridViewDataColumn column)
            : base(grid, visibleIndex, dataItem)
        {
            Column = column;
        }

        public GridViewDataColumn Column { get; private set; }
    }

    #endregion

    public class GridViewClientSideEvents : ClientSideEvents
    {
        public string BatchEditEndEditing { get; set; }
        public string BatchEditRowValidating { get; set; }
        public string BatchEditStartEditing { get; set; }
        public string CustomButtonClick { get; set; }
        public string EndCallback { get; set; }
    }

    #region Enums

    public enum AutoFilterCondition { Default, BeginsWith, EndsWith, Contains, DoesNotContain, Equals, Less, LessOrEqual, Greater, GreaterOrEqual, NotEqual, Like }

    public enum GridCommandButtonRenderMode { Default, Link, Image, Button }

    public enum GridViewBatchStartEditAction { Click, DblClick, FocusedCellClick }

    public enum GridViewEditingMode { EditForm, EditFormAndDisplayRow, Inline, PopupEditForm, Batch }

    public enum GridViewRowType { Data, Group, Preview, Detail, InlineEdit, EditForm, EditingErrorRow, Footer, Header, Filter, EmptyDataRow, PagerBar, Title }

    public enum GridViewStatusBarMode { Auto, Hidden, Visible }

    public enum GridViewTemplateReplacementType { Pager, PagerBarBottomPanel, EditFormContent, EditFormEditors, EditFormUpdateButton, EditFormCancelButton }

    public enum HeaderFilterMode { List, CheckedList, DateRangeCalendar, DateRangePicker }

    public enum GridViewPagerMode { ShowPager, ShowAllRecords, EndlessPaging }

    #endregion
}
