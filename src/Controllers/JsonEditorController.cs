/*
 * Serves the JSON editor page by returning its default view with no model.
 */
using System.Web;
using System.Web.Mvc;

namespace Asset_Oracle.Controllers
{
    public class JsonEditorController : Controller
    {
        // GET: JsonEditor
        public ActionResult JsonEditor()
        {
            return View();
        }
    }
}
