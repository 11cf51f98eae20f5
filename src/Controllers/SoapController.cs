/*
 * Serves the SOAP part of a service-details catalogue in ASP.NET MVC: listing, filtering, sorting
 * and paging SV_SERVICEDETAILS rows whose SERVICETYPE is "SOAP", plus add, edit, detail, copy and
 * delete screens. The JSON actions form a cascade from Program to Project to Release to Operation
 * to Sprint, each returning distinct values of the next column for the value chosen at the
 * previous level. The Bind helpers put distinct column values into ViewData for the views' lists,
 * partly under the same keys the JSON actions fill. Reads mostly go through the dbSoap context,
 * disposed with the controller, while add and edit write through the ADD_SOAPDETAILS and
 * UPDATE_SOAPDETAILS methods of Entities on short-lived contexts. Copying depends on call order:
 * the GET of _CopyDetailSoap stores the selected IDs in TempData, and its POST reads them next.
 */
using Asset_Oracle.Models;
using PagedList;
using System;
using System.Xml;
using System.Net;
using System.Data;
using System.Linq;
using System.Web.Mvc;
using System.Collections.Generic;
using System.Xml.Schema;

namespace Asset_Oracle.Controllers
{
    public class SoapController : Controller
    {
        /// <summary>
        /// Shared context for reads across the actions and for the copy writes; Dispose releases it
        /// when MVC disposes the controller.
        /// </summary>
        Entities dbSoap = new Entities();
        /// <summary>
        /// Filled by the GET EditXML action and handed to its view; the POST actions declare a
        /// parameter of the same name, which hides this field inside them.
        /// </summary>
        SV_SERVICEDETAILS sModel = new SV_SERVICEDETAILS();

        /// <summary>
        /// Returns distinct PROJECT values of SOAP rows in the given program, shaped as objects
        /// with a Text property; an unknown program gives an empty JSON array.
        /// </summary>
        [HttpGet]
        public JsonResult Project(string Program)
        {
            // ViewData only carries the list to the Json call within this one request.
            ViewData["dbSoapMyProject"] = dbSoap.SV_SERVICEDETAILS.Where(i => i.PROGRAM == Program && i.SERVICETYPE == "SOAP").Select(i => new { Text = i.PROJECT }).Distinct().ToList();
            return Json(ViewData["dbSoapMyProject"], JsonRequestBehavior.AllowGet);
        }
        /// <summary>
        /// Filters on project alone, so a project name used under two programs returns the releases
        /// of both.
        /// </summary>
        [HttpGet]
        public JsonResult Release(string Project, SV_SERVICEDETAILS sModel)
        {
            ViewData["dbSoapMyRelease"] = dbSoap.SV_SERVICEDETAILS.Where(i => i.PROJECT == Project && i.SERVICETYPE == "SOAP").Select(i => new { Text = i.RELEASE }).Distinct().ToList();
            return Json(ViewData["dbSoapMyRelease"], JsonRequestBehavior.AllowGet);
        }
        /// <summary>
        /// Filters on release alone, returning the distinct operations of SOAP rows in that
        /// release.
        /// </summary>
        [HttpGet]
        public JsonResult Operation(string Release)
        {
            ViewData["dbSoapMyApi"] = dbSoap.SV_SERVICEDETAILS.Where(i => i.RELEASE == Release && i.SERVICETYPE == "SOAP").Select(i => new { Text = i.OPERATION }).Distinct().ToList();
            return Json(ViewData["dbSoapMyApi"], JsonRequestBehavior.AllowGet);
        }
        /// <summary>
        /// Filters on operation alone, returning the distinct sprints of SOAP rows with that
        /// operation.
        /// </summary>
        [HttpGet]
        public JsonResult Sprint(string Operation)
        {
            ViewData["dbSoapMySprint"] = dbSoap.SV_SERVICEDETAILS.Where(i => i.OPERATION == Operation && i.SERVICETYPE == "SOAP").Select(i => new { Text = i.SPRINT }).Distinct().ToList();
            return Json(ViewData["dbSoapMySprint"], JsonRequestBehavior.AllowGet);
        }
        /// <summary>
        /// Returns distinct SPRINT values across rows of every service type, in the same Text
        /// shape.
        /// </summary>
        [HttpGet]
        public JsonResult GetData(string Sprint)
        {
            ViewData["dbSoapMySprint"] = dbSoap.SV_SERVICEDETAILS.Select(i => new { Text = i.SPRINT }).Distinct().ToList();
            return Json(ViewData["dbSoapMySprint"], JsonRequestBehavior.AllowGet);
        }
        /// <summary>
        /// Builds the list page: requires a logged-in session, prepares sort toggles, optionally
        /// narrows to one program, sorts, and pages.
        /// </summary>
        public ActionResult SoapIndex(string Program, string sortOrder, string currentFilter, string searchString, int? page, int? ItemCount)
        {
            // A missing LoginUser session entry sends the user to the login page, with an alert
            // script kept in TempData for that next request.
            if (Session["LoginUser"] == null)
            {
                TempData["message"] = "<script>alert('Session got expired please login to this portal with role..!');</script>";
                return RedirectToAction("LoginUser", "Login");
            }
            try
            {
                // Each ViewBag sort value is what the matching column link sends next: while
                // sortOrder is "Project" the link sends "Project_desc", otherwise "Project", so
                // repeated clicks flip the direction.
                ViewBag.CurrentSort = sortOrder;
                ViewBag.NameSortParm = String.IsNullOrEmpty(sortOrder) ? "name_desc" : "";
                ViewBag.DateSortParm = sortOrder == "Date" ? "date_desc" : "Date";
                ViewBag.Program = sortOrder == "Program" ? "Program_desc" : "Program";
                ViewBag.Project = sortOrder == "Project" ? "Project_desc" : "Project";
                ViewBag.Release = sortOrder == "Release" ? "Release_desc" : "Release";
                ViewBag.ApiOperation = sortOrder == "Operation" ? "Operation_desc" : "Operation";
                ViewBag.Sprint = sortOrder == "Sprint" ? "Sprint_desc" : "Sprint";
                // A new search string restarts at page 1; without one, the earlier filter carried
                // in currentFilter is kept so paging links preserve it.
                if (searchString != null)
                {
                    page = 1;
                }
                else
                {
                    searchString = currentFilter;
                }
                ViewBag.CurrentFilter = searchString;
                // The query stays an IQueryable, so the filter, sort and paging combine into one
                // SQL query that runs only when ToPagedList executes.
                var records = dbSoap.SV_SERVICEDETAILS.Where(s => s.SERVICETYPE== "SOAP");
                if (Program != null)
                {
                    records = records.Where(s => s.PROGRAM.Equals(Program));
                }
                // A null or unknown sortOrder falls to the default of highest ID first; Entity
                // Framework needs an ordered query before paging can skip rows, and every branch
                // supplies one.
                switch (sortOrder)
                {
                    case "name_desc":
                        records = records.OrderBy(s => s.ID);
                        break;
                    case "Program":
                        records = records.OrderBy(s => s.PROGRAM);
                        break;
                    case "Program_desc":
                        records = records.OrderByDescending(s => s.PROGRAM);
                        break;
                    case "Project":
                        records = records.OrderBy(s => s.PROJECT);
                        break;
                    case "Project_desc":
                        records = records.OrderByDescending(s => s.PROJECT);
                        break;
                    case "Release":
                        records = records.OrderBy(s => s.RELEASE);
                        break;
                    case "Release_desc":
                        records = records.OrderByDescending(s => s.RELEASE);
                        break;
                    case "Sprint":
                        records = records.OrderByDescending(s => s.SPRINT);
                        break;
                    case "Sprint_desc":
                        records = records.OrderBy(s => s.SPRINT);
                        break;
                    case "Operation":
                        records = records.OrderBy(s => s.OPERATION);
                        break;
                    case "Operation_desc":
                        records = records.OrderByDescending(s => s.OPERATION);
                        break;
                    case "date_desc":
                        records = records.OrderByDescending(s => s.LASTMODIFIEDDATE);
                        break;
                    default:
                        records = records.OrderByDescending(s => s.ID);
                        break;
                }
                int pageSize;
                // A null or zero ItemCount gives 10 rows per page; any other value, such as 25, is
                // used as given.
                if (ItemCount == 0 && ItemCount != null || ItemCount == null)
                {
                    pageSize = 10;
                }
                else
                {
                    pageSize = ItemCount.Value;
                }
                // A missing page number means the first page.
                int pageNumber = (page ?? 1);
                // Refills the five dropdown lists that the view reads from ViewData.
                BindProgram();
                BindProject();
                BindOperation();
                BindRelease();
                BindSprint();
                // ViewBag.Time labels the page's times: EST or IST when the server's local
                // standard zone name matches that Windows name, otherwise UTC.
                TimeZoneInfo localZone = TimeZoneInfo.Local;

                foreach (var i in dbSoap.SV_SERVICEDETAILS)
                {
                    if (localZone.StandardName == "Eastern Standard Time")
                    {
                        ViewBag.Time = "EST";
                    }
                    else if (localZone.StandardName == "India Standard Time")
                    {
                        ViewBag.Time = "IST";
                    }
                    else
                    {
                        ViewBag.Time = "UTC";
                    }
                }
                return View(records.ToPagedList(pageNumber, pageSize));
            }
            catch (Exception)
            {
                // Any failure while building the page adds a model error and renders the view
                // without a model.
                ModelState.AddModelError("", "Unable to load records..");
                return View();
            }
        }
        /// <summary>
        /// Filter form and Ajax target: free-text search takes precedence over the dropdown fields;
        /// otherwise the most specific set of dropdown values present picks the filter, with "0"
        /// meaning all values at that level. Sorting and paging follow the GET rules.
        /// </summary>
        [HttpPost]
        public ActionResult SoapIndex(SV_SERVICEDETAILS sModel, string sortOrder, string currentFilter, string searchString, int? page, int? ItemCount, string ArrayIds, string name )
        {
            ViewBag.CurrentSort = sortOrder;
            ViewBag.NameSortParm = String.IsNullOrEmpty(sortOrder) ? "name_desc" : "";
            ViewBag.DateSortParm = sortOrder == "Date" ? "date_desc" : "Date";
            
            // Values chosen in the cascade; the default model binder turns an empty posted field
            // into null, so null means not chosen.
            String Program = sModel.PROGRAM;
            String Project = sModel.PROJECT;
            String Release = sModel.RELEASE;
            String Operation = sModel.OPERATION;
            String Sprint = sModel.SPRINT;
            if (searchString != null)
            {
                page = 1;
            }
            else
            {
                searchString = currentFilter;
            }
            ViewBag.CurrentFilter = searchString;
            var records = dbSoap.SV_SERVICEDETAILS.Where(s => s.SERVICETYPE == "SOAP");
            // sModel.sDetails receives every SOAP row, unfiltered, before the search or dropdown
            // filters are applied.
            sModel.sDetails = records.ToList();
            if (!String.IsNullOrEmpty(searchString))
            {
                // If the text equals some row's SPRINT, of any service type, only SOAP rows with
                // exactly that sprint remain.
                var matchedSprint = dbSoap.SV_SERVICEDETAILS.Where(a => a.SPRINT == searchString).Select(a => a.SPRINT).FirstOrDefault();
                if (matchedSprint != null)
                {
                    records = records.Where(s => s.SPRINT.Equals(searchString));
                }
                else
                {
                    int id;
                    // Otherwise text that parses as an integer, such as "42", is matched against
                    // ID, and any other text must equal program, project, release, operation or
                    // sprint exactly.
                    bool isId = int.TryParse(searchString, out id);
                    if (isId == false)
                    {
                        records = records.Where(s => s.PROGRAM.Equals(searchString) || s.PROJECT.Equals(searchString) || s.RELEASE.Equals(searchString) || s.OPERATION.Equals(searchString) || s.SPRINT.Equals(searchString));
                    }
                    else
                    {
                        records = records.Where(a => a.ID == id).Distinct();
                    }
                }
            }
            else
               if (Program != null && Project != null && Release != null && Operation != null && Sprint != null)
            {
                // With all five fields set, sprint "0" keeps every sprint under the chosen
                // program, project, release and operation; any other sprint adds it as a fifth
                // condition.
                if (Sprint == "0")
                {
                    records = records.Where(s => s.PROGRAM.Equals(sModel.PROGRAM) && s.PROJECT.Equals(sModel.PROJECT) && s.RELEASE.Equals(sModel.RELEASE) && s.OPERATION.Equals(sModel.OPERATION));
                }
                else
                {
                    records = records.Where(s => s.PROGRAM.Equals(sModel.PROGRAM) && s.PROJECT.Equals(sModel.PROJECT) && s.RELEASE.Equals(sModel.RELEASE) && s.OPERATION.Equals(sModel.OPERATION) && s.SPRINT.Equals(sModel.SPRINT));
                }
            }
            else if (Program != null && Project != null && Release != null && Operation != null)
            {
                // Reached when sprint is absent; operation "0" drops the operation condition,
                // leaving program, project and release.
                if (Operation == "0")
                {
                    records = records.Where(s => s.PROGRAM.Equals(sModel.PROGRAM) && s.PROJECT.Equals(sModel.PROJECT) && s.RELEASE.Equals(sModel.RELEASE));
                }
                else
                {
                    records = records.Where(s => s.PROGRAM.Equals(sModel.PROGRAM) && s.PROJECT.Equals(sModel.PROJECT) && s.RELEASE.Equals(sModel.RELEASE) && s.OPERATION.Equals(sModel.OPERATION));
                }
            }
            else if (Program != null && Project != null && Release != null)
            {
                // Reached when operation and sprint are absent; release "0" leaves only program
                // and project.
                if (Release == "0")
                {
                    records = records.Where(s => s.PROGRAM.Equals(sModel.PROGRAM) && s.PROJECT.Equals(sModel.PROJECT));
                }
                else
                {
                    records = records.Where(s => s.PROGRAM.Equals(sModel.PROGRAM) && s.PROJECT.Equals(sModel.PROJECT) && s.RELEASE.Equals(sModel.RELEASE));
                }
            }
            else if (Program != null && Project != null && Sprint != null)
            {
                // Reached when release is absent but sprint is set; "0" again drops the sprint
                // condition.
                if (Sprint == "0")
                {
                    records = records.Where(s => s.PROGRAM.Equals(sModel.PROGRAM) && s.PROJECT.Equals(sModel.PROJECT));
                }
                else
                {
                    records = records.Where(s => s.PROGRAM.Equals(sModel.PROGRAM) && s.PROJECT.Equals(sModel.PROJECT) && s.SPRINT.Equals(sModel.SPRINT));
                }
            }
            else if (Program != null && Project != null)
            {
                // Project "0" keeps every project of the chosen program.
                if (Project == "0")
                {
                    records = records.Where(s => s.PROGRAM.Equals(sModel.PROGRAM));
                }
                else
                {
                    records = records.Where(s => s.PROGRAM.Equals(sModel.PROGRAM) && s.PROJECT.Equals(sModel.PROJECT));
                }
            }
            else if (Operation != null)
            {
                // Single fields are tested in this order, so when operation and program are both
                // set without project, only operation filters.
                records = records.Where(s => s.OPERATION.Equals(sModel.OPERATION));
            }
            else if (Program != null)
            {
                records = records.Where(s => s.PROGRAM.Equals(sModel.PROGRAM));
            }
            else if (Project != null)
            {
                records = records.Where(s => s.PROJECT.Equals(sModel.PROJECT));
            }
            else if (Program != null && Project != null)
            {
                records = records.Where(s => s.PROGRAM.Equals(sModel.PROGRAM) && s.PROJECT.Equals(sModel.PROJECT));
            }
            else if (Sprint != null)
            {
                records = records.Where(s =>s.SPRINT.Equals(sModel.SPRINT));
            }
            else if (Release != null)
            {
                records = records.Where(s => s.RELEASE.Equals(sModel.RELEASE));
            }
            // Same sort rules as the GET action, applied after the search or dropdown filter.
            switch (sortOrder)
            {
                case "name_desc":
                    records = records.OrderBy(s => s.ID);
                    break;
                case "Program":
                    records = records.OrderBy(s => s.PROGRAM);
                    break;
                case "Program_desc":
                    records = records.OrderByDescending(s => s.PROGRAM);
                    break;
                case "Project":
                    records = records.OrderBy(s => s.PROJECT);
                    break;
                case "Project_desc":
                    records = records.OrderByDescending(s => s.PROJECT);
                    break;
                case "Release":
                    records = records.OrderBy(s => s.RELEASE);
                    break;
                case "Release_desc":
                    records = records.OrderByDescending(s => s.RELEASE);
                    break;
                case "Sprint":
                    records = records.OrderByDescending(s => s.SPRINT);
                    break;
                case "Sprint_desc":
                    records = records.OrderBy(s => s.SPRINT);
                    break;
                case "Operation":
                    records = records.OrderBy(s => s.OPERATION);
                    break;
                case "Operation_desc":
                    records = records.OrderByDescending(s => s.OPERATION);
                    break;
                case "date_desc":
                    records = records.OrderByDescending(s => s.LASTMODIFIEDDATE);
                    break;
                default:
                    records = records.OrderByDescending(s => s.ID);
                    break;
            }
            int pageSize;
            // Null or zero again means 10 rows per page.
            if (ItemCount == 0 && ItemCount != null || ItemCount == null)
            {
                pageSize = 10;
            }
            else
            {
                pageSize = ItemCount.Value;
            }
            int pageNumber = (page ?? 1);
            BindProgram();
            BindProject();
            BindOperation();
            BindRelease();
            BindSprint();
            TimeZoneInfo localZone = TimeZoneInfo.Local;

            foreach (var i in dbSoap.SV_SERVICEDETAILS)
            {
                if (localZone.StandardName == "Eastern Standard Time")
                {
                    ViewBag.Time = "EST";
                }
                else if (localZone.StandardName == "India Standard Time")
                {
                    ViewBag.Time = "IST";
                }
                else
                {
                    ViewBag.Time = "UTC";
                }
            }
            // Ajax posts from the filter form get only the _ViewSoapDetail partial for the current
            // page, while full posts get the whole view.
            if (Request.IsAjaxRequest())
            {
                return PartialView("_ViewSoapDetail", records.ToPagedList(pageNumber, pageSize));
            }
            return View(records.ToPagedList(pageNumber, pageSize));
        }
        /// <summary>
        /// Opens the copy popup; the comma-separated IDs of the ticked rows are kept in TempData so
        /// that the following POST can read them.
        /// </summary>
        [HttpGet]
        public ActionResult _CopyDetailSoap(string ArrayIds)
        {
            if (ArrayIds != null)
            {
                TempData["CheckedRecords"] = ArrayIds;
                // The release list is bound only when IDs were passed.
                BindRelease();
                return PartialView("_CopyDetailSoap");
            }
            else
            {
                return PartialView("_CopyDetailSoap");
            }
        }

        /// <summary>
        /// Copies each selected row into a new row under the entered release, keeping its other
        /// fields; Cancel only reloads the opener.
        /// </summary>
        [HttpPost]
        public ActionResult _CopyDetailSoap(SV_SERVICEDETAILS sModel, string copy, string cancel)
        {
            BindRelease();
            if (!string.IsNullOrEmpty(copy))
            {
         
                if (sModel.RELEASE != null)
                {
                    // TempData is read here; a missing entry converts to an empty string, which
                    // leads to the select-records message.
                    var checkedRecords = TempData["CheckedRecords"];
                    var sResults = Convert.ToString(checkedRecords);

                    // Leading commas are stripped, so ",12,15" becomes "12,15" and then IDs 12 and
                    // 15; an empty or non-numeric segment makes decimal.Parse throw.
                    var Results = sResults.TrimStart(',');
                    if (Results == "")
                    {
                        TempData["ErrorResponse"] = "Please Select Records...";
                        return PartialView("_CopyDetailSoap");
                    }

                    decimal[] ids = Results.Split(',').Select(decimal.Parse).ToArray();

                    // The whole table is loaded and then filtered in memory against the parsed
                    // IDs, with no SERVICETYPE condition.
                    var MatchedRecords = dbSoap.SV_SERVICEDETAILS.ToList().Where(t => ids.Contains(t.ID));

                    foreach (var i in MatchedRecords)
                    {

                        // Each copy is written with SERVICETYPE "SOAP" and saved before the next
                        // one, so a failure partway leaves the earlier copies in place.
                        dbSoap.ADD_SOAPDETAILS(i.PROGRAM, i.PROJECT, sModel.RELEASE, i.OPERATION, i.SPRINT, i.ARGUMENT1, i.ARGUMENTVALUE1, i.ARGUMENT2, i.ARGUMENTVALUE2, i.ARGUMENT3, i.ARGUMENTVALUE3, i.ARGUMENT4, i.ARGUMENTVALUE4, i.ARGUMENT5, i.ARGUMENTVALUE5, i.LASTMODIFIEDBY, i.USERID, i.NUMOFMODIFICATIONS, i.RESPONSE, i.REQUEST, "SOAP");
                        dbSoap.SaveChanges();
                        ModelState.Clear();
                    }

                    // The script written to the response closes the popup and reloads the page
                    // that opened it.
                    Response.Write("<script> window.close();window.opener.location.reload();</script>");
                    TempData["msg"] = "<script>alert('Records Has Been Copied Sucessfullly..!');</script>";

                }
                else
                {
                    // Copy without a release returns to the popup with a message and writes
                    // nothing.
                    TempData["ErrorResponse"] = "Please Enter Release...";

                    return PartialView("_CopyDetailSoap");
                }
            }
            else if (!string.IsNullOrEmpty(cancel))
            {
                // Cancel flags ShouldClose for the view and reloads the opener.
                ViewBag.ShouldClose = true;
                Response.Write("<script>window.opener.location.reload();</script>");
            }
            return View();
        }
        /// <summary>
        /// Each Bind helper puts into ViewData a SelectList of one column's distinct values over
        /// SOAP rows; with plain strings as items, the second constructor argument acts as the
        /// selected value.
        /// </summary>
        void BindOperation()
        {
            var data = dbSoap.SV_SERVICEDETAILS.Where(m => m.SERVICETYPE == "SOAP").Select(m => m.OPERATION);
            SelectList obj = new SelectList(data.Distinct().ToList(), "OPERATION");
            // Operations go under dbSoapMyApi, the same key the Operation JSON action uses.
            ViewData["dbSoapMyApi"] = obj;
        }
        void BindRelease()
        {
            var data = dbSoap.SV_SERVICEDETAILS.Where(m => m.SERVICETYPE == "SOAP").Select(m => m.RELEASE);
            SelectList obj = new SelectList(data.Distinct().ToList(), "RELEASE");
            // Also bound by the copy popup, which needs only the release list.
            ViewData["dbSoapMyRelease"] = obj;
        }
        void BindSprint()
        {
            var data = dbSoap.SV_SERVICEDETAILS.Where(m => m.SERVICETYPE == "SOAP").Select(m => m.SPRINT);
            SelectList obj = new SelectList(data.Distinct().ToList(), "SPRINT");
            ViewData["dbSoapMySprint"] = obj;
        }
        void BindProject()
        {
            var data = dbSoap.SV_SERVICEDETAILS.Where(m => m.SERVICETYPE == "SOAP").Select(m => m.PROJECT);
            SelectList obj = new SelectList(data.Distinct().ToList(), "PROJECT");
            ViewData["dbSoapMyProject"] = obj;
        }
        void BindProgram()
        {
            var data = dbSoap.SV_SERVICEDETAILS.Where(m => m.SERVICETYPE == "SOAP").Select(m => m.PROGRAM);
            SelectList obj = new SelectList(data.Distinct().ToList(), "PROGRAM");
            // Programs go under dbSoapMyProgram, a key no JSON action uses.
            ViewData["dbSoapMyProgram"] = obj;
        }
        /// <summary>
        /// Shows an empty add form with all five dropdown lists bound.
        /// </summary>
        [HttpGet]
        public ActionResult AddXML()
        {
            BindProgram();
            BindProject();
            BindOperation();
            BindRelease();
            BindSprint();
            return View();
        }
        /// <summary>
        /// Inserts a new SOAP row once the operation name is unused and both bodies pass the
        /// textual XML check; ValidateInput(false) lets the posted markup past ASP.NET request
        /// validation. Failures leave messages in TempData and redisplay the form.
        /// </summary>
        [HttpPost]
        [ValidateAntiForgeryToken]
        [ValidateInput(false)]
        public ActionResult AddXML(SV_SERVICEDETAILS sModel, SoapClass spModel)
        {  
            if (ModelState.IsValid)
            {
                // New rows start with zero modifications.
                int numOfModifications = 0;
                try
                {
                    using (Entities db = new Entities())
                    {
                        try
                        {
                            // Any row with the same OPERATION, of any service type, blocks the
                            // insert.
                            string api = dbSoap.SV_SERVICEDETAILS.Where(a => a.OPERATION == sModel.OPERATION).Select(a => a.OPERATION).FirstOrDefault();

                            if (api == sModel.OPERATION)
                            {
                                TempData["ISApiRegister"] = "Operation is already exist please try different..";
                            }
                            else
                            {
                                try
                                {
                                    // Both bodies must be non-null; when either is missing the
                                    // message names the response.
                                    if (sModel.RESPONSE != null && sModel.REQUEST != null)
                                    {
                                        // The check is textual: text starting with "<?xml" or
                                        // ending with ">" passes. For response "<a/>" and request
                                        // "abc", this outer test passes, the response test passes,
                                        // and the request test fails, giving the request error.
                                        if (sModel.RESPONSE.StartsWith("<?xml") || sModel.RESPONSE.EndsWith(">")||sModel.REQUEST.StartsWith("<?xml") || sModel.REQUEST.EndsWith(">"))
                                        {
                                            if (sModel.RESPONSE.StartsWith("<?xml") || sModel.RESPONSE.EndsWith(">"))
                                            {
                                                spModel.RESPONSE = sModel.RESPONSE;
                                                spModel.REQUEST = sModel.REQUEST;
                                                if (sModel.REQUEST.StartsWith("<?xml") || sModel.REQUEST.EndsWith(">"))
                                                {
                                                    // Key columns come from spModel and the arguments
                                                    // from sModel; LASTMODIFIEDBY and USERID are stored
                                                    // as empty strings.
                                                    db.ADD_SOAPDETAILS(spModel.PROGRAM, spModel.PROJECT, spModel.RELEASE, spModel.OPERATION, spModel.SPRINT, sModel.ARGUMENT1, sModel.ARGUMENTVALUE1, sModel.ARGUMENT2, sModel.ARGUMENTVALUE2, sModel.ARGUMENT3, sModel.ARGUMENTVALUE3, sModel.ARGUMENT4, sModel.ARGUMENTVALUE4, sModel.ARGUMENT5, sModel.ARGUMENTVALUE5, "", "", numOfModifications, spModel.RESPONSE, spModel.REQUEST, "SOAP");
                                                    db.SaveChanges();
                                                    TempData["msg"] = "<script>alert('Records Submited Sucessfullly..!');</script>";
                                                    // Only a successful insert redirects to the list;
                                                    // every other path falls through and redisplays the
                                                    // form.
                                                    return RedirectToAction("SoapIndex","Soap");
                                                }
                                                else
                                                {

                                                    TempData["ErrorRequest"] = "Request Data is not in Proper XML Format!!";
                                                }
                                            }
                                            else
                                            {
                                                TempData["ErrorResponse"] ="Response Data is not in Proper XML Format!!";
                                            }


                                        }
                                        else
                                        {
                                            TempData["ErrorResponse"] = "Response Data is not in Proper XML Format!!";
                                            TempData["ErrorRequest"] = "Request Data is not in Proper XML Format!!";

                                        }
                                    }
                                    else
                                    {
                                        TempData["ErrorResponse"] = "Response Data should not be empty!!";
                                    }
                                }
                                catch (Exception ex)
                                {
                                    // Errors from the insert step appear under ErrorResponse,
                                    // while errors from the duplicate lookup reach ISApiRegister
                                    // below.
                                    TempData["ErrorResponse"] = ex.Message;
                                }                               
                            }
                        }
                        catch (Exception ex)
                        {
                            TempData["ISApiRegister"] = ex.Message;
                        }
                    }
                }
                catch (Exception)
                {
                    // Reached when creating or disposing the context fails.
                    ModelState.AddModelError("", "Unable to Save changes..");
                }
            }
            // Only the program and project lists are rebound before the form is shown again.
            BindProgram();
            BindProject();
            return View(sModel);
        }
        void validateXML(string pResponse)
        {
            XmlReader vReader = null;
            try
            {
                XmlReaderSettings configReaderSettings = new XmlReaderSettings();

                configReaderSettings.ValidationType = ValidationType.Schema;
                configReaderSettings.ValidationFlags |= XmlSchemaValidationFlags.ProcessSchemaLocation;
                configReaderSettings.ValidationFlags |= XmlSchemaValidationFlags.ReportValidationWarnings;
                configReaderSettings.ValidationEventHandler += new ValidationEventHandler(ValidationEventHandler);
              
                vReader = XmlReader.Create(pResponse, configReaderSettings);

                while (vReader.Read())
                {
                }
            }
            catch (Exception ex)
            {
                TempData["ErrorResponse"] = (" Validation Error message:" + ex.Message);
            }
            finally
            {
                if (vReader != null)
                    vReader.Close();
            }
        }
        void ValidationEventHandler(object sender, ValidationEventArgs args)
        {
            if (args.Severity == XmlSeverityType.Warning)

                Console.WriteLine("\tWarning: Matching schema not found.  No validation occurred." + args.Message);
            else
                Console.WriteLine("\tValidation error: " + args.Message);
        }
        /// <summary>
        /// Loads one row by ID into the controller's sModel field for the edit form; a null ID is a
        /// 400 and an unknown ID a 404.
        /// </summary>
        public ActionResult EditXML(int? id)
        {
            if (id == null)
            {
                return new HttpStatusCodeResult(HttpStatusCode.BadRequest);
            }
            BindProgram();
            BindProject();
            BindOperation();
            BindRelease();
            BindSprint();
            using (Entities dbSoap = new Entities())
            {
                // The {0} placeholder passes id as a SQL parameter; SqlQuery on a DbSet needs the
                // result columns to cover the entity's mapped properties.
                var record = dbSoap.SV_SERVICEDETAILS.SqlQuery("select ID,PROGRAM,PROJECT,RELEASE,APIOPERATION,SPRINT,ARGUMENT1,ARGUMENTVALUE1,ARGUMENT2,ARGUMENTVALUE2,ARGUMENT3,ARGUMENTVALUE3,ARGUMENT4,ARGUMENTVALUE4 ,ARGUMENT5,ARGUMENTVALUE5,REQUESTHEADER1,REQUESTHEADERVALUE1,REQUESTHEADER2,REQUESTHEADERVALUE2,REQUESTHEADER3,REQUESTHEADERVALUE3,RESPONSEHEADER1,RESPONSEHEADERVALUE1,RESPONSEHEADER2,RESPONSEHEADERVALUE2,RESPONSE,REQUEST,LIVESERVER, LIVEPORT,LASTMODIFIEDBY,LASTMODIFIEDDATE,NUMOFMODIFICATIONS,CREATEDDATE,USERID,METHOD,URI,OPERATION,SERVICETYPE  from  SV_SERVICEDETAILS where ID={0}", id).FirstOrDefault();
                if (record == null)
                {
                    return HttpNotFound();
                }
                // Only these fields are copied; the other properties of sModel keep their
                // defaults.
                sModel.ID = record.ID;
                sModel.PROGRAM = record.PROGRAM;
                sModel.PROJECT = record.PROJECT;
                sModel.RELEASE = record.RELEASE;
                sModel.OPERATION = record.OPERATION;
                sModel.SPRINT = record.SPRINT;
                sModel.ARGUMENT1 = record.ARGUMENT1;
                sModel.ARGUMENTVALUE1 = record.ARGUMENTVALUE1;
                sModel.ARGUMENT2 = record.ARGUMENT2;
                sModel.ARGUMENTVALUE2 = record.ARGUMENTVALUE2;
                sModel.ARGUMENT3 = record.ARGUMENT3;
                sModel.ARGUMENTVALUE3 = record.ARGUMENTVALUE3;
                sModel.ARGUMENT4 = record.ARGUMENT4;
                sModel.ARGUMENTVALUE4 = record.ARGUMENTVALUE4;
                sModel.ARGUMENT5 = record.ARGUMENT5;
                sModel.ARGUMENTVALUE5 = record.ARGUMENTVALUE5;
                sModel.RESPONSE = record.RESPONSE;
                sModel.REQUEST = record.REQUEST;
                sModel.LASTMODIFIEDBY = record.LASTMODIFIEDBY;
                sModel.LASTMODIFIEDDATE = record.LASTMODIFIEDDATE;

                // Same EST, IST or UTC page label as the list.
                TimeZoneInfo localZone = TimeZoneInfo.Local;
                if (localZone.StandardName == "Eastern Standard Time")
                {
                    ViewBag.Time = "EST";
                }
                else if (localZone.StandardName == "India Standard Time")
                {
                    ViewBag.Time = "IST";
                }
                else
                {
                    ViewBag.Time = "UTC";
                }
                sModel.NUMOFMODIFICATIONS = record.NUMOFMODIFICATIONS;
                sModel.CREATEDDATE = record.CREATEDDATE;
                sModel.USERID = record.USERID;
                }
                return View(sModel);
        }
        /// <summary>
        /// Updates an existing row after the same textual XML check as AddXML, recording the
        /// session user, an incremented modification count and the current Eastern time.
        /// </summary>
        [ValidateAntiForgeryToken]
        [HttpPost]
        [ValidateInput(false)]
        public ActionResult EditXML(SV_SERVICEDETAILS sModel, SoapClass spModel)
        {
            // An ID of 0 means no ID was posted.
            if (sModel.ID == 0)
            {
                return new HttpStatusCodeResult(HttpStatusCode.BadRequest);
            }
            if (ModelState.IsValid)
            {        
                // The stored modified time is Eastern time whatever the server's zone;
                // ViewBag.Time below only labels the page.
                var lastModifiedDate = ConvertUtcToEasternStandard(DateTime.UtcNow);
                TimeZoneInfo localZone = TimeZoneInfo.Local;
                if (localZone.StandardName == "Eastern Standard Time")
                {
                    ViewBag.Time = "EST";
                }
                else if (localZone.StandardName == "India Standard Time")
                {
                    ViewBag.Time = "IST";
                }
                else
                {
                    ViewBag.Time = "UTC";
                }
                try
                {
                    using (Entities db = new Entities())
                    {
                        // Single throws when no row has that ID, which ends in the outer catch's
                        // model error.
                        decimal? modification = dbSoap.SV_SERVICEDETAILS.Where(a => a.ID == sModel.ID).Select(a => a.NUMOFMODIFICATIONS).Single();
                        // For a stored count of 4, numOfModifications is 4, the test holds and 5
                        // is saved; a null count converts to 0, and null compares false, so 0 is
                        // saved.
                        int numOfModifications = Convert.ToInt32(modification);
                        if (modification >= numOfModifications)
                        {
                            modification = modification + 1;
                            numOfModifications = Convert.ToInt32(modification);
                        }
                        // A missing session entry becomes an empty string in LASTMODIFIEDBY.
                        string LoginUser = Convert.ToString(Session["LoginUser"]); 
                        try
                        {
                            if (sModel.RESPONSE != null && sModel.REQUEST != null)
                            {
                                if (sModel.RESPONSE.StartsWith("<?xml") || sModel.RESPONSE.EndsWith(">") || sModel.REQUEST.StartsWith("<?xml") || sModel.REQUEST.EndsWith(">"))
                                {
                                    if (sModel.RESPONSE.StartsWith("<?xml") || sModel.RESPONSE.EndsWith(">"))
                                    {
                                        spModel.RESPONSE = sModel.RESPONSE;
                                        spModel.REQUEST = sModel.REQUEST;
                                        if (sModel.REQUEST.StartsWith("<?xml") || sModel.REQUEST.EndsWith(">"))
                                        {
                                            // As in AddXML, key columns and the bodies come from
                                            // spModel and the arguments from sModel.
                                            db.UPDATE_SOAPDETAILS(spModel.ID,spModel.PROGRAM, spModel.PROJECT, spModel.RELEASE, spModel.OPERATION, spModel.SPRINT, sModel.ARGUMENT1, sModel.ARGUMENTVALUE1, sModel.ARGUMENT2, sModel.ARGUMENTVALUE2, sModel.ARGUMENT3, sModel.ARGUMENTVALUE3, sModel.ARGUMENT4, sModel.ARGUMENTVALUE4, sModel.ARGUMENT5, sModel.ARGUMENTVALUE5, LoginUser, null, numOfModifications, spModel.REQUEST, spModel.RESPONSE, lastModifiedDate, "SOAP");
                                            db.SaveChanges();
                                            TempData["msg"] = "<script>alert('Records Updated Sucessfullly..!');</script>";
                                            return RedirectToAction("SoapIndex", "Soap");
                                        }
                                        else
                                        {

                                            TempData["ErrorRequest"] = "Request Data is not in Proper XML Format!!";
                                        }
                                    }
                                    else
                                    {
                                        TempData["ErrorResponse"] = "Response Data is not in Proper XML Format!!";
                                    }
                                }
                                else
                                {
                                    TempData["ErrorResponse"] = "Response Data is not in Proper XML Format!!";
                                    TempData["ErrorRequest"] = "Request Data is not in Proper XML Format!!";

                                }

                            }
                            else
                            {
                                TempData["ErrorResponse"] = "Response Data should not be empty!!";
                            }
                           

                        }
                        catch (Exception ex)
                        {
                            TempData["ErrorResponse"] = ex.Message;
                        }

                    }
                }
                catch (Exception)
                {
                    ModelState.AddModelError("", "Unable to Update changes..");
                }
            }
            // On any path that doesn't redirect, all five lists are rebound and the posted values
            // shown again.
            BindProgram();
            BindProject();
            BindOperation();
            BindRelease();
            BindSprint();
            return View(sModel);
        } 
        /// <summary>
        /// Deletes one row by ID for a logged-in user, then returns to the list.
        /// </summary>
        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult Delete(int? id)
        {
            if (Session["LoginUser"] == null)
            {
                TempData["message"] = "<script>alert('Session got expired please login to this portal with role..!');</script>";
                return RedirectToAction("LoginUser", "Login");
            }
        if (id == null)
            {
                return new HttpStatusCodeResult(HttpStatusCode.BadRequest);
            }
            // Find turns an unknown ID into a 404 before anything is deleted.
            SV_SERVICEDETAILS sServiceDetails = dbSoap.SV_SERVICEDETAILS.Find(id);
            if (sServiceDetails == null)
            {
                return HttpNotFound();
            }
            using (Entities context = new Entities())
            {
                // A parameterized SQL statement on a separate context removes the row; the success
                // alert is set only when exactly one row was affected.
                var deleted = context.Database.ExecuteSqlCommand("delete from SV_SERVICEDETAILS where ID={0}", id);

                if (deleted == 1)
                {
                    dbSoap.SV_SERVICEDETAILS.Remove(sServiceDetails);
                    context.SaveChanges();
                    TempData["deleteSuccess"] = "<script>alert('Records Has Been Deleted Sucessfullly..!  : " + id + "');</script>";

                }
            }
            return RedirectToAction("SoapIndex");
        }
        /// <summary>
        /// Read-only view of one row, loaded by the same raw query as EditXML into a new object
        /// that also carries APIOPERATION.
        /// </summary>
        public ActionResult SoapDetails(int? id)
        {
            SV_SERVICEDETAILS obj = new SV_SERVICEDETAILS();
            if (id == null)
            {
                return new HttpStatusCodeResult(HttpStatusCode.BadRequest);
            }             
            // This local context hides the dbSoap field within the block and is disposed at its
            // end.
            using (Entities dbSoap = new Entities())
            { 
                var record = dbSoap.SV_SERVICEDETAILS.SqlQuery("select ID,PROGRAM,PROJECT,RELEASE,APIOPERATION,SPRINT,ARGUMENT1,ARGUMENTVALUE1,ARGUMENT2,ARGUMENTVALUE2,ARGUMENT3,ARGUMENTVALUE3,ARGUMENT4,ARGUMENTVALUE4 ,ARGUMENT5,ARGUMENTVALUE5,REQUESTHEADER1,REQUESTHEADERVALUE1,REQUESTHEADER2,REQUESTHEADERVALUE2,REQUESTHEADER3,REQUESTHEADERVALUE3,RESPONSEHEADER1,RESPONSEHEADERVALUE1,RESPONSEHEADER2,RESPONSEHEADERVALUE2,RESPONSE,REQUEST,LIVESERVER, LIVEPORT,LASTMODIFIEDBY,LASTMODIFIEDDATE,NUMOFMODIFICATIONS,CREATEDDATE,USERID,METHOD,URI,OPERATION,SERVICETYPE  from  SV_SERVICEDETAILS where ID={0}", id).FirstOrDefault();
                if (record == null)
                {
                    return HttpNotFound();
                }
                obj.ID = record.ID;
                obj.PROGRAM = record.PROGRAM;
                obj.PROJECT = record.PROJECT;
                obj.RELEASE = record.RELEASE;
                obj.APIOPERATION = record.APIOPERATION;
                obj.OPERATION = record.OPERATION;
                obj.SPRINT = record.SPRINT;
                
                obj.ARGUMENT1 = record.ARGUMENT1;
                obj.ARGUMENTVALUE1 = record.ARGUMENTVALUE1;
                obj.ARGUMENT2 = record.ARGUMENT2;
                obj.ARGUMENTVALUE2 = record.ARGUMENTVALUE2;
                obj.ARGUMENT3 = record.ARGUMENT3;
                obj.ARGUMENTVALUE3 = record.ARGUMENTVALUE3;
                obj.ARGUMENT4 = record.ARGUMENT4;
                obj.ARGUMENTVALUE4 = record.ARGUMENTVALUE4;
                obj.ARGUMENT5 = record.ARGUMENT5;
                obj.ARGUMENTVALUE5 = record.ARGUMENTVALUE5;
                obj.RESPONSE = record.RESPONSE;
                obj.REQUEST = record.REQUEST;
                obj.LASTMODIFIEDBY = record.LASTMODIFIEDBY;
                obj.LASTMODIFIEDDATE = record.LASTMODIFIEDDATE;
                obj.NUMOFMODIFICATIONS = record.NUMOFMODIFICATIONS;
                obj.CREATEDDATE = record.CREATEDDATE;
                obj.USERID = record.USERID;
                }
            return View(obj);
        }
        /// <summary>
        /// Releases the shared context when MVC disposes the controller.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                dbSoap.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Converts a UTC time to the Windows "Eastern Standard Time" zone, which observes daylight
        /// saving, so 17:00 UTC becomes 12:00 in winter and 13:00 in summer; a server lacking that
        /// zone id throws TimeZoneNotFoundException.
        /// </summary>
        private static DateTime ConvertUtcToEasternStandard(DateTime dateTime)
        {
            TimeZoneInfo easternZone = TimeZoneInfo.FindSystemTimeZoneById("Eastern Standard Time");
            return TimeZoneInfo.ConvertTimeFromUtc(dateTime, easternZone);
        }
    }
}
