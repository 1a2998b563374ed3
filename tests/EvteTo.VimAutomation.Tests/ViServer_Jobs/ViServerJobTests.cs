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
         var (inventory, server, ps) = ViServerJob.Start();
         using var _ = server;
         using var __ = ps;
         PSObject[] Run(string script) => ViServerJob.RunScript(ps, script);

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
         var host = Run("Get-VMHost -Id HostSystem-ha-host | ForEach-Object { '{0}|{1}|{2}|{3}' -f $_.NumCpu, $_.CpuTotalMhz, $_.MemoryTotalGB, $_.ProcessorType }");
         Assert.Equal("8|19200|64|Generic x86-64 CPU", Assert.Single(host).ToString());
         Assert.Equal(new[] { "db01", "web01" }, Run("Get-VM -Location (Get-VMHost) | Sort-Object Name | ForEach-Object { $_.Name }").Select(v => v.ToString()).ToArray());
         var nics = Run("Get-VM -Name db01 | Get-NetworkAdapter | ForEach-Object { '{0}|{1}|{2}' -f $_.Name, $_.NetworkName, $_.MacAddress }");
         Assert.Equal(new[] { "Network adapter 1|VM Network|00:0c:29:aa:00:21", "Network adapter 2|Backend|00:0c:29:aa:00:22" }, nics.Select(n => n.ToString()).ToArray());
         var switches = Run("Get-VDSwitch | ForEach-Object { '{0}|{1}|{2}|{3}' -f $_.Name, $_.NumPorts, $_.Mtu, $_.NumUplinkPorts }");
         Assert.Equal("DSwitch-Lab|24|9000|2", Assert.Single(switches).ToString());
         Assert.Equal(new[] { "ha-datacenter", "Lab", "Old" }, Run("Get-Datacenter | Sort-Object Name | ForEach-Object { $_.Name }").Select(d => d.ToString()).ToArray());
         Assert.Equal("datastore1|380|500", Run("Get-Datastore | ForEach-Object { '{0}|{1}|{2}' -f $_.Name, $_.FreeSpaceGB, $_.CapacityGB }").Single().ToString());
         Assert.Equal("Hard disk 1|40", Run("Get-VM web01 | Get-HardDisk | ForEach-Object { '{0}|{1}' -f $_.Name, $_.CapacityGB }").Single().ToString());
         Run("Suspend-VM -VM db01 -Confirm:$false");
         Assert.Equal("suspended", inventory.FindVm("2").PowerState);
         Assert.Equal("Suspended", Run("(Get-VM -Name db01).PowerState.ToString()").Single().ToString());

         Run("Disconnect-VIServer -Confirm:$false");
         Assert.Equal("Logout", server.Operations.Last());
         Assert.Null(ps.Runspace.SessionStateProxy.GetVariable("DefaultVIServer"));
      }

      /// <summary>
      /// The jobs that change the stand-in's inventory: reboot a guest, kill a machine through the host's
      /// process handler, take, list and remove snapshots, create, move and remove a pool, remove a
      /// datacenter and a folder with its datacenter, start a vApp, remove a host.
      /// </summary>
      [Fact]
      public void ChangeTheInventory()
      {
         var (inventory, server, ps) = ViServerJob.Start();
         using var _ = server;
         using var __ = ps;
         PSObject[] Run(string script) => ViServerJob.RunScript(ps, script);
         Run($"Connect-VIServer -Server 127.0.0.1 -Port {server.Port} -Protocol http -User u -Password p");
         var db01 = inventory.FindVm("2");

         var bootTime = db01.BootTime;
         Run("Restart-VMGuest -VM db01 -Confirm:$false");
         Assert.Equal(1, db01.GuestReboots);
         Assert.NotEqual(bootTime, db01.BootTime);
         // -Kill ends the machine's process found by its uuid, not through the power-off task.
         Assert.Equal("PoweredOff", Run("Stop-VM -VM db01 -Kill -Confirm:$false | ForEach-Object { $_.PowerState.ToString() }").Single().ToString());
         Assert.Equal("poweredOff", db01.PowerState);
         Assert.Contains("ExecuteSoap", server.Operations);
         Assert.DoesNotContain("PowerOffVM_Task", server.Operations);

         // Removing the first of two snapshots leaves the second, now a root one, current.
         Run("New-Snapshot -VM web01 -Name s1; New-Snapshot -VM web01 -Name s2 -Description two");
         Assert.Equal(new[] { "s1|False", "s2|True" }, Run("Get-Snapshot -VM web01 | ForEach-Object { '{0}|{1}' -f $_.Name, $_.IsCurrent }").Select(o => o.ToString()).ToArray());
         Run("Get-Snapshot -VM web01 -Name s1 | Remove-Snapshot -Confirm:$false");
         var s2 = Assert.Single(inventory.FindVm("1").Snapshots);
         Assert.Equal(("s2", null, s2.Id), (s2.Name, s2.Parent, inventory.FindVm("1").CurrentSnapshot));

         Run("New-ResourcePool -Location (Get-ResourcePool -Id ResourcePool-ha-root-pool) -Name Test -CpuSharesLevel High");
         var pool = inventory.Data.ResourcePools.Single(p => p.Name == "Test");
         Assert.Equal((null, "high"), (pool.Parent, pool.Cpu.Level));
         Run("Move-ResourcePool -ResourcePool Test -Destination (Get-ResourcePool Dev)");
         Assert.Equal("pool-dev", pool.Parent);
         Run("Remove-ResourcePool -ResourcePool Test -Confirm:$false");
         Assert.DoesNotContain(pool, inventory.Data.ResourcePools);

         Run("Remove-Datacenter -Datacenter Lab -Confirm:$false");
         Assert.Equal("Old", Assert.Single(inventory.Data.Datacenters).Name);
         Run("Get-Folder Archive | Remove-Inventory -Confirm:$false");
         Assert.Empty(inventory.Data.Folders);
         Assert.Empty(inventory.Data.Datacenters);

         Assert.Equal("Started", Run("Start-VApp -VApp Shop | ForEach-Object { $_.Status.ToString() }").Single().ToString());
         Assert.Equal("started", inventory.FindPool("vapp-shop").State);
         Run("Disconnect-VIServer -Confirm:$false");
      }

      /// <summary>
      /// The jobs that create, reconfigure and remove: a datacenter and a folder, a machine renamed with less
      /// memory and processors, machines unregistered and deleted, a distributed switch created and removed,
      /// a port group added and one removed; each changes the stand-in's inventory.
      /// </summary>
      [Fact]
      public void CreateReconfigureAndRemove()
      {
         var (inventory, server, ps) = ViServerJob.Start();
         using var _ = server;
         using var __ = ps;
         PSObject[] Run(string script) => ViServerJob.RunScript(ps, script);
         Run($"Connect-VIServer -Server 127.0.0.1 -Port {server.Port} -Protocol http -User u -Password p");

         Assert.Equal("NewDC", Run("New-Datacenter -Location (Get-Folder -NoRecursion) -Name NewDC | ForEach-Object { $_.Name }").Single().ToString());
         Assert.Equal("ha-folder-root", inventory.Data.Datacenters.Single(d => d.Name == "NewDC").Parent);
         Run("New-Folder -Location (Get-Folder Archive) -Name Sub");
         Assert.Equal("group-archive", inventory.Data.Folders.Single(f => f.Name == "Sub").Parent);
         Assert.Equal("vm9|PoweredOff", Run("New-VM -Name vm9 -VMHost (Get-VMHost -Id HostSystem-ha-host) -Datastore datastore1 | ForEach-Object { '{0}|{1}' -f $_.Name, $_.PowerState }").Single().ToString());
         Assert.Contains("CreateVM_Task", server.Operations);
         Assert.Equal(new[] { "db01", "vm9", "web01" }, Run("Get-VM | Sort-Object Name | ForEach-Object { $_.Name }").Select(v => v.ToString()).ToArray());

         var web = inventory.FindVm("1");
         Assert.Equal("web02|1|2048", Run("Set-VM -VM web01 -Name web02 -MemoryMB 2048 -NumCpu 1 -Confirm:$false | ForEach-Object { '{0}|{1}|{2}' -f $_.Name, $_.NumCpu, $_.MemoryMB }").Single().ToString());
         Assert.Equal(("web02", 1, 2048), (web.Name, web.NumCpu, web.MemoryMB));
         // Without -DeletePermanently the machine is only unregistered; with it, a powered-off one is destroyed.
         Run("Remove-VM -VM web02 -Confirm:$false; Stop-VM -VM db01 -Confirm:$false; Remove-VM -VM db01 -DeletePermanently -Confirm:$false");
         Assert.Equal("vm9", Assert.Single(inventory.Data.Vms).Name);
         Assert.Equal(new[] { "UnregisterVM", "Destroy_Task" }, server.Operations.Where(o => o == "UnregisterVM" || o == "Destroy_Task").ToArray());

         Assert.Equal("DS2|1600", Run("New-VDSwitch -Name DS2 -Location (Get-Datacenter ha-datacenter) -NumUplinkPorts 2 -Mtu 1600 | ForEach-Object { '{0}|{1}' -f $_.Name, $_.Mtu }").Single().ToString());
         var ds2 = inventory.Data.DistributedSwitches.Single(d => d.Name == "DS2");
         Assert.Equal((1600, 2), (ds2.Mtu, ds2.Uplinks.Count));
         Assert.Equal("PG1|16", Run("New-VDPortgroup -VDSwitch DSwitch-Lab -Name PG1 -VlanId 10 -NumPorts 16 | ForEach-Object { '{0}|{1}' -f $_.Name, $_.NumPorts }").Single().ToString());
         var pg1 = inventory.Data.Portgroups.Single(g => g.Name == "PG1");
         Assert.Equal(("dvs-1", 10, 16), (pg1.Switch, pg1.VlanId, pg1.NumPorts));
         Run("Remove-VDPortGroup -VDPortGroup Lab-VLAN20 -Confirm:$false");
         Assert.DoesNotContain(inventory.Data.Portgroups, g => g.Name == "Lab-VLAN20");
         // The switch goes with its uplink port group.
         Run("Remove-VDSwitch -VDSwitch DS2 -Confirm:$false");
         Assert.Equal("DSwitch-Lab", Assert.Single(inventory.Data.DistributedSwitches).Name);
         Assert.All(inventory.Data.Portgroups, g => Assert.Equal("dvs-1", g.Switch));

         Run("Disconnect-VIServer -Confirm:$false");
         Assert.Equal("Logout", server.Operations.Last());
      }

      /// <summary>
      /// The jobs on hosts, templates and network cards: a host with its machines off into maintenance mode and
      /// out again, a machine moved into a pool and into its folder, made a template and a machine
      /// again, a network card added and one removed, the host's standard switch and port groups read.
      /// </summary>
      [Fact]
      public void HostsTemplatesAndNetworkCards()
      {
         var (inventory, server, ps) = ViServerJob.Start();
         using var _ = server;
         using var __ = ps;
         PSObject[] Run(string script) => ViServerJob.RunScript(ps, script);
         Run($"Connect-VIServer -Server 127.0.0.1 -Port {server.Port} -Protocol http -User u -Password p");
         var host = inventory.Data.Hosts.Single(h => h.Id == "ha-host");

         Run("Stop-VM -VM db01 -Confirm:$false");
         Assert.Equal("Maintenance", Run("Get-VMHost -Id HostSystem-ha-host | Set-VMHost -State Maintenance -Confirm:$false | ForEach-Object { $_.ConnectionState.ToString() }").Single().ToString());
         Assert.True(host.InMaintenanceMode);
         Assert.Equal("Connected", Run("Get-VMHost -Id HostSystem-ha-host | Set-VMHost -State Connected -Confirm:$false | ForEach-Object { $_.ConnectionState.ToString() }").Single().ToString());
         Assert.False(host.InMaintenanceMode);
         Assert.Equal(new[] { "EnterMaintenanceMode_Task", "ExitMaintenanceMode_Task" }, server.Operations.Where(o => o.EndsWith("MaintenanceMode_Task")).ToArray());

         var web = inventory.FindVm("1");
         Assert.Equal("Dev", Run("Move-VM -VM web01 -Destination (Get-ResourcePool Dev) | Out-Null; (Get-VM web01).ResourcePool.Name").Single().ToString());
         Assert.Equal("pool-dev", web.ResourcePool);
         Assert.Equal("vm", Run("Move-VM -VM web01 -Destination (Get-Folder -Id Folder-ha-folder-vm) -WarningAction SilentlyContinue | ForEach-Object { $_.Folder.Name }").Single().ToString());
         Assert.Contains("MoveIntoFolder_Task", server.Operations);

         Run("Get-VM web01 | Set-VM -ToTemplate -Confirm:$false");
         Assert.True(web.Template);
         Assert.Equal("web01", Run("Get-Template | ForEach-Object { $_.Name }").Single().ToString());
         Assert.Equal("Resources", Run("Get-Template web01 | Set-Template -ToVM -Confirm:$false | ForEach-Object { $_.ResourcePool.Name }").Single().ToString());
         Assert.False(web.Template);
         Assert.Empty(Run("Get-Template"));

         Assert.Equal("Network adapter 2|Backend", Run("Get-VM web01 | New-NetworkAdapter -NetworkName Backend -Type e1000 -StartConnected -Confirm:$false | ForEach-Object { '{0}|{1}' -f $_.Name, $_.NetworkName }").Single().ToString());
         Run("Get-VM web01 | Get-NetworkAdapter -Name 'Network adapter 1' | Remove-NetworkAdapter -Confirm:$false");
         var nic = Assert.Single(web.Nics);
         Assert.Equal(("e1000", "HaNetwork-Backend"), (nic.Type, nic.Network));

         Assert.Equal("vSwitch0|128|1500", Run("Get-VirtualSwitch -VMHost (Get-VMHost -Id HostSystem-ha-host) | ForEach-Object { '{0}|{1}|{2}' -f $_.Name, $_.NumPorts, $_.Mtu }").First().ToString());
         Assert.Equal(new[] { "Backend|30", "Management Network|0", "VM Network|0", "vMotion|40" }, Run("Get-VirtualPortGroup -VMHost (Get-VMHost -Id HostSystem-ha-host) | Sort-Object Name | ForEach-Object { '{0}|{1}' -f $_.Name, $_.VLanId }").Select(o => o.ToString()).ToArray());

         Run("Disconnect-VIServer -Confirm:$false");
         Assert.Equal("Logout", server.Operations.Last());
      }
   }
}
