using System;
using System.IO;
using System.Linq;
using System.Management.Automation;
using System.Management.Automation.Runspaces;
using EvteTo.VimAutomation.Cloud.Impl.V1;
using EvteTo.VimAutomation.PCloud.Commands;
using EvteTo.VimAutomation.PCloud.Commands.Cmdlets;
using EvteTo.VimAutomation.PCloud.Types.V1;
using EvteTo.VimAutomation.Sdk.Util10Ps.ComponentManagement;
using PiServer;
using Xunit;

namespace EvteTo.VimAutomation.Tests.PiServerJobs
{
   /// <summary>
   /// The PI cmdlets against the PI server stand-in hosted in process on a free port.
   /// </summary>
   [Collection("SdkCoreService")]
   public class PiServerJobTests
   {
      [Fact]
      public void ConnectListsDatacentersAndComputeInstancesAndDisconnectEndsTheSession()
      {
         var inventory = Inventory.Load(Path.Combine(AppContext.BaseDirectory, PiServer.Program.DataFileName));
         var user = inventory.Users[0];
         using var server = new PiApiServer(inventory);
         server.Start(LoopbackServer.FreePort());

         // What the module's start does on import: the PI component and the PI cmdlets component.
         ComponentManager.StartComponents(new[] { typeof(PIComponentImpl), typeof(PICmdletsComponentImpl) });
         using var ps = PowerShell.Create(InitialSessionState.CreateDefault2());
         ps.AddCommand("Import-Module").AddParameter("Name", typeof(ConnectPIServer).Assembly.Location).Invoke();
         PSObject[] Run(string script)
         {
            ps.Commands.Clear();
            ps.Streams.ClearStreams();
            var output = ps.AddScript(script).Invoke().ToArray();
            Assert.True(ps.Streams.Error.Count == 0, script + ": " + string.Join("\n", ps.Streams.Error.Select(e => e.ToString())));
            return output;
         }

         // A wrong password is refused by the server and reported as the connect error.
         ps.AddScript($"Connect-PIServer -Server {server.Url} -User {user.Name} -Password wrong").Invoke();
         var refused = Assert.Single(ps.Streams.Error);
         Assert.StartsWith("Cloud_ConnectivityServiceImpl_ConnectCloudServer_ConnectError", refused.FullyQualifiedErrorId);
         Assert.IsType<PIException>(refused.Exception);
         Assert.Equal(0, server.Api.OpenSessions);

         // Subscription connection: its datacenters are those of the inventory's services.
         var connected = Run($"Connect-PIServer -Server {server.Url} -User {user.Name} -Password {user.Password}");
         Assert.Equal("127.0.0.1", Assert.Single(connected).Properties["Name"].Value);
         Assert.Equal(1, server.Api.OpenSessions);
         var datacenters = Run("Get-PIDatacenter | ForEach-Object { $_.Name }").Select(o => o.ToString());
         Assert.Equal(inventory.Services.SelectMany(s => s.Datacenters).Select(d => d.Name), datacenters);
         Run("Disconnect-PIServer -Confirm:$false");
         Assert.Equal(0, server.Api.OpenSessions);
         Assert.Empty((System.Collections.IEnumerable)ps.Runspace.SessionStateProxy.GetVariable("DefaultPIServers"));

         // On-demand connection: the compute instances are those whose plan is a compute plan; one
         // whose plan is not in the plan list is left out and does not stop the others.
         inventory.Instances.Add(new InstanceEntry { Id = "inst-0b0b", Name = "old-compute", Region = "us-east", PlanId = "plan-gone",
            ServiceGroupId = "sg-0001", Org = "east-org", InstanceVersion = "1.0" });
         Run($"Connect-PIServer -Server {server.Url} -User {user.Name} -Password {user.Password} -VCA");
         var instances = Run("Get-PIComputeInstance | ForEach-Object { '{0}|{1}|{2}' -f $_.Name, $_.Region, $_.ServiceGroup.Name }")
            .Select(o => o.ToString());
         var expected = inventory.Instances
            .Where(i => inventory.Plans.Any(p => p.Id == i.PlanId && p.ServiceName == PiApi.ComputeServiceName))
            .Select(i => i.Name + "|" + i.Region + "|" + inventory.ServiceGroups.Single(g => g.Id == i.ServiceGroupId).DisplayName);
         Assert.Equal(expected, instances);
         Run("Disconnect-PIServer -Confirm:$false");

         // -Server given by name: the connection of that name.
         int open = server.Api.OpenSessions;
         Run($"Connect-PIServer -Server {server.Url} -User {user.Name} -Password {user.Password}");
         Assert.Equal(datacenters, Run("Get-PIDatacenter -Server 127.0.0.1 | ForEach-Object { $_.Name }").Select(o => o.ToString()));
         ps.Commands.Clear();
         ps.AddScript("Get-PIDatacenter -Server nope").Invoke();
         Assert.Contains("Could not find PIServer with name 'nope'", Assert.Single(ps.Streams.Error).Exception.Message);
         Run("Disconnect-PIServer -Server * -Confirm:$false");
         Assert.Equal(open, server.Api.OpenSessions);
      }
   }
}
