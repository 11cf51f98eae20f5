/*
 * Exercises the SOAP add, edit, delete and copy actions through a signed-in Site. It checks
 * redirects and page text, then the SV_SERVICEDETAILS rows through Site.Scalar. When a test only
 * needs an existing row, it seeds one with Site.AddRow. Operations and releases get unique names,
 * so counts by OPERATION or RELEASE see only the test's own rows. Each form post first reads a
 * page to get its anti-forgery token.
 */
using System.Net;
using Xunit;

namespace Asset_Oracle.Tests
{
    public class SoapEditTests
    {
        /// <summary>
        /// xUnit makes a new instance for each test, so each test signs up and logs in a user of
        /// its own.
        /// </summary>
        readonly Site site = Site.SignedIn();

        /// <summary>
        /// Posts a full add form with fixed program, project, release and sprint values. The token
        /// comes from the AddXML page.
        /// </summary>
        System.Net.Http.HttpResponseMessage Add(string operation, string request, string response) =>
            site.Post("/Soap/AddXML", "__RequestVerificationToken", site.Token("/Soap/AddXML"),
                "PROGRAM", "Prog", "PROJECT", "Proj", "RELEASE", "R1", "OPERATION", operation, "SPRINT", "S1",
                "ARGUMENT1", "arg", "ARGUMENTVALUE1", "val", "REQUEST", request, "RESPONSE", response);

        /// <summary>
        /// Takes the id as a string so an empty id can be posted. The token comes from the list
        /// page.
        /// </summary>
        System.Net.Http.HttpResponseMessage Delete(string id) =>
            site.Post("/Soap/Delete", "__RequestVerificationToken", site.Token("/Soap/SoapIndex"), "id", id);

        /// <summary>
        /// Only fixed column names are passed in. The value is bound as $p0.
        /// </summary>
        static long Rows(string column, string value) => (long)Site.Scalar("select count(*) from SV_SERVICEDETAILS where " + column + " = $p0", value);

        [Fact]
        public void AddGivesASoapRow()
        {
            var op = Site.Unique("add");
            // A good add redirects to the list. The stored row keeps the posted fields, and its
            // SERVICETYPE is SOAP.
            Assert.Equal("/Soap/SoapIndex", Site.RedirectPath(Add(op, "<q>1</q>", "<r>2</r>")));
            Assert.Equal("Prog|R1|arg|val|<q>1</q>|<r>2</r>|SOAP", Site.Scalar("select PROGRAM || '|' || RELEASE || '|' || ARGUMENT1 || '|' || ARGUMENTVALUE1 || '|' || REQUEST || '|' || RESPONSE || '|' || SERVICETYPE from SV_SERVICEDETAILS where OPERATION = $p0", op));
            Assert.Contains(op, site.Page("/Soap/SoapIndex"));
        }

        [Fact]
        public void RefusedAddAddsNoRow()
        {
            var op = Site.Unique("bad");
            // Text that is not XML and an empty response are each refused, and neither adds a row.
            Assert.Contains("Request Data is not in Proper XML Format!!", Site.Text(Add(op, "plain text", "<r/>")));
            Assert.Contains("Please Enter Response Data..", Site.Text(Add(op, "<q/>", "")));
            Assert.Equal(0, Rows("OPERATION", op));
            Add(op, "<q/>", "<r/>");
            // A second add with the same operation is refused, so the count stays at 1.
            Assert.Contains("Operation is already exist please try different..", Site.Text(Add(op, "<q/>", "<r/>")));
            Assert.Equal(1, Rows("OPERATION", op));
        }

        [Fact]
        public void EditCountsTheChangeAndKeepsTheCreator()
        {
            var op = Site.Unique("ed");
            // AddRow seeds NUMOFMODIFICATIONS as 2 and USERID as 'creator'. One edit should give
            // 3, with LASTMODIFIEDBY set to this user and USERID unchanged.
            var id = Site.AddRow("P", "J", "R", op, "S");
            Assert.Contains(op, site.Page("/Soap/EditXML/" + id));
            var saved = site.Post("/Soap/EditXML/" + id, "__RequestVerificationToken", site.Token("/Soap/EditXML/" + id), "ID", id.ToString(),
                "PROGRAM", "P", "PROJECT", "J", "RELEASE", "R", "OPERATION", op, "SPRINT", "S", "REQUEST", "<q/>", "RESPONSE", "<r>changed</r>");
            Assert.Equal("/Soap/SoapIndex", Site.RedirectPath(saved));
            Assert.Equal("3|" + site.User + "|creator", Site.Scalar("select NUMOFMODIFICATIONS || '|' || LASTMODIFIEDBY || '|' || USERID from SV_SERVICEDETAILS where ID = $p0", id));
            // The details page shows the saved response HTML-encoded.
            Assert.Contains("&lt;r&gt;changed&lt;/r&gt;", site.Page("/Soap/SoapDetails/" + id));
        }

        [Fact]
        public void BadIdsGiveErrors()
        {
            // An edit post with no id in the route and ID 0 gives 400. An empty delete id gives
            // 400, and an id with no row gives 404.
            var edit = site.Post("/Soap/EditXML", "__RequestVerificationToken", site.Token("/Soap/AddXML"), "ID", "0");
            Assert.Equal(HttpStatusCode.BadRequest, edit.StatusCode);
            Assert.Equal(HttpStatusCode.BadRequest, Delete("").StatusCode);
            Assert.Equal(HttpStatusCode.NotFound, Delete("999999").StatusCode);
        }

        [Fact]
        public void DeleteRemovesTheRow()
        {
            var op = Site.Unique("del");
            var id = Site.AddRow("P", "J", "R", op, "S");
            // Delete answers only a post: a GET gives 404, and the row is untouched.
            Assert.Equal(HttpStatusCode.NotFound, site.Get("/Soap/Delete/" + id).StatusCode);
            var visitor = new Site();
            // A Site with no session is sent to log in, and the row stays.
            Assert.Equal("/", Site.RedirectPath(visitor.Post("/Soap/Delete", "__RequestVerificationToken", visitor.Token("/"), "id", id.ToString())));
            Assert.Equal(1, Rows("OPERATION", op));
            Assert.Equal("/Soap/SoapIndex", Site.RedirectPath(Delete(id.ToString())));
            Assert.Equal(0, Rows("OPERATION", op));
        }

        [Fact]
        public void CopyAddsOneRowPerCheckedIdUnderTheNewRelease()
        {
            var release = Site.Unique("r");
            var a = Site.AddRow("P", "J", "R", Site.Unique("c"), "S");
            var b = Site.AddRow("P", "J", "R", Site.Unique("c"), "S");
            // The ids, with a leading comma, go only in the GET. The POST then depends on this
            // same Site's cookies to know which rows to copy.
            site.Get("/Soap/_CopyDetailSoap?ArrayIds=," + a + "," + b);
            site.Post("/Soap/_CopyDetailSoap", "RELEASE", release, "copy", "Copy");
            // Two checked ids give two copies under the new release.
            Assert.Equal(2, Rows("RELEASE", release));
        }

        [Fact]
        public void CopyWithoutReleaseAsksForIt()
        {
            // Uses id 1 only to reach the form. An empty release is refused with a prompt.
            site.Get("/Soap/_CopyDetailSoap?ArrayIds=,1");
            Assert.Contains("Please Enter Release...", Site.Text(site.Post("/Soap/_CopyDetailSoap", "RELEASE", "", "copy", "Copy")));
        }
    }
}
