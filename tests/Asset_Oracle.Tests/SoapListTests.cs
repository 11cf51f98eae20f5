/*
 * Checks the SOAP list page against rows seeded straight into the database: its need for a
 * session, its service-type filter, sorting, paging, search, the program and project filters, the
 * ajax reply, and the JSON lists behind the cascading filters. Seeded names carry a unique part,
 * so checks are not fooled by rows from other tests in the shared database. Several reads pass
 * ItemCount=1000 so the seeded rows fall on the first page.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using Xunit;

namespace Asset_Oracle.Tests
{
    public class SoapListTests
    {
        readonly Site site = Site.SignedIn();

        /// <summary>
        /// Each adjacent pair must appear in order. For example, ("a","b","c") checks that "a"
        /// comes before "b" and "b" before "c".
        /// </summary>
        static void InOrder(string page, params string[] texts)
        {
            for (int i = 1; i < texts.Length; i++)
                Assert.True(page.IndexOf(texts[i - 1]) < page.IndexOf(texts[i]), texts[i - 1] + " before " + texts[i]);
        }

        // The table of rows alone: the filter lists above it name every operation.
        static string Table(string page) => page.Substring(page.IndexOf("<table"));

        /// <summary>
        /// Reads the list by GET with query options.
        /// </summary>
        string List(string path) => Table(site.Page(path));

        /// <summary>
        /// Posts form fields to the list, as the search form does.
        /// </summary>
        string Search(params string[] fields) => Table(Site.Text(site.Post("/Soap/SoapIndex", fields)));

        [Fact]
        public void ListWithoutSessionSendsToLogIn()
        {
            // Without a session, the list redirects to the log-in page.
            Assert.Equal("/", Site.RedirectPath(new Site().Get("/Soap/SoapIndex")));
        }

        [Fact]
        public void ListShowsSoapRowsOnly()
        {
            var u = Site.Unique("o");
            // The first two rows share program u and differ only in type; the third is SOAP under
            // another program. The REST row must never show, and the Program filter must leave out
            // the third row.
            Site.AddRow(u, "J", "R", u + "soap", "S");
            Site.AddRow(u, "J", "R", u + "rest", "S", "REST");
            Site.AddRow("P", "J", "R", u + "other", "S");
            var page = List("/Soap/SoapIndex?ItemCount=1000");
            Assert.Contains(u + "soap", page);
            Assert.DoesNotContain(u + "rest", page);
            page = List("/Soap/SoapIndex?ItemCount=1000&Program=" + u);
            Assert.Contains(u + "soap", page);
            Assert.DoesNotContain(u + "rest", page);
            Assert.DoesNotContain(u + "other", page);
        }

        [Fact]
        public void SortByOperationBothWays()
        {
            var u = Site.Unique("o");
            foreach (var op in new[] { "b", "a", "c" })
                Site.AddRow("P", "J", "R", u + op, "S");
            // Sorting by Operation is ascending. The page then offers the _desc link, which
            // reverses the order.
            var page = List("/Soap/SoapIndex?sortOrder=Operation&ItemCount=1000");
            InOrder(page, u + "a", u + "b", u + "c");
            Assert.Contains("sortOrder=Operation_desc", page);
            InOrder(List("/Soap/SoapIndex?sortOrder=Operation_desc&ItemCount=1000"), u + "c", u + "b", u + "a");
        }

        [Fact]
        public void ItemCountAndPageGiveTheSlice()
        {
            var u = Site.Unique("o");
            foreach (var op in new[] { "1", "2", "3" })
                Site.AddRow("P", "J", "R", u + op, "S");
            // Three rows with ItemCount 2 give page 1 = {3, 2} and page 2 = {1}, because the
            // default order puts the newest rows first.
            var first = List("/Soap/SoapIndex?ItemCount=2&page=1");
            Assert.Contains(u + "3", first);
            Assert.Contains(u + "2", first);
            Assert.DoesNotContain(u + "1", first);
            var second = List("/Soap/SoapIndex?ItemCount=2&page=2");
            Assert.Contains(u + "1", second);
            Assert.DoesNotContain(u + "3", second);
            // The pager link back to page 1 keeps ItemCount=2.
            Assert.Contains("page=1&amp;ItemCount=2", second);
        }

        [Fact]
        public void SearchBySprintProgramOrId()
        {
            var u = Site.Unique("x");
            var a = Site.AddRow(u + "pa", "J", "R", u + "opa", u + "sa");
            Site.AddRow(u + "pb", "J", "R", u + "opb", u + "sb");
            // One search string matches a sprint, a program or a row id, and finds only the
            // matching row.
            foreach (var search in new[] { u + "sa", u + "pa", a.ToString() })
            {
                var page = Search("searchString", search);
                Assert.Contains(u + "opa", page);
                Assert.DoesNotContain(u + "opb", page);
            }
            var rest = Site.AddRow("P", "J", "R", u + "opr", "S", "REST");
            // Searching by a REST row's id still finds nothing, because the list keeps only SOAP
            // rows.
            Assert.DoesNotContain(u + "opr", Search("searchString", rest.ToString()));
        }

        [Fact]
        public void FilterByProgramAndProject()
        {
            var u = Site.Unique("x");
            Site.AddRow(u, "J1", "R", u + "op1", "S");
            Site.AddRow(u, "J2", "R", u + "op2", "S");
            // Posts the whole filter form. The empty fields add no condition, so only Program and
            // Project narrow the list.
            var page = Search("PROGRAM", u, "PROJECT", "J1", "RELEASE", "", "OPERATION", "", "SPRINT", "", "searchString", "", "ItemCount", "");
            Assert.Contains(u + "op1", page);
            Assert.DoesNotContain(u + "op2", page);
        }

        [Fact]
        public void AjaxPostReturnsTheTableAlone()
        {
            // An ajax post gets back the table without the page layout.
            var page = Site.Text(site.Ajax("/Soap/SoapIndex", "searchString", ""));
            Assert.Contains("<table", page);
            Assert.DoesNotContain("<html", page);
        }

        [Fact]
        public void JsonListsGiveDistinctValues()
        {
            var u = Site.Unique("j");
            // Rows one and three are the same apart from their ids. Each JSON list must still give
            // every value once, filtered by the level above it.
            Site.AddRow(u + "p", u + "j", u + "r1", u + "o", u + "s1");
            Site.AddRow(u + "p", u + "j", u + "r2", u + "o", u + "s2");
            Site.AddRow(u + "p", u + "j", u + "r1", u + "o", u + "s1");
            // Each list is an array of objects, and only their Text values are compared, sorted.
            List<string> Texts(string path) => JsonSerializer.Deserialize<List<Dictionary<string, string>>>(site.Page(path)).Select(d => d["Text"]).OrderBy(t => t).ToList();
            Assert.Equal(new[] { u + "j" }, Texts("/Soap/Project?Program=" + u + "p"));
            Assert.Equal(new[] { u + "r1", u + "r2" }, Texts("/Soap/Release?Project=" + u + "j"));
            Assert.Equal(new[] { u + "o" }, Texts("/Soap/Operation?Release=" + u + "r1"));
            Assert.Equal(new[] { u + "s1", u + "s2" }, Texts("/Soap/Sprint?Operation=" + u + "o"));
            // GetData returns sprint values, with no duplicates across the whole table.
            var all = Texts("/Soap/GetData");
            Assert.Equal(all.Distinct().Count(), all.Count);
            Assert.Contains(u + "s2", all);
        }
    }
}
