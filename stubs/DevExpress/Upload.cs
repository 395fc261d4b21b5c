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
        public string NotAllowedFileExtensionErrorText { get; set; } = "This file extension isn't allowed";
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
        public long ContentLength { get { return PostedFile == null ? 0 : PostedFile.ContentLength; } }
        public string ContentType { get { return PostedFile == null ? "" : PostedFile.ContentType; } }
        public bool IsValid { get; internal set; }

        public void SaveAs(string fileName)
        {
            PostedFile.SaveAs(fileName);
        }

        public void SaveAs(string fileName, bool allowOverwrite)
        {
            if (!allowOverwrite && File.Exists(fileName))
                throw new IOException("The file '" + fileName + "' already exists.");
            PostedFile.SaveAs(fileName);
        }
    }

    public class FileUploadCompleteEventArgs : EventArgs
    {
        public FileUploadCompleteEventArgs(UploadedFile uploadedFile)
        {
            UploadedFile = uploadedFile;
            IsValid = uploadedFile.IsValid;
        }

        public UploadedFile UploadedFile { get; private set; }
        public string CallbackData { get; set; }
        public string ErrorText { get; set; }
        public bool IsValid { get; set; }
    }

    public class UploadControlClientSideEvents : ClientSideEvents
    {
        public string FileUploadComplete { get; set; }
    }

    public class ASPxUploadControl : ASPxWebControl, IPostBackDataHandler
    {
        readonly FileUpload input = new FileUpload { ID = "I" };
        readonly UploadControlValidationSettings validationSettings = new UploadControlValidationSettings();
        readonly UploadControlClientSideEvents clientSideEvents = new UploadControlClientSideEvents();
        UploadedFile[] uploadedFiles;
        FileUploadCompleteEventArgs completed;

        public ASPxUploadControl() : base(HtmlTextWriterTag.Span)
        {
            Controls.Add(input);
        }

        public UploadControlUploadMode UploadMode { get; set; }
        public string NullText { get; set; }
        public bool ShowProgressPanel { get; set; }

        [PersistenceMode(PersistenceMode.InnerProperty), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public UploadControlValidationSettings ValidationSettings { get { return validationSettings; } }
        [PersistenceMode(PersistenceMode.InnerProperty), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public UploadControlClientSideEvents ClientSideEvents { get { return clientSideEvents; } }

        public event EventHandler<FileUploadCompleteEventArgs> FileUploadComplete;

        protected override ClientSideEvents ClientEvents { get { return clientSideEvents; } }
        protected override string ClientTypeName { get { return "Upload"; } }

        /// <summary>The file posted with this request (one entry; FileName "" when none).</summary>
        public UploadedFile[] UploadedFiles
        {
            get
            {
                if (uploadedFiles == null)
                {
                    var f = new UploadedFile(input.HasFile ? input.PostedFile : null);
                    if (f.IsValid)
                        f.IsValid = Accepts(f);
                    uploadedFiles = new[] { f };
                }
                return uploadedFiles;
            }
        }

        bool Accepts(UploadedFile f)
        {
            var allowed = validationSettings.AllowedFileExtensions;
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
            if (!string.IsNullOrEmpty(NullText))
                input.ToolTip = NullText;
            var allowed = validationSettings.AllowedFileExtensions;
            if (allowed != null && allowed.Length > 0)
                input.Attributes["accept"] = string.Join(",", allowed);
        }

        bool IPostBackDataHandler.LoadPostData(string postDataKey, NameValueCollection postCollection)
        {
            return Page.Request.Files.Count > 0;
        }

        /// <summary>Raises FileUploadComplete when this postback carries a file for this control.</summary>
        void IPostBackDataHandler.RaisePostDataChangedEvent()
        {
            var f = UploadedFiles[0];
            if (f.PostedFile == null)
                return;
            completed = new FileUploadCompleteEventArgs(f);
            if (!f.IsValid)
                completed.ErrorText = validationSettings.NotAllowedFileExtensionErrorText;
            if (f.IsValid)
                FileUploadComplete?.Invoke(this, completed);
        }

        protected override void AddClientProperties(IDictionary<string, object> props)
        {
            props["input"] = input.ClientID;
            if (completed != null)
                props["uploaded"] = new Dictionary<string, object>
                {
                    { "callbackData", completed.CallbackData ?? "" },
                    { "isValid", completed.IsValid },
                    { "errorText", completed.ErrorText ?? "" }
                };
        }
    }
}
