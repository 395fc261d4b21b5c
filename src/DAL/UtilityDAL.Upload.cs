using System.Data.Linq;
using System.IO;
using DevExpress.Web;

namespace RentaNix.DAL
{
    public static partial class UtilityDAL
    {
        /// <summary>
        /// Keeps an uploaded document with the contact's cart (CartImage); finishing the requisition or release
        /// stores it as an Image of the P/O. Named by the file name without its extension.
        /// </summary>
        public static void ProcessUploadedImage(FileUploadCompleteEventArgs e, string contactID)
        {
            var name = Path.GetFileNameWithoutExtension(e.UploadedFile.FileName);
            var data = new BinaryReader(e.UploadedFile.PostedFile.InputStream).ReadBytes((int)e.UploadedFile.ContentLength);

            JaldeTra.SaveCartImage(new CartImage
            {
                ContactID = contactID,
                ImgRef = contactID,
                ImgName = name.Length > 35 ? name.Substring(0, 35) : name,
                ImgData = new Binary(data)
            });
        }
    }
}
