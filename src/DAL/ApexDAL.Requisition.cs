using System.Linq;

namespace RentaNix.DAL
{
    public static partial class ApexDAL
    {
        /// <summary>
        /// Replaces a saved requisition by the current cart under the same name; returns the new one's id
        /// (0 when there is no cart or no such saved requisition).
        /// </summary>
        public static long UpdateStashedCart(string contactID, long cartStashID)
        {
            string desc;
            using (ApexDataContext context = new ApexDataContext())
            {
                desc = context.CartStashes.Where(s => s.CartStashID == cartStashID).Select(s => s.StashDesc).SingleOrDefault();
            }
            if (desc == null)
                return 0;

            long id = StashCart(contactID, desc);
            if (id != 0)
                DeleteStashedCartbyID(cartStashID);
            return id;
        }
    }
}
