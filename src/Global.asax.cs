/*
 * Registers the site's URL routes once, when the application starts and before any request is
 * routed.
 */
using System.Web.Routing;

namespace Asset_Oracle
{
    public class MvcApplication : System.Web.HttpApplication
    {
        protected void Application_Start()
        {
            RouteConfig.RegisterRoutes(RouteTable.Routes);
        }
    }
}
