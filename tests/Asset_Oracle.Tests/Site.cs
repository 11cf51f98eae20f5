/*
 * Gives the tests a browser-like client for the running site and direct SQLite access to its
 * database. Each Site owns one HttpClient whose cookie container carries the session and
 * anti-forgery cookies. Automatic redirects are off, so tests read Location through RedirectPath.
 * SignedIn chains a sign-up and a log-in. Post and Ajax both go through Send, which turns flat
 * name, value arrays into a form body. The assembly attribute runs tests one at a time, as they
 * all share one site and one database.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Asset_Oracle.Tests
{
    /// <summary>
    /// The running site as a browser sees it: one cookie jar, redirects not followed. SITE_URL and
    /// ASSET_DB (the site's own test database) are set by test.sh.
    /// </summary>
    public class Site
    {
        /// <summary>
        /// Falls back to a local address when SITE_URL is not set.
        /// </summary>
        static readonly string Url = Environment.GetEnvironmentVariable("SITE_URL") ?? "http://127.0.0.1:8090/";
        static readonly string Db = Environment.GetEnvironmentVariable("ASSET_DB");

        /// <summary>
        /// With AllowAutoRedirect off, a 302 comes back as it is. The cookie container keeps this
        /// instance's session across calls.
        /// </summary>
        readonly HttpClient http = new HttpClient(new HttpClientHandler { CookieContainer = new CookieContainer(), AllowAutoRedirect = false }) { BaseAddress = new Uri(Url) };

        /// <summary>
        /// Only SignedIn sets this; on any other Site it stays null.
        /// </summary>
        public string User;

        /// <summary>
        /// Adds the first 8 hex digits of a new Guid to the prefix. For example, "ann" with a Guid
        /// starting "3f2a9c1b" gives "ann3f2a9c1b".
        /// </summary>
        public static string Unique(string prefix) => prefix + Guid.NewGuid().ToString("N").Substring(0, 8);

        public static Site SignedIn()
        {
            // Signs up with password "pw" and role "User", then reads a token and logs in. Neither
            // response is checked, so a failure shows up only in later assertions.
            var site = new Site { User = Unique("u") };
            site.Post("/Login/SignUpUser", "USERNAME", site.User, "PASSWORD", "pw", "CONFIRMPASSWORD", "pw", "ROLE", "User");
            site.Post("/", "__RequestVerificationToken", site.Token("/"), "USERNAME", site.User, "PASSWORD", "pw");
            return site;
        }

        /// <summary>
        /// Blocks on .Result, so each request finishes before the test goes on.
        /// </summary>
        public HttpResponseMessage Get(string path) => http.GetAsync(path).Result;

        public string Page(string path) => Text(Get(path));

        /// <summary>
        /// Takes the first capture of the regex. The pattern expects the name, type and value
        /// attributes in that order. If nothing matches, Groups[1].Value is an empty string.
        /// </summary>
        public string Token(string path) => Regex.Match(Page(path), "name=\"__RequestVerificationToken\" type=\"hidden\" value=\"([^\"]*)\"").Groups[1].Value;

        /// <summary>Posts name, value pairs as a form does; with ajax, as the list's script does.</summary>
        public HttpResponseMessage Post(string path, params string[] fields) => Send(path, false, fields);

        /// <summary>
        /// Same as Post, but with the header that marks the request as ajax.
        /// </summary>
        public HttpResponseMessage Ajax(string path, params string[] fields) => Send(path, true, fields);

        HttpResponseMessage Send(string path, bool ajax, string[] fields)
        {
            var form = new List<KeyValuePair<string, string>>();
            // Reads fields in pairs: even index for the name, next index for the value. An odd
            // count throws; for example {"a","1","b"} reaches fields[3] when i is 2.
            for (int i = 0; i < fields.Length; i += 2)
                form.Add(new KeyValuePair<string, string>(fields[i], fields[i + 1]));
            var request = new HttpRequestMessage(HttpMethod.Post, path) { Content = new FormUrlEncodedContent(form) };
            // ASP.NET MVC's Request.IsAjaxRequest looks for this header with this value.
            if (ajax)
                request.Headers.Add("X-Requested-With", "XMLHttpRequest");
            // Sent through the shared client, so the instance's cookies go with the post.
            return http.SendAsync(request).Result;
        }

        /// <summary>
        /// Reads the body as a string, blocking like Get.
        /// </summary>
        public static string Text(HttpResponseMessage response) => response.Content.ReadAsStringAsync().Result;

        public static string RedirectPath(HttpResponseMessage response) => new Uri(new Uri(Url), response.Headers.Location).AbsolutePath;

        public static object Scalar(string sql, params object[] values)
        {
            // Opens a new connection for each call, separate from the site's own connections.
            using (var connection = new SqliteConnection("Data Source=" + Db))
            using (var command = connection.CreateCommand())
            {
                connection.Open();
                command.CommandText = sql;
                // Binds values to $p0, $p1 and so on in the order given, turning null into DBNull.
                for (int i = 0; i < values.Length; i++)
                    command.Parameters.AddWithValue("$p" + i, values[i] ?? DBNull.Value);
                // Returns the first column of the first row, as a boxed object.
                return command.ExecuteScalar();
            }
        }

        /// <summary>Puts a service row straight into the test database and returns its id.</summary>
        public static long AddRow(string program, string project, string release, string operation, string sprint, string type = "SOAP") =>
            (long)Scalar("insert into SV_SERVICEDETAILS (PROGRAM, PROJECT, RELEASE, OPERATION, SPRINT, SERVICETYPE, USERID, NUMOFMODIFICATIONS, REQUEST, RESPONSE) values ($p0, $p1, $p2, $p3, $p4, $p5, 'creator', 2, '<q/>', '<r/>'); select last_insert_rowid();",
                program, project, release, operation, sprint, type);
    }
}
