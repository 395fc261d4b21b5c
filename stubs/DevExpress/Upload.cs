// Stands in for the DevExpress upload control (DevExpress.Web: ASPxUploadControl, UploadedFile,
// FileUploadCompleteEventArgs): a System.Web FileUpload posted with the form; FileUploadComplete is raised on
// the postback that carries an accepted file.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.IO;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace DevExpress.Web
{
    public enum UploadControlUploadMode { Auto, Standard, Advanced }

    public class UploadControlValidationSettings
    {
        public string[] AllowedFileExtensions { get; set; } = new string[0];
    }

    /// <summary>A posted file (FileName is "" when none was posted).</summary>
    public class UploadedFile
    {
        public UploadedFile(HttpPostedFile postedFile)
        {
            PostedFile = postedFile;
            IsValid = postedFile != null && postedFile.ContentLength > 0;
        }

        public HttpPostedFile PostedFile { get; private set; }
        public string FileName { get { return PostedFile == null ? "" : Path.GetFileName(PostedFile.FileName); } }
        public bool IsValid { get; internal set; }
    }

    public class FileUploadCompleteEventArgs : EventArgs
    {
        public FileUploadCompleteEventArgs(UploadedFile uploadedFile)
        {
            UploadedFile = uploadedFile;
        }

        public UploadedFile UploadedFile { get; private set; }
    }

    public class ASPxUploadControl : ASPxWebControl, IPostBackDataHandler
    {
        readonly FileUpload input = new FileUpload { ID = "I" };
        readonly UploadControlValidationSettings validationSettings = new UploadControlValidationSettings();
        UploadedFile[] uploadedFiles;
        bool notAllowed;

        public ASPxUploadControl() : base(HtmlTextWriterTag.Span)
        {
            Controls.Add(input);
        }

        /// <summary>
        /// UploadMode and ShowProgressPanel are stored but unused in this stub; in DevExpress they
        /// choose how the file is sent and whether a progress panel shows during the upload.
        /// </summary>
        public UploadControlUploadMode UploadMode { get; set; }
        public string NullText { get; set; }
        public bool ShowProgressPanel { get; set; }

        [PersistenceMode(PersistenceMode.InnerProperty), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public UploadControlValidationSettings ValidationSettings { get { return validationSettings; } }

        public event EventHandler<FileUploadCompleteEventArgs> FileUploadComplete;

        protected override string ClientTypeName { get { return "Upload"; } }

        /// <summary>The file posted with this request (one entry; FileName "" when none).</summary>
        public UploadedFile[] UploadedFiles
        {
            get
            {
                if (uploadedFiles == null)
                {
                    var f = new UploadedFile(input.HasFile ? input.PostedFile : null);
                    notAllowed = f.IsValid && !Accepts(f);
                    if (notAllowed)
                        f.IsValid = false;
                    uploadedFiles = new[] { f };
                }
                return uploadedFiles;
            }
        }

        bool Accepts(UploadedFile f)
        {
            var allowed = validationSettings.AllowedFileExtensions;
            // Only the extension list is checked here; the DevExpress validation settings also
            // limit file size, which this stub does not model.
            if (allowed != null && allowed.Length > 0)
            {
                string ext = Path.GetExtension(f.FileName);
                if (Array.FindIndex(allowed, a => string.Equals(a, ext, StringComparison.OrdinalIgnoreCase)) < 0)
                    return false;
            }
            return true;
        }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            Page.RegisterRequiresPostBack(this);
            if (Page.Form != null)
                Page.Form.Enctype = "multipart/form-data";
            // DevExpress shows NullText as a prompt in the empty file-name box; this stub only
            // sets it as the input's tooltip.
            if (!string.IsNullOrEmpty(NullText))
                input.ToolTip = NullText;
            var allowed = validationSettings.AllowedFileExtensions;
            if (allowed != null && allowed.Length > 0)
                input.Attributes["accept"] = string.Join(",", allowed);
        }

        /// <summary>After the input, the not-allowed message when the posted file's extension was refused.</summary>
        protected override void RenderContents(HtmlTextWriter writer)
        {
            base.RenderContents(writer);
            if (notAllowed)
            {
                writer.AddStyleAttribute(HtmlTextWriterStyle.Color, "Red");
                writer.AddStyleAttribute(HtmlTextWriterStyle.Display, "block");
                writer.RenderBeginTag(HtmlTextWriterTag.Span);
                writer.WriteEncodedText("This file extension is not allowed");
                writer.RenderEndTag();
            }
        }

        bool IPostBackDataHandler.LoadPostData(string postDataKey, NameValueCollection postCollection)
        {
            return Page.Request.Files.Count > 0;
        }

        /// <summary>Raises FileUploadComplete when this postback carries a file for this control.</summary>
        void IPostBackDataHandler.RaisePostDataChangedEvent()
        {
            var f = UploadedFiles[0];
            if (f.PostedFile != null && f.IsValid)
                FileUploadComplete?.Invoke(this, new FileUploadCompleteEventArgs(f));
        }

        protected override void AddClientProperties(IDictionary<string, object> props)
        {
            props["input"] = input.ClientID;
        }
    }
}
