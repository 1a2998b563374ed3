/*
 * Runs the Alvovia client against an in-process SOAP server over plain HTTP. PlainHttpClient keeps
 * the client's services but points ViewApiService at the local server. ViewServer checks the
 * login, sets a session cookie, and lists roles only for requests that send that cookie back;
 * every other request gets a SOAP fault. The tests cover the full login-then-list path, with its
 * role fields mapped, and the way a bad login's fault turns into a VimException.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.ServiceModel;
using System.Text;
using System.Xml.Linq;
using EvteTo.Hv;
using Xunit;

namespace EvteTo.VimAutomation.Tests.Hv
{
    public class AlvoviaClientTests
    {
        /// <summary>
        /// SOAP 1.1 envelope namespace, used both to read requests and to wrap replies.
        /// </summary>
        private static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        private static readonly XNamespace Vdi = "urn:vdi";
        private const string Path = "/view-vlsi/sdk";
        private const string Cookie = "evteto_soap_session";

        /// <summary>
        /// The client as the module builds it, with its channel swapped for plain HTTP: the test
        /// server has no certificate. Services and the views still go through the client.
        /// </summary>
        private sealed class PlainHttpClient : AlvoviaClientImpl
        {
            /// <summary>
            /// The binding allows cookies, so the session cookie set at login is sent again with
            /// Role_List; each call times out after 10 seconds.
            /// </summary>
            public PlainHttpClient(int port) : base("127.0.0.1", port: port)
            {
                var binding = new BasicHttpBinding { AllowCookies = true, SendTimeout = TimeSpan.FromSeconds(10) };
                ViewApiService = new ChannelFactory<ViewApi.viewApiPortType>(binding,
                    new EndpointAddress($"http://127.0.0.1:{port}{Path}")).CreateChannel();
            }
        }

        /// <summary>
        /// A stand-in connection server on 127.0.0.1: one user, a session cookie set by login and
        /// required by Role_List, SOAP faults for a bad login or a missing session.
        /// </summary>
        private sealed class ViewServer : IDisposable
        {
            private readonly HttpListener _listener = new HttpListener();

            /// <summary>
            /// Binding a socket to port 0 makes the system pick a free port; the socket is then
            /// released so the HttpListener can take that port under Path.
            /// </summary>
            public ViewServer()
            {
                var probe = new TcpListener(IPAddress.Loopback, 0);
                probe.Start();
                Port = ((IPEndPoint)probe.LocalEndpoint).Port;
                probe.Stop();
                _listener.Prefixes.Add($"http://127.0.0.1:{Port}{Path}/");
                _listener.Start();
                System.Threading.Tasks.Task.Run(Serve);
            }

            public int Port { get; }

            private async System.Threading.Tasks.Task Serve()
            {
                while (_listener.IsListening)
                {
                    HttpListenerContext ctx;
                    // GetContextAsync throws once Dispose has closed the listener, and Serve then
                    // ends.
                    try { ctx = await _listener.GetContextAsync(); }
                    catch (Exception) { return; }
                    var request = XDocument.Load(ctx.Request.InputStream);
                    // The first child of the SOAP Body is the operation element, and its name
                    // selects the reply.
                    var call = (XElement)request.Root.Element(Soap + "Body").FirstNode;
                    string reply;
                    int status = 200;
                    if (call.Name == Vdi + "AuthenticationManager_Login")
                    {
                        // The password arrives as base64 of its UTF-8 bytes inside a utf8String
                        // element.
                        var password = Encoding.UTF8.GetString(Convert.FromBase64String((string)call.Element(Vdi + "password").Element(Vdi + "utf8String")));
                        // Only user admin with password s3cret in domain corp is accepted.
                        if ((string)call.Element(Vdi + "username") == "admin" && password == "s3cret" && (string)call.Element(Vdi + "domain") == "corp")
                        {
                            // The cookie path "/" makes the client send it with every later
                            // request to this server.
                            ctx.Response.AppendCookie(new System.Net.Cookie(Cookie, "session-1", "/"));
                            reply = "<AuthenticationManager_LoginResponse xmlns=\"urn:vdi\"/>";
                        }
                        else
                        {
                            status = 500;
                            reply = Fault("InvalidAuthentication", "InvalidArgument", "<parameterName>password</parameterName>");
                        }
                    }
                    else if (call.Name == Vdi + "Role_List" && ctx.Request.Cookies[Cookie]?.Value == "session-1")
                    {
                        // The first role has privileges and data; the second has only a name and a
                        // description.
                        reply = "<Role_ListResponse xmlns=\"urn:vdi\">" +
                            "<returnval><id><id>role-1</id></id><base><name>Administrators</name>" +
                            "<privileges>ADMINISTRATOR</privileges><privileges>POOL_VIEW</privileges></base>" +
                            "<data><builtin>true</builtin><permissions><id>perm-1</id></permissions></data></returnval>" +
                            "<returnval><id><id>role-2</id></id><base><name>Help Desk</name><description>Desk staff</description></base></returnval>" +
                            "</Role_ListResponse>";
                    }
                    else
                    {
                        // Role_List without the session cookie, or any other operation, gets a
                        // NotAuthenticated fault.
                        status = 500;
                        reply = Fault("NotAuthenticated", "SecurityError", "");
                    }
                    var bytes = Encoding.UTF8.GetBytes($"<s:Envelope xmlns:s=\"{Soap}\"><s:Body>{reply}</s:Body></s:Envelope>");
                    ctx.Response.StatusCode = status;
                    ctx.Response.ContentType = "text/xml; charset=utf-8";
                    ctx.Response.ContentLength64 = bytes.Length;
                    ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
                    ctx.Response.Close();
                }
            }

            /// <summary>
            /// Builds a SOAP fault whose faultstring is text and whose detail holds a {type}Fault
            /// element with xsi:type {type}. For example, ("InvalidAuthentication",
            /// "InvalidArgument", "&lt;parameterName&gt;password&lt;/parameterName&gt;") gives an
            /// InvalidArgumentFault element with xsi:type InvalidArgument around that member.
            /// </summary>
            private static string Fault(string text, string type, string members) =>
                $"<s:Fault><faultcode>s:Server</faultcode><faultstring>{text}</faultstring><detail>" +
                $"<{type}Fault xmlns=\"urn:vim25\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xsi:type=\"{type}\">{members}</{type}Fault>" +
                "</detail></s:Fault>";

            public void Dispose() => _listener.Close();
        }

        /// <summary>
        /// This SecureString holds the password as UTF-8 bytes, which are sent base64 encoded.
        /// </summary>
        private static SecureString Password(string text) => new SecureString { Utf8String = Encoding.UTF8.GetBytes(text) };

        [Fact]
        public void LoginThenListRolesThroughTheClient()
        {
            using var server = new ViewServer();
            var client = new PlainHttpClient(server.Port);

            // A successful login leaves the session cookie on the channel for the Role_List call
            // that follows.
            client.Services.AuthenticationManager.AuthenticationManager_Login("admin", Password("s3cret"), "corp");
            var roles = new RoleService().Role_List(client.Services);

            Assert.Equal(2, roles.Length);
            Assert.Equal("role-1", roles[0].Id.Id);
            Assert.Equal("Administrators", roles[0].Base.Name);
            Assert.Equal(new[] { "ADMINISTRATOR", "POOL_VIEW" }, roles[0].Base.Privileges);
            Assert.True(roles[0].Data.Builtin);
            Assert.Equal("perm-1", Assert.Single(roles[0].Data.Permissions).Id);
            Assert.Equal("Desk staff", roles[1].Base.Description);
            // A role reply with no data element maps to a null Data.
            Assert.Null(roles[1].Data);
        }

        [Fact]
        public void BadLoginRaisesVimExceptionWithTheServerFault()
        {
            using var server = new ViewServer();
            var client = new PlainHttpClient(server.Port);

            var error = Assert.Throws<VimException>(() =>
                client.Services.AuthenticationManager.AuthenticationManager_Login("admin", Password("wrong"), "corp"));

            // The message is the faultstring, MethodFault is the InvalidArgument read from the
            // detail, and the WCF FaultException is kept as the inner exception.
            Assert.Equal("InvalidAuthentication", error.Message);
            var fault = Assert.IsType<InvalidArgument>(error.MethodFault);
            Assert.Equal("password", fault.ParameterName);
            Assert.IsAssignableFrom<FaultException>(error.InnerException);
        }
    }
}
