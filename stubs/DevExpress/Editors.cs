// Stands in for the DevExpress editors (DevExpress.Web: ASPxButton, ASPxTextBox, ASPxMemo, ASPxSpinEdit,
// ASPxDateEdit, ASPxButtonEdit, ASPxComboBox, ASPxListBox, ASPxRadioButtonList, ASPxCheckBox, ASPxLabel,
// ASPxHyperLink). Each one renders and posts back through the matching System.Web control.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Web.UI;
using System.Web.UI.WebControls;
using DevExpress.Utils;

namespace DevExpress.Web
{
    public enum ButtonRenderMode { Button, Link, Outline, Secondary, Danger }
    public enum DropDownStyle { DropDownList, DropDown }
    public enum EditorCaptionPosition { NotSet, Left, Right, Top, Bottom }
    public enum SpinEditNumberType { Float, Integer }

    #region Button

    public class ButtonImageProperties
    {
        public string Url { get; set; }
        public string IconID { get; set; }
    }

    public class CheckedButtonImageProperties : ButtonImageProperties { }

    /// <summary>A button: a System.Web Button (LinkButton for RenderMode=Link or an image) that raises Click.</summary>
    [DefaultEvent("Click")]
    public class ASPxButton : ASPxWebControl
    {
        static readonly object EventClick = new object();
        readonly ButtonClientSideEvents clientSideEvents = new ButtonClientSideEvents();
        readonly CheckedButtonImageProperties image = new CheckedButtonImageProperties();
        IButtonControl button;

        public ASPxButton() : base(HtmlTextWriterTag.Span) { }

        public string Text { get { return (string)ViewState["Text"] ?? ""; } set { ViewState["Text"] = value; } }
        public bool AutoPostBack { get { return (bool?)ViewState["AutoPostBack"] ?? true; } set { ViewState["AutoPostBack"] = value; } }
        public bool UseSubmitBehavior { get { return (bool?)ViewState["UseSubmitBehavior"] ?? true; } set { ViewState["UseSubmitBehavior"] = value; } }
        public string ValidationGroup { get { return (string)ViewState["ValidationGroup"] ?? ""; } set { ViewState["ValidationGroup"] = value; } }
        public ButtonRenderMode RenderMode { get; set; }

        [PersistenceMode(PersistenceMode.InnerProperty), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ButtonClientSideEvents ClientSideEvents { get { return clientSideEvents; } }
        [PersistenceMode(PersistenceMode.InnerProperty), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public CheckedButtonImageProperties Image { get { return image; } }

        public event EventHandler Click { add { Events.AddHandler(EventClick, value); } remove { Events.RemoveHandler(EventClick, value); } }

        protected override ClientSideEvents ClientEvents { get { return clientSideEvents; } }
        protected override string ClientTypeName { get { return "Button"; } }

        protected virtual void OnClick(EventArgs e)
        {
            (Events[EventClick] as EventHandler)?.Invoke(this, e);
        }

        protected override void CreateChildControls()
        {
            Controls.Clear();
            // Link mode and any Image.Url both render here as a LinkButton with the image inside
            // the link, and Outline, Secondary and Danger render as the same plain Button as
            // Button mode; DevExpress keeps an image button a button and draws those modes in
            // their own styles.
            if (RenderMode == ButtonRenderMode.Link || !string.IsNullOrEmpty(image.Url))
            {
                var link = new LinkButton { ID = "B" };
                link.Click += (s, e) => OnClick(e);
                button = link;
                Controls.Add(link);
            }
            else
            {
                var b = new Button { ID = "B" };
                b.Click += (s, e) => OnClick(e);
                button = b;
                Controls.Add(b);
            }
        }

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            EnsureChildControls();
        }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            EnsureChildControls();
            var ctl = (WebControl)button;
            button.ValidationGroup = ValidationGroup;
            ctl.Enabled = Enabled;
            ctl.ToolTip = ToolTip;
            string onclick = "if(!dxStub.click('" + ClientID + "',event))return false;";
            if (button is Button b)
            {
                // an icon-only button shows the icon's name: "print_profilereport_16x16devav" gives "Profilereport"
                string[] icon = (image.IconID ?? "").Split('_');
                // Image.IconID draws no icon in this stub, only this title-cased text in its
                // place, whereas DevExpress shows the named icon on the button.
                b.Text = Text.Length > 0 || icon[0].Length == 0 ? Text : CultureInfo.InvariantCulture.TextInfo.ToTitleCase(icon[Math.Min(1, icon.Length - 1)]);
                b.UseSubmitBehavior = UseSubmitBehavior;
                b.OnClientClick = onclick;
                if (!Width.IsEmpty)
                    b.Style["width"] = "100%";
            }
            else
            {
                var link = (LinkButton)button;
                link.Controls.Clear();
                if (!string.IsNullOrEmpty(image.Url))
                {
                    var img = new System.Web.UI.WebControls.Image { ImageUrl = image.Url, AlternateText = Text };
                    img.Style["vertical-align"] = "middle";
                    link.Controls.Add(img);
                    if (Text.Length > 0)
                        link.Controls.Add(new LiteralControl(" " + System.Web.HttpUtility.HtmlEncode(Text)));
                }
                else
                    link.Text = Text;
                link.OnClientClick = onclick;
            }
        }

        protected override void AddClientProperties(IDictionary<string, object> props)
        {
            props["input"] = ((Control)button).ClientID;
            props["target"] = ((Control)button).UniqueID;
            props["autoPostBack"] = AutoPostBack;
            props["group"] = ValidationGroup;
        }
    }

    #endregion

    #region Text editors

    public class ASPxTextBox : ASPxTextBoxBase
    {
        readonly TextBoxClientSideEvents clientSideEvents = new TextBoxClientSideEvents();

        [PersistenceMode(PersistenceMode.InnerProperty), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public TextBoxClientSideEvents ClientSideEvents { get { return clientSideEvents; } }
        protected override ClientSideEvents ClientEvents { get { return clientSideEvents; } }
    }

    public class ASPxMemo : ASPxTextBoxBase
    {
        public ASPxMemo()
        {
            input.TextMode = TextBoxMode.MultiLine;
        }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            if (!Height.IsEmpty)
                input.Style["height"] = "100%";
        }
    }

    public class SpinButtons
    {
        public bool ShowIncrementButtons { get; set; } = true;
    }

    public class SpinEditClientSideEvents : TextBoxClientSideEvents { }

    /// <summary>A number editor: a TextBox of type number; Number is a decimal.</summary>
    public class ASPxSpinEdit : ASPxTextBoxBase
    {
        readonly SpinEditClientSideEvents clientSideEvents = new SpinEditClientSideEvents();
        readonly SpinButtons spinButtons = new SpinButtons();

        public decimal MinValue { get; set; }
        public decimal MaxValue { get; set; }
        public decimal Increment { get; set; } = 1;
        public SpinEditNumberType NumberType { get; set; }
        /// <summary>
        /// AllowMouseWheel and SpinButtons are never read by this class, so the stub shows only the
        /// browser's own number input and not the spin buttons that DevExpress draws.
        /// </summary>
        public bool AllowMouseWheel { get; set; } = true;

        [PersistenceMode(PersistenceMode.InnerProperty), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public SpinButtons SpinButtons { get { return spinButtons; } }
        [PersistenceMode(PersistenceMode.InnerProperty), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public SpinEditClientSideEvents ClientSideEvents { get { return clientSideEvents; } }
        protected override ClientSideEvents ClientEvents { get { return clientSideEvents; } }
        protected override string ClientTypeName { get { return "SpinEdit"; } }

        // Mono's TextBox writes no value for TextMode Number: the client turns the text input into a number input
        protected override void AddClientProperties(IDictionary<string, object> props)
        {
            base.AddClientProperties(props);
            props["inputType"] = "number";
        }

        decimal? Parse()
        {
            decimal d;
            if (!decimal.TryParse(input.Text, NumberStyles.Number, CultureInfo.InvariantCulture, out d)
                && !decimal.TryParse(input.Text, NumberStyles.Number, CultureInfo.CurrentCulture, out d))
                return null;
            if (MaxValue > MinValue)
                d = Math.Min(MaxValue, Math.Max(MinValue, d));
            if (NumberType == SpinEditNumberType.Integer)
                d = decimal.Truncate(d);
            return d;
        }

        public decimal Number
        {
            get { return Parse() ?? 0m; }
            set { input.Text = value.ToString(CultureInfo.InvariantCulture); }
        }

        public override object Value
        {
            get { return Parse(); }
            set { input.Text = value == null ? "" : Convert.ToDecimal(value).ToString(CultureInfo.InvariantCulture); }
        }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            // Increment becomes the input's step only for Integer editors, and a Float editor gets
            // "any", while in DevExpress Increment sets the spin step for both number types.
            input.Attributes["step"] = NumberType == SpinEditNumberType.Integer ? Increment.ToString(CultureInfo.InvariantCulture) : "any";
            if (MaxValue > MinValue)
            {
                input.Attributes["min"] = MinValue.ToString(CultureInfo.InvariantCulture);
                input.Attributes["max"] = MaxValue.ToString(CultureInfo.InvariantCulture);
            }
        }
    }

    /// <summary>A date editor: a TextBox of type date.</summary>
    public class ASPxDateEdit : ASPxTextBoxBase
    {
        // Mono's TextBox writes no value for TextMode Date: the client turns the text input into a date input
        protected override void AddClientProperties(IDictionary<string, object> props)
        {
            base.AddClientProperties(props);
            props["inputType"] = "date";
        }

        public DateTime Date
        {
            get
            {
                DateTime d;
                return DateTime.TryParse(input.Text, CultureInfo.InvariantCulture, DateTimeStyles.None, out d) ? d : DateTime.MinValue;
            }
            set { input.Text = value == DateTime.MinValue ? "" : value.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture); }
        }

        public override object Value
        {
            get { return input.Text.Length == 0 ? (object)null : Date; }
            set { Date = value == null ? DateTime.MinValue : Convert.ToDateTime(value); }
        }
    }

    public class EditButton
    {
        readonly ButtonImageProperties image = new ButtonImageProperties();

        public string Text { get; set; }
        public bool Visible { get; set; } = true;

        [PersistenceMode(PersistenceMode.InnerProperty), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ButtonImageProperties Image { get { return image; } }
    }

    public class EditButtonCollection : List<EditButton> { }

    /// <summary>
    /// These event arguments carry nothing, so a ButtonClick handler cannot tell which of several
    /// buttons was clicked; DevExpress passes the button's index with the click.
    /// </summary>
    public class ButtonEditClickEventArgs : EventArgs { }

    public delegate void ButtonEditClickEventHandler(object source, ButtonEditClickEventArgs e);

    public class ButtonEditClientSideEvents : TextBoxClientSideEvents { }

    /// <summary>A text box with buttons: each EditButton is an ImageButton (or Button) raising ButtonClick.</summary>
    public class ASPxButtonEdit : ASPxTextBoxBase
    {
        readonly ButtonEditClientSideEvents clientSideEvents = new ButtonEditClientSideEvents();
        readonly EditButtonCollection buttons = new EditButtonCollection();
        readonly List<WebControl> buttonControls = new List<WebControl>();

        [PersistenceMode(PersistenceMode.InnerProperty)]
        public EditButtonCollection Buttons { get { return buttons; } }
        [PersistenceMode(PersistenceMode.InnerProperty), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ButtonEditClientSideEvents ClientSideEvents { get { return clientSideEvents; } }
        protected override ClientSideEvents ClientEvents { get { return clientSideEvents; } }
        protected override string ClientTypeName { get { return "ButtonEdit"; } }

        public event ButtonEditClickEventHandler ButtonClick;

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            for (int i = 0; i < buttons.Count; i++)
            {
                int index = i;
                WebControl c;
                if (!string.IsNullOrEmpty(buttons[i].Image.Url))
                {
                    var ib = new ImageButton { ID = "B" + i, ImageUrl = buttons[i].Image.Url, CausesValidation = false };
                    ib.Style["vertical-align"] = "middle";
                    ib.Click += (s, a) => ButtonClick?.Invoke(this, new ButtonEditClickEventArgs());
                    c = ib;
                }
                else
                {
                    var b = new Button { ID = "B" + i, Text = buttons[i].Text ?? "...", CausesValidation = false };
                    b.Click += (s, a) => ButtonClick?.Invoke(this, new ButtonEditClickEventArgs());
                    c = b;
                }
                c.Visible = buttons[i].Visible;
                buttonControls.Add(c);
                Controls.Add(c);
            }
        }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            if (!Width.IsEmpty)
                input.Style["width"] = "calc(100% - " + (28 * buttonControls.Count) + "px)";
        }

        protected override void AddClientProperties(IDictionary<string, object> props)
        {
            base.AddClientProperties(props);
            var ids = new List<string>();
            foreach (var c in buttonControls)
                ids.Add(c.ClientID);
            props["buttons"] = ids;
        }
    }

    #endregion

    #region List editors

    public class ListEditItem
    {
        public string Text { get; set; }
        public object Value { get; set; }

        public string ValueString
        {
            get { return Value == null ? null : Convert.ToString(Value, CultureInfo.InvariantCulture); }
            set { Value = value; }
        }
    }

    public class ListEditItemCollection : List<ListEditItem> { }

    public class ListBoxColumn
    {
        public string FieldName { get; set; }
        public string Caption { get; set; }
        public Unit Width { get; set; }
    }

    public class ListBoxColumnCollection : List<ListBoxColumn> { }

    public class ListBoxFilteringSettings
    {
        public bool ShowSearchUI { get; set; }
    }

    public class EditorCaptionSettings
    {
        public EditorCaptionPosition Position { get; set; }
        public bool ShowColon { get; set; } = true;
    }

    public class ComboBoxClearButton
    {
        public ClearButtonDisplayMode DisplayMode { get; set; }
        public bool Visibility { get; set; }
    }

    public enum ClearButtonDisplayMode { Auto, Always, OnHover, Never }

    /// <summary>Base of the list editors: an inner System.Web ListControl bound through DataSourceID or Items.</summary>
    public abstract class ASPxListEdit : ASPxEdit
    {
        protected readonly ListControl list;
        readonly ListEditItemCollection items = new ListEditItemCollection();
        readonly ListBoxColumnCollection columns = new ListBoxColumnCollection();
        bool itemsCopied;
        int pendingIndex = -1;

        protected ASPxListEdit(ListControl list)
        {
            this.list = list;
            list.ID = "I";
            Controls.Add(list);
            list.SelectedIndexChanged += (s, e) => OnSelectedIndexChanged(e);
        }

        protected internal override WebControl InputControl { get { return list; } }
        protected override string ClientTypeName { get { return "ListEdit"; } }

        public string DataSourceID { get { return list.DataSourceID; } set { list.DataSourceID = value; } }
        public string TextField { get { return list.DataTextField; } set { list.DataTextField = value; } }
        public string ValueField { get { return list.DataValueField; } set { list.DataValueField = value; } }
        public bool AutoPostBack { get; set; }

        [PersistenceMode(PersistenceMode.InnerProperty)]
        public ListEditItemCollection Items { get { return items; } }

        [PersistenceMode(PersistenceMode.InnerProperty)]
        public ListBoxColumnCollection Columns { get { return columns; } }

        public event EventHandler SelectedIndexChanged;
        protected virtual void OnSelectedIndexChanged(EventArgs e)
        {
            SelectedIndexChanged?.Invoke(this, e);
        }

        public int SelectedIndex
        {
            get { return itemsCopied ? list.SelectedIndex - Offset : pendingIndex; }
            set
            {
                if (!itemsCopied)
                    pendingIndex = value;
                else
                    list.SelectedIndex = value < 0 ? (Offset > 0 ? 0 : -1) : value + Offset;
            }
        }

        public override object Value
        {
            get { return SelectedIndex < 0 ? null : list.SelectedValue; }
            set { list.SelectedValue = value == null ? (Offset > 0 ? "" : null) : Convert.ToString(value, CultureInfo.InvariantCulture); }
        }

        public string Text
        {
            get { return SelectedIndex < 0 ? "" : list.SelectedItem.Text; }
        }

        /// <summary>1 when an empty first entry stands for "nothing selected".</summary>
        protected virtual int Offset { get { return 0; } }

        /// <summary>Markup Items go to the System.Web list at Init, before it tracks view state, on every request.</summary>
        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            // With columns and no TextField, the stub shows only the first column's field as each
            // item's text; DevExpress renders every listed column in a multi-column list.
            if (string.IsNullOrEmpty(TextField) && columns.Count > 0)
                TextField = columns[0].FieldName;
            if (Offset > 0)
                list.Items.Add(new ListItem("", ""));
            foreach (var i in items)
                list.Items.Add(new ListItem(i.Text ?? i.ValueString, i.ValueString ?? i.Text));
            list.AppendDataBoundItems = true;
            itemsCopied = true;
            if (pendingIndex >= 0 && pendingIndex + Offset < list.Items.Count)
                list.SelectedIndex = pendingIndex + Offset;
        }

        public override void DataBind()
        {
            if (Offset > 0 && list.Items.Count > 1)
            {
                list.Items.Clear();
                list.Items.Add(new ListItem("", ""));
            }
            base.DataBind();
        }

        protected override void AddClientProperties(IDictionary<string, object> props)
        {
            base.AddClientProperties(props);
            props["autoPostBack"] = AutoPostBack;
            props["target"] = list.UniqueID;
        }
    }

    /// <summary>A drop-down list; the first (empty) entry stands for "no value".</summary>
    public class ASPxComboBox : ASPxListEdit
    {
        readonly ComboBoxClearButton clearButton = new ComboBoxClearButton();

        public ASPxComboBox() : base(new DropDownList()) { }

        /// <summary>
        /// DropDownStyle is not read: both values render a fixed System.Web drop-down list, whereas
        /// the DevExpress DropDown style also lets the user type a value that is not in the list.
        /// </summary>
        public DropDownStyle DropDownStyle { get; set; }
        public int MaxLength { get; set; }
        public bool ReadOnly { get; set; }

        [PersistenceMode(PersistenceMode.InnerProperty), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ComboBoxClearButton ClearButton { get { return clearButton; } }

        protected override int Offset { get { return 1; } }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            list.Enabled = Enabled && !ReadOnly;
            if (!Width.IsEmpty)
                list.Style["width"] = "100%";
        }
    }

    public class ASPxListBox : ASPxListEdit
    {
        readonly EditorCaptionSettings captionSettings = new EditorCaptionSettings();
        readonly ListBoxFilteringSettings filteringSettings = new ListBoxFilteringSettings();

        public ASPxListBox() : base(new ListBox()) { }

        public string Caption { get; set; }

        [PersistenceMode(PersistenceMode.InnerProperty), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public EditorCaptionSettings CaptionSettings { get { return captionSettings; } }
        [PersistenceMode(PersistenceMode.InnerProperty), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ListBoxFilteringSettings FilteringSettings { get { return filteringSettings; } }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            if (!Width.IsEmpty) list.Style["width"] = "100%";
            if (!Height.IsEmpty) list.Style["height"] = "100%";
        }

        protected override void RenderContents(HtmlTextWriter writer)
        {
            if (!string.IsNullOrEmpty(Caption))
            {
                writer.AddAttribute(HtmlTextWriterAttribute.For, list.ClientID);
                writer.RenderBeginTag(HtmlTextWriterTag.Label);
                writer.WriteEncodedText(Caption + (captionSettings.ShowColon ? ":" : ""));
                writer.RenderEndTag();
                // Every position but Left writes the label and then a line break before the list,
                // so a Right or Bottom caption still appears above it, unlike DevExpress, which
                // places such a caption to the right of or below the editor.
                if (captionSettings.Position != EditorCaptionPosition.Left)
                    writer.WriteBreak();
            }
            base.RenderContents(writer);
        }
    }

    public class ASPxRadioButtonList : ASPxListEdit
    {
        public ASPxRadioButtonList() : base(new RadioButtonList()) { }

        public int RepeatColumns { get { return ((RadioButtonList)list).RepeatColumns; } set { ((RadioButtonList)list).RepeatColumns = value; } }
    }

    #endregion

    #region Check box, label, hyperlink

    public class ASPxCheckBox : ASPxEdit
    {
        readonly CheckBox box = new CheckBox { ID = "I" };

        public ASPxCheckBox()
        {
            Controls.Add(box);
        }

        protected internal override WebControl InputControl { get { return box; } }
        protected override string ClientTypeName { get { return "CheckBox"; } }

        public bool Checked { get { return box.Checked; } set { box.Checked = value; } }
        public string Text { get { return box.Text; } set { box.Text = value; } }
        public override object Value { get { return Checked; } set { Checked = value != null && Convert.ToBoolean(value); } }
    }

    /// <summary>A label: a span with the encoded text.</summary>
    public class ASPxLabel : ASPxWebControl
    {
        public ASPxLabel() : base(HtmlTextWriterTag.Span) { }

        [Bindable(true)]
        public string Text { get { return (string)ViewState["Text"] ?? ""; } set { ViewState["Text"] = value; } }
        [Bindable(true)]
        public object Value { get { return Text; } set { Text = Convert.ToString(value); } }
        public DefaultBoolean Wrap { get; set; }

        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            base.AddAttributesToRender(writer);
            if (Wrap == DefaultBoolean.False)
                writer.AddStyleAttribute(HtmlTextWriterStyle.WhiteSpace, "nowrap");
        }

        protected override void RenderContents(HtmlTextWriter writer)
        {
            writer.WriteEncodedText(Text);
        }
    }

    /// <summary>A hyperlink: an anchor with NavigateUrl (resolved) and the text.</summary>
    public class ASPxHyperLink : ASPxWebControl
    {
        public ASPxHyperLink() : base(HtmlTextWriterTag.A) { }

        public string Text { get { return (string)ViewState["Text"] ?? ""; } set { ViewState["Text"] = value; } }
        public string NavigateUrl { get { return (string)ViewState["NavigateUrl"] ?? ""; } set { ViewState["NavigateUrl"] = value; } }

        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            base.AddAttributesToRender(writer);
            if (NavigateUrl.Length > 0 && Enabled)
                writer.AddAttribute(HtmlTextWriterAttribute.Href, ResolveClientUrl(NavigateUrl));
        }

        protected override void RenderContents(HtmlTextWriter writer)
        {
            writer.WriteEncodedText(Text);
        }
    }

    #endregion
}
