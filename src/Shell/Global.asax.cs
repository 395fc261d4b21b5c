using System;
using System.Web;

namespace RentaNix
{
    /// <summary>
    /// The application class behind Global.asax (base of ASP._global_asax).
    /// </summary>
    public class Global_asax : HttpApplication
    {
    }
}
