/*
 * Checks the SOAP client that carries internal API proxy calls over HTTP. One test makes a full
 * RetrieveProperties round trip with a polymorphic result; the other shows a SOAP fault raised as
 * SoapException. OneShotServer picks a free loopback port and accepts a single request. It records
 * the body and the SOAPAction and Cookie headers, then answers with the given status and the body
 * placed in an envelope. Each test points the proxy at that URL, makes one call, and inspects both
 * the parsed reply and what was sent.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using System.Web.Services.Protocols;
using InternalVimApi_60;
using Xunit;

namespace EvteTo.VimAutomation.Tests.SoapClient
{
   /// <summary>
   /// The System.Web.Services replacement carrying calls of the internal API proxy (InternalVimApi_60) as SOAP 1.1
   /// to a listener on 127.0.0.1.
   /// </summary>
   public class SoapClientTests
   {
      /// <summary>
      /// string.Format puts every reply body inside this envelope. It declares soapenv, xsd and
      /// xsi, so bodies can use xsi:type and soapenv: prefixes without declaring them.
      /// </summary>
      private const string Envelope =
         "<?xml version=\"1.0\" encoding=\"UTF-8\"?>" +
         "<soapenv:Envelope xmlns:soapenv=\"http://schemas.xmlsoap.org/soap/envelope/\" " +
         "xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\">" +
         "<soapenv:Body>{0}</soapenv:Body></soapenv:Envelope>";

      /// <summary>
      /// Serves exactly one request: records what came in and answers with the given status and body.
      /// </summary>
      private sealed class OneShotServer : IDisposable
      {
         private readonly HttpListener _listener = new HttpListener();
         private readonly Task _serving;

         public string Url { get; }
         public string RequestBody { get; private set; }
         public string SoapAction { get; private set; }
         public string Cookie { get; private set; }

         public OneShotServer(int status, string body)
         {
            // Binding to port 0 lets the OS choose a free port. The probe is then stopped so that
            // HttpListener can take the same port.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            // The client posts to /sdk, while the listener prefix covers the whole port root.
            Url = "http://127.0.0.1:" + port + "/sdk";
            _listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            _listener.Start();
            // Serves in the background so the constructor returns before the client sends. Only
            // the first request is taken.
            _serving = Task.Run(async () =>
            {
               var context = await _listener.GetContextAsync();
               using (var reader = new StreamReader(context.Request.InputStream))
                  RequestBody = reader.ReadToEnd();
               // The headers are captured before the response is written, so they are already set
               // when the client call returns.
               SoapAction = context.Request.Headers["SOAPAction"];
               Cookie = context.Request.Headers["Cookie"];
               byte[] bytes = Encoding.UTF8.GetBytes(string.Format(Envelope, body));
               context.Response.StatusCode = status;
               context.Response.ContentType = "text/xml; charset=utf-8";
               context.Response.OutputStream.Write(bytes, 0, bytes.Length);
               context.Response.Close();
            });
         }

         public void Dispose()
         {
            // Waits up to ten seconds for the serving task. The listener is closed afterwards
            // whether or not a request came.
            _serving.Wait(TimeSpan.FromSeconds(10));
            _listener.Close();
         }
      }

      [Fact]
      public void RetrieveProperties_SendsWrappedRequestAndReadsPolymorphicResult()
      {
         // The nested result names a derived type through xsi:type, so the deserializer must pick
         // the runtime type from that attribute.
         const string response =
            "<RetrievePropertiesResponse xmlns=\"urn:internalvim25\"><returnval>" +
            "<obj type=\"Task\">task-7</obj>" +
            "<propSet><name>info</name><val xsi:type=\"TaskInfo\">" +
            "<result xsi:type=\"ClusterComputeResourceDrmDumpInfo\"><totalNumberOfDumpFiles>3</totalNumberOfDumpFiles>" +
            "<earliestDumpFileTimestamp>2026-01-02T03:04:05Z</earliestDumpFileTimestamp>" +
            "<latestDumpFileTimestamp>2026-01-03T03:04:05Z</latestDumpFileTimestamp></result>" +
            "<completeTime>2026-01-03T03:05:00Z</completeTime></val></propSet>" +
            "</returnval></RetrievePropertiesResponse>";

         using (var server = new OneShotServer(200, response))
         {
            var service = new InternalVimService { Url = server.Url, Timeout = 10000, CookieContainer = new CookieContainer() };
            // The cookie value is quoted, and the later assertion expects it to be sent with its
            // quotes intact.
            service.CookieContainer.Add(new Cookie("evteto_soap_session", "\"s-1\"", "/", "127.0.0.1"));
            var spec = new PropertyFilterSpec
            {
               propSet = new[] { new PropertySpec { type = "Task", all = false, pathSet = new[] { "info" } } },
               objectSet = new[] { new ObjectSpec { obj = new ManagedObjectReference { type = "Task", Value = "task-7" } } },
            };

            ObjectContent[] contents = service.RetrieveProperties(
               new ManagedObjectReference { type = "PropertyCollector", Value = "propertyCollector" }, new[] { spec });

            // IsType confirms that xsi:type selected TaskInfo.
            var taskInfo = Assert.IsType<TaskInfo>(contents[0].propSet[0].val);
            // The deserializer sets this flag because completeTime was present in the reply.
            Assert.True(taskInfo.completeTimeSpecified);
            var dumpInfo = Assert.IsType<ClusterComputeResourceDrmDumpInfo>(taskInfo.result);
            Assert.Equal(3, dumpInfo.totalNumberOfDumpFiles);

            // SOAPAction carries the namespace and version inside quotes.
            Assert.Equal("\"urn:internalvim25/6.0\"", server.SoapAction);
            Assert.Contains("evteto_soap_session=\"s-1\"", server.Cookie);
            // The request is wrapped in an element named after the operation, and the managed
            // object reference is sent as _this.
            Assert.Contains("<RetrieveProperties xmlns=\"urn:internalvim25\">", server.RequestBody);
            Assert.Contains("<_this type=\"PropertyCollector\">propertyCollector</_this>", server.RequestBody);
            Assert.Contains("<pathSet>info</pathSet>", server.RequestBody);
            Assert.Contains("<obj type=\"Task\">task-7</obj>", server.RequestBody);
         }
      }

      [Fact]
      public void Fault_IsRaisedAsSoapExceptionWithCodeAndDetail()
      {
         const string fault =
            "<soapenv:Fault><faultcode>soapenv:Server</faultcode><faultstring>The object has already been deleted</faultstring>" +
            "<detail><ManagedObjectNotFoundFault xmlns=\"urn:internalvim25\"><obj type=\"Task\">task-9</obj></ManagedObjectNotFoundFault></detail>" +
            "</soapenv:Fault>";

         // A 500 status with a Fault body, as SOAP 1.1 uses for faults.
         using (var server = new OneShotServer(500, fault))
         {
            var service = new InternalVimService { Url = server.Url, Timeout = 10000 };

            var ex = Assert.Throws<SoapException>(() =>
               service.RetrieveInternalContent(new ManagedObjectReference { type = "ServiceInstance", Value = "ServiceInstance" }));

            // faultstring becomes Message, soapenv:Server maps to ServerFaultCode, and the typed
            // fault is the first child of detail.
            Assert.Equal("The object has already been deleted", ex.Message);
            Assert.Equal(SoapException.ServerFaultCode, ex.Code);
            Assert.Equal("ManagedObjectNotFoundFault", ex.Detail.FirstChild.LocalName);
         }
      }
   }
}
