/*
 * Two actions sit under the class-level CustomAuthorize filter. Secured must pass the query-string
 * password check, while Unsecured carries the exemption marker; each reports its status to its
 * view through ViewData.
 */
using System.Web;
using System.Web.Mvc;
using MvcApplication1.Controllers.AuthorizationAttributes;

namespace MvcApplication1.Controllers
{
    [CustomAuthorize]
    public class HomeController : Controller
    {
        public ActionResult Secured()
        {
            ViewData["IsSecured"] = true;
            return View();
        }

        [UnsecuredAction]
        public ActionResult Unsecured()
        {
            ViewData["IsSecured"] = false;
            return View();
        }
    }
}
