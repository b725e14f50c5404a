/*
 * Exercises the sync endpoint through raw HTTP against the shared host. Request bodies are
 * assembled as strings in the {"d":{"results":[...]}} shape and posted to UploadChanges. Results
 * are checked by downloading the changes for UserId 7 over 30 days and filtering them on the
 * client by entity type and key. Fresh GUIDs and a random news id keep each test's rows apart from
 * any other rows the download returns. Besides round trips, the tests cover overwrite and delete
 * by key, a two-field key, refused requests and the diagnostic page.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Web.Script.Serialization;
using Xunit;

namespace AlroRa.Web.Tests
{
    // SeldeRenSyncService called as a phone's sync client does: plain HTTP with OData JSON bodies.
    [Collection("host")]
    public class SyncServiceTests
    {
        private const string Scope = "SeldeRenSyncService.svc/SeldeRen/";
        private const string Download = Scope + "DownloadChanges?UserId=7&DayHistory=30";
        /// <summary>
        /// JavaScriptSerializer refuses JSON longer than 2,097,152 characters by default; the
        /// download carries every row it returns, so the limit is lifted.
        /// </summary>
        private readonly JavaScriptSerializer json = new JavaScriptSerializer { MaxJsonLength = int.MaxValue };
        private readonly HostFixture host;

        public SyncServiceTests(HostFixture host)
        {
            this.host = host;
        }

        /// <summary>
        /// Entries are joined with commas and not escaped, so callers must pass ready JSON; Body()
        /// with no entries gives {"d":{"results":[]}}.
        /// </summary>
        private static string Body(params string[] entries)
        {
            return "{\"d\":{\"results\":[" + string.Join(",", entries) + "]}}";
        }

        /// <summary>
        /// For example, Entry("X", "\"A\":1", true) gives
        /// {"__metadata":{"type":"SeldeRen.X","isDeleted":true},"A":1}. The type gets the SeldeRen.
        /// prefix, and isDeleted sits inside __metadata.
        /// </summary>
        private static string Entry(string type, string properties, bool isDeleted = false)
        {
            return "{\"__metadata\":{\"type\":\"SeldeRen." + type + "\"" + (isDeleted ? ",\"isDeleted\":true" : "") + "}," + properties + "}";
        }

        private HttpResponseMessage Upload(params string[] entries)
        {
            HttpResponseMessage response = this.host.Send(HttpMethod.Post, Scope + "UploadChanges", Body(entries));
            Assert.Equal(HttpStatusCode.OK, response.StatusCode);
            return response;
        }

        /// <summary>
        /// Each call downloads the whole change set again and keeps only rows whose __metadata type
        /// is SeldeRen.&lt;type&gt; and which pass match.
        /// </summary>
        private List<Dictionary<string, object>> Rows(string type, Func<Dictionary<string, object>, bool> match)
        {
            HttpResponseMessage response = this.host.Send(HttpMethod.Get, Download);
            Assert.Equal(HttpStatusCode.OK, response.StatusCode);
            Dictionary<string, object> document = this.json.Deserialize<Dictionary<string, object>>(response.Content.ReadAsStringAsync().Result);
            // JavaScriptSerializer turns JSON objects into Dictionary<string, object> and arrays
            // into a non-generic collection, hence the cast through IEnumerable. It also turns
            // \/Date(ms)\/ strings into UTC DateTime, whole numbers into int and fractional
            // numbers into decimal, which the assertions rely on.
            return ((System.Collections.IEnumerable)((Dictionary<string, object>)document["d"])["results"]).Cast<Dictionary<string, object>>()
                .Where(row => (string)((Dictionary<string, object>)row["__metadata"])["type"] == "SeldeRen." + type && match(row))
                .ToList();
        }

        [Fact]
        public void UploadedRowsDownloadWithTheSameValues()
        {
            Guid customer = Guid.NewGuid(), visit = Guid.NewGuid(), payment = Guid.NewGuid();
            // One upload carries a customer plus a visit and a payment that point at it by
            // CUS_GUID. The doubled backslashes put the escaped \/Date(ms)\/ form into the JSON,
            // counting milliseconds since 1970 UTC.
            this.Upload(
                Entry("CUSTOMER", "\"CUS_GUID\":\"" + customer + "\",\"CUS_GUID_PARENT\":null,\"CUS_TYPE\":1,\"CUS_SHORT_NAME\":\"Shop\","
                    + "\"CUS_LONG_NAME\":\"Shop Ltd\",\"CUS_ACTIVE\":1,\"CUS_ADD_DATE\":\"\\/Date(1765965600000)\\/\""),
                Entry("VISIT", "\"VIS_GUID\":\"" + visit + "\",\"VIS_ID_VID\":2,\"VIS_ID_USR\":7,\"VIS_ID_ORG\":3,\"VIS_GUID_CUS\":\"" + customer + "\","
                    + "\"VIS_BEGIN_DATE\":\"\\/Date(1765965600000)\\/\",\"VIS_END_DATE\":\"\\/Date(1765969200000)\\/\""),
                Entry("PAYMENT", "\"PAY_GUID\":\"" + payment + "\",\"PAY_ID_ORG\":3,\"PAY_GUID_CUS_PAY\":\"" + customer + "\",\"PAY_GUID_CUS_SELL\":\"" + customer + "\","
                    + "\"PAY_ID_USR\":7,\"PAY_NAME\":\"Cash\",\"PAY_CREATE_DATE\":\"\\/Date(1765965600000)\\/\",\"PAY_AMOUNT\":12.34,\"PAY_STATUS\":0"));

            // Assert.Single fails on zero or several matches and returns the one row; the GUID's
            // default string form is compared with the downloaded text.
            Dictionary<string, object> customerRow = Assert.Single(this.Rows("CUSTOMER", row => (string)row["CUS_GUID"] == customer.ToString()));
            Assert.Null(customerRow["CUS_GUID_PARENT"]);
            Assert.Equal("Shop Ltd", customerRow["CUS_LONG_NAME"]);
            Assert.Equal(new DateTime(2025, 12, 17, 10, 0, 0, DateTimeKind.Utc), customerRow["CUS_ADD_DATE"]);
            Dictionary<string, object> visitRow = Assert.Single(this.Rows("VISIT", row => (string)row["VIS_GUID"] == visit.ToString()));
            Assert.Equal(customer.ToString(), visitRow["VIS_GUID_CUS"]);
            // The end time 1765969200000 minus the begin time 1765965600000 is 3,600,000 ms, so
            // the expected end lies exactly one hour after the expected add date above.
            Assert.Equal(new DateTime(2025, 12, 17, 11, 0, 0, DateTimeKind.Utc), visitRow["VIS_END_DATE"]);
            Dictionary<string, object> paymentRow = Assert.Single(this.Rows("PAYMENT", row => (string)row["PAY_GUID"] == payment.ToString()));
            // The amount comes back as a boxed decimal, so the expectation is a decimal literal; a
            // double 12.34 would not be equal.
            Assert.Equal(12.34m, paymentRow["PAY_AMOUNT"]);
        }

        [Fact]
        public void ReuploadOverwritesTheRowAndIsDeletedRemovesIt()
        {
            Guid customer = Guid.NewGuid();
            Func<string, string> properties = name => "\"CUS_GUID\":\"" + customer + "\",\"CUS_TYPE\":1,\"CUS_SHORT_NAME\":\"" + name
                + "\",\"CUS_LONG_NAME\":\"" + name + "\",\"CUS_ACTIVE\":1";
            // Both uploads carry the same CUS_GUID, so the second must replace the row rather than
            // add one, leaving a single row named After.
            this.Upload(Entry("CUSTOMER", properties("Before")));

            this.Upload(Entry("CUSTOMER", properties("After")));
            Assert.Equal("After", Assert.Single(this.Rows("CUSTOMER", row => (string)row["CUS_GUID"] == customer.ToString()))["CUS_SHORT_NAME"]);

            // The same key with isDeleted in __metadata must remove the row, so the filter then
            // finds none.
            this.Upload(Entry("CUSTOMER", properties("After"), isDeleted: true));
            Assert.Empty(this.Rows("CUSTOMER", row => (string)row["CUS_GUID"] == customer.ToString()));
        }

        [Fact]
        public void TwoFieldKeyTakesAnInsertAndAnOverwriteByBothFields()
        {
            // Next(1, int.MaxValue) gives a value from 1 to int.MaxValue - 1, which serves as this
            // test's news id.
            int news = new Random().Next(1, int.MaxValue);
            this.Upload(
                Entry("NEWS_USER", "\"NEU_ID_NEW\":" + news + ",\"NEU_ID_USR\":1,\"NEU_ACTIVE\":1"),
                Entry("NEWS_USER", "\"NEU_ID_NEW\":" + news + ",\"NEU_ID_USR\":2,\"NEU_ACTIVE\":1"));

            // This entry matches only the (news, 2) pair of the key, so user 1 must stay active
            // while user 2 changes to 0.
            this.Upload(Entry("NEWS_USER", "\"NEU_ID_NEW\":" + news + ",\"NEU_ID_USR\":2,\"NEU_ACTIVE\":0"));

            List<Dictionary<string, object>> rows = this.Rows("NEWS_USER", row => (int)row["NEU_ID_NEW"] == news);
            // Each row becomes "user:active" and the list is sorted, so the expected {"1:1",
            // "2:0"} demands exactly two rows, with only the second changed.
            Assert.Equal(new[] { "1:1", "2:0" }, rows.Select(row => row["NEU_ID_USR"] + ":" + row["NEU_ACTIVE"]).OrderBy(s => s));
        }

        [Fact]
        public void RequestsOutsideTheScopesRulesAreRefused()
        {
            // Without UserId the download is refused with 400, and the response body names the
            // missing parameter.
            HttpResponseMessage noUser = this.host.Send(HttpMethod.Get, Scope + "DownloadChanges?DayHistory=30");
            Assert.Equal(HttpStatusCode.BadRequest, noUser.StatusCode);
            Assert.Contains("UserId", noUser.Content.ReadAsStringAsync().Result);

            // A scope name other than SeldeRen in the path must give 404.
            Assert.Equal(HttpStatusCode.NotFound, this.host.Send(HttpMethod.Get, "SeldeRenSyncService.svc/Other/DownloadChanges?UserId=7&DayHistory=30").StatusCode);

            // An entry type the scope does not know and a body cut off mid-JSON must both give 400
            // rather than a server error.
            HttpResponseMessage unknownType = this.host.Send(HttpMethod.Post, Scope + "UploadChanges", Body(Entry("NOTHING", "\"X\":1")));
            Assert.Equal(HttpStatusCode.BadRequest, unknownType.StatusCode);
            Assert.Equal(HttpStatusCode.BadRequest, this.host.Send(HttpMethod.Post, Scope + "UploadChanges", "{\"d\":").StatusCode);
        }

        [Fact]
        public void DiagnosticPageNamesTheScopeAndItsTables()
        {
            // $diag is requested at the service root, not under the scope path; the page must name
            // the scope and contain table lines of the form "NAME: ".
            HttpResponseMessage response = this.host.Send(HttpMethod.Get, "SeldeRenSyncService.svc/$diag");

            Assert.Equal(HttpStatusCode.OK, response.StatusCode);
            string page = response.Content.ReadAsStringAsync().Result;
            Assert.Contains("SeldeRen", page);
            Assert.Contains("CUSTOMER: ", page);
            Assert.Contains("ROUTE_CUSTOMER: ", page);
        }
    }
}
