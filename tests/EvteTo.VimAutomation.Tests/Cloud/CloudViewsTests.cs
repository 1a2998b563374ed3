/*
 * Checks the cloud views client's connect errors and its URL helpers. Two tests run
 * CloudClient.Connect against a LoopbackServer: one that lists a version and then refuses the
 * login with a cloud error body, and one that answers 404 to everything. The remaining tests call
 * the static CommonUtils helpers directly, with href and template pairs whose results show how ids
 * are carried from one href into another.
 */
using EvteTo.VimAutomation.Cloud.Views;
using EvteTo.VimAutomation.Cloud.Views.Exceptions;
using EvteTo.VimAutomation.Cloud.Views.Util;
using Xunit;

namespace EvteTo.VimAutomation.Tests.Cloud
{
    public class CloudViewsTests
    {
        /// <summary>
        /// Format string whose {0} receives the login URL. The versions answer has to point the
        /// client at /api/sessions.
        /// </summary>
        private const string Versions =
            "<SupportedVersions xmlns=\"http://www.evteto.com/vcloud/versions\">" +
            "<VersionInfo><Version>1.5</Version><LoginUrl>{0}</LoginUrl></VersionInfo></SupportedVersions>";

        [Fact]
        public void Connect_WithRefusedCredentials_ThrowsTheServersError()
        {
            // Declared before it is assigned so that the handler lambda can call server.Url when
            // building the versions reply.
            LoopbackServer server = null;
            // Only /api/versions succeeds. Every other path, the session login among them, gets a
            // 401 with a cloud Error body.
            server = new LoopbackServer((request, body) =>
                request.Url.AbsolutePath == "/api/versions"
                    ? (200, "application/vnd.evteto.vcloud.supportedVersions+xml", string.Format(Versions, server.Url("/api/sessions")))
                    : (401, "application/vnd.evteto.vcloud.error+xml",
                       "<Error xmlns=\"http://www.evteto.com/vcloud/v1.5\" message=\"Bad user or password\" majorErrorCode=\"401\" minorErrorCode=\"ACCESS_TO_RESOURCE_IS_FORBIDDEN\"/>"));
            using (server)
            {
                // The client first reads /api/versions and then posts to the LoginUrl it was
                // given.
                var e = Assert.Throws<CloudException>(() => new CloudClient().Connect(server.Url("/api/"), "org", "user", "wrong"));

                // The server's error text replaces the HTTP message.
                Assert.Equal("Bad user or password", e.Message);
                // Error holds the parsed Error element of the 401 body.
                Assert.NotNull(e.Error);
                // The login is sent as Basic auth over UTF-8 "user@org:password": the user and org
                // joined by '@', then ':' and the password.
                Assert.Contains(server.Requests, r => r.Request.Url.AbsolutePath == "/api/sessions"
                    && r.Request.Headers["Authorization"] == "Basic " + System.Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes("user@org:wrong")));
            }
        }

        [Fact]
        public void Connect_WhereNoCloudAnswers_SaysTheServerWasNotFound()
        {
            // Every path, /api/versions included, gets a plain HTML 404, so the client never finds
            // a version list.
            using (var server = new LoopbackServer((request, body) => (404, "text/html", "<html>not here</html>")))
            {
                var e = Assert.Throws<CloudException>(() => new CloudClient().Connect(server.Url("/api/"), "org", "user", "pw"));

                // The message holds the CloudServerNotFound key, and Error stays null because the
                // body is not a cloud error.
                Assert.Contains("CloudServerNotFound", e.Message);
                Assert.Null(e.Error);
            }
        }

        [Fact]
        public void ComposeOperationHref_FillsTheIdAndStaysRelativeToTheBase()
        {
            const string api = "https://cloud.example/api/";

            // The id is the last segment of the object's href; the result has no leading '/'.
            Assert.Equal("catalog/42/catalogItems",
                CommonUtils.ComposeOperationHref(api, api + "catalog/42", "/catalog/{id}/catalogItems"));
            // With a null href there is no id to fill, so the template is returned without its
            // leading '/'.
            Assert.Equal("sessions", CommonUtils.ComposeOperationHref(api, null, "/sessions"));

            // An href of the retrieval form is kept, so a view with another retrieval root calls there.
            Assert.Equal("admin/extension/providervdc/7/metadata",
                CommonUtils.ComposeOperationHref(api, api + "admin/extension/providervdc/7/metadata",
                    "/admin/extension/providervdc/{id}/metadata", "/admin/providervdc/{id}/metadata"));
            // Any other href only lends its id to the operation template.
            Assert.Equal("admin/providervdc/7/metadata",
                CommonUtils.ComposeOperationHref(api, api + "providerVdc/7/metadata",
                    "/admin/extension/providervdc/{id}/metadata", "/admin/providervdc/{id}/metadata"));
        }

        [Fact]
        public void BuildUrl_JoinsWithOneSlashAndKeepsAbsoluteHrefs()
        {
            // The base ends with '/' and the href starts with '/', but only one slash is kept
            // where they join.
            Assert.Equal("https://cloud.example/api/vApp/vapp-1/metadata",
                CommonUtils.BuildUrl("https://cloud.example/api/vApp/vapp-1/", "/metadata"));
            // An href that is already absolute is returned unchanged and ignores the base.
            Assert.Equal("https://other/api/org/1", CommonUtils.BuildUrl("https://cloud.example/api/", "https://other/api/org/1"));
            // Removes the urn prefix and leaves only the id, so "urn:vcloud:catalog:42" becomes
            // "42".
            Assert.Equal("42", CommonUtils.TrimUriUrnPrefix("urn:vcloud:catalog:42"));
        }
    }
}
