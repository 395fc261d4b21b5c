namespace RentaNix
{
    /// <summary>
    /// Code-behind of ~/DeploymentError.aspx (ASP.deploymenterror_aspx): shown when the update service reports an error.
    /// </summary>
    public class DeploymentError : BasePage
    {
    }
}
