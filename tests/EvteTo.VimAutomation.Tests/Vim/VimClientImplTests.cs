/*
 * Exercises VimClientImpl's connect, login, property read and fault mapping against SessionServer,
 * a small HttpListener SOAP server that replies through the static Answer. Connect reads the
 * service content. Login sends the password, and on success the server adds a session cookie. The
 * property read for task-7's info succeeds only when that cookie comes back with the request.
 * Faults carry typed detail elements, which the client turns into a VimException holding the
 * matching MethodFault.
 */
using System;
using System.Linq;
using EvteTo.Vim;
using Xunit;

namespace EvteTo.VimAutomation.Tests.Vim
{
   public class VimClientImplTests
   {
      private const string Envelope =
         "<?xml version=\"1.0\" encoding=\"UTF-8\"?><soapenv:Envelope xmlns:soapenv=\"http://schemas.xmlsoap.org/soap/envelope/\" " +
         "xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\"><soapenv:Body>{0}</soapenv:Body></soapenv:Envelope>";

      /// <summary>
      /// Wraps a complete response body in the envelope with status 200.
      /// </summary>
      private static (int, string, string) Reply(string body)
      {
         return (200, "text/xml; charset=utf-8", string.Format(Envelope, body));
      }

      /// <summary>
      /// Builds a 500 SOAP fault; the detail holds the typed fault element, for example
      /// InvalidLogin, that the client maps to its MethodFault.
      /// </summary>
      private static (int, string, string) Fault(string reason, string detail)
      {
         return (500, "text/xml; charset=utf-8", string.Format(Envelope,
            "<soapenv:Fault><faultcode>ServerFaultCode</faultcode><faultstring>" + reason + "</faultstring><detail>" + detail + "</detail></soapenv:Fault>"));
      }

      private static (int, string, string) Answer(System.Net.HttpListenerRequest request, string body)
      {
         if (body.Contains("<RetrieveServiceContent"))
         {
            return Reply("<RetrieveServiceContentResponse xmlns=\"urn:vim25\"><returnval>" +
               "<rootFolder type=\"Folder\">group-d1</rootFolder><propertyCollector type=\"PropertyCollector\">propertyCollector</propertyCollector>" +
               "<about><name>Stand-in</name><apiType>VirtualCenter</apiType><apiVersion>8.0</apiVersion></about>" +
               "<sessionManager type=\"SessionManager\">SessionManager</sessionManager></returnval></RetrieveServiceContentResponse>");
         }
         if (body.Contains("<Login"))
         {
            // Only the password "secret" logs in; any other password gets an InvalidLogin fault.
            if (!body.Contains("<password>secret</password>"))
            {
               return Fault("Cannot complete login due to an incorrect user name or password.",
                  "<InvalidLoginFault xmlns=\"urn:vim25\" xsi:type=\"InvalidLogin\"></InvalidLoginFault>");
            }
            // The key 52a1 comes back as the session key that the test checks.
            return Reply("<LoginResponse xmlns=\"urn:vim25\"><returnval><key>52a1</key><userName>admin</userName>" +
               "<loginTime>2026-01-02T03:04:05Z</loginTime><lastActiveTime>2026-01-02T03:04:05Z</lastActiveTime></returnval></LoginResponse>");
         }
         if (body.Contains("<RetrieveProperties"))
         {
            // A missing Cookie header becomes an empty string so the Contains check below doesn't
            // throw.
            var cookie = request.Headers["Cookie"] ?? "";
            // All three must hold: the cookie set at login, a request for the info path, and the
            // object task-7. Since the test asks for "Info", the client must send the property
            // name as info.
            if (!cookie.Contains("evteto_soap_session=\"s3cr3t\"") || !body.Contains("<pathSet>info</pathSet>") || !body.Contains("<obj type=\"Task\">task-7</obj>"))
            {
               return Fault("The session is not authenticated.",
                  "<NotAuthenticatedFault xmlns=\"urn:vim25\" xsi:type=\"NotAuthenticated\"><privilegeId>System.View</privilegeId></NotAuthenticatedFault>");
            }
            // The result is typed ArrayOfManagedObjectReference, and no completeTime element is
            // sent, so CompleteTime is expected to stay null.
            return Reply("<RetrievePropertiesResponse xmlns=\"urn:vim25\"><returnval><obj type=\"Task\">task-7</obj><propSet><name>info</name>" +
               "<val xsi:type=\"TaskInfo\"><key>task-7</key><task type=\"Task\">task-7</task><entity type=\"VirtualMachine\">vm-3</entity>" +
               "<state>success</state><cancelled>false</cancelled><cancelable>false</cancelable>" +
               "<result xsi:type=\"ArrayOfManagedObjectReference\"><ManagedObjectReference type=\"Datastore\">ds-1</ManagedObjectReference>" +
               "<ManagedObjectReference type=\"Datastore\">ds-2</ManagedObjectReference></result>" +
               "<progress>100</progress><queueTime>2026-01-02T03:04:05Z</queueTime><eventChainId>9</eventChainId></val></propSet></returnval></RetrievePropertiesResponse>");
         }
         return Fault("Unexpected request", "");
      }

      [Fact]
      public void ConnectsLogsInAndReadsTaskInfo()
      {
         using (var server = new SessionServer(Answer))
         {
            // Url ends with "/", so appending "sdk" gives the /sdk path.
            var client = new VimClientImpl { ServiceUrl = server.Url + "sdk", ServiceTimeout = 20000 };
            var content = client.Connect();
            Assert.Equal("VirtualCenter", content.About.ApiType);

            // The password matches, so SessionServer adds the cookie that the later property read
            // needs.
            var session = client.Login("admin", "secret");
            Assert.Equal("52a1", session.Key);
            // the session cookie the server set at login
            Assert.Equal("\"s3cr3t\"", client.SessionSecret);

            // "Task-task-7" names type Task with value task-7; the cast holds only if GetView
            // builds the view class matching the reference's type.
            var task = (EvteTo.Vim.Task)client.GetView(new ManagedObjectReference("Task-task-7"), new[] { "Info" });

            Assert.Equal(TaskInfoState.success, task.Info.State);
            Assert.Equal(100, task.Info.Progress);
            Assert.Null(task.Info.CompleteTime);
            Assert.Equal("vm-3", task.Info.Entity.Value);
            // The typed array in the reply comes back as a ManagedObjectReference array, in the
            // order the server listed it.
            var result = Assert.IsType<ManagedObjectReference[]>(task.Info.Result);
            Assert.Equal(new[] { "ds-1", "ds-2" }, result.Select(m => m.Value));
         }
      }

      [Fact]
      public void ServerFaultsBecomeVimExceptionsWithTheirMethodFault()
      {
         using (var server = new SessionServer(Answer))
         {
            var client = new VimClientImpl { ServiceUrl = server.Url + "sdk", ServiceTimeout = 20000 };
            client.Connect();

            // With a wrong password the fault's faultstring becomes the exception message and its
            // detail becomes the MethodFault.
            var login = Assert.Throws<VimException>(() => client.Login("admin", "wrong"));
            Assert.IsType<InvalidLogin>(login.MethodFault);
            Assert.Contains("incorrect user name", login.Message);

            // no session cookie: the property read is refused as not authenticated
            var read = Assert.Throws<VimException>(() => client.GetView(new ManagedObjectReference("Task-task-7"), new[] { "info" }));
            // The privilegeId element of the fault detail is carried over onto the typed fault.
            var fault = Assert.IsType<NotAuthenticated>(read.MethodFault);
            Assert.Equal("System.View", fault.PrivilegeId);
         }
      }

      /// <summary>
      /// A SOAP stand-in on 127.0.0.1 (port from the OS) that sets the session cookie when a login
      /// succeeds; it serves until disposed.
      /// </summary>
      private sealed class SessionServer : IDisposable
      {
         /// <summary>
         /// One listener per server, closed in Dispose.
         /// </summary>
         private readonly System.Net.HttpListener _listener = new System.Net.HttpListener();

         public SessionServer(Func<System.Net.HttpListenerRequest, string, (int, string, string)> answer)
         {
            // LoopbackServer.FreePort supplies the port; an HttpListener prefix must end in "/".
            Url = "http://127.0.0.1:" + LoopbackServer.FreePort() + "/";
            _listener.Prefixes.Add(Url);
            _listener.Start();
            // A background loop serves one request at a time for as long as the listener is
            // listening.
            System.Threading.Tasks.Task.Run(() =>
            {
               while (_listener.IsListening)
               {
                  System.Net.HttpListenerContext context;
                  // GetContext throws once the listener is closed, and that ends the loop.
                  try { context = _listener.GetContext(); }
                  catch (Exception) { return; }
                  string body;
                  // The whole body is read before answering, so Answer sees the full SOAP
                  // envelope.
                  using (var reader = new System.IO.StreamReader(context.Request.InputStream)) body = reader.ReadToEnd();
                  var (status, type, text) = answer(context.Request, body);
                  // The cookie is added only to a successful login, and it is the cookie that
                  // RetrieveProperties demands.
                  if (body.Contains("<Login") && status == 200)
                  {
                     context.Response.AppendHeader("Set-Cookie", "evteto_soap_session=\"s3cr3t\"; Path=/; HttpOnly");
                  }
                  // The text is encoded as UTF-8, matching the charset in the content type.
                  var bytes = System.Text.Encoding.UTF8.GetBytes(text);
                  context.Response.StatusCode = status;
                  context.Response.ContentType = type;
                  context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                  // Closing the response sends it and releases the context before the next
                  // GetContext.
                  context.Response.Close();
               }
            });
         }

         public string Url { get; }

         public void Dispose()
         {
            // Closing the listener makes the pending GetContext throw, so the serving loop
            // returns.
            _listener.Close();
         }
      }
   }
}
