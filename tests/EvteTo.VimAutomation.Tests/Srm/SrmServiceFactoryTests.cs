/*
 * Tests SrmServiceFactory's ConnectSrmServers against a local SOAP responder built from `SrmApi`,
 * `Ok` and the Envelope template. `SrmApi` serves only one path, picks the reply by the name of
 * the first element in the SOAP Body, and refuses any login whose password is not "secret". The
 * tests cover three cases: a normal connect at /dr, a fallback to /vcdr/extapi/sdk when /dr
 * answers 404, and a wrong password that throws without leaving a connection behind. Each
 * successful connection is disconnected in a finally block, because connections register in the
 * shared CoreService ConnectionService.
 */
using System;
using System.Linq;
using System.Net;
using System.Security;
using System.Web.Services.Protocols;
using System.Xml.Linq;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Srm.Interop.V1;
using Xunit;

namespace EvteTo.VimAutomation.Tests.Srm
{
   /// <summary>
   /// SrmServiceFactory's ConnectSrmServers through the Impl it loads by name, against a stand-in of
   /// the SRM public API (urn:srm0) on 127.0.0.1 that serves one API path.
   /// </summary>
   public class SrmServiceFactoryTests
   {
      /// <summary>
      /// The {0} placeholder takes the Body content through string.Format; both the success replies
      /// and the login fault use it.
      /// </summary>
      private const string Envelope =
         "<?xml version=\"1.0\" encoding=\"UTF-8\"?>" +
         "<soapenv:Envelope xmlns:soapenv=\"http://schemas.xmlsoap.org/soap/envelope/\">" +
         "<soapenv:Body>{0}</soapenv:Body></soapenv:Envelope>";

      private static readonly XNamespace Srm = "urn:srm0";

      /// <summary>
      /// Answers the SRM API calls at <paramref name="apiPath"/> (404 elsewhere); the login accepts
      /// only the password "secret".
      /// </summary>
      private static (int, string, string) SrmApi(string apiPath, HttpListenerRequest request, string body)
      {
         // Every other path gets a 404. The fallback test depends on this: its first request goes
         // to /dr, is refused, and the client moves on to the second path.
         if (request.Url.AbsolutePath != apiPath)
         {
            return (404, "text/plain", "not found");
         }
         // The operation is the first child element of the SOAP Body, e.g. RetrieveContent or
         // SrmLoginLocale, and only its local name is compared.
         var operation = XDocument.Parse(body).Descendants(XName.Get("Body", "http://schemas.xmlsoap.org/soap/envelope/"))
            .Elements().First();
         switch (operation.Name.LocalName)
         {
            case "RetrieveContent":
               // The about block supplies the values the first test reads back as Version "6.1.0"
               // and Build "4242".
               return Ok("<RetrieveContentResponse xmlns=\"urn:srm0\"><returnval><about><name>SRM</name>" +
                         "<version>6.1.0</version><build>4242</build><apiVersion>6.1</apiVersion></about></returnval>" +
                         "</RetrieveContentResponse>");
            case "SrmLoginLocale":
               // Casting an XElement to string yields null when the element is missing, so a login
               // without a password element also ends in the fault.
               if ((string)operation.Element(Srm + "password") != "secret")
               {
                  // The fault goes back with HTTP 500 and the faultstring text that the
                  // wrong-password test expects to find in the SoapException message.
                  return (500, "text/xml; charset=utf-8", string.Format(Envelope,
                     "<soapenv:Fault><faultcode>soapenv:Server</faultcode>" +
                     "<faultstring>Cannot complete login due to an incorrect user name or password.</faultstring></soapenv:Fault>"));
               }
               return Ok("<SrmLoginLocaleResponse xmlns=\"urn:srm0\"/>");
            default:
               // Any other operation gets an empty reply named after it, e.g. "Foo" gets
               // "FooResponse" in urn:srm0.
               return Ok("<" + operation.Name.LocalName + "Response xmlns=\"urn:srm0\"/>");
         }
      }

      private static (int, string, string) Ok(string response)
      {
         return (200, "text/xml; charset=utf-8", string.Format(Envelope, response));
      }

      /// <summary>
      /// Copies the text one character at a time into a SecureString, the password form
      /// ConnectSrmServers takes.
      /// </summary>
      private static SecureString Secure(string text)
      {
         var result = new SecureString();
         foreach (var c in text)
         {
            result.AppendChar(c);
         }
         return result;
      }

      [Fact]
      public void ConnectSrmServers_LogsInAndRegistersTheConnection()
      {
         using (var server = new LoopbackServer((request, body) => SrmApi("/dr", request, body)))
         {
            var srm = SrmServiceFactory.SrmService.SrmService.ConnectSrmServers(
               "127.0.0.1", server.Port, "http", " Admin1 ", Secure("secret"), null);
            try
            {
               Assert.True(srm.IsConnected);
               Assert.Equal(new Uri(server.Url("/dr")), srm.ServiceUri);
               Assert.Equal("6.1.0", srm.Version);
               Assert.Equal("4242", srm.Build);
               // Id ends with the user trimmed and lower-cased (" Admin1 " becomes "admin1"), then
               // host and port. TrimEnd('/') allows a trailing slash.
               Assert.EndsWith("SrmServer=admin1@127.0.0.1:" + server.Port, srm.Id.TrimEnd('/'));
               // Connecting registers the same object in the shared ConnectionService under its
               // Id.
               Assert.Same(srm, CoreServiceFactory.CoreService.ConnectionService.GetConnection(srm.Id));
               var login = server.Requests.Single(r => r.Body.Contains("SrmLoginLocale"));
               Assert.Contains("<username> Admin1 </username>", login.Body);
            }
            finally
            {
               // Disconnecting in finally removes the connection from the shared service even when
               // an assertion fails; the check after the block relies on that removal.
               srm.GetClient().ConnectivityService.Disconnect();
            }
            Assert.Null(CoreServiceFactory.CoreService.ConnectionService.GetConnection(srm.Id));
         }
      }

      [Fact]
      public void ConnectSrmServers_FallsBackToTheSecondApiPathWhenTheFirstRefuses()
      {
         using (var server = new LoopbackServer((request, body) => SrmApi("/vcdr/extapi/sdk", request, body)))
         {
            var srm = SrmServiceFactory.SrmService.SrmService.ConnectSrmServers(
               "127.0.0.1", server.Port, "http", "admin2", Secure("secret"), null);
            try
            {
               Assert.Equal(new Uri(server.Url("/vcdr/extapi/sdk")), srm.ServiceUri);
               Assert.Equal(server.Port, srm.Port);
               // The first request went to /dr and got the 404 before the client switched paths.
               Assert.Equal("/dr", server.Requests[0].Request.Url.AbsolutePath);
            }
            finally
            {
               srm.GetClient().ConnectivityService.Disconnect();
            }
         }
      }

      [Fact]
      public void ConnectSrmServers_WrongPasswordFailsWithoutAConnection()
      {
         using (var server = new LoopbackServer((request, body) => SrmApi("/dr", request, body)))
         {
            var error = Assert.Throws<SoapException>(() => SrmServiceFactory.SrmService.SrmService.ConnectSrmServers(
               "127.0.0.1", server.Port, "http", "admin3", Secure("wrong"), null));
            Assert.Contains("incorrect user name or password", error.Message);
            // No registered connection may carry this user and port after the failed login.
            Assert.DoesNotContain(CoreServiceFactory.CoreService.ConnectionService.ConnectionList,
               c => c.Id.Contains("admin3@127.0.0.1:" + server.Port));
         }
      }
   }
}
