using System.IO;
using DevExpress.Web;

namespace RentaNix.DAL
{
    public static partial class UtilityDAL
    {
        /// <summary>
        /// Keeps an uploaded document as a cart image of the contact; the Finish* methods attach the
        /// contact's cart images to what they record.
        /// </summary>
        public static void ProcessUploadedImage(FileUploadCompleteEventArgs e, string contactID)
        {
            string name = Path.GetFileNameWithoutExtension(e.UploadedFile.FileName);
            Stream stream = e.UploadedFile.PostedFile.InputStream;
            stream.Position = 0;
            byte[] data = new BinaryReader(stream).ReadBytes((int)stream.Length);

            ApexDAL.SaveCartImage(new CartImage()
            {
                ContactID = contactID,
                ImgRef = contactID,
                ImgName = name.Length > 35 ? name.Substring(0, 35) : name,
                ImgData = data
            });
        }
    }
}
