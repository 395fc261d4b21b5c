using System.IO;
using DevExpress.Web;

namespace RentaNix.DAL
{
    public static partial class UtilityDAL
    {
        /// <summary>
        /// Keeps an uploaded document in the contact's cart images, named by the file name without extension
        /// (the width of CartImage.ImgName); finishing a requisition or release stores the cart images as Image rows.
        /// </summary>
        public static void ProcessUploadedImage(FileUploadCompleteEventArgs e, string contactID)
        {
            string name = Path.GetFileNameWithoutExtension(e.UploadedFile.FileName);
            byte[] data;
            using (var ms = new MemoryStream())
            {
                e.UploadedFile.PostedFile.InputStream.CopyTo(ms);
                data = ms.ToArray();
            }

            JaldeTra.SaveCartImage(new CartImage
            {
                ContactID = contactID,
                ImgRef = contactID,
                ImgName = name.Length > 35 ? name.Substring(0, 35) : name,
                ImgData = new System.Data.Linq.Binary(data)
            });
        }
    }
}
