// TEMPORARY (issue 4 helper): until stubs/DevExpress declares DevExpress.Web.AzureCompatibility.
namespace DevExpress.Web
{
    public static class AzureCompatibility
    {
        public static bool Enable { get; set; }
    }
}
