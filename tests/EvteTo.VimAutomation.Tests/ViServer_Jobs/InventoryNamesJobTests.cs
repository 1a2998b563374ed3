using System.Linq;
using EvteTo.VimAutomation.Tests.ViCoreHelpers;
using Xunit;

namespace EvteTo.VimAutomation.Tests.ViServerJobs
{
   /// <summary>
   /// The inventory, DRS, role and spec jobs that take objects by name, check names and rename, revert and move
   /// against the VI stand-in (vc.json, and the host data where it says so).
   /// </summary>
   [Collection("ViCoreHelpers")]
   public class InventoryNamesJobTests : ScratchFolders
   {
      private const string Members = " | ForEach-Object { '{0}|{1}' -f $_.Name, ($_.Member -join ',') }";

      /// <summary>DRS groups given by name to Set-DrsClusterGroup and New-DrsVMHostRule; client-side errors of their own types (a name taken, a datastore path without a datastore); a group that is not there.</summary>
      [Fact]
      public void DrsGroupsByNameAndClientSideErrors()
      {
         ViServerJob.Jobs("vc.json", "", (run, _) =>
         {
            Assert.Equal("WebVms|web01,shop01", run("Set-DrsClusterGroup -DrsClusterGroup WebVms -Add -VM shop01" + Members).Single());
            Assert.Equal("AppVms|db01,shop01", run("New-DrsClusterGroup -Name AppVms -Cluster Cluster01 -VM db01 | Out-Null; Set-DrsClusterGroup -DrsClusterGroup AppVms -Add -VM shop01" + Members).Single());
            Assert.Equal("KeepWeb|WebVms|RackA", run("New-DrsVMHostRule -Name KeepWeb -Cluster Cluster01 -VMGroup WebVms -VMHostGroup RackA -Type ShouldRunOn | % { '{0}|{1}|{2}' -f $_.Name, $_.VMGroup, $_.VMHostGroup }").Single());
            Assert.Equal("Cannot process argument transformation on parameter 'DrsClusterGroup'. Could not find DrsClusterVMGroup or DrsClusterVMHostGroup with name 'nope'.",
               ViServerJob.Error(run, "Remove-DrsClusterGroup nope -Confirm:$false"));
            Assert.Equal("Duplicate name.", ViServerJob.Error(run, "New-DrsClusterGroup -Name WebVms -Cluster Cluster01 -VM web01"));
            Assert.Equal("Duplicate name.", ViServerJob.Error(run, "New-VIRole -Name Admin"));
         });
         ViServerJob.Jobs("inventory.json", "", (run, _) =>
            Assert.Equal("File not found.", ViServerJob.Error(run, "Set-FloppyDrive -Floppy (Get-FloppyDrive -VM db01) -FloppyImagePath bad -Confirm:$false")));
      }

      /// <summary>
      /// The time zone by name and a syslog server with a scheme and port on the VC's hosts; on the host data the esxcli V2
      /// records with their fields; a time zone that is not there and a physical adapter on no switch.
      /// </summary>
      [Fact]
      public void HostSettings()
      {
         ViServerJob.Jobs("vc.json", "", (run, _) =>
         {
            Assert.Equal(new[] { "Europe/Berlin", "Europe/Berlin", "Europe/Berlin" }, run("Get-VMHost | Set-VMHost -TimeZone Europe/Berlin -Confirm:$false | % TimeZone | % Name"));
            Assert.Equal("Could not find VMHostTimeZone with name 'Nowhere'.", ViServerJob.Error(run, "Get-VMHost | Set-VMHost -TimeZone Nowhere -Confirm:$false"));
            Assert.Equal(new[] { "log3.lab.local|514", "log3.lab.local|514", "log3.lab.local|514" },
               run("Get-VMHost | Set-VMHostSysLogServer -SysLogServer 'udp://log3.lab.local:514' | Out-Null; Get-VMHost | Get-VMHostSysLogServer | % { '{0}|{1}' -f ($_.Host -replace '^udp://'), $_.Port }"));
         });
         ViServerJob.Jobs("inventory.json", "", (run, _) =>
         {
            Assert.Equal(new[] { "vmkernel|true", "nvmxnet3|true" },
               run("(Get-EsxCli -VMHost (Get-VMHost | Select -First 1) -V2).system.module.list.Invoke() | Select -First 2 | % { '{0}|{1}' -f $_.Name, $_.IsEnabled }"));
            Assert.Equal("Cannot remove the physical network adapter 'vmnic3' from virtual switch '' because it is not connected to the virtual switch.",
               ViServerJob.Error(run, "Get-VMHostNetworkAdapter -VMHost (Get-VMHost -Id HostSystem-ha-host) -Physical -Name vmnic3 | Remove-VirtualSwitchPhysicalNetworkAdapter -Confirm:$false"));
         });
      }

      /// <summary>A role's privileges taken away, a static nic mapping's gateway changed without -IpMode, the service content of the service instance's view; a role that is not there.</summary>
      [Fact]
      public void RolesSpecsAndServiceContent()
      {
         ViServerJob.Jobs("vc.json", "", (run, _) =>
         {
            Assert.Equal("System.Anonymous,System.Read,System.View,VirtualMachine.Interact.PowerOff",
               run("Set-VIRole -Role VmOperator -RemovePrivilege (Get-VIPrivilege -Id VirtualMachine.Interact.PowerOn) | % { $_.PrivilegeList -join ',' }").Single());
            Assert.Equal("Cannot process argument transformation on parameter 'Role'. Could not find Role with name 'nope'.",
               ViServerJob.Error(run, "Set-VIRole -Role nope -RemovePrivilege (Get-VIPrivilege -Id VirtualMachine.Interact.PowerOn)"));
            Assert.Equal(new[] { "1|UseDhcp||", "2|UseStaticIP|10.0.1.20|10.0.1.254" },
               run("Get-OSCustomizationSpec win-std | Get-OSCustomizationNicMapping | Select -Last 1 | Set-OSCustomizationNicMapping -SubnetMask 255.255.255.0 -DefaultGateway 10.0.1.254 | Out-Null; " +
                  "Get-OSCustomizationSpec win-std | Get-OSCustomizationNicMapping | % { '{0}|{1}|{2}|{3}' -f $_.Position, $_.IPMode, $_.IPAddress, $_.DefaultGateway }"));
            Assert.Equal("VirtualCenter|Folder-ha-folder-root", run("(Get-View ServiceInstance).Content | % { '{0}|{1}' -f $_.About.ApiType, $_.RootFolder }").Single());
         });
      }

      /// <summary>Clusters renamed by Set-Cluster and Rename-Item (a name taken), machines and a folder moved once each.</summary>
      [Fact]
      public void RenamesAndMoves()
      {
         ViServerJob.DropInventoryDrives();
         ViServerJob.Jobs("vc.json", "", (run, _) =>
         {
            Assert.Equal(new[] { "ClusterA", "C2b" }, run("New-Cluster -Name C2 -Location (Get-Datacenter DC1) | Out-Null; Set-Cluster -Cluster Cluster01 -Name ClusterA -Confirm:$false | % Name; Set-Cluster -Cluster C2 -Name C2b -Confirm:$false | % Name"));
            Assert.Equal("The name 'C2b' already exists.", ViServerJob.Error(run, "Rename-Item vi:\\DC1\\host\\ClusterA -NewName C2b"));
            Assert.Equal(new[] { "ClusterX", "C2b" }, run("Rename-Item vi:\\DC1\\host\\ClusterA -NewName ClusterX; Get-Inventory -Name ClusterX, C2b | % Name"));
            Assert.Equal(new[] { "web01|Production", "app01|Production", "Templates|" }, run("Get-VM web01, app01 | Move-Inventory -Destination (Get-Folder Production) | % { '{0}|{1}' -f $_.Name, $_.Folder }; Move-Inventory -Item (Get-Folder Templates) -Destination (Get-Folder Production) | % { $_.Name + '|' }"));
         });
      }

      /// <summary>Machines moved into a pool by Move-Inventory show the new pool in its output, in both data files; a pool that is not there.</summary>
      [Fact]
      public void MoveInventoryIntoAPool()
      {
         foreach (var (data, vms) in new[] { ("vc.json", "web01, db01"), ("inventory.json", "web01, db01") })
         {
            ViServerJob.Jobs(data, "", (run, _) =>
            {
               var moved = run($"Get-VM {vms} | Move-Inventory -Destination (Get-ResourcePool Dev) | Sort-Object Name | % {{ '{{0}}|{{1}}' -f $_.Name, $_.ResourcePool }}");
               Assert.Equal(new[] { "db01|Dev", "web01|Dev" }, moved);
               Assert.Equal(moved, run($"Get-VM {vms} | Sort-Object Name | % {{ '{{0}}|{{1}}' -f $_.Name, $_.ResourcePool }}"));
               Assert.Contains("Nope", ViServerJob.Error(run, "Get-VM web01 | Move-Inventory -Destination Nope"));
            });
         }
      }

      /// <summary>Folders made in the datacenter's vm, host, datastore and network folders (a name taken); machines reverted to a snapshot and given notes, in both data files.</summary>
      [Fact]
      public void FoldersSnapshotsAndNotes()
      {
         ViServerJob.Jobs("vc.json", "", (run, _) =>
         {
            Assert.Equal(new[] { "f1|VM", "f2|HostAndCluster", "f3|Datastore", "f4|Network" },
               run("$i = 0; 'vm', 'host', 'datastore', 'network' | % { New-Folder -Name ('f' + ++$i) -Location (Get-Folder $_ -Location (Get-Datacenter DC1)) } | % { '{0}|{1}' -f $_.Name, $_.Type }"));
            Assert.Equal("The name 'f1' already exists.", ViServerJob.Error(run, "New-Folder -Name f1 -Location (Get-Folder vm -Location (Get-Datacenter DC1))"));
         });
         foreach (var (data, vms) in new[] { ("vc.json", "web01, app01"), ("inventory.json", "web01, db01") })
         {
            ViServerJob.Jobs(data, "$vms = Get-VM " + vms + "; ", (run, _) =>
            {
               Assert.Equal(new[] { "s1", "s1" }, run("$vms | % { New-Snapshot -VM $_ -Name s1 | Out-Null; New-Snapshot -VM $_ -Name s2 | Out-Null; " +
                  "Set-VM -VM $_ -Snapshot (Get-Snapshot -VM $_ -Name s1) -Confirm:$false | Out-Null; Get-Snapshot -VM $_ | ? IsCurrent | % Name }"));
               Assert.Equal(new[] { "hello", "hello" }, run("$vms | % { Set-VM -VM $_ -Notes hello -Confirm:$false } | Out-Null; Get-VM -Id $vms.Id | % Notes"));
            });
         }
      }
   }
}
