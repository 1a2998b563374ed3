using System.IO;
using System.Linq;
using System.Management.Automation;
using System.Management.Automation.Runspaces;
using EvteTo.VimAutomation.Sdk.Util10Ps.ComponentManagement;
using EvteTo.VimAutomation.Tests.ViCoreHelpers;
using EvteTo.VimAutomation.ViCore.Cmdlets;
using EvteTo.VimAutomation.ViCore.Impl;
using EvteTo.VimAutomation.ViCore.Cmdlets.Commands;
using EvteTo.VimAutomation.Vds.Commands;
using EvteTo.VimAutomation.Vds.Impl.V1;
using ViServer;
using Xunit;

namespace EvteTo.VimAutomation.Tests.ViServerJobs
{
   // Settings go to a temp dir (ScratchFolders), in the collection that runs alone.
   [Collection("ViCoreHelpers")]
   public class ViServerJobTests : ScratchFolders
   {
      /// <summary>
      /// The VI jobs against the stand-in on a free port: connect, list the machines, power one on, see the
      /// stand-in's inventory changed, read the host, its machines, their network cards and the distributed
      /// switch, suspend a machine, disconnect.
      /// </summary>
      [Fact]
      public void ConnectListStartAndDisconnect()
      {
         var inventory = Inventory.Load(Path.Combine(Path.GetDirectoryName(typeof(ViServerHost).Assembly.Location), "inventory.json"));
         using var server = new ViServerHost(inventory);
         server.Start(LoopbackServer.FreePort());

         // What the module's start does on import: the ViCore component (its object and task providers) and the
         // ViCore cmdlets component.
         ComponentManager.StartComponents(new[] { typeof(ViCoreComponentImpl), typeof(ViCoreCmdletsComponentImpl), typeof(VDComponentImpl), typeof(VDCommandsComponentImpl) });

         using var ps = PowerShell.Create(InitialSessionState.CreateDefault2());
         // The providers' drives may exist already from another test's import in this process.
         ps.AddCommand("Import-Module").AddParameter("Name", typeof(GetViToolkitVersion).Assembly.Location).Invoke();
         ps.Commands.Clear();
         ps.AddCommand("Import-Module").AddParameter("Name", typeof(VDCommandsComponentImpl).Assembly.Location).Invoke();
         PSObject[] Run(string script)
         {
            ps.Commands.Clear();
            ps.Streams.ClearStreams();
            var output = ps.AddScript(script).Invoke().ToArray();
            Assert.True(ps.Streams.Error.Count == 0, script + ": " + string.Join("\n", ps.Streams.Error.Select(e => e.ToString())));
            return output;
         }

         var connected = Run($"Connect-VIServer -Server 127.0.0.1 -Port {server.Port} -Protocol http -User u -Password p");
         Assert.Equal("127.0.0.1", Assert.Single(connected).Properties["Name"].Value);
         Assert.NotNull(ps.Runspace.SessionStateProxy.GetVariable("DefaultVIServer"));

         var vms = Run("Get-VM | Sort-Object Name | ForEach-Object { '{0}|{1}|{2}|{3}' -f $_.Name, $_.PowerState, $_.NumCpu, $_.MemoryMB }");
         Assert.Equal(new[] { "db01|PoweredOn|4|8192", "web01|PoweredOff|2|4096" }, vms.Select(v => v.ToString()).ToArray());

         // Start-VM writes the machine as it is after the task.
         var started = Run("Start-VM -VM web01 | ForEach-Object { '{0}|{1}' -f $_.Name, $_.PowerState }");
         Assert.Equal("web01|PoweredOn", Assert.Single(started).ToString());
         Assert.Equal("poweredOn", inventory.FindVm("1").PowerState);
         Assert.Contains("PowerOnVM_Task", server.Operations);
         Assert.Equal("PoweredOn", Run("(Get-VM -Name web01).PowerState.ToString()").Single().ToString());

         // The inventory cmdlets read the host, its machines, their network cards and the distributed switch from the
         // stand-in's inventory; Suspend-VM changes it.
         var host = Run("Get-VMHost | ForEach-Object { '{0}|{1}|{2}|{3}' -f $_.NumCpu, $_.CpuTotalMhz, $_.MemoryTotalGB, $_.ProcessorType }");
         Assert.Equal("8|19200|64|Generic x86-64 CPU", Assert.Single(host).ToString());
         Assert.Equal(new[] { "db01", "web01" }, Run("Get-VM -Location (Get-VMHost) | Sort-Object Name | ForEach-Object { $_.Name }").Select(v => v.ToString()).ToArray());
         var nics = Run("Get-VM -Name db01 | Get-NetworkAdapter | ForEach-Object { '{0}|{1}|{2}' -f $_.Name, $_.NetworkName, $_.MacAddress }");
         Assert.Equal(new[] { "Network adapter 1|VM Network|00:0c:29:aa:00:21", "Network adapter 2|Backend|00:0c:29:aa:00:22" }, nics.Select(n => n.ToString()).ToArray());
         var switches = Run("Get-VDSwitch | ForEach-Object { '{0}|{1}|{2}|{3}' -f $_.Name, $_.NumPorts, $_.Mtu, $_.NumUplinkPorts }");
         Assert.Equal("DSwitch-Lab|24|9000|2", Assert.Single(switches).ToString());
         Assert.Equal("ha-datacenter", Run("(Get-Datacenter).Name").Single().ToString());
         Assert.Equal("datastore1|380|500", Run("Get-Datastore | ForEach-Object { '{0}|{1}|{2}' -f $_.Name, $_.FreeSpaceGB, $_.CapacityGB }").Single().ToString());
         Assert.Equal("Hard disk 1|40", Run("Get-VM web01 | Get-HardDisk | ForEach-Object { '{0}|{1}' -f $_.Name, $_.CapacityGB }").Single().ToString());
         Run("Suspend-VM -VM db01 -Confirm:$false");
         Assert.Equal("suspended", inventory.FindVm("2").PowerState);
         Assert.Equal("Suspended", Run("(Get-VM -Name db01).PowerState.ToString()").Single().ToString());

         Run("Disconnect-VIServer -Confirm:$false");
         Assert.Equal("Logout", server.Operations.Last());
         Assert.Null(ps.Runspace.SessionStateProxy.GetVariable("DefaultVIServer"));
      }
   }
}
