/*
 * Registers at application start one route mapping controller/action/id URLs, defaulting to
 * Chart's Index with id optional.
 */
namespace KendoUIMvcApplication1
{
    using System.Web.Mvc;
    using System.Web.Routing;

    public class MvcApplication : System.Web.HttpApplication
    {
        protected void Application_Start()
        {
            RouteTable.Routes.MapRoute("Default", "{controller}/{action}/{id}", new { controller = "Chart", action = "Index", id = UrlParameter.Optional });
        }
    }
}
