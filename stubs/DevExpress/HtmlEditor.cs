// Stands in for the DevExpress HTML editor (DevExpress.Web.ASPxHtmlEditor.ASPxHtmlEditor): an editable div whose
// HTML goes back in a hidden field, URI-encoded so that request validation lets it through.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Web.UI;
using DevExpress.Web;

namespace DevExpress.Web.ASPxHtmlEditor
{
    /// <summary>
    /// Renders the editor as a single contenteditable div with no toolbar, unlike DevExpress, and
    /// copies the URI-escaped hidden-field value back into Html on postback. ImageFolder and
    /// ShowFileUploadSection are stored but never read, so no image dialog or upload appears.
    /// </summary>
    public class HtmlEditorFileManagerSettings
    {
        public string ImageFolder { get; set; }
    }

    public class HtmlEditorInsertImageDialogSettings
    {
        public bool ShowFileUploadSection { get; set; }
    }

    public class HtmlEditorDialogSettings
    {
        readonly HtmlEditorInsertImageDialogSettings insertImageDialog = new HtmlEditorInsertImageDialogSettings();

        [PersistenceMode(PersistenceMode.InnerProperty), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public HtmlEditorInsertImageDialogSettings InsertImageDialog { get { return insertImageDialog; } }
    }

    public class ASPxHtmlEditor : ASPxWebControl, IPostBackDataHandler
    {
        readonly HtmlEditorFileManagerSettings imagesFileManager = new HtmlEditorFileManagerSettings();
        readonly HtmlEditorDialogSettings settingsDialogs = new HtmlEditorDialogSettings();

        public string Html { get { return (string)ViewState["Html"] ?? ""; } set { ViewState["Html"] = value; } }

        [PersistenceMode(PersistenceMode.InnerProperty), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public HtmlEditorFileManagerSettings ImagesFileManager { get { return imagesFileManager; } }
        [PersistenceMode(PersistenceMode.InnerProperty), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public HtmlEditorDialogSettings SettingsDialogs { get { return settingsDialogs; } }

        protected override string ClientTypeName { get { return "HtmlEditor"; } }

        protected override void AddClientProperties(IDictionary<string, object> props)
        {
            props["input"] = ClientID + "_E";
            props["field"] = ClientID + "_I";
        }

        bool IPostBackDataHandler.LoadPostData(string postDataKey, NameValueCollection postCollection)
        {
            string posted = postCollection[postDataKey];
            if (posted != null)
                Html = Uri.UnescapeDataString(posted);
            return false;
        }

        void IPostBackDataHandler.RaisePostDataChangedEvent() { }

        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            base.AddAttributesToRender(writer);
            writer.AddStyleAttribute("border", "1px solid #aaa");
        }

        protected override void RenderContents(HtmlTextWriter writer)
        {
            writer.Write("<div id=\"" + ClientID + "_E\" contenteditable=\"true\" style=\"min-height:" +
                (Height.IsEmpty ? "300px" : Height.ToString()) + ";padding:6px;overflow:auto;background:#fff\">");
            writer.Write(Html);
            writer.Write("</div><input type=\"hidden\" id=\"" + ClientID + "_I\" name=\"" + UniqueID + "\" value=\"" +
                System.Web.HttpUtility.HtmlAttributeEncode(Uri.EscapeDataString(Html)) + "\" />");
        }
    }
}
