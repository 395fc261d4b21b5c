/*
 * Builds the control tree of a labor entry page in code. BuildPage sets the master page and
 * registers BuildMainContent as the template for its MainContent placeholder. BuildMainContent
 * mixes literal HTML with a job-number text box and a "Next" button. Each factory method stores
 * its control in a field of the base class, txtJob or btnSubmit, so page logic there can read the
 * box and handle the button's click.
 */
using System.Web;
using System.Web.Profile;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Web.Configuration;
using System.Web.Caching;
using DevExpress.Web;
using DevExpress.Web.Data;

namespace ASP
{
    public partial class labor_enterjob_aspx : RentaNix.Labor.EnterJob, System.Web.SessionState.IRequiresSessionState
    {
        public labor_enterjob_aspx()
        {
            AppRelativeVirtualPath = "~/Labor/EnterJob.aspx";
        }

        protected _global_asax ApplicationInstance
        {
            // The cast throws if the running application instance is not of type _global_asax.
            get { return (_global_asax)this.Context.ApplicationInstance; }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            BuildPage();
            // Request validation is switched on after the tree is built, so form values are
            // checked when they are first read.
            Request.ValidateInput();
        }

        private void BuildPage()
        {
            Title = "";
            MasterPageFile = "~/Main.master";
            InitializeCulture();
            // The template is not run here; the master page calls BuildMainContent when it fills
            // its MainContent placeholder.
            AddContentTemplate("MainContent", new CompiledTemplateBuilder(BuildMainContent));
            IParserAccessor parser = this;
            parser.AddParsedSubObject(new LiteralControl("\r\n"));
        }

        private void BuildMainContent(Control container)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(new LiteralControl("\r\n        <h2>Labor Entry</h2>\r\n    <table>\r\n        <tr>\r\n            <td>Please enter your job number:&nbsp;&nbsp;\r\n            </td>\r\n            <td>\r\n                "));
            parser.AddParsedSubObject(CreateJobTextBox());
            parser.AddParsedSubObject(new LiteralControl("\r\n            </td>\r\n        </tr>\r\n    </table>\r\n    <br />\r\n    "));
            parser.AddParsedSubObject(CreateSubmitButton());
            parser.AddParsedSubObject(new LiteralControl("\r\n"));
        }

        private ASPxTextBox CreateJobTextBox()
        {
            ASPxTextBox jobBox = new ASPxTextBox();
            // The base-class field is set before any settings are applied, so it always points at
            // the instance added to the page.
            txtJob = jobBox;
            jobBox.TemplateControl = this;
            jobBox.ApplyStyleSheetSkin(this);
            jobBox.ApplyStyleSheetThemeInternal();
            jobBox.ID = "txtJob";
            jobBox.Width = System.Web.UI.WebControls.Unit.Pixel(170);
            // Input is capped at 12 characters, and an empty value fails validation with the error
            // text below.
            jobBox.MaxLength = 12;
            jobBox.ValidationSettings.RequiredField.ErrorText = "Please enter a job";
            jobBox.ValidationSettings.RequiredField.IsRequired = true;
            return jobBox;
        }

        private ASPxButton CreateSubmitButton()
        {
            ASPxButton submitButton = new ASPxButton();
            btnSubmit = submitButton;
            submitButton.TemplateControl = this;
            submitButton.ApplyStyleSheetSkin(this);
            submitButton.ApplyStyleSheetThemeInternal();
            submitButton.ID = "btnSubmit";
            submitButton.Text = "Next ->";
            submitButton.ValidateRequestMode = ValidateRequestMode.Enabled;
            // Removing the handler before adding it keeps btnSubmit_Click attached only once.
            submitButton.Click -= btnSubmit_Click;
            submitButton.Click += btnSubmit_Click;
            return submitButton;
        }
    }
}
