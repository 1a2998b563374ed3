/*
 * Loads the cloud cmdlets into a PowerShell session and runs Connect-CIServer against a port where
 * nothing listens. The components are started first, as the module does on import. The module is
 * then imported by assembly path, its exported commands are counted, and the connect is run. The
 * test expects a non-terminating error whose innermost cause is a refused socket, and expects that
 * no DefaultCIServers variable is set.
 */
using System.Linq;
using System.Management.Automation;
using System.Management.Automation.Runspaces;
using EvteTo.VimAutomation.Cloud.Commands;
using EvteTo.VimAutomation.Cloud.Commands.Cmdlets;
using EvteTo.VimAutomation.Cloud.Impl.V1;
using EvteTo.VimAutomation.Cloud.Types.V1;
using EvteTo.VimAutomation.Sdk.Util10Ps.ComponentManagement;
using Xunit;

namespace EvteTo.VimAutomation.Tests.Cloud
{
   /// <summary>
   /// The test shares the SdkCoreService collection, so xUnit does not run it in parallel with the
   /// other tests that use the shared core service.
   /// </summary>
   [Collection("SdkCoreService")]
   public class ConnectCIServerTests
   {
      [Fact]
      public void ConnectToAClosedPortIsReportedAsTheConnectErrorAndNothingIsConnected()
      {
         // What the module's start does on import: the cloud component and the cloud cmdlets component.
         ComponentManager.StartComponents(new[] { typeof(CIComponentImpl), typeof(CICmdletsComponentImpl) });
         Assert.Contains(ComponentManager.Components, c => c is CICmdletsComponentImpl);

         // CreateDefault2 loads only the core commands, so the cloud cmdlets come only from the
         // module imported next.
         using var ps = PowerShell.Create(InitialSessionState.CreateDefault2());
         ps.AddCommand("Import-Module").AddParameter("Name", typeof(ConnectCIServer).Assembly.Location).Invoke();
         // The pipeline is cleared so that the next AddCommand starts a new command instead of
         // being piped after Import-Module.
         ps.Commands.Clear();
         var commands = ps.AddCommand("Get-Command").AddParameter("Module", typeof(ConnectCIServer).Assembly.GetName().Name)
            .Invoke().Select(c => c.Properties["Name"].Value.ToString()).ToArray();
         // The module must export exactly 60 commands.
         Assert.Equal(60, commands.Length);
         Assert.Contains("Start-CIVApp", commands);
         Assert.Contains("Remove-OrgVdc", commands);

         ps.Commands.Clear();
         // FreePort gives a port with nothing listening on it, so the TCP connect is refused.
         var output = ps.AddCommand("Connect-CIServer").AddParameter("Server", new[] { "127.0.0.1" })
            .AddParameter("Port", LoopbackServer.FreePort())
            .AddParameter("Org", "org").AddParameter("User", "user").AddParameter("Password", "pass").Invoke();

         // The failure is written as a non-terminating error, so Invoke returns no objects and
         // does not throw.
         Assert.Empty(output);
         var error = Assert.Single(ps.Streams.Error);
         Assert.StartsWith("Cloud_ConnectivityServiceImpl_ConnectCloudServer_ConnectError", error.FullyQualifiedErrorId);
         Assert.IsAssignableFrom<CIException>(error.Exception);
         // The connect was tried and refused, not broken before it was sent.
         var cause = error.Exception;
         // Walks down to the innermost exception to reach the socket error under the CIException
         // wrapping.
         while (cause.InnerException != null)
         {
            cause = cause.InnerException;
         }
         Assert.IsType<System.Net.Sockets.SocketException>(cause);
         // A failed connect leaves DefaultCIServers unset in the session.
         Assert.Null(ps.Runspace.SessionStateProxy.GetVariable("DefaultCIServers"));
      }
   }
}
