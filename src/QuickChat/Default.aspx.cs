/*
 * Serves an MVC request from a Web Forms page: the path is rewritten to the application root,
 * handled by MvcHttpHandler, then restored.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.Mvc;

namespace QuickChat {
	public class _Default : Page {

		public void Page_Load(object sender, EventArgs e) {
			
			string path = Request.Path;
			HttpContext.Current.RewritePath(Request.ApplicationPath, false);
			IHttpHandler httpHandler = new MvcHttpHandler();
			httpHandler.ProcessRequest(HttpContext.Current);
			HttpContext.Current.RewritePath(path, false);
			
		}
	}
}
