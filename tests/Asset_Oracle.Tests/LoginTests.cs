/*
 * Drives the site's log-in, sign-up and log-out over HTTP as a browser would. Each test checks
 * returned pages and redirect targets, and counts LOGIN rows straight from the database through
 * Site.Scalar. A Site built with new has its own cookie jar and so its own session. User names get
 * a random suffix from Site.Unique, so earlier rows are unlikely to clash. A log-in post must
 * carry the anti-forgery token read from the start page by the same Site.
 */
using System.Net;
using Xunit;

namespace Asset_Oracle.Tests
{
    public class LoginTests
    {
        /// <summary>
        /// SQLite returns count(*) as a 64-bit integer, so the boxed result is cast to long and not
        /// int.
        /// </summary>
        static long Users(string name) => (long)Site.Scalar("select count(*) from LOGIN where USERNAME = $p0", name);

        [Fact]
        public void StartPageIsTheLogInForm()
        {
            // The start page is the log-in form itself, and it holds the hidden anti-forgery
            // field.
            var page = new Site().Page("/");
            Assert.Contains("name=\"USERNAME\"", page);
            Assert.Contains("name=\"__RequestVerificationToken\"", page);
        }

        [Fact]
        public void SignUpThenLogInReachesTheLandingPage()
        {
            var site = new Site();
            var name = Site.Unique("ann");
            // Sign-up is posted without a token. On success it redirects to "/", and the success
            // message shows on the next page read by the same Site.
            var signUp = site.Post("/Login/SignUpUser", "USERNAME", name, "PASSWORD", "secret", "CONFIRMPASSWORD", "secret", "ROLE", "User");
            Assert.Equal("/", Site.RedirectPath(signUp));
            Assert.Contains("User has been Sucessfullly Registerd..!", site.Page("/"));
            // The token is read from "/" by this same Site, so it matches the anti-forgery cookie
            // already in its jar.
            var logIn = site.Post("/", "__RequestVerificationToken", site.Token("/"), "USERNAME", name, "PASSWORD", "secret");
            Assert.Equal("/Service/Index", Site.RedirectPath(logIn));
            Assert.Contains("/Soap/SoapIndex", site.Page("/Service/Index"));
        }

        [Fact]
        public void WrongOrEmptyPasswordIsRefused()
        {
            // One Site signs up and logs in the user. A second, fresh Site then tries the bad
            // log-ins with its own token.
            var site = Site.SignedIn();
            var other = new Site();
            Assert.Contains("User IS Not Registered!", Site.Text(other.Post("/", "__RequestVerificationToken", other.Token("/"), "USERNAME", site.User, "PASSWORD", "wrong")));
            // An empty password fails the required check on PASSWORD and shows that attribute's
            // error text.
            Assert.Contains("Please Enter Password..", Site.Text(other.Post("/", "__RequestVerificationToken", other.Token("/"), "USERNAME", site.User, "PASSWORD", "")));
        }

        /// <summary>
        /// The cases cover an Admin role, a mismatched confirmation, an empty confirmation and an
        /// empty role. Each one shows its message and leaves no row.
        /// </summary>
        [Theory]
        [InlineData("Admin", "pw", "please reach out to the Service Virtualization Lead ..!")]
        [InlineData("User", "other", "Password and ConfirmPassword Should be same..!")]
        [InlineData("User", "", "Please Enter Confirm Password First..!")]
        [InlineData("", "pw", "Please Select Role..!")]
        public void RefusedSignUpAddsNoUser(string role, string confirm, string message)
        {
            var name = Site.Unique("s");
            var page = Site.Text(new Site().Post("/Login/SignUpUser", "USERNAME", name, "PASSWORD", "pw", "CONFIRMPASSWORD", confirm, "ROLE", role));
            Assert.Contains(message, page);
            Assert.Equal(0, Users(name));
        }

        [Fact]
        public void TakenNameIsRefused()
        {
            var site = Site.SignedIn();
            // A second sign-up under a name already taken is refused, and the count stays at 1.
            var page = Site.Text(new Site().Post("/Login/SignUpUser", "USERNAME", site.User, "PASSWORD", "x", "CONFIRMPASSWORD", "x", "ROLE", "User"));
            Assert.Contains("User has been already Registerd..!", page);
            Assert.Equal(1, Users(site.User));
        }

        [Fact]
        public void LogOutEndsTheSession()
        {
            var site = Site.SignedIn();
            // While the session lasts the SOAP list answers 200. After Logout, the same cookies
            // get a redirect to the log-in page.
            Assert.Equal(HttpStatusCode.OK, site.Get("/Soap/SoapIndex").StatusCode);
            site.Get("/Login/Logout");
            Assert.Equal("/", Site.RedirectPath(site.Get("/Soap/SoapIndex")));
        }

        [Fact]
        public void JsonEditorPageOpens()
        {
            // A fresh Site with no session still gets the JSON editor page.
            var response = new Site().Get("/JsonEditor/JsonEditor");
            Assert.Equal(HttpStatusCode.OK, response.StatusCode);
            Assert.Contains("<textarea", Site.Text(response));
        }
    }
}
