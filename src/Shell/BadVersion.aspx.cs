namespace RentaNix
{
    /// <summary>
    /// Code-behind of ~/BadVersion.aspx (ASP.badversion_aspx): shown when the database version is too old.
    /// </summary>
    public class BadVersion : BasePage
    {
    }
}
