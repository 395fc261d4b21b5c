using RentaNix.DAL;
using RentaNix.ReportViewer;

namespace RentaNix.ReportViewer
{
    /// <summary>What a report page lets its viewer's toolbar do; the Analyze pages have no toolbar.</summary>
    public class ToolbarPermissions { }
}

namespace RentaNix.Analyze
{
    public partial class CostToComplete
    {
        protected ToolbarPermissions Permissions { get; } = new ToolbarPermissions();

        /// <summary>The name of the job in the box, when the contact may use it.</summary>
        protected string JobName
        {
            get { return ApexDAL.GetJob((string)Session["ApexUser"], txtJob.Text)?.Name; }
        }
    }

    public partial class Material
    {
        protected ToolbarPermissions Permissions { get; } = new ToolbarPermissions();

        /// <summary>The name of the job in the box, when the contact may use it.</summary>
        protected string JobName
        {
            get { return ApexDAL.GetJob((string)Session["ApexUser"], txtJob.Text)?.Name; }
        }
    }
}
