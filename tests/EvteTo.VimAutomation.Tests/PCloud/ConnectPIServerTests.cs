/*
 * Tests the PI connect path in two ways. The first test starts the two PI components, imports the
 * cmdlet module into a fresh runspace and checks the four PI cmdlets. It then connects to a
 * loopback port where this test starts nothing and expects one connect error. The second test
 * calls ConnectivityServiceImpl directly against a PiApiServer loaded from the inventory file. It
 * checks through reflection that Disconnect stops the private session timer.
 */
using System.Linq;
using System.Management.Automation;
using System.Management.Automation.Runspaces;
using EvteTo.VimAutomation.Cloud.Impl.V1;
using EvteTo.VimAutomation.PCloud.Commands;
using EvteTo.VimAutomation.PCloud.Commands.Cmdlets;
using EvteTo.VimAutomation.PCloud.Types.V1;
using EvteTo.VimAutomation.Sdk.Util10Ps.ComponentManagement;
using Xunit;

namespace EvteTo.VimAutomation.Tests.PCloud
{
   [Collection("SdkCoreService")]
   public class ConnectPIServerTests
   {
      [Fact]
      public void ConnectToAClosedPortIsReportedAsTheConnectErrorAndNothingIsConnected()
      {
         // What the module's start does on import: the PI component and the PI cmdlets component.
         ComponentManager.StartComponents(new[] { typeof(PIComponentImpl), typeof(PICmdletsComponentImpl) });

         using var ps = PowerShell.Create(InitialSessionState.CreateDefault2());
         ps.AddCommand("Import-Module").AddParameter("Name", typeof(ConnectPIServer).Assembly.Location).Invoke();
         // The PowerShell object appends commands to one pipeline, so without clearing,
         // Get-Command would run piped after Import-Module.
         ps.Commands.Clear();
         var commands = ps.AddCommand("Get-Command").AddParameter("Noun", "PI*").Invoke()
            .Select(c => c.Properties["Name"].Value.ToString()).OrderBy(n => n).ToArray();
         Assert.Equal(new[] { "Connect-PIServer", "Disconnect-PIServer", "Get-PIComputeInstance", "Get-PIDatacenter" }, commands);

         ps.Commands.Clear();
         // No server is started on this port, so the connect has nothing to reach.
         var server = "127.0.0.1:" + LoopbackServer.FreePort();
         var output = ps.AddCommand("Connect-PIServer").AddParameter("Server", new[] { server })
            .AddParameter("User", "user").AddParameter("Password", "pass").Invoke();

         // A failed connect writes no connection object, only the error.
         Assert.Empty(output);
         var error = Assert.Single(ps.Streams.Error);
         Assert.StartsWith("Cloud_ConnectivityServiceImpl_ConnectCloudServer_ConnectError", error.FullyQualifiedErrorId);
         Assert.IsType<PIException>(error.Exception);
         // The connect was tried and refused, not broken before it was sent.
         var cause = error.Exception;
         // This walks to the innermost exception so the check sees the socket-level cause under
         // any wrapping.
         while (cause.InnerException != null)
         {
            cause = cause.InnerException;
         }
         Assert.IsType<System.Net.Sockets.SocketException>(cause);
         // A null variable shows that the failed connect recorded no connection in the session.
         Assert.Null(ps.Runspace.SessionStateProxy.GetVariable("DefaultPIServers"));
      }

      [Fact]
      public void DisconnectOfAnOnDemandSessionStopsItsReconnectTimer()
      {
         var inventory = PiServer.Inventory.Load(System.IO.Path.Combine(System.AppContext.BaseDirectory, PiServer.Program.DataFileName));
         using var server = new PiServer.PiApiServer(inventory);
         server.Start(LoopbackServer.FreePort());

         var connectivity = new EvteTo.VimAutomation.PCloud.Impl.V1.Service.ConnectivityServiceImpl(null);
         // Passing true selects the session kind this test covers, and with it the timer is
         // running right after connect.
         connectivity.ConnectCloudServer(server.Url, inventory.Users[0].Name, inventory.Users[0].Password, true, null);
         // The field is private and is read by name, so if it is renamed, GetField returns null
         // and GetValue throws.
         var timer = (System.Timers.Timer)connectivity.GetType()
            .GetField("_sessionTimer", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(connectivity);
         Assert.True(timer.Enabled);

         connectivity.Disconnect();
         Assert.False(connectivity.IsConnected);
         // Else it logs in again every five minutes with the stored password.
         Assert.False(timer.Enabled);
      }
   }
}
