using System;
using System.Linq;
using System.Net;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using EvteTo.Binding.Wcf;
using Xunit;

namespace EvteTo.VimAutomation.Tests.BindingWcf
{
    /// <summary>
    /// The canned reply puts EchoResponse in urn:test, so the contract must use the same namespace
    /// for Echo to read "pong" from it.
    /// </summary>
    [ServiceContract(Namespace = "urn:test")]
    public interface IEchoPort
    {
        [OperationContract(Action = "urn:test/Echo")]
        string Echo(string text);
    }

    public class TestMethodFault
    {
    }

    public class TestNotFound : TestMethodFault
    {
        public string obj;
    }

    public class ClientFactoryTests
    {
        /// <summary>
        /// Every request to the loopback server gets this one envelope back, whatever operation was
        /// sent.
        /// </summary>
        private const string Reply =
            "<s:Envelope xmlns:s=\"http://schemas.xmlsoap.org/soap/envelope/\"><s:Body>" +
            "<EchoResponse xmlns=\"urn:test\"><EchoResult>pong</EchoResult></EchoResponse></s:Body></s:Envelope>";

        /// <summary>
        /// Adds an X-Extra HTTP header to every outgoing request, to show that caller-supplied
        /// endpoint behaviors reach the channel.
        /// </summary>
        private class ExtraHeaderBehavior : IEndpointBehavior, IClientMessageInspector
        {
            public void Validate(ServiceEndpoint endpoint) { }
            public void AddBindingParameters(ServiceEndpoint endpoint, BindingParameterCollection parameters) { }
            public void ApplyDispatchBehavior(ServiceEndpoint endpoint, EndpointDispatcher dispatcher) { }
            public void ApplyClientBehavior(ServiceEndpoint endpoint, ClientRuntime runtime) => runtime.ClientMessageInspectors.Add(this);
            public void AfterReceiveReply(ref Message reply, object state) { }
            public object BeforeSendRequest(ref Message request, IClientChannel channel)
            {
                // Runs after the factory's user-agent inspector, so the HTTP property already exists.
                ((HttpRequestMessageProperty)request.Properties[HttpRequestMessageProperty.Name]).Headers["X-Extra"] = "yes";
                return null;
            }
        }

        [Fact]
        public void ChannelSendsUserAgentExtraHeadersAndSessionCookie()
        {
            using var server = new LoopbackServer((req, body) => (200, "text/xml; charset=utf-8", Reply));
            var cookies = new CookieContainer();
            var factory = new ClientFactory
            {
                Url = server.Url("/sdk"),
                UserAgent = "EvteTo-Test/1.0",
                CookieContainer = cookies,
                SessionSecret = "abc123",
                EndpointBehaviors = new IEndpointBehavior[] { new ExtraHeaderBehavior() },
                Timeout = 10000
            };

            var channel = factory.CreateChannel<IEchoPort>();

            Assert.Equal("pong", channel.Echo("ping"));
            var (request, sent) = server.Requests.Single();
            Assert.Equal("EvteTo-Test/1.0", request.UserAgent);
            Assert.Equal("yes", request.Headers["X-Extra"]);
            // The session secret goes out quoted in the evteto_soap_session cookie, and it is
            // trimmed before the comparison.
            Assert.Equal("\"abc123\"", request.Cookies["evteto_soap_session"]?.Value.Trim());
            Assert.Contains("ping", sent);
            // GetSessionSecret returns the secret in the same quoted form the cookie carried.
            Assert.Equal("\"abc123\"", ClientFactory.GetSessionSecret((IChannel)channel, new Uri(factory.Url)));
        }

        [Fact]
        public void ServerFaultDetailIsReadAsItsXsiType()
        {
            const string fault =
                "<s:Envelope xmlns:s=\"http://schemas.xmlsoap.org/soap/envelope/\"><s:Body><s:Fault>" +
                "<faultcode>ServerFaultCode</faultcode><faultstring>no such object</faultstring><detail>" +
                "<TestNotFoundFault xmlns=\"urn:vim25\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xsi:type=\"TestNotFound\">" +
                "<obj>vm-42</obj></TestNotFoundFault></detail></s:Fault></s:Body></s:Envelope>";
            // The 500 status with a SOAP fault body makes Echo throw a FaultException instead of
            // returning.
            using var server = new LoopbackServer((req, body) => (500, "text/xml; charset=utf-8", fault));
            var channel = new ClientFactory { Url = server.Url("/sdk") }.CreateChannel<IEchoPort>();

            var error = Assert.ThrowsAny<FaultException>(() => channel.Echo("ping"));
            var methodFault = FaultUtility.GetMethodFault<TestMethodFault>(typeof(IEchoPort), error);

            // The result is typed as the TestMethodFault base, yet it must be the derived type,
            // with obj filled from the obj element.
            Assert.Equal("vm-42", Assert.IsType<TestNotFound>(methodFault).obj);
        }

        [Fact]
        public void UrlWithUnsupportedSchemeIsRejected()
        {
            // Setting the Url is accepted, and the bad scheme is only rejected when a channel is
            // created.
            var factory = new ClientFactory { Url = "ftp://127.0.0.1/sdk" };

            Assert.Throws<ArgumentException>(() => factory.CreateChannel<IEchoPort>());
        }
    }
}
