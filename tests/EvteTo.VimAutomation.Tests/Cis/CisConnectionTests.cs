/*
 * Drives the CIS client manager against a LoopbackServer that answers every request as JSON-RPC,
 * covering a successful login and call, a refused login, and two connections that share one
 * client. Reply echoes each request's id so the client can match the response, and Operation reads
 * the service and operation of a request so a handler can answer session.create differently from
 * every other call. The manager comes from a static factory, so connections made here live in
 * shared state. For that reason each test either disconnects what it opened or checks that nothing
 * was kept.
 */
using System.Linq;
using System.Net;
using System.Security;
using evteto.vapi.data;
using evteto.vapi.security;
using EvteTo.VimAutomation.Cis.Core.Interop.V1;
using EvteTo.VimAutomation.Cis.Core.Types.V1;
using Newtonsoft.Json.Linq;
using Xunit;

namespace EvteTo.VimAutomation.Tests.Cis
{
    public class CisConnectionTests
    {
        /// <summary>
        /// Reads the request's "id" and wraps the given result into a JSON-RPC 2.0 reply carrying
        /// that id. The result is pasted in verbatim, so it must already be valid JSON. For
        /// example, id "5" and result {"output":"pong"} give
        /// {"jsonrpc":"2.0","id":"5","result":{"output":"pong"}}.
        /// </summary>
        private static string Reply(string body, string result)
        {
            var id = (string)JObject.Parse(body)["id"];
            return "{\"jsonrpc\":\"2.0\",\"id\":\"" + id + "\",\"result\":" + result + "}";
        }

        /// <summary>
        /// Joins params.serviceId and params.operationId with a dot. For example, service
        /// com.example.ping with operation run gives "com.example.ping.run".
        /// </summary>
        private static string Operation(string body) =>
            (string)JObject.Parse(body)["params"]["serviceId"] + "." + (string)JObject.Parse(body)["params"]["operationId"];

        /// <summary>
        /// NetworkCredential with an empty user name turns the plain text into the SecureString
        /// that ConnectCisServer takes.
        /// </summary>
        private static SecureString Password(string text)
        {
            return new NetworkCredential("", text).SecurePassword;
        }

        /// <summary>
        /// A property rather than a field, so each use asks the factory's shared core service for
        /// its client manager.
        /// </summary>
        private static CisClientManager Manager => CisServiceFactory.CisCoreService.ClientManager;

        [Fact]
        public void LoginCreatesASessionAndOperationsCarryIt()
        {
            // The login (session.create) returns the secret sess-42; any other operation returns
            // the string "pong".
            using var server = new LoopbackServer((request, body) => (200, "application/json",
                Operation(body) == "com.evteto.cis.session.create"
                    ? Reply(body, "{\"output\":{\"SECRET\":\"sess-42\"}}")
                    : Reply(body, "{\"output\":\"pong\"}")));

            var cisServer = Manager.ConnectCisServer(server.Url(""), server.Port, "admin", Password("pw"), null);
            // The client is registered under the distinguished name built from the connection's
            // Uid, not under the Uid itself.
            var client = Manager.GetClientByConnectionId(DistinguishedName(cisServer.Uid));
            var result = client.Components.ServerApi.InvokeOperation("com.example.ping", "run", new StructValue("operation-input"));

            Assert.Equal("pong", ((StringValue)result.Output).Value);
            Assert.Equal("sess-42", cisServer.SessionSecret);
            // Requests[0] is the login, sent with the user-password scheme and the user name.
            var login = JObject.Parse(server.Requests[0].Body)["params"]["ctx"]["securityCtx"];
            Assert.Equal(StdSecuritySchemes.USER_PASS, (string)login["schemeId"]);
            Assert.Equal("admin", (string)login["userName"]);
            // Requests[1] is the ping, which carries the session id from the login in place of the
            // credentials and is posted to /api.
            var call = JObject.Parse(server.Requests[1].Body)["params"];
            Assert.Equal("com.example.ping", (string)call["serviceId"]);
            Assert.Equal("sess-42", (string)call["ctx"]["securityCtx"]["sessionId"]);
            Assert.Equal("/api", server.Requests[1].Request.Url.AbsolutePath);

            // Removes the client from the shared manager so later tests start without it.
            Manager.DisconnectCisServer(cisServer, true);
        }

        [Fact]
        public void RefusedLoginThrowsTheServerMessageAndKeepsNoClient()
        {
            // Every request, the login included, gets an unauthenticated error holding one
            // localizable message.
            using var server = new LoopbackServer((request, body) => (200, "application/json", Reply(body,
                "{\"error\":{\"ERROR\":{\"com.evteto.vapi.std.errors.unauthenticated\":{\"messages\":[" +
                "{\"STRUCTURE\":{\"com.evteto.vapi.std.localizable_message\":" +
                "{\"id\":\"bad.login\",\"default_message\":\"Wrong user name or password\",\"args\":[]}}}]}}}}")));

            var e = Assert.Throws<CisServerException>(() => Manager.ConnectCisServer(server.Url(""), server.Port, "admin", Password("bad"), null));

            // The exception text is taken from the message's default_message.
            Assert.Contains("Wrong user name or password", e.Message);
            // A client's Uid contains ":port/", so this finds any client left behind for this
            // server's port.
            Assert.DoesNotContain(Manager.BaseClientList, c => c.Uid.Contains(":" + server.Port + "/"));
        }

        [Fact]
        public void SecondConnectionSharesTheClientUntilTheLastDisconnect()
        {
            using var server = new LoopbackServer((request, body) => (200, "application/json",
                Operation(body) == "com.evteto.cis.session.create"
                    ? Reply(body, "{\"output\":{\"SECRET\":\"sess-7\"}}")
                    : Reply(body, "{\"output\":null}")));

            // Both connects use the same URL and user, so the second one lands on the first's
            // registration, which the RefCount of 2 on first shows.
            var first = Manager.ConnectCisServer(server.Url(""), server.Port, "admin", Password("pw"), null);
            var second = Manager.ConnectCisServer(server.Url(""), server.Port, "admin", Password("pw"), null);
            Assert.Equal(2, first.RefCount);

            // Dropping one of two references leaves the client connected.
            Manager.DisconnectCisServer(second, false);
            Assert.True(first.IsConnected);
            Manager.DisconnectCisServer(first, false);

            Assert.False(first.IsConnected);
            // After the last reference goes, the manager no longer returns a client for that
            // connection.
            Assert.Null(Manager.GetClientByConnectionId(DistinguishedName(first.Uid)));
            // Two session.delete requests are counted: one for each disconnect call, including the
            // one that kept the client.
            Assert.Equal(2, server.Requests.Count(r => Operation(r.Body) == "com.evteto.cis.session.delete"));
        }

        /// <summary>
        /// Maps a connection Uid to the name that the client manager looks clients up by.
        /// </summary>
        private static string DistinguishedName(string uid) =>
            EvteTo.VimAutomation.Sdk.Types.V1.DistinguishedName.GetConnectionDn(uid);
    }
}
