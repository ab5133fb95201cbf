/*
 * Maps two-segment URLs to MVC controller actions.
 */
using System.Web.Mvc;
using System.Web.Routing;

namespace MvcApplication1
{
    public partial class MvcApplication
    {
        public static void RegisterRoutes(RouteCollection routes)
        {
            // With no defaults, "Home/Index" matches but "/" and "Home" do not.
            routes.MapRoute("Default", "{controller}/{action}");
        }
    }
}
