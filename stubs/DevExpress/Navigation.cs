// Stands in for the DevExpress menus (DevExpress.Web: ASPxMenu, ASPxMenuBase, MenuItem, ASPxNavBar): nested
// lists of links; a click raises the client ItemClick and then posts back to raise the server ItemClick.
// Items come from markup, from code, or from a hierarchical data source (XmlDataSource) by DataSourceID.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Xml;

namespace DevExpress.Web
{
    #region Menu

    /// <summary>
    /// Menus here render as nested lists whose submenus open on CSS hover, using a style block
    /// registered once per page. When DataSourceID is set the item tree is rebuilt from the data
    /// source on every load; otherwise it is carried in view state. The nav bar draws each visible
    /// group as a bold header over its list of links. Unlike the DevExpress controls, there are no
    /// themes, sprites or animations, and several settings are only stored.
    /// </summary>
    public class MenuItemImageProperties
    {
        public string Url { get; set; }
        /// <summary>
        /// IconID is stored but neither rendered nor saved in view state in this stub; DevExpress
        /// shows the named built-in icon.
        /// </summary>
        public string IconID { get; set; }
    }

    /// <summary>A menu item. Plain data: item trees are cached across requests, so it keeps no page reference.</summary>
    [ParseChildren(true)]
    public class MenuItem
    {
        readonly MenuItemCollection items = new MenuItemCollection();
        readonly MenuItemImageProperties image = new MenuItemImageProperties();

        public MenuItem() { }
        public MenuItem(string text, string name) { Text = text; Name = name; }

        public string Text { get; set; }
        public string Name { get; set; }
        public string NavigateUrl { get; set; }
        public bool Visible { get; set; } = true;
        public bool EnableScrolling { get; set; }

        [PersistenceMode(PersistenceMode.InnerProperty), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public MenuItemImageProperties Image { get { return image; } }

        [PersistenceMode(PersistenceMode.InnerProperty)]
        public MenuItemCollection Items { get { return items; } }
    }

    public class MenuItemCollection : List<MenuItem>
    {
        public MenuItem FindByName(string name)
        {
            foreach (var i in this)
            {
                if (i.Name == name)
                    return i;
                var sub = i.Items.FindByName(name);
                if (sub != null)
                    return sub;
            }
            return null;
        }
    }

    public class MenuItemEventArgs : EventArgs
    {
        public MenuItemEventArgs(MenuItem item) { Item = item; }
        public MenuItem Item { get; private set; }
    }

    public delegate void MenuItemEventHandler(object source, MenuItemEventArgs e);

    public class MenuClientSideEvents : ClientSideEvents
    {
        public string ItemClick { get; set; }
    }

    /// <summary>Menu base: items, client events, ItemClick on postback, binding to a hierarchical data source.</summary>
    public abstract class ASPxMenuBase : ASPxDataWebControlBase
    {
        static readonly object EventItemClick = new object();
        readonly MenuItemCollection items = new MenuItemCollection();
        readonly MenuClientSideEvents clientSideEvents = new MenuClientSideEvents();
        MenuItemCollection savedItems;

        [PersistenceMode(PersistenceMode.InnerProperty)]
        public MenuItemCollection Items { get { return savedItems ?? items; } }

        [PersistenceMode(PersistenceMode.InnerProperty), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public MenuClientSideEvents ClientSideEvents { get { return clientSideEvents; } }

        /// <summary>
        /// AppearAfter is stored but ignored here, because submenus open at once on CSS hover;
        /// DevExpress waits that many milliseconds before showing a submenu.
        /// </summary>
        public int AppearAfter { get; set; }

        public event MenuItemEventHandler ItemClick { add { Events.AddHandler(EventItemClick, value); } remove { Events.RemoveHandler(EventItemClick, value); } }

        protected override ClientSideEvents ClientEvents { get { return clientSideEvents; } }
        protected override string ClientTypeName { get { return "Menu"; } }

        protected override void AddClientProperties(IDictionary<string, object> props)
        {
            props["autoPostBack"] = Events[EventItemClick] != null;
        }

        protected virtual void OnItemClick(MenuItemEventArgs e)
        {
            (Events[EventItemClick] as MenuItemEventHandler)?.Invoke(this, e);
        }

        /// <summary>Postback argument "path|name|text": finds the item (by path, then by name) and raises ItemClick.</summary>
        protected override void RaisePostBackEvent(string eventArgument)
        {
            var parts = (eventArgument ?? "").Split(new[] { '|' }, 3);
            MenuItem item = null;
            var list = Items;
            foreach (var s in parts[0].Split('.'))
            {
                int i;
                if (!int.TryParse(s, out i) || list == null || i < 0 || i >= list.Count) { item = null; break; }
                item = list[i];
                list = item.Items;
            }
            string name = parts.Length > 1 ? parts[1] : "";
            string text = parts.Length > 2 ? parts[2] : "";
            // When neither the posted path nor the posted name finds an item, this stub raises
            // ItemClick with a new MenuItem built from the posted text and name, which is not in
            // Items; DevExpress hands the handler an item of the menu.
            if (item == null || (item.Name ?? "") != name || (item.Text ?? "") != text)
                item = (name.Length > 0 ? Items.FindByName(name) : null) ?? new MenuItem(text, name.Length > 0 ? name : null);
            OnItemClick(new MenuItemEventArgs(item));
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (!string.IsNullOrEmpty(DataSourceID))
            {
                Items.Clear();
                var ds = FindDataSourceControl() as IHierarchicalDataSource;
                if (ds != null)
                    foreach (var node in HierarchyNodes.Select(ds))
                        Items.Add(FromNode(node));
            }
        }

        MenuItem FromNode(IHierarchyData node)
        {
            var item = new MenuItem
            {
                Text = HierarchyNodes.Attr(node, "Text") ?? node.ToString(),
                Name = HierarchyNodes.Attr(node, "Name"),
                NavigateUrl = HierarchyNodes.Attr(node, "NavigateUrl")
            };
            item.Image.Url = HierarchyNodes.Attr(node, "ImageUrl");
            foreach (var child in HierarchyNodes.Children(node))
                item.Items.Add(FromNode(child));
            return item;
        }

        #region View state: the item tree is kept, so items built in code survive postbacks

        protected override object SaveViewState()
        {
            return new Pair(base.SaveViewState(), Save(Items));
        }

        protected override void LoadViewState(object savedState)
        {
            var p = savedState as Pair;
            if (p == null)
            {
                base.LoadViewState(savedState);
                return;
            }
            base.LoadViewState(p.First);
            if (p.Second is object[] saved)
            {
                savedItems = new MenuItemCollection();
                Load(savedItems, saved);
            }
        }

        static object[] Save(MenuItemCollection list)
        {
            var result = new object[list.Count];
            for (int i = 0; i < list.Count; i++)
            {
                var m = list[i];
                result[i] = new object[] { m.Text, m.Name, m.NavigateUrl, m.Image.Url, m.Visible, m.EnableScrolling, Save(m.Items) };
            }
            return result;
        }

        static void Load(MenuItemCollection list, object[] saved)
        {
            foreach (object[] s in saved)
            {
                var m = new MenuItem((string)s[0], (string)s[1]) { NavigateUrl = (string)s[2], Visible = (bool)s[4], EnableScrolling = (bool)s[5] };
                m.Image.Url = (string)s[3];
                Load(m.Items, (object[])s[6]);
                list.Add(m);
            }
        }

        #endregion

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            if (!Page.ClientScript.IsClientScriptBlockRegistered(typeof(ASPxMenuBase), "css"))
                Page.ClientScript.RegisterClientScriptBlock(typeof(ASPxMenuBase), "css",
                    "<style type=\"text/css\">.dxstub-menu ul{list-style:none;margin:0;padding:0}" +
                    ".dxstub-menu li{position:relative}" +
                    ".dxstub-menu a{display:block;padding:4px 10px;white-space:nowrap;text-decoration:none;color:inherit}" +
                    ".dxstub-menu a:hover{background:#e6e6e6}" +
                    ".dxstub-menu li>ul{display:none;position:absolute;left:0;top:100%;background:#fff;border:1px solid #bbb;z-index:8000;min-width:160px}" +
                    ".dxstub-menu li li>ul{left:100%;top:0}" +
                    ".dxstub-menu li:hover>ul{display:block}" +
                    ".dxstub-menu>ul>li{display:inline-block}</style>", false);
        }

        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            writer.AddAttribute(HtmlTextWriterAttribute.Class, ("dxstub-menu " + CssClass).Trim());
            base.AddAttributesToRender(writer);
        }

        protected override void RenderContents(HtmlTextWriter writer)
        {
            RenderList(writer, Items, "", false);
        }

        void RenderList(HtmlTextWriter writer, MenuItemCollection list, string path, bool scrolling)
        {
            writer.Write(scrolling ? "<ul style=\"max-height:60vh;overflow-y:auto\">" : "<ul>");
            for (int i = 0; i < list.Count; i++)
            {
                var item = list[i];
                if (!item.Visible)
                    continue;
                string p = path.Length == 0 ? i.ToString() : path + "." + i;
                writer.Write("<li>");
                string url = string.IsNullOrEmpty(item.NavigateUrl) ? null : ResolveClientUrl(item.NavigateUrl);
                writer.AddAttribute(HtmlTextWriterAttribute.Href, url ?? "#");
                writer.AddAttribute(HtmlTextWriterAttribute.Onclick, "return dxStub.get('" + ClientID + "').itemClick(" +
                    DxScript.Json(p) + "," + DxScript.Json(item.Name ?? "") + "," + DxScript.Json(item.Text ?? "") + "," +
                    item.Items.Count + "," + (url != null ? "true" : "false") + ",event)");
                writer.RenderBeginTag(HtmlTextWriterTag.A);
                if (!string.IsNullOrEmpty(item.Image.Url))
                    writer.Write("<img src=\"" + HttpUtility.HtmlAttributeEncode(ResolveClientUrl(item.Image.Url)) + "\" alt=\"\" style=\"vertical-align:middle;margin-right:4px\" />");
                writer.WriteEncodedText(item.Text ?? "");
                if (item.Items.Count > 0 && path.Length > 0)
                    writer.Write(" &#9656;");
                writer.RenderEndTag();
                if (item.Items.Count > 0)
                    RenderList(writer, item.Items, p, item.EnableScrolling);
                writer.Write("</li>");
            }
            writer.Write("</ul>");
        }
    }

    public class ASPxMenu : ASPxMenuBase
    {
        /// <summary>
        /// ItemAutoWidth is stored but has no effect here, where root items are inline blocks sized
        /// to their text; DevExpress uses it to stretch root items across the menu's width.
        /// </summary>
        public bool ItemAutoWidth { get; set; } = true;
    }

    /// <summary>Reads an XmlDataSource (or any hierarchical data source): nodes, children and attributes.</summary>
    internal static class HierarchyNodes
    {
        public static IEnumerable<IHierarchyData> Select(IHierarchicalDataSource ds)
        {
            var list = new List<IHierarchyData>();
            var view = ds.GetHierarchicalView("");
            var e = view.Select();
            if (e != null)
                foreach (var o in e)
                    list.Add(e.GetHierarchyData(o));
            return list;
        }

        public static IEnumerable<IHierarchyData> Children(IHierarchyData node)
        {
            var list = new List<IHierarchyData>();
            if (!node.HasChildren)
                return list;
            var e = node.GetChildren();
            if (e != null)
                foreach (var o in e)
                    list.Add(e.GetHierarchyData(o));
            return list;
        }

        public static string Attr(IHierarchyData node, string name)
        {
            var x = node.Item as XmlNode;
            if (x != null && x.Attributes != null)
                foreach (XmlAttribute a in x.Attributes)
                    if (string.Equals(a.Name, name, StringComparison.OrdinalIgnoreCase))
                        return a.Value;
            return null;
        }
    }

    #endregion

    #region Nav bar

    public class NavBarItem
    {
        public string Text { get; set; }
        public string Name { get; set; }
        public string NavigateUrl { get; set; }
        public bool Visible { get; set; } = true;
    }

    public class NavBarItemCollection : List<NavBarItem> { }

    public class NavBarGroup
    {
        public string Text { get; set; }
        public string Name { get; set; }
        public bool Visible { get; set; } = true;
        public NavBarItemCollection Items { get; } = new NavBarItemCollection();
    }

    public class NavBarGroupCollection : List<NavBarGroup> { }

    public class NavBarItemEventArgs : EventArgs
    {
        public NavBarItemEventArgs(NavBarItem item) { Item = item; }
        public NavBarItem Item { get; private set; }
    }

    public class NavBarGroupEventArgs : EventArgs
    {
        public NavBarGroupEventArgs(NavBarGroup group) { Group = group; }
        public NavBarGroup Group { get; private set; }
    }

    public delegate void NavBarItemEventHandler(object source, NavBarItemEventArgs e);
    public delegate void NavBarGroupEventHandler(object source, NavBarGroupEventArgs e);

    /// <summary>A side bar of groups (top-level nodes) and their items (links); bound through DataSourceID.</summary>
    public class ASPxNavBar : ASPxDataWebControlBase
    {
        readonly NavBarGroupCollection groups = new NavBarGroupCollection();
        readonly Paddings paddings = new Paddings();

        public NavBarGroupCollection Groups { get { return groups; } }
        /// <summary>
        /// EnableAnimation is stored but ignored in this stub, where nothing in the nav bar
        /// animates.
        /// </summary>
        public bool EnableAnimation { get; set; }

        [PersistenceMode(PersistenceMode.InnerProperty), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Paddings Paddings { get { return paddings; } }

        public event NavBarItemEventHandler ItemClick;
        public event NavBarItemEventHandler ItemDataBound;
        public event NavBarGroupEventHandler GroupDataBound;

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (string.IsNullOrEmpty(DataSourceID))
                return;
            groups.Clear();
            var ds = FindDataSourceControl() as IHierarchicalDataSource;
            if (ds == null)
                return;
            foreach (var node in HierarchyNodes.Select(ds))
            {
                var g = new NavBarGroup
                {
                    Text = HierarchyNodes.Attr(node, "Text") ?? node.ToString(),
                    Name = HierarchyNodes.Attr(node, "Name")
                };
                groups.Add(g);
                GroupDataBound?.Invoke(this, new NavBarGroupEventArgs(g));
                foreach (var child in HierarchyNodes.Children(node))
                {
                    var item = new NavBarItem
                    {
                        Text = HierarchyNodes.Attr(child, "Text") ?? child.ToString(),
                        Name = HierarchyNodes.Attr(child, "Name"),
                        NavigateUrl = HierarchyNodes.Attr(child, "NavigateUrl")
                    };
                    g.Items.Add(item);
                    ItemDataBound?.Invoke(this, new NavBarItemEventArgs(item));
                }
            }
        }

        /// <summary>Postback argument "group.item|name|text" raises ItemClick.</summary>
        protected override void RaisePostBackEvent(string eventArgument)
        {
            var parts = (eventArgument ?? "").Split(new[] { '|' }, 3);
            var idx = parts[0].Split('.');
            NavBarItem item = null;
            int g, i;
            if (idx.Length == 2 && int.TryParse(idx[0], out g) && int.TryParse(idx[1], out i) && g < groups.Count && i < groups[g].Items.Count)
                item = groups[g].Items[i];
            if (item == null || (parts.Length > 1 && (item.Name ?? "") != parts[1]))
                item = new NavBarItem { Text = parts.Length > 2 ? parts[2] : "", Name = parts.Length > 1 ? parts[1] : null };
            ItemClick?.Invoke(this, new NavBarItemEventArgs(item));
        }

        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            base.AddAttributesToRender(writer);
            var css = new Dictionary<string, string>();
            paddings.Fill(css);
            foreach (var p in css)
                writer.AddStyleAttribute(p.Key, p.Value);
        }

        protected override void RenderContents(HtmlTextWriter writer)
        {
            // Every visible group is drawn expanded with a header that does not react to clicks,
            // so groups cannot be collapsed as they can in the DevExpress nav bar.
            for (int gi = 0; gi < groups.Count; gi++)
            {
                var g = groups[gi];
                if (!g.Visible)
                    continue;
                writer.Write("<div style=\"font-weight:bold;padding:4px 6px;background:#eee;border-bottom:1px solid #ccc\">");
                writer.WriteEncodedText(g.Text ?? "");
                writer.Write("</div><ul style=\"list-style:none;margin:0;padding:2px 0 6px 0\">");
                for (int ii = 0; ii < g.Items.Count; ii++)
                {
                    var item = g.Items[ii];
                    if (!item.Visible)
                        continue;
                    writer.Write("<li style=\"padding:2px 10px\">");
                    if (!string.IsNullOrEmpty(item.NavigateUrl))
                        writer.AddAttribute(HtmlTextWriterAttribute.Href, ResolveClientUrl(item.NavigateUrl));
                    else
                        writer.AddAttribute(HtmlTextWriterAttribute.Href, "javascript:__doPostBack(" + DxScript.Json(UniqueID) + "," +
                            DxScript.Json(gi + "." + ii + "|" + (item.Name ?? "") + "|" + (item.Text ?? "")) + ")");
                    writer.RenderBeginTag(HtmlTextWriterTag.A);
                    writer.WriteEncodedText(item.Text ?? "");
                    writer.RenderEndTag();
                    writer.Write("</li>");
                }
                writer.Write("</ul>");
            }
        }
    }

    #endregion
}
