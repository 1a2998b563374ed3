/*
 * Checks that the vSAN client routes SOAP calls to the right endpoint, using an in-process
 * loopback HTTP server that records each request. Server builds a responder that picks a canned
 * reply by looking for an operation element in the request body: service content carrying the
 * given apiType, a cluster health summary, or an HCL upload result, and a SOAP fault for anything
 * else. HealthSystem connects a VimClientImpl to that server and wraps it in a health system
 * proxy. Each test then inspects the last recorded request and the parsed reply. With
 * VirtualCenter the tests expect the /vsanHealth path, and with HostAgent they expect /vsan.
 */
using System;
using System.Linq;
using EvteTo.Vim;
using EvteTo.Vsan65.Views;
using Xunit;

namespace EvteTo.VimAutomation.Tests.Vsan
{
   public class VsanClientImplTests
   {
      /// <summary>
      /// SOAP 1.1 envelope that declares the xsd and xsi prefixes so replies can use xsi:type;
      /// string.Format puts the reply body at {0}.
      /// </summary>
      private const string Envelope =
         "<?xml version=\"1.0\" encoding=\"UTF-8\"?><soapenv:Envelope xmlns:soapenv=\"http://schemas.xmlsoap.org/soap/envelope/\" " +
         "xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\"><soapenv:Body>{0}</soapenv:Body></soapenv:Envelope>";

      /// <summary>
      /// The tuple is status code, content type and payload, the shape the responder returns to the
      /// loopback server.
      /// </summary>
      private static (int, string, string) Reply(string body)
      {
         return (200, "text/xml; charset=utf-8", string.Format(Envelope, body));
      }

      /// <summary>
      /// The apiType reported in the about block is the only difference between the two tests'
      /// servers, so it alone decides the expected endpoint path.
      /// </summary>
      private static Func<System.Net.HttpListenerRequest, string, (int, string, string)> Server(string apiType)
      {
         return (request, body) =>
         {
            if (body.Contains("<RetrieveServiceContent"))
            {
               return Reply("<RetrieveServiceContentResponse xmlns=\"urn:vim25\"><returnval>" +
                  "<about><name>Stand-in</name><apiType>" + apiType + "</apiType><apiVersion>6.5</apiVersion></about>" +
                  "</returnval></RetrieveServiceContentResponse>");
            }
            if (body.Contains("<VsanQueryVcClusterHealthSummary"))
            {
               return Reply("<VsanQueryVcClusterHealthSummaryResponse xmlns=\"urn:vim25\"><returnval xsi:type=\"VsanClusterHealthSummary\">" +
                  "<clusterStatus><status>green</status><goalState>installed</goalState><untrackedHosts>10.0.0.9</untrackedHosts></clusterStatus>" +
                  "<timestamp>2026-01-02T03:04:05Z</timestamp><overallHealth>yellow</overallHealth>" +
                  "</returnval></VsanQueryVcClusterHealthSummaryResponse>");
            }
            if (body.Contains("<VsanVcUploadHclDb"))
            {
               return Reply("<VsanVcUploadHclDbResponse xmlns=\"urn:vim25\"><returnval>true</returnval></VsanVcUploadHclDbResponse>");
            }
            // Any unmatched operation gets a 500 fault, so an unexpected call fails the test
            // instead of passing silently.
            return (500, "text/xml; charset=utf-8", string.Format(Envelope,
               "<soapenv:Fault><faultcode>ServerFaultCode</faultcode><faultstring>Unexpected request</faultstring></soapenv:Fault>"));
         };
      }

      private static VsanVcClusterHealthSystem HealthSystem(LoopbackServer server)
      {
         var vimClient = new VimClientImpl { ServiceUrl = server.Url("/sdk"), ServiceTimeout = 20000 };
         vimClient.Connect();
         // The secret is set after Connect; the Cookie assertion checks that it is carried on
         // later calls.
         vimClient.SessionSecret = "s3cr3t";
         var vsanClient = new VsanClientImpl { VimClient = vimClient };
         // This type and value must match the _this element asserted in the request body.
         return new VsanVcClusterHealthSystem(vsanClient, new ManagedObjectReference { Type = "VsanVcClusterHealthSystem", Value = "vsan-cluster-health-system" });
      }

      [Fact]
      public void HealthSummaryRoundTripsThroughVsanHealthEndpoint()
      {
         using (var server = new LoopbackServer(Server("VirtualCenter")))
         {
            var summary = HealthSystem(server).VsanQueryVcClusterHealthSummary(
               new ManagedObjectReference("ClusterComputeResource-domain-c7"), null, null, null, null, false);

            // Last() skips the earlier request made by Connect.
            var (request, body) = server.Requests.Last();
            Assert.Equal("/vsanHealth", request.Url.AbsolutePath);
            Assert.Contains("s3cr3t", request.Headers["Cookie"] ?? "");
            Assert.Contains("<_this type=\"VsanVcClusterHealthSystem\">vsan-cluster-health-system</_this>", body);
            // Example: the reference built from "ClusterComputeResource-domain-c7" is sent with
            // type ClusterComputeResource and value domain-c7.
            Assert.Contains("<cluster type=\"ClusterComputeResource\">domain-c7</cluster>", body);
            // An explicit false is sent; a null optional value is left out of the request.
            Assert.Contains("<fetchFromCache>false</fetchFromCache>", body);
            Assert.DoesNotContain("vmCreateTimeout", body);
            Assert.DoesNotContain("includeObjUuids", body);

            Assert.Equal("yellow", summary.OverallHealth);
            // Comparing in UTC keeps the check independent of the machine's local time zone.
            Assert.Equal(new DateTime(2026, 1, 2, 3, 4, 5, DateTimeKind.Utc), summary.Timestamp.Value.ToUniversalTime());
            Assert.Equal("green", summary.ClusterStatus.Status);
            Assert.Equal(new[] { "10.0.0.9" }, summary.ClusterStatus.UntrackedHosts);
            // The reply has no hclInfo element, so the property stays null.
            Assert.Null(summary.HclInfo);
         }
      }

      [Fact]
      public void HostConnectionUsesVsanEndpoint()
      {
         using (var server = new LoopbackServer(Server("HostAgent")))
         {
            Assert.True(HealthSystem(server).VsanVcUploadHclDb("{}"));
            Assert.Equal("/vsan", server.Requests.Last().Request.Url.AbsolutePath);
         }
      }
   }
}
