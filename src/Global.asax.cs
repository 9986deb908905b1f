/*
 * Configures the MVC application at startup. It registers areas, adds a global error-handling
 * filter, and maps URL routes so requests without a controller or action reach Home/Index.
 */
using System.Web.Mvc;
using System.Web.Routing;

namespace TabViewDemo {
    public class MvcApplication : System.Web.HttpApplication {

        public static void RegisterGlobalFilters(GlobalFilterCollection filters) {
            filters.Add(new HandleErrorAttribute());
        }

        public static void RegisterRoutes(RouteCollection routes) {
            // Keeps .axd handler requests out of MVC routing so they reach their own handlers.
            routes.IgnoreRoute("{resource}.axd/{*pathInfo}");

            // An empty path resolves to Home/Index with no id, while /Home/Index/5 binds id to 5.
            routes.MapRoute(
                "Default", // Route name
                "{controller}/{action}/{id}", // URL with parameters
                new { controller = "Home", action = "Index", id = UrlParameter.Optional } // Parameter defaults
            );

        }

        protected void Application_Start() {
            AreaRegistration.RegisterAllAreas();

            RegisterGlobalFilters(GlobalFilters.Filters);
            RegisterRoutes(RouteTable.Routes);
        }
    }
}
