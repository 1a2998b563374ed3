/*
 * Runs the vAPI JSON-RPC client end to end. Each test starts a LoopbackServer whose handler builds
 * a JSON-RPC 2.0 reply, then calls an introspection Service stub built over an insecure HTTP
 * connection to that server's /api path. The tests check the request the stub sends: the invoke
 * method, the service and operation ids, the context and the input structure. They also check that
 * a declared error in the result is thrown as its binding class, and that a reply carrying a
 * different id is refused. Flatten turns an exception chain into text, so a message can be found
 * wherever it is wrapped.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using evteto.vapi.bindings;
using evteto.vapi.protocol;
using evteto.vapi.security;
using evteto.vapi.std.errors;
using evteto.vapi.std.introspection;
using Newtonsoft.Json.Linq;
using Xunit;

namespace EvteTo.VimAutomation.Tests.Vapi
{
    public class JsonRpcClientTests
    {
        /// <summary>
        /// Builds a success envelope. The id is echoed so the client can pair the reply with its
        /// request, and result is spliced in unescaped, so it must already be valid JSON.
        /// </summary>
        private static string Reply(string id, string result) =>
            "{\"jsonrpc\":\"2.0\",\"id\":\"" + id + "\",\"result\":" + result + "}";

        /// <summary>
        /// Each call builds a fresh connection and stub, so the tests share no client state. config
        /// goes to the stub factory as given.
        /// </summary>
        private static Service CreateService(LoopbackServer server, IStubConfiguration config = null)
        {
            IProtocolConnection connection = new ProtocolConnectionFactory()
                .GetInsecureConnection(Protocol.Http, server.Url("/api"));
            return new StubFactory(connection.GetApiProvider()).CreateStub<Service>(config);
        }

        [Fact]
        public void ListCallsInvokeAndReturnsTheServiceIds()
        {
            using var server = new LoopbackServer((request, body) =>
            {
                // The reply reuses the id from the request body, which the client checks, as the
                // mismatch test shows.
                var id = (string)JObject.Parse(body)["id"];
                return (200, "application/json", Reply(id, "{\"output\":[\"svc.a\",\"svc.b\"]}"));
            });
            var config = new StubConfiguration(new SessionSecurityContext("s-123"));

            HashSet<string> ids = CreateService(server, config).List();

            Assert.Equal(new[] { "svc.a", "svc.b" }, ids.OrderBy(s => s));
            var sent = JObject.Parse(server.Requests.Single().Body);
            Assert.Equal("invoke", (string)sent["method"]);
            Assert.Equal("com.evteto.vapi.std.introspection.service", (string)sent["params"]["serviceId"]);
            Assert.Equal("list", (string)sent["params"]["operationId"]);
            // The operation id is generated for each call, so only its presence is checked.
            Assert.False(string.IsNullOrEmpty((string)sent["params"]["ctx"]["appCtx"]["opId"]));
            Assert.Equal("s-123", (string)sent["params"]["ctx"]["securityCtx"]["sessionId"]);
            Assert.Equal(StdSecuritySchemes.SESSION, (string)sent["params"]["ctx"]["securityCtx"]["schemeId"]);
            // Even list, which takes no arguments, sends a structure whose single field is
            // operation-input.
            Assert.Equal("operation-input", sent["params"]["input"]["STRUCTURE"].Cast<JProperty>().Single().Name);
        }

        [Fact]
        public void DeclaredErrorResultIsThrownAsItsBindingClass()
        {
            using var server = new LoopbackServer((request, body) =>
            {
                var id = (string)JObject.Parse(body)["id"];
                return (200, "application/json", Reply(id,
                    "{\"error\":{\"ERROR\":{\"com.evteto.vapi.std.errors.not_found\":{\"messages\":[" +
                    "{\"STRUCTURE\":{\"com.evteto.vapi.std.localizable_message\":" +
                    "{\"id\":\"svc.missing\",\"default_message\":\"No such service\",\"args\":[]}}}]}}}}"));
            });

            // The blocking stub call waits on the task, so the error arrives inside an AggregateException.
            var wrapped = Assert.Throws<AggregateException>(() => CreateService(server).Get("svc.x"));
            // The inner exception is the declared error, read into its NotFound binding with its
            // message structure reachable through the getters.
            var error = Assert.IsType<NotFound>(wrapped.InnerException);

            Assert.Equal("No such service", error.GetMessages().Single().GetDefaultMessage());
            // The argument of Get travels as the id field inside operation-input.
            var input = JObject.Parse(server.Requests.Single().Body)["params"]["input"]["STRUCTURE"]["operation-input"];
            Assert.Equal("svc.x", (string)input["id"]);
        }

        [Fact]
        public void ResponseWithAnotherIdIsRejected()
        {
            using var server = new LoopbackServer((request, body) =>
                (200, "application/json", Reply("not-the-request-id", "{\"output\":[]}")));

            // ThrowsAny accepts the exception at whatever level of wrapping it arrives, and only
            // the flattened text is checked.
            var e = Assert.ThrowsAny<Exception>(() => CreateService(server).List());

            Assert.Contains("Id mismatch", Flatten(e));
        }

        private static string Flatten(Exception e)
        {
            var text = "";
            // Walks the InnerException links and writes one "type: message" line for each level.
            for (var x = e; x != null; x = x.InnerException)
            {
                text += x.GetType().Name + ": " + x.Message + "\n";
                // An AggregateException whose InnerException is not its first inner exception gets
                // that first one walked as well. When the two are the same, the loop already
                // reaches it, so it is skipped to avoid duplicate text.
                if (x is AggregateException agg && agg.InnerExceptions.Count > 0 && agg.InnerException != agg.InnerExceptions[0])
                    text += Flatten(agg.InnerExceptions[0]);
            }
            return text;
        }
    }
}
