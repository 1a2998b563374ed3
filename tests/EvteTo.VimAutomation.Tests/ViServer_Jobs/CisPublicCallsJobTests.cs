/*
 * Calls the client libraries directly, without cmdlets, against the Cis endpoint of the server
 * started from vc.json. First the vAPI runtime's introspection service lists services and
 * operations. Then the Cis and Nsxt client managers each connect with the same user and password,
 * read or create tagging objects, and disconnect.
 */
using System.Linq;
using System.Net;
using EvteTo.VimAutomation.Cis.Core.Interop.V1;
using EvteTo.VimAutomation.Cis.Nsxt.Interop.V1;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Tests.ViCoreHelpers;
using Xunit;

namespace EvteTo.VimAutomation.Tests.ViServerJobs
{
   // The README's public calls against the VC stand-in's Cis endpoint: the vAPI client runtime (evteto.vapi),
   // CisServiceFactory (Cis.Core.Interop over Cis.Core.Impl) and NsxtServiceFactory (Cis.Nsxt.Interop over Cis.Nsxt.Impl).
   [Collection("ViCoreHelpers")]
   public class CisPublicCallsJobTests : ScratchFolders
   {
      /// <summary>The vAPI runtime lists the endpoint's services and a service's operations; CisServiceFactory and NsxtServiceFactory read and change tags.</summary>
      [Fact]
      public void RuntimeAndFactories()
      {
         var (_, server, ps) = ViServerJob.Start("vc.json");
         using var __ = server;
         using var ___ = ps;
         var url = "http://127.0.0.1:" + server.Port + "/api";

         // An insecure HTTP connection to /api with a user and password context yields a stub of
         // the introspection Service.
         var connection = new evteto.vapi.protocol.ProtocolConnectionFactory().GetInsecureConnection(evteto.vapi.protocol.Protocol.Http, url);
         var config = new evteto.vapi.bindings.StubConfiguration(new evteto.vapi.security.UserPassSecurityContext("u", "p".ToCharArray()));
         var services = new evteto.vapi.bindings.StubFactory(connection.GetApiProvider()).CreateStub<evteto.vapi.std.introspection.Service>(config);
         Assert.Contains("com.evteto.cis.tagging.tag", services.List());
         Assert.Contains("list", services.Get("com.evteto.cis.tagging.tag").GetOperations());
         // An unknown service id throws, and any exception type is accepted.
         Assert.ThrowsAny<System.Exception>(() => services.Get("com.evteto.no.such"));

         // NetworkCredential turns the plain password into the SecureString that ConnectCisServer
         // takes.
         var password = new NetworkCredential("", "p").SecurePassword;
         var cis = CisServiceFactory.CisCoreService.ClientManager;
         var cisServer = cis.ConnectCisServer("http://127.0.0.1", server.Port, "u", password, null);
         // The client is looked up by the connection's distinguished name, which is built from the
         // returned server's Uid.
         var tags = cis.GetClientByConnectionId(DistinguishedName.GetConnectionDn(cisServer.Uid)).ConnectionService
            .GetService<evteto.cis.tagging.Tag>();
         // Tag ids are resolved to names and sorted, so the check does not depend on the order
         // List returns.
         Assert.Equal(new[] { "alice", "bob", "gold" }, tags.List().Select(id => tags.Get(id).GetName()).OrderBy(n => n));
         cis.DisconnectCisServer(cisServer, true);

         var nsxt = NsxtServiceFactory.NsxtCoreService.ClientManager;
         var nsxtServer = nsxt.ConnectNsxtServer("http://127.0.0.1", server.Port, "u", password, null);
         // The base client is cast to NsxtClient to reach its ConnectionService.
         var categories = ((NsxtClient)nsxt.GetBaseClientByConnectionId(DistinguishedName.GetConnectionDn(nsxtServer.Uid))).ConnectionService
            .GetService<evteto.cis.tagging.Category>();
         var spec = new evteto.cis.tagging.CategoryTypes.CreateSpec();
         spec.SetName("Site");
         spec.SetDescription("Where it runs");
         spec.SetCardinality(evteto.cis.tagging.CategoryModel.Cardinality.SINGLE);
         spec.SetAssociableTypes(new System.Collections.Generic.HashSet<string>());
         Assert.Equal("Site", categories.Get(categories.Create(spec)).GetName());
         // A second Create with the same spec throws once Site exists.
         Assert.ThrowsAny<System.Exception>(() => categories.Create(spec));
         // The Nsxt connection is closed through DisconnectCisServer on the Nsxt client manager.
         nsxt.DisconnectCisServer(nsxtServer, true);
      }
   }
}
