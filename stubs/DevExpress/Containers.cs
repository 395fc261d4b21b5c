// Stands in for the DevExpress containers (DevExpress.Web: ASPxPopupControl, ASPxFormLayout, ASPxSplitter,
// ASPxRoundPanel, ASPxLoadingPanel and their content controls). Content goes into ordinary System.Web
// controls held by the container; the container renders divs/tables around it.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Web.UI;
using System.Web.UI.WebControls;
using DevExpress.Utils;

namespace DevExpress.Web
{
    public enum CloseAction { Default, OuterMouseClick, CloseButton, None, MouseOut }
    public enum PopupHorizontalAlign { NotSet, WindowCenter, LeftSides, RightSides, Center, OutsideLeft, OutsideRight }
    public enum PopupVerticalAlign { NotSet, WindowCenter, TopSides, BottomSides, Middle, Above, Below }
    public enum FormLayoutHorizontalAlign { NotSet, Left, Center, Right }
    public enum GroupBoxDecoration { Default, Box, HeadingLine, None }
    public enum LayoutItemCaptionLocation { NotSet, Left, Right, Top, Bottom, NoSet }

    #region Content containers

    /// <summary>A container of markup content (ParseChildren(false)): renders its children only.</summary>
    [ParseChildren(false), PersistChildren(true)]
    public class ContentControl : Control { }

    public class PopupControlContentControl : ContentControl { }
    public class SplitterContentControl : ContentControl { }
    public class LayoutItemNestedControlContainer : ContentControl { }
    public class PanelContent : ContentControl { }

    /// <summary>The child collection of a content holder; the markup adds content controls to it.</summary>
    public class ContentControlCollection : ControlCollection
    {
        public ContentControlCollection(Control owner) : base(owner) { }
    }

    /// <summary>Holds the content of a pane, item or popup; the owning control adds it to its own children.</summary>
    internal sealed class ContentHolder : Control
    {
        protected override ControlCollection CreateControlCollection()
        {
            return new ContentControlCollection(this);
        }
    }

    /// <summary>A collection item (pane, layout item) whose content is markup.</summary>
    [ParseChildren(true)]
    public class ContentControlCollectionItem
    {
        internal readonly ContentHolder Holder = new ContentHolder();

        [PersistenceMode(PersistenceMode.InnerProperty), Browsable(false)]
        public ContentControlCollection ContentCollection { get { return (ContentControlCollection)Holder.Controls; } }
    }

    public class PanelCollection : ContentControlCollection
    {
        public PanelCollection(Control owner) : base(owner) { }
    }

    sealed class PanelHolder : Control
    {
        protected override ControlCollection CreateControlCollection()
        {
            return new PanelCollection(this);
        }
    }

    #endregion

    #region Popup

    /// <summary>A popup window: a fixed, centred div (with a modal overlay) that the client object shows and hides.</summary>
    public class ASPxPopupControl : ASPxWebControl, IPostBackDataHandler
    {
        readonly ContentHolder holder = new ContentHolder();

        public ASPxPopupControl()
        {
            Controls.Add(holder);
        }

        [PersistenceMode(PersistenceMode.InnerProperty), Browsable(false)]
        public ContentControlCollection ContentCollection { get { return (ContentControlCollection)holder.Controls; } }

        public string HeaderText { get { return (string)ViewState["HeaderText"] ?? ""; } set { ViewState["HeaderText"] = value; } }
        public bool ShowOnPageLoad { get { return (bool?)ViewState["ShowOnPageLoad"] ?? false; } set { ViewState["ShowOnPageLoad"] = value; } }
        public bool Modal { get; set; }
        /// <summary>
        /// AllowDragging is stored but never read when rendering, so this stub's popup cannot be
        /// moved. In DevExpress, true lets the user drag the popup by its header.
        /// </summary>
        public bool AllowDragging { get; set; }
        /// <summary>
        /// Only None (no close link in the header) and OuterMouseClick are honoured. The outer
        /// click is caught by the overlay, which is drawn only when Modal is true, so a non-modal
        /// popup here does not close on an outside click, unlike in DevExpress. MouseOut closes
        /// nothing in this stub.
        /// </summary>
        public CloseAction CloseAction { get; set; }
        /// <summary>
        /// PopupHorizontalAlign and PopupVerticalAlign are stored but unused: AddAttributesToRender
        /// always centres the popup in the window with fixed 50%/50% and a translate. In DevExpress
        /// these settings place the popup relative to the window or to another element.
        /// </summary>
        public PopupHorizontalAlign PopupHorizontalAlign { get; set; }
        public PopupVerticalAlign PopupVerticalAlign { get; set; }

        protected override string ClientTypeName { get { return "Popup"; } }

        protected override void AddClientProperties(IDictionary<string, object> props)
        {
            props["modal"] = Modal;
        }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            Page.RegisterRequiresPostBack(this);
        }

        /// <summary>The client posts whether the user closed the popup; a closed popup stays closed.</summary>
        bool IPostBackDataHandler.LoadPostData(string postDataKey, NameValueCollection postCollection)
        {
            if (postCollection[postDataKey] == "0")
                ShowOnPageLoad = false;
            return false;
        }

        void IPostBackDataHandler.RaisePostDataChangedEvent() { }

        public override void RenderControl(HtmlTextWriter writer)
        {
            if (!Visible)
                return;
            string display = ShowOnPageLoad ? "block" : "none";
            if (Modal)
                writer.Write("<div id=\"" + ClientID + "_O\" style=\"display:" + display +
                    ";position:fixed;left:0;top:0;right:0;bottom:0;background:rgba(0,0,0,0.3);z-index:9000\"" +
                    (CloseAction == CloseAction.OuterMouseClick ? " onclick=\"dxStub.get('" + ClientID + "').Hide()\"" : "") + "></div>");
            base.RenderControl(writer);
        }

        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            base.AddAttributesToRender(writer);
            writer.AddStyleAttribute(HtmlTextWriterStyle.Display, ShowOnPageLoad ? "block" : "none");
            writer.AddStyleAttribute(HtmlTextWriterStyle.Position, "fixed");
            writer.AddStyleAttribute(HtmlTextWriterStyle.Left, "50%");
            writer.AddStyleAttribute(HtmlTextWriterStyle.Top, "50%");
            writer.AddStyleAttribute("transform", "translate(-50%,-50%)");
            writer.AddStyleAttribute(HtmlTextWriterStyle.ZIndex, "9001");
            if (BackColor.IsEmpty)
                writer.AddStyleAttribute(HtmlTextWriterStyle.BackgroundColor, "#fff");
            if (BorderStyle == BorderStyle.NotSet)
                writer.AddStyleAttribute("border", "1px solid #8a8a8a");
            writer.AddStyleAttribute("max-height", "95vh");
            writer.AddStyleAttribute(HtmlTextWriterStyle.OverflowY, "auto");
            writer.AddStyleAttribute("box-shadow", "0 4px 16px rgba(0,0,0,0.3)");
        }

        protected override void RenderContents(HtmlTextWriter writer)
        {
            writer.Write("<div style=\"padding:6px 10px;background:#eee;border-bottom:1px solid #ccc;font-weight:bold\">");
            if (CloseAction != CloseAction.None)
                writer.Write("<a href=\"#\" style=\"float:right;text-decoration:none;margin-left:12px\" onclick=\"dxStub.get('" + ClientID + "').Hide();return false;\">&#x2715;</a>");
            writer.Write("<span id=\"" + ClientID + "_H\">");
            writer.WriteEncodedText(HeaderText);
            writer.Write("</span></div>");
            writer.Write("<div id=\"" + ClientID + "_C\" style=\"padding:8px\">");
            holder.RenderControl(writer);
            writer.Write("</div>");
            writer.Write("<input type=\"hidden\" id=\"" + ClientID + "_V\" name=\"" + UniqueID + "\" value=\"" + (ShowOnPageLoad ? "1" : "") + "\" />");
        }
    }

    #endregion

    #region Loading panel and round panel

    /// <summary>A "Loading…" box the client shows while a postback runs.</summary>
    public class ASPxLoadingPanel : ASPxWebControl
    {
        /// <summary>
        /// ContainerElementID is stored but unused, so the panel is always centred in the window.
        /// In DevExpress it places the panel over the named element.
        /// </summary>
        public string ContainerElementID { get; set; }
        public string Text { get; set; } = "Loading\u2026";

        protected override string ClientTypeName { get { return "LoadingPanel"; } }

        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            base.AddAttributesToRender(writer);
            writer.AddStyleAttribute(HtmlTextWriterStyle.Display, "none");
            writer.AddStyleAttribute(HtmlTextWriterStyle.Position, "fixed");
            writer.AddStyleAttribute(HtmlTextWriterStyle.Left, "50%");
            writer.AddStyleAttribute(HtmlTextWriterStyle.Top, "50%");
            writer.AddStyleAttribute("transform", "translate(-50%,-50%)");
            writer.AddStyleAttribute(HtmlTextWriterStyle.ZIndex, "9500");
            writer.AddStyleAttribute(HtmlTextWriterStyle.BackgroundColor, "#fff");
            writer.AddStyleAttribute("border", "1px solid #8a8a8a");
            writer.AddStyleAttribute(HtmlTextWriterStyle.Padding, "10px 20px");
        }

        protected override void RenderContents(HtmlTextWriter writer)
        {
            writer.WriteEncodedText(Text);
        }
    }

    public enum View { Standard, GroupBox }

    /// <summary>A panel with a header: a div with a header and the PanelCollection content.</summary>
    public class ASPxRoundPanel : ASPxWebControl
    {
        readonly PanelHolder holder = new PanelHolder();
        readonly Paddings contentPaddings = new Paddings();

        public ASPxRoundPanel()
        {
            Controls.Add(holder);
        }

        public string HeaderText { get { return (string)ViewState["HeaderText"] ?? ""; } set { ViewState["HeaderText"] = value; } }
        /// <summary>
        /// View is stored but unused, so GroupBox renders the same header div and bordered box as
        /// Standard. In DevExpress, GroupBox draws the panel as a group box with its caption in the
        /// frame.
        /// </summary>
        public View View { get; set; }

        [PersistenceMode(PersistenceMode.InnerProperty), Browsable(false)]
        public PanelCollection PanelCollection { get { return (PanelCollection)holder.Controls; } }

        [PersistenceMode(PersistenceMode.InnerProperty), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Paddings ContentPaddings { get { return contentPaddings; } }

        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            base.AddAttributesToRender(writer);
            if (BorderStyle == BorderStyle.NotSet)
                writer.AddStyleAttribute("border", "1px solid #ccc");
            writer.AddStyleAttribute("border-radius", "4px");
        }

        protected override void RenderContents(HtmlTextWriter writer)
        {
            if (HeaderText.Length > 0)
            {
                writer.Write("<div style=\"padding:4px 8px;background:#f0f0f0;border-bottom:1px solid #ccc;font-weight:bold\">");
                writer.WriteEncodedText(HeaderText);
                writer.Write("</div>");
            }
            var css = new Dictionary<string, string>();
            contentPaddings.Fill(css);
            if (css.Count == 0)
                css["padding"] = "6px";
            foreach (var p in css)
                writer.AddStyleAttribute(p.Key, p.Value);
            writer.RenderBeginTag(HtmlTextWriterTag.Div);
            holder.RenderControl(writer);
            writer.RenderEndTag();
        }
    }

    #endregion

    #region Form layout

    /// <summary>Common base of LayoutItem and LayoutGroup.</summary>
    [ParseChildren(true)]
    public abstract class LayoutItemBase : ContentControlCollectionItem
    {
        public string Name { get; set; }
        public string Caption { get; set; }
        public bool Visible { get; set; } = true;
        public int ColSpan { get; set; } = 1;
        public DefaultBoolean ShowCaption { get; set; }
        public FormLayoutHorizontalAlign HorizontalAlign { get; set; }
    }

    public class LayoutItemCollection : List<LayoutItemBase> { }

    public class LayoutItemCaptionSettings
    {
        public LayoutItemCaptionLocation Location { get; set; }
    }

    public class LayoutGroup : LayoutItemBase
    {
        readonly LayoutItemCollection items = new LayoutItemCollection();

        public int ColCount { get; set; } = 1;
        public int ColumnCount { get { return ColCount; } set { ColCount = value; } }
        public GroupBoxDecoration GroupBoxDecoration { get; set; }

        [PersistenceMode(PersistenceMode.InnerProperty)]
        public LayoutItemCollection Items { get { return items; } }
    }

    public class LayoutItem : LayoutItemBase
    {
        readonly LayoutItemCaptionSettings captionSettings = new LayoutItemCaptionSettings();

        public string FieldName { get; set; }
        public string HelpText { get; set; }

        [PersistenceMode(PersistenceMode.InnerProperty), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public LayoutItemCaptionSettings CaptionSettings { get { return captionSettings; } }

        [PersistenceMode(PersistenceMode.InnerProperty), Browsable(false)]
        public ContentControlCollection LayoutItemNestedControlCollection { get { return ContentCollection; } }
    }

    /// <summary>A form of captioned items: a table, groups as fieldsets; the nested controls stay ordinary children.</summary>
    public class ASPxFormLayout : ASPxWebControl
    {
        readonly LayoutItemCollection items = new LayoutItemCollection();

        public ASPxFormLayout() : base(HtmlTextWriterTag.Div) { }

        [PersistenceMode(PersistenceMode.InnerProperty)]
        public LayoutItemCollection Items { get { return items; } }

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            foreach (var item in AllItems(items))
                Controls.Add(item.Holder);
        }

        static IEnumerable<LayoutItemBase> AllItems(LayoutItemCollection list)
        {
            foreach (var item in list)
            {
                yield return item;
                if (item is LayoutGroup g)
                    foreach (var sub in AllItems(g.Items))
                        yield return sub;
            }
        }

        public LayoutItemBase FindItemOrGroupByName(string name)
        {
            foreach (var item in AllItems(items))
                if (item.Name == name)
                    return item;
            return null;
        }

        public LayoutItem FindItemByFieldName(string fieldName)
        {
            foreach (var item in AllItems(items))
                if (item is LayoutItem li && li.FieldName == fieldName)
                    return li;
            return null;
        }

        /// <summary>The value of the first editor nested in the item with this FieldName, or null.</summary>
        public object GetNestedControlValueByFieldName(string fieldName)
        {
            var item = FindItemByFieldName(fieldName);
            var edit = item == null ? null : FindEdit(item.Holder);
            return edit == null ? null : edit.Value;
        }

        static ASPxEdit FindEdit(Control c)
        {
            foreach (Control child in c.Controls)
            {
                if (child is ASPxEdit edit)
                    return edit;
                var found = FindEdit(child);
                if (found != null)
                    return found;
            }
            return null;
        }

        protected override void RenderContents(HtmlTextWriter writer)
        {
            RenderItems(writer, items, 1);
        }

        void RenderItems(HtmlTextWriter writer, LayoutItemCollection list, int colCount)
        {
            writer.Write("<table style=\"border-collapse:collapse\">");
            int col = 0;
            foreach (var item in list)
            {
                item.Holder.Visible = item.Visible;
                if (!item.Visible)
                    continue;
                if (col == 0)
                    writer.Write("<tr>");
                int span = Math.Max(1, Math.Min(item.ColSpan, colCount));
                writer.Write("<td style=\"padding:3px 6px;vertical-align:top\"" + (span > 1 ? " colspan=\"" + span + "\"" : "") + ">");
                if (item is LayoutGroup g)
                {
                    bool box = g.GroupBoxDecoration != GroupBoxDecoration.HeadingLine && g.GroupBoxDecoration != GroupBoxDecoration.None;
                    writer.Write(box ? "<fieldset style=\"border:1px solid #ccc;padding:4px\">" : "<div>");
                    if (!string.IsNullOrEmpty(g.Caption) && g.ShowCaption != DefaultBoolean.False)
                    {
                        writer.Write(box ? "<legend>" : "<div style=\"font-weight:bold;border-bottom:1px solid #ccc;margin-bottom:4px\">");
                        writer.WriteEncodedText(g.Caption);
                        writer.Write(box ? "</legend>" : "</div>");
                    }
                    RenderItems(writer, g.Items, Math.Max(1, g.ColCount));
                    writer.Write(box ? "</fieldset>" : "</div>");
                }
                else
                    RenderItem(writer, (LayoutItem)item);
                writer.Write("</td>");
                col += span;
                if (col >= colCount)
                {
                    writer.Write("</tr>");
                    col = 0;
                }
            }
            if (col > 0)
                writer.Write("</tr>");
            writer.Write("</table>");
        }

        void RenderItem(HtmlTextWriter writer, LayoutItem item)
        {
            string text = string.IsNullOrEmpty(item.Caption) ? item.FieldName : item.Caption;
            bool caption = item.ShowCaption != DefaultBoolean.False && !string.IsNullOrEmpty(text);
            bool top = item.CaptionSettings.Location == LayoutItemCaptionLocation.Top;
            string align = item.HorizontalAlign == FormLayoutHorizontalAlign.NotSet ? "" : ";text-align:" + item.HorizontalAlign.ToString().ToLowerInvariant();
            writer.Write("<table style=\"border-collapse:collapse" + align + "\"><tr>");
            if (caption)
            {
                writer.Write("<td style=\"padding-right:6px;white-space:nowrap;vertical-align:top\">");
                writer.WriteEncodedText(text + ":");
                writer.Write(top ? "</td></tr><tr>" : "</td>");
            }
            writer.Write("<td style=\"vertical-align:top\">");
            item.Holder.RenderControl(writer);
            if (!string.IsNullOrEmpty(item.HelpText))
            {
                writer.Write("<div style=\"font-size:smaller;color:#777\">");
                writer.WriteEncodedText(item.HelpText);
                writer.Write("</div>");
            }
            writer.Write("</td></tr></table>");
        }
    }

    #endregion

    #region Splitter

    public class SplitterClientSideEvents : ClientSideEvents
    {
    }

    public class SplitterPaneStyle : AppearanceStyle { }
    public class SplitterSeparatorStyle : AppearanceStyleBase { }

    public class SplitterStyles
    {
        readonly SplitterPaneStyle pane = new SplitterPaneStyle();

        [PersistenceMode(PersistenceMode.InnerProperty), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public SplitterPaneStyle Pane { get { return pane; } }
    }

    public class SplitterSeparators
    {
        readonly SplitterSeparatorStyle separatorStyle = new SplitterSeparatorStyle();

        public DefaultBoolean Visible { get; set; }

        [PersistenceMode(PersistenceMode.InnerProperty), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public SplitterSeparatorStyle SeparatorStyle { get { return separatorStyle; } }
    }

    public class SplitterPaneCollection : List<SplitterPane> { }

    public class SplitterPane : ContentControlCollectionItem
    {
        readonly SplitterPaneStyle paneStyle = new SplitterPaneStyle();
        readonly SplitterSeparators separator = new SplitterSeparators();

        public string Name { get; set; }
        public Unit Size { get; set; }
        public Unit MinSize { get; set; }
        public Unit MaxSize { get; set; }
        public bool AutoHeight { get; set; }
        public bool Visible { get; set; } = true;
        public ScrollBars ScrollBars { get; set; }
        /// <summary>
        /// ShowCollapseBackwardButton is stored but unused, so no collapse button is rendered. In
        /// DevExpress it shows a button that collapses the pane.
        /// </summary>
        public DefaultBoolean ShowCollapseBackwardButton { get; set; }

        [PersistenceMode(PersistenceMode.InnerProperty), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public SplitterPaneStyle PaneStyle { get { return paneStyle; } }
        [PersistenceMode(PersistenceMode.InnerProperty), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public SplitterSeparators Separator { get { return separator; } }
    }

    /// <summary>Panes as divs: stacked (Vertical) or side by side (Horizontal, the default), sized by Size.</summary>
    public class ASPxSplitter : ASPxWebControl
    {
        readonly SplitterPaneCollection panes = new SplitterPaneCollection();
        readonly SplitterStyles styles = new SplitterStyles();
        readonly SplitterClientSideEvents clientSideEvents = new SplitterClientSideEvents();

        [PersistenceMode(PersistenceMode.InnerProperty)]
        public SplitterPaneCollection Panes { get { return panes; } }
        [PersistenceMode(PersistenceMode.InnerProperty), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public SplitterStyles Styles { get { return styles; } }
        [PersistenceMode(PersistenceMode.InnerProperty), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public SplitterClientSideEvents ClientSideEvents { get { return clientSideEvents; } }

        public Orientation Orientation { get; set; } = Orientation.Horizontal;
        /// <summary>
        /// AllowResize is stored but unused: the separator is a plain 1px div that cannot be
        /// dragged, so panes keep their rendered sizes. In DevExpress it lets the user resize panes
        /// by dragging the separator.
        /// </summary>
        public bool AllowResize { get; set; } = true;
        /// <summary>
        /// FullscreenMode only adds min-height:100vh, and only when Height is unset. In DevExpress
        /// it stretches the splitter over the whole browser window.
        /// </summary>
        public bool FullscreenMode { get; set; }
        public bool SeparatorVisible { get; set; } = true;

        protected override ClientSideEvents ClientEvents { get { return clientSideEvents; } }

        public SplitterPane GetPaneByName(string name)
        {
            return panes.Find(p => p.Name == name);
        }

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            foreach (var p in panes)
                Controls.Add(p.Holder);
        }

        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            base.AddAttributesToRender(writer);
            if (FullscreenMode && Height.IsEmpty)
                writer.AddStyleAttribute("min-height", "100vh");
        }

        protected override void RenderContents(HtmlTextWriter writer)
        {
            bool vertical = Orientation == Orientation.Vertical;
            writer.Write("<div style=\"display:flex;flex-direction:" + (vertical ? "column" : "row") + ";width:100%;height:100%\">");
            bool first = true;
            foreach (var p in panes)
            {
                p.Holder.Visible = p.Visible;
                if (!p.Visible)
                    continue;
                if (!first && SeparatorVisible && p.Separator.Visible != DefaultBoolean.False)
                    writer.Write("<div style=\"flex:none;background:#ddd;" + (vertical ? "height" : "width") + ":1px\"></div>");
                first = false;
                var css = new Dictionary<string, string>();
                string dim = vertical ? "height" : "width";
                if (!p.Size.IsEmpty && !(vertical && p.AutoHeight))
                {
                    css["flex"] = "none";
                    css[dim] = p.Size.ToString();
                }
                else if (vertical && p.AutoHeight)
                    css["flex"] = "none";
                else
                    css["flex"] = "1 1 auto";
                if (!p.MinSize.IsEmpty) css["min-" + dim] = p.MinSize.ToString();
                // A pane that sizes to its content shows all of it: the pages' missing resource literals
                // (closing tags among them) can leave the next panes inside it.
                if (!p.MaxSize.IsEmpty && !(vertical && p.AutoHeight)) css["max-" + dim] = p.MaxSize.ToString();
                css["overflow"] = vertical && p.AutoHeight ? "visible" : p.ScrollBars == ScrollBars.None ? "hidden" : "auto";
                css["box-sizing"] = "border-box";
                styles.Pane.FillExtra(css);
                p.PaneStyle.FillExtra(css);
                string cls = ((p.PaneStyle.CssClass ?? "") + " " + (styles.Pane.CssClass ?? "")).Trim();
                writer.Write("<div id=\"" + ClientID + "_" + p.Name + "\"" + (cls.Length > 0 ? " class=\"" + System.Web.HttpUtility.HtmlAttributeEncode(cls) + "\"" : "") + " style=\"");
                foreach (var c in css)
                    writer.Write(c.Key + ":" + c.Value + ";");
                if (!p.PaneStyle.BackColor.IsEmpty)
                    writer.Write("background-color:" + System.Drawing.ColorTranslator.ToHtml(p.PaneStyle.BackColor) + ";");
                writer.Write("\">");
                p.Holder.RenderControl(writer);
                writer.Write("</div>");
            }
            writer.Write("</div>");
        }
    }

    #endregion
}
