/*
 * Renders the Service index page from its default view, with no model.
 */
using System.Web.Mvc;

namespace Asset_Oracle.Controllers
{
    public class ServiceController : Controller
    {
        // GET: Service
        public ActionResult Index()
        {
            return View();
        }
    }
}
