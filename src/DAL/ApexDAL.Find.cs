using System.Collections.Generic;
using System.Linq;

namespace RentaNix.DAL
{
    public static partial class ApexDAL
    {
        /// <summary>
        /// Names of the documents attached to a PO (Image rows of type "D" keyed by the padded PO).
        /// </summary>
        public static IEnumerable<string> GetPOAttachmentNames(string poID)
        {
            using (var dc = new ApexDataContext())
            {
                return dc.Images.Where(s => s.ImgType == "D" && s.ImgRef == poID.PadLeft(12)).Select(s => s.ImgName).ToList();
            }
        }
    }
}
