// Stands in for the shared bases of the DevExpress ASP.NET controls (DevExpress.Web: ASPxWebControl,
// ASPxDataWebControlBase, ASPxEdit, styles, borders, client-side event holders, validation settings).
// Each control composes System.Web controls; the client objects come from dx.js (see ClientScript.cs).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.Text;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace DevExpress.Web
{
    /// <summary>Base of every control: client object, JSProperties, borders.</summary>
    [ParseChildren(true), PersistChildren(false)]
    public abstract class ASPxWebControl : WebControl, INamingContainer, IPostBackEventHandler
    {
        /// <summary>
        /// GlobalTheme is only stored in this stub and nothing reads it, unlike DevExpress, where a
        /// global theme sets the look of every control on the site.
        /// </summary>
        public static string GlobalTheme { get; set; }

        /// <summary>Sends the browser to url from a callback; callbacks here are postbacks, so this is a redirect.</summary>
        public static void RedirectOnCallback(string url)
        {
            System.Web.HttpContext.Current.Response.Redirect(url);
        }

        readonly Dictionary<string, object> jsProperties = new Dictionary<string, object>();
        BorderWrapper border;
        Border borderTop, borderBottom, borderLeft, borderRight;

        protected ASPxWebControl() : base(HtmlTextWriterTag.Div) { }
        protected ASPxWebControl(HtmlTextWriterTag tag) : base(tag) { }

        public string ClientInstanceName
        {
            get { return (string)ViewState["ClientInstanceName"] ?? ""; }
            set { ViewState["ClientInstanceName"] = value; }
        }

        /// <summary>
        /// Theme is only stored in this stub and never applied to rendering, unlike DevExpress,
        /// where it selects the skin of this control.
        /// </summary>
        public string Theme { get; set; }

        // Mono's Control has no ValidateRequestMode (.NET 4.5): kept for the compiled pages that set it.
        public new ValidateRequestMode ValidateRequestMode { get; set; }

        [Browsable(false)]
        public Dictionary<string, object> JSProperties { get { return jsProperties; } }

        [PersistenceMode(PersistenceMode.InnerProperty), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public BorderWrapper Border { get { return border ?? (border = new BorderWrapper()); } }
        [PersistenceMode(PersistenceMode.InnerProperty), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Border BorderTop { get { return borderTop ?? (borderTop = new Border()); } }
        [PersistenceMode(PersistenceMode.InnerProperty), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Border BorderBottom { get { return borderBottom ?? (borderBottom = new Border()); } }
        [PersistenceMode(PersistenceMode.InnerProperty), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Border BorderLeft { get { return borderLeft ?? (borderLeft = new Border()); } }
        [PersistenceMode(PersistenceMode.InnerProperty), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public Border BorderRight { get { return borderRight ?? (borderRight = new Border()); } }

        /// <summary>Generated page code calls this after setting properties; themes are not used here.</summary>
        public void ApplyStyleSheetThemeInternal() { }

        /// <summary>Client-side event holder of the control (null when it has none).</summary>
        protected virtual ClientSideEvents ClientEvents { get { return null; } }

        /// <summary>Name of the client object type in dx.js (dxStub.types).</summary>
        protected virtual string ClientTypeName { get { return "Control"; } }

        /// <summary>Extra properties of the client object (element ids and state).</summary>
        protected virtual void AddClientProperties(IDictionary<string, object> props) { }

        // A callback of the real controls keeps the page's client objects and their cp* properties; here it is a
        // postback, so JSProperties are kept in view state.
        protected override void LoadViewState(object savedState)
        {
            base.LoadViewState(savedState);
            if (ViewState["JSP"] is System.Collections.Hashtable saved)
                foreach (System.Collections.DictionaryEntry p in saved)
                    if (!jsProperties.ContainsKey((string)p.Key))
                        jsProperties[(string)p.Key] = p.Value;
        }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            if (jsProperties.Count > 0)
                ViewState["JSP"] = new System.Collections.Hashtable(jsProperties);
            DxScript.Register(Page);
            if (Page != null)
                Page.ClientScript.GetPostBackEventReference(this, "");
        }

        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            base.AddAttributesToRender(writer);
            BorderBase.AddStyles(writer, border, borderTop, borderRight, borderBottom, borderLeft);
        }

        public override void RenderEndTag(HtmlTextWriter writer)
        {
            base.RenderEndTag(writer);
            RenderClientObject(writer);
        }

        /// <summary>Writes the script that makes the client object (always, so client events and callbacks work).</summary>
        protected void RenderClientObject(HtmlTextWriter writer)
        {
            var props = new Dictionary<string, object>();
            props["id"] = ClientID;
            props["uid"] = UniqueID;
            AddClientProperties(props);
            foreach (var p in jsProperties)
                props[p.Key] = p.Value;
            var sb = new StringBuilder();
            sb.Append("<script type=\"text/javascript\">dxStub.create(");
            sb.Append(DxScript.Json(ClientTypeName)).Append(',');
            sb.Append(DxScript.Json(ClientInstanceName)).Append(',');
            sb.Append(DxScript.Json(props)).Append(',');
            sb.Append(ClientEvents != null ? ClientEvents.ToScript() : "{}");
            sb.Append(");</script>");
            writer.Write(sb.ToString());
        }

        /// <summary>Finds the control with this id in this or an outer naming container.</summary>
        protected Control FindControlUp(string id)
        {
            for (Control nc = NamingContainer; nc != null; nc = nc.NamingContainer)
            {
                Control c = nc.FindControl(id);
                if (c != null)
                    return c;
                if (nc == Page)
                    break;
            }
            return Page != null ? Page.FindControl(id) : null;
        }

        void IPostBackEventHandler.RaisePostBackEvent(string eventArgument)
        {
            RaisePostBackEvent(eventArgument);
        }

        /// <summary>Client PerformCallback(arg) posts back to the control with this argument.</summary>
        protected virtual void RaisePostBackEvent(string eventArgument) { }
    }

    /// <summary>Data-bound control: resolves DataSourceID or DataSource to rows.</summary>
    public abstract class ASPxDataWebControlBase : ASPxWebControl
    {
        protected ASPxDataWebControlBase() { }
        protected ASPxDataWebControlBase(HtmlTextWriterTag tag) : base(tag) { }

        public virtual string DataSourceID
        {
            get { return (string)ViewState["DataSourceID"] ?? ""; }
            set { ViewState["DataSourceID"] = value; }
        }

        [Browsable(false)]
        public virtual object DataSource { get; set; }

        /// <summary>Finds the data source control named by DataSourceID in this or an outer naming container.</summary>
        protected internal Control FindDataSourceControl()
        {
            return string.IsNullOrEmpty(DataSourceID) ? null : FindControlUp(DataSourceID);
        }

        /// <summary>Selects the rows (DataSource, or DataSourceID's default view).</summary>
        protected internal IEnumerable SelectData()
        {
            if (DataSource != null && string.IsNullOrEmpty(DataSourceID))
                return DataSource as IEnumerable ?? (DataSource is IListSource ls ? ls.GetList() : null);
            var ds = FindDataSourceControl() as IDataSource;
            if (ds == null)
                return null;
            IEnumerable result = null;
            ds.GetView("").Select(DataSourceSelectArguments.Empty, data => result = data);
            return result;
        }
    }

    /// <summary>Base of the editors: validation settings and the server-side invalid state.</summary>
    public abstract class ASPxEdit : ASPxWebControl
    {
        ValidationSettings validationSettings;
        RequiredFieldValidator requiredValidator;

        protected ASPxEdit() : base(HtmlTextWriterTag.Span) { }

        [PersistenceMode(PersistenceMode.InnerProperty), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ValidationSettings ValidationSettings { get { return validationSettings ?? (validationSettings = new ValidationSettings()); } }

        public string ErrorText
        {
            get { return (string)ViewState["ErrorText"] ?? ""; }
            set { ViewState["ErrorText"] = value; }
        }

        /// <summary>Server-side invalid state; rendered as the error text next to the editor.</summary>
        public bool IsValid { get; set; } = true;

        /// <summary>Value of the editor (editor specific).</summary>
        public virtual object Value { get; set; }

        /// <summary>The System.Web control that holds the posted value (validated and focused).</summary>
        protected internal abstract WebControl InputControl { get; }

        protected override string ClientTypeName { get { return "Edit"; } }

        protected override void AddClientProperties(IDictionary<string, object> props)
        {
            props["input"] = InputControl != null ? InputControl.ClientID : ClientID;
            props["target"] = InputControl != null ? InputControl.UniqueID : UniqueID;
            if (validationSettings != null && !string.IsNullOrEmpty(validationSettings.ValidationGroup))
                props["group"] = validationSettings.ValidationGroup;
        }

        public override void Focus()
        {
            if (InputControl != null)
                InputControl.Focus();
            else
                base.Focus();
        }

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            EnsureChildControls();
            var rf = validationSettings != null ? validationSettings.RequiredField : null;
            if (rf != null && rf.IsRequired && InputControl != null)
            {
                requiredValidator = new RequiredFieldValidator();
                requiredValidator.ID = "RV";
                requiredValidator.ControlToValidate = InputControl.ID;
                requiredValidator.ErrorMessage = string.IsNullOrEmpty(rf.ErrorText) ? "*" : rf.ErrorText;
                requiredValidator.ValidationGroup = validationSettings.ValidationGroup;
                requiredValidator.ForeColor = System.Drawing.Color.Red;
                // Display.None is rendered as a dynamic validator in this stub, so its message
                // still appears, unlike DevExpress, where None shows no error text.
                requiredValidator.Display = validationSettings.Display == Display.Static ? ValidatorDisplay.Static : ValidatorDisplay.Dynamic;
                Controls.Add(requiredValidator);
            }
        }

        protected override void RenderContents(HtmlTextWriter writer)
        {
            // Mono's writer indents the text of a textarea, which would add tabs to the value on every postback
            var plain = new HtmlTextWriter(writer.InnerWriter, "");
            base.RenderContents(plain);
            plain.Flush();
            if (!IsValid)
            {
                writer.AddStyleAttribute(HtmlTextWriterStyle.Color, "Red");
                writer.RenderBeginTag(HtmlTextWriterTag.Span);
                writer.WriteEncodedText(ErrorText.Length > 0 ? ErrorText : "Invalid value");
                writer.RenderEndTag();
            }
        }
    }

    /// <summary>Text editors (TextBox, Memo, SpinEdit, DateEdit, ButtonEdit): an inner TextBox keeps the value.</summary>
    public abstract class ASPxTextBoxBase : ASPxEdit
    {
        protected readonly TextBox input = new TextBox { ID = "I" };

        protected ASPxTextBoxBase()
        {
            Controls.Add(input);
        }

        protected internal override WebControl InputControl { get { return input; } }

        public virtual string Text
        {
            get { return input.Text; }
            set { input.Text = value ?? ""; }
        }

        public override object Value
        {
            get { return input.Text.Length == 0 ? null : input.Text; }
            set { Text = value == null ? "" : Convert.ToString(value); }
        }

        public int MaxLength { get { return input.MaxLength; } set { input.MaxLength = value; } }
        public bool ReadOnly { get { return input.ReadOnly; } set { input.ReadOnly = value; } }
        public string NullText { get { return input.Attributes["placeholder"]; } set { input.Attributes["placeholder"] = value; } }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            if (!Width.IsEmpty)
                input.Style["width"] = "100%";
        }
    }

    #region Styles and borders

    public class BorderBase
    {
        public Unit BorderWidth { get; set; }
        public System.Drawing.Color BorderColor { get; set; }
        public BorderStyle BorderStyle { get; set; }

        internal bool IsEmpty { get { return BorderWidth.IsEmpty && BorderColor.IsEmpty && BorderStyle == BorderStyle.NotSet; } }

        internal string Css()
        {
            var sb = new StringBuilder();
            if (BorderStyle != BorderStyle.NotSet) sb.Append(BorderStyle.ToString().ToLowerInvariant()).Append(' ');
            else if (!BorderWidth.IsEmpty) sb.Append("solid ");
            if (!BorderWidth.IsEmpty) sb.Append(BorderWidth.ToString()).Append(' ');
            if (!BorderColor.IsEmpty) sb.Append(System.Drawing.ColorTranslator.ToHtml(BorderColor));
            return sb.ToString().Trim();
        }

        internal static void AddStyles(HtmlTextWriter writer, BorderBase all, BorderBase top, BorderBase right, BorderBase bottom, BorderBase left)
        {
            var css = new Dictionary<string, string>();
            Fill(css, all, top, right, bottom, left);
            foreach (var p in css)
                writer.AddStyleAttribute(p.Key, p.Value);
        }

        internal static void Fill(IDictionary<string, string> css, BorderBase all, BorderBase top, BorderBase right, BorderBase bottom, BorderBase left)
        {
            if (all != null && !all.IsEmpty)
            {
                if (all.BorderStyle != BorderStyle.NotSet) css["border-style"] = all.BorderStyle.ToString().ToLowerInvariant();
                if (!all.BorderWidth.IsEmpty) css["border-width"] = all.BorderWidth.ToString();
                if (!all.BorderColor.IsEmpty) css["border-color"] = System.Drawing.ColorTranslator.ToHtml(all.BorderColor);
            }
            if (all != null && all.BorderStyle == BorderStyle.NotSet && !all.BorderWidth.IsEmpty && all.BorderWidth.Value > 0) css["border-style"] = "solid";
            if (top != null && !top.IsEmpty) css["border-top"] = top.Css();
            if (right != null && !right.IsEmpty) css["border-right"] = right.Css();
            if (bottom != null && !bottom.IsEmpty) css["border-bottom"] = bottom.Css();
            if (left != null && !left.IsEmpty) css["border-left"] = left.Css();
        }
    }

    public class Border : BorderBase { }

    public class BorderWrapper : BorderBase { }

    public class Paddings
    {
        public Unit Padding { get; set; }
        public Unit PaddingLeft { get; set; }
        public Unit PaddingRight { get; set; }

        internal void Fill(IDictionary<string, string> css)
        {
            if (!Padding.IsEmpty) css["padding"] = Padding.ToString();
            if (!PaddingLeft.IsEmpty) css["padding-left"] = PaddingLeft.ToString();
            if (!PaddingRight.IsEmpty) css["padding-right"] = PaddingRight.ToString();
        }
    }

    /// <summary>Style with DevExpress borders; they are written with the System.Web style attributes.</summary>
    public class AppearanceStyleBase : Style
    {
        BorderWrapper border;
        Border borderTop, borderBottom, borderLeft, borderRight;

        [PersistenceMode(PersistenceMode.InnerProperty), DesignerSerializationVisibility(DesignerSerializationVisibility.Content), NotifyParentProperty(true)]
        public BorderWrapper Border { get { return border ?? (border = new BorderWrapper()); } }
        [PersistenceMode(PersistenceMode.InnerProperty), DesignerSerializationVisibility(DesignerSerializationVisibility.Content), NotifyParentProperty(true)]
        public Border BorderTop { get { return borderTop ?? (borderTop = new Border()); } }
        [PersistenceMode(PersistenceMode.InnerProperty), DesignerSerializationVisibility(DesignerSerializationVisibility.Content), NotifyParentProperty(true)]
        public Border BorderBottom { get { return borderBottom ?? (borderBottom = new Border()); } }
        [PersistenceMode(PersistenceMode.InnerProperty), DesignerSerializationVisibility(DesignerSerializationVisibility.Content), NotifyParentProperty(true)]
        public Border BorderLeft { get { return borderLeft ?? (borderLeft = new Border()); } }
        [PersistenceMode(PersistenceMode.InnerProperty), DesignerSerializationVisibility(DesignerSerializationVisibility.Content), NotifyParentProperty(true)]
        public Border BorderRight { get { return borderRight ?? (borderRight = new Border()); } }

        public HorizontalAlign HorizontalAlign { get; set; }

        /// <summary>The DevExpress-only parts of the style as CSS (borders, paddings, alignment).</summary>
        protected internal virtual void FillExtra(IDictionary<string, string> css)
        {
            BorderBase.Fill(css, border, borderTop, borderRight, borderBottom, borderLeft);
            if (HorizontalAlign != HorizontalAlign.NotSet) css["text-align"] = HorizontalAlign.ToString().ToLowerInvariant();
        }


        /// <summary>Copies this style onto a System.Web control (table cell, panel ...).</summary>
        public void ApplyTo(WebControl control)
        {
            control.ApplyStyle(this);
            var css = new Dictionary<string, string>();
            FillExtra(css);
            foreach (var p in css)
                control.Style[p.Key] = p.Value;
        }
    }

    public class AppearanceStyle : AppearanceStyleBase
    {
        Paddings paddings;

        [PersistenceMode(PersistenceMode.InnerProperty), DesignerSerializationVisibility(DesignerSerializationVisibility.Content), NotifyParentProperty(true)]
        public Paddings Paddings { get { return paddings ?? (paddings = new Paddings()); } }

        protected internal override void FillExtra(IDictionary<string, string> css)
        {
            base.FillExtra(css);
            if (paddings != null)
                paddings.Fill(css);
        }
    }

    public class EditStyleBase : AppearanceStyleBase { }

    #endregion

    #region Client-side events

    /// <summary>Client event handlers (JavaScript text) by event name; written as the events of the client object.</summary>
    public class ClientSideEvents
    {
        public string Init { get; set; }

        /// <summary>The non-empty handlers as a JavaScript object literal: {Click:function(s,e){...}}.</summary>
        public string ToScript()
        {
            var sb = new StringBuilder("{");
            foreach (PropertyInfo p in GetType().GetProperties())
            {
                if (p.PropertyType != typeof(string) || p.GetIndexParameters().Length > 0)
                    continue;
                var body = p.GetValue(this, null) as string;
                if (string.IsNullOrWhiteSpace(body))
                    continue;
                if (sb.Length > 1)
                    sb.Append(',');
                sb.Append(p.Name).Append(':');
                // a bare function name is looked up when the event is raised (it may be defined later in the page)
                if (System.Text.RegularExpressions.Regex.IsMatch(body.Trim(), @"^[A-Za-z_$][\w$.]*$"))
                    sb.Append(DxScript.Json(body.Trim()));
                else
                    sb.Append('(').Append(body).Append(')');
            }
            return sb.Append('}').ToString();
        }
    }

    public class ButtonClientSideEvents : ClientSideEvents
    {
        public string Click { get; set; }
    }

    public class TextEditClientSideEvents : ClientSideEvents
    {
        public string KeyDown { get; set; }
    }

    public class TextBoxClientSideEvents : TextEditClientSideEvents { }

    #endregion

    #region Edit properties and validation

    public class EditPropertiesBase
    {
        public string DisplayFormatString { get; set; }

        /// <summary>Formats a value with DisplayFormatString ("c", "c2", "g", "{0}").</summary>
        public string FormatValue(object value)
        {
            if (value == null || value == DBNull.Value)
                return "";
            var f = DisplayFormatString;
            if (string.IsNullOrEmpty(f))
                return Convert.ToString(value);
            if (f.Contains("{"))
                return string.Format(f, value);
            return value is IFormattable fm ? fm.ToString(f, null) : Convert.ToString(value);
        }
    }

    public enum Display { None, Static, Dynamic }

    public class ValidationPattern
    {
        public string ErrorText { get; set; }
    }

    public class RequiredFieldValidationPattern : ValidationPattern
    {
        public bool IsRequired { get; set; }
    }

    public class ValidationSettings
    {
        RequiredFieldValidationPattern requiredField;

        public Display Display { get; set; } = Display.Static;
        public string ValidationGroup { get; set; }
        /// <summary>
        /// ErrorDisplayMode is stored but never read in this stub, so errors always show as red
        /// text, unlike DevExpress, where it chooses between an image, text or nothing.
        /// </summary>
        public ErrorDisplayMode ErrorDisplayMode { get; set; }

        [PersistenceMode(PersistenceMode.InnerProperty), DesignerSerializationVisibility(DesignerSerializationVisibility.Content), NotifyParentProperty(true)]
        public RequiredFieldValidationPattern RequiredField { get { return requiredField ?? (requiredField = new RequiredFieldValidationPattern()); } }
    }

    public enum ErrorDisplayMode { ImageWithTooltip, ImageWithText, Text, None }

    #endregion
}

namespace DevExpress.Web
{
    /// <summary>Set by the site's master page; nothing reads it here.</summary>
    public static class AzureCompatibility
    {
        public static bool Enable { get; set; }
    }
}
