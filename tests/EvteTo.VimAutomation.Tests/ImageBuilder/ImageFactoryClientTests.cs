/*
 * Drives the image factory client over SOAP against a LoopbackServer that answers each operation
 * with a fixed envelope, chosen by the SOAPAction header. A Connect call returns a task id. The
 * client then waits on the task and reads either QueryError or QueryResult, so one server function
 * serves both the success test and the failure test, which differ only in what QueryError returns.
 * The recorded requests let the tests inspect the XML that the client actually sent.
 */
using System;
using System.Linq;
using EvteTo.ImageBuilder.Impl;
using ImagefactoryApi;
using Xunit;

namespace EvteTo.VimAutomation.Tests.ImageBuilder
{
    /// <summary>
    /// The image factory client (EvteTo.ImageBuilder.Impl over ImagefactoryApi's urn:imagefactory port) against a loopback SOAP server.
    /// </summary>
    public class ImageFactoryClientTests
    {
        /// <summary>
        /// Wraps a body in a SOAP 1.1 envelope that also declares xsi, so replies can carry
        /// xsi:type attributes.
        /// </summary>
        private static string Envelope(string body) =>
            "<s:Envelope xmlns:s=\"http://schemas.xmlsoap.org/soap/envelope/\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\"><s:Body>" +
            body + "</s:Body></s:Envelope>";

        /// <summary>
        /// For example, Reply("Connect", x) yields a ConnectResponse element in the
        /// urn:imagefactory namespace holding x.
        /// </summary>
        private static string Reply(string op, string returnval) =>
            Envelope($"<{op}Response xmlns=\"urn:imagefactory\">{returnval}</{op}Response>");

        private static LoopbackServer Server(string queryErrorReturnval)
        {
            return new LoopbackServer((request, body) =>
            {
                // Strips the quotes and the urn:imagefactory/ prefix, so
                // "urn:imagefactory/Connect" in quotes becomes Connect.
                string op = request.Headers["SOAPAction"].Trim('"').Substring("urn:imagefactory/".Length);
                string answer;
                switch (op)
                {
                    case "GetDepotManager": answer = Reply(op, "<returnval type=\"DepotManager\">depotManager</returnval>"); break;
                    case "Connect": answer = Reply(op, "<returnval type=\"Task\">task-1</returnval>"); break;
                    case "WaitUntilDone": answer = Reply(op, "<returnval>true</returnval>"); break;
                    // An empty argument gives an empty QueryErrorResponse, which the success test
                    // relies on. A localizedMessage turns the task into a failure.
                    case "QueryError": answer = Reply(op, queryErrorReturnval); break;
                    case "QueryResult":
                        answer = Reply(op, "<returnval xsi:type=\"ConnectResult\"><connectedDepot><depotIndexUrl>http://depot.test/index.xml</depotIndexUrl></connectedDepot>" +
                            "<errMsg>Could not connect to http://bad.test/index.xml</errMsg></returnval>");
                        break;
                    // Any other operation returns straight away with a 500 and an empty body,
                    // skipping the 200 reply below.
                    default: return (500, "text/xml", "");
                }
                return (200, "text/xml; charset=utf-8", answer);
            });
        }

        [Fact]
        public void ConnectRunsTheServerTaskAndReturnsItsConnectResult()
        {
            // With an empty QueryError reply, the task is expected to finish without error and to
            // yield the ConnectResult from QueryResult.
            using (var server = Server(""))
            {
                var depotManager = new IfServer(server.Url("/imagefactory")).DepotManager;

                Task task = depotManager.Connect(new[] { "http://depot.test/index.xml", "http://bad.test/index.xml" }, 0);
                task.WaitUntilDone();
                var result = (ConnectResult)task.Result;

                Assert.Equal("http://depot.test/index.xml", result.connectedDepot.Single().depotIndexUrl);
                Assert.Equal("Could not connect to http://bad.test/index.xml", result.errMsg.Single());
                string connect = server.Requests.Single(r => r.Request.Headers["SOAPAction"].Contains("/Connect")).Body;
                // The request must address the depotManager object returned by GetDepotManager and
                // list each URL as its own depotUrl element, in the order given.
                Assert.Contains(">depotManager</_this>", connect);
                Assert.Contains("<depotUrl>http://depot.test/index.xml</depotUrl><depotUrl>http://bad.test/index.xml</depotUrl>", connect);
            }
        }

        [Fact]
        public void AFailedTaskThrowsTheServersMessage()
        {
            // WaitUntilDone still answers true here, so the test expects the exception to come
            // only from the QueryError message.
            using (var server = Server("<returnval><localizedMessage>Depot index is not valid XML</localizedMessage></returnval>"))
            {
                Task task = new IfServer(server.Url("/imagefactory")).DepotManager.Connect(new[] { "http://depot.test/index.xml" }, 0);

                var error = Assert.Throws<InvalidOperationException>(() => task.WaitUntilDone());
                Assert.Equal("Depot index is not valid XML", error.Message);
            }
        }
    }
}
