using System;

namespace RentaNix
{
    /// <summary>
    /// Code-behind of ~/Logon.aspx (ASP.logon_aspx, which declares Login1 itself).
    /// </summary>
    public class Logon : BasePage
    {
        protected void Login1_LoggedIn(object sender, EventArgs e)
        {
            // A new sign-in starts a new set of session values (RootMaster loads them for the contact).
            Session.Clear();
        }
    }
}
