namespace RentaNix.Receiver
{
    public partial class _2_EnterRcvQty
    {
        /// <summary>
        /// Sends the contact to the given page (from the site root) when no receiver is in progress.
        /// </summary>
        void AuthAccess(string page)
        {
            if (Session["ReceiverLines"] == null)
                Response.Redirect("~/" + page, true);
        }
    }
}
