/*
 * Registers a single default route at startup, so an empty path reaches the QuickChat controller's
 * Index action.
 */
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;

namespace QuickChat {
	public class MvcApplication : HttpApplication {
		protected void Application_Start() {
			RouteTable.Routes.MapRoute("Default", "{controller}/{action}", new { controller = "QuickChat", action = "Index" });
		}
	}
}
