/*
 * When the page loads, shows the build version read from UtilityDAL in a label.
 */
using System;
using RentaNix.DAL;

namespace RentaNix
{
    public partial class About : BasePage
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            lblVersion.Text = "Apex Build version " + UtilityDAL.ApexBuildVersion;
        }
    }
}
