/*
 * Streams one stored document from the Image table to the browser as a download, chosen by the
 * ApexRef and ApexImage query values. It turns each "$$$" back into "#", reversing what
 * PodDetail-style links apply (PODetail writes them that way). It then reads the document's format
 * and its bytes with two parameterized queries on one connection and maps the format to a file
 * type. A missing or unreadable row, or an unknown format, ends in a short HTML message instead.
 */
using System.Data.SqlClient;
using System.Data;
using System.Web;

public class GetImage : System.Web.IHttpHandler
{
    /// <summary>
    /// The handler keeps no per-request fields, so one instance may serve many requests.
    /// </summary>
    public bool IsReusable
    {
        get { return true; }
    }

    public void ProcessRequest(HttpContext context)
    {
        string refValue = context.Request.QueryString["ApexRef"];
        string imgValue = context.Request.QueryString["ApexImage"];

        if (imgValue == null || refValue == null)
        {
            context.Response.ContentType = "text/html";
            context.Response.Write("<h3>No image specified (use ApexRef and ApexImage)</h3>");
            return;
        }
        refValue = refValue.Replace("$$$", "#");
        imgValue = imgValue.Replace("$$$", "#");

        System.Configuration.Configuration roothifweb = System.Web.Configuration.WebConfigurationManager.OpenWebConfiguration("~");
        System.Configuration.ConnectionStringSettings connString = roothifweb.ConnectionStrings.ConnectionStrings["ApexConnectionString"];

        using (SqlConnection con = new SqlConnection(connString.ConnectionString))
        {
            SqlCommand cmdT = new SqlCommand("SELECT ImgFormat FROM Image WHERE ImgRef = @ApexRef AND ImgName = @ApexImage", con);
            cmdT.CommandType = CommandType.Text;
            cmdT.Parameters.AddWithValue("@ApexRef", refValue);
            cmdT.Parameters.AddWithValue("@ApexImage", imgValue);

            SqlCommand cmd = new SqlCommand("SELECT ImgData FROM Image WHERE ImgRef = @ApexRef AND ImgName = @ApexImage", con);
            cmd.CommandType = CommandType.Text;
            cmd.Parameters.AddWithValue("@ApexRef", refValue);
            cmd.Parameters.AddWithValue("@ApexImage", imgValue);

            con.Open();
            string imgType;
            byte[] img;
            try
            {
                // A matching row whose value is NULL makes either cast throw and lands in the
                // catch. No matching row returns null instead, which falls through to the
                // unknown-type message below.
                imgType = (string)cmdT.ExecuteScalar();
                img = (byte[])cmd.ExecuteScalar();
            }
            catch
            {
                context.Response.ContentType = "text/html";
                context.Response.Write("<h3>Image not found.</h3>");
                return;
            }
            con.Close();

            // Only G4 (sent as .tif) and PDF are served. Trim strips the left padding of a 12-wide
            // reference, so "      PO1234" and "Spec" give PO1234-Spec.tif.
            switch (imgType)
            {
                case "G4":
                    context.Response.AppendHeader("content-disposition", "attachment; filename=" + refValue.Trim() + "-" + imgValue.Trim() + ".tif");
                    context.Response.ContentType = "image/tif";
                    break;
                case "PDF":
                    context.Response.AppendHeader("content-disposition", "attachment; filename=" + refValue.Trim() + "-" + imgValue.Trim() + ".pdf");
                    context.Response.ContentType = "application/pdf";
                    break;
                default:
                    context.Response.ContentType = "text/html";
                    context.Response.Write("<h3>Unknown image type.</h3>");
                    return;
            }

            // End stops the request after the bytes, so nothing else is appended to the file.
            context.Response.BinaryWrite(img);
            context.Response.End();
        }
    }

}
