/*
 * Checks the host storage cmdlets through their PowerShell output and also by reading the server's
 * inventory JSON afterwards, to see what a call stored. The tests that keep their own session log
 * in through Connect and prepend a host-binding prefix to every script. The two ViServerJob.Jobs
 * tests pass a prefix, or none, to Jobs instead. Error wraps a script in try/catch with
 * -ErrorAction Stop and returns its single message, which is how refusals are asserted.
 */
using System.Linq;
using System.Management.Automation;
using System.Text.Json.Nodes;
using EvteTo.VimAutomation.Tests.ViCoreHelpers;
using ViServer;
using Xunit;

namespace EvteTo.VimAutomation.Tests.ViServerJobs
{
   /// <summary>The host storage jobs against the host data: LUNs and paths, adapters and iSCSI targets, storage, disks, diagnostic partitions.</summary>
   [Collection("ViCoreHelpers")]
   public class HostStorageJobTests : ScratchFolders
   {
      /// <summary>
      /// Prepended to scripts so that $h is bound to the host with this Id, whatever ran before in
      /// the session.
      /// </summary>
      private const string Host = "$h = Get-VMHost -Id HostSystem-ha-host; ";

      /// <summary>The error text a mistaken call brings back.</summary>
      private static string Error(PowerShell ps, string script) =>
         ViServerJob.RunScript(ps, "try { " + script + " -ErrorAction Stop } catch { $_.Exception.Message }").Single().ToString();

      /// <summary>
      /// Starts a server from dataFile, logs in with fixed credentials and hands back the inventory
      /// so tests can inspect stored objects; the caller disposes the server and the session.
      /// </summary>
      private static (Inventory, ViServerHost, PowerShell) Connect(string dataFile = "inventory.json")
      {
         var (inventory, server, ps) = ViServerJob.Start(dataFile);
         ViServerJob.RunScript(ps, $"Connect-VIServer -Server 127.0.0.1 -Port {server.Port} -Protocol http -User u -Password p");
         return (inventory, server, ps);
      }

      /// <summary>Get-ScsiLun, Get-ScsiLunPath, Set-ScsiLun (policy, preferred path) and Set-ScsiLunPath (state, preferred).</summary>
      [Fact]
      public void ScsiLunsAndPaths()
      {
         // on the VC (a host connection's one host is also the context of the -Datastore and -Hba lookups)
         var (inventory, server, ps) = Connect("vc.json");
         // This local constant shadows the class field and binds $h to host-11 on the VC instead.
         const string Host = "$h = Get-VMHost -Id HostSystem-host-11; ";
         using var _ = server;
         using var __ = ps;
         PSObject[] Run(string script) => ViServerJob.RunScript(ps, Host + script);

         // Three disk LUNs come back with their canonical and runtime names and policies; only the
         // mpx LUN is local.
         Assert.Equal(new[] { "mpx.vmhba0:C0:T0:L0|vmhba0:C0:T0:L0|Fixed|True", "naa.6000eb3a1b2c3d4e0000000000000011|vmhba1:C0:T0:L1|MostRecentlyUsed|False",
            "naa.6000eb3a1b2c3d4e0000000000000022|vmhba64:C0:T0:L0|RoundRobin|False" },
            ViServerJob.Lines(Run("Get-ScsiLun -VmHost $h -LunType disk | % { '{0}|{1}|{2}|{3}' -f $_.CanonicalName, $_.RuntimeName, $_.MultipathPolicy, $_.IsLocal }")));
         // The LUN is found through the datastore shared01, which resolves to the mpx device.
         Assert.Equal("mpx.vmhba0:C0:T0:L0", Run("(Get-ScsiLun -Datastore (Get-Datastore shared01)).CanonicalName").Single().ToString());
         Assert.Equal("naa.6000eb3a1b2c3d4e0000000000000011", Run("(Get-VMHostHba -VMHost $h -Device vmhba1 | Get-ScsiLun).CanonicalName").Single().ToString());
         Run("$l = Get-ScsiLun -VmHost $h -CanonicalName naa*11; Set-ScsiLun -ScsiLun $l -MultipathPolicy RoundRobin -Confirm:$false");
         Assert.Equal("RoundRobin", Run("(Get-ScsiLun -VmHost $h -CanonicalName naa*11).MultipathPolicy").Single().ToString());
         // The preferred path must be one of the LUN's own paths, so it is taken from $l itself.
         Run("$l = Get-ScsiLun -VmHost $h -CanonicalName naa*11; Set-ScsiLun -ScsiLun $l -PreferredPath ($l | Get-ScsiLunPath -Name vmhba1:C0:T1:L1) -Confirm:$false");
         Assert.Equal(new[] { "vmhba1:C0:T0:L1|Active|False", "vmhba1:C0:T1:L1|Standby|True" },
            ViServerJob.Lines(Run("Get-ScsiLun -VmHost $h -CanonicalName naa*11 | Get-ScsiLunPath | % { '{0}|{1}|{2}' -f $_.Name, $_.State, $_.Preferred }")));
         // T1 is disabled and T0 made preferred, which turns the earlier Standby/True pair into
         // Disabled/False below.
         Run("$l = Get-ScsiLun -VmHost $h -CanonicalName naa*11; $l | Get-ScsiLunPath -Name vmhba1:C0:T1:L1 | Set-ScsiLunPath -Active:$false -Confirm:$false; " +
            "$l | Get-ScsiLunPath -Name vmhba1:C0:T0:L1 | Set-ScsiLunPath -Preferred -Confirm:$false");
         Assert.Equal(new[] { "vmhba1:C0:T0:L1|Active|True", "vmhba1:C0:T1:L1|Disabled|False" },
            ViServerJob.Lines(Run("Get-ScsiLun -VmHost $h -CanonicalName naa*11 | Get-ScsiLunPath | % { '{0}|{1}|{2}' -f $_.Name, $_.State, $_.Preferred }")));
         // Reads the second multipath LUN entry of host-11's storage system to confirm that T0 was
         // written to the inventory as the preferred path.
         var unit = inventory.Object(new Ref("HostStorageSystem", "storageSystem-host-11"))["storageDeviceInfo"]["multipathInfo"]["lun"][1];
         Assert.Equal("vmhba1:C0:T0:L1", (string)unit["policy"]["prefer"]);
         // a path of another LUN is refused before any call
         Assert.Equal("Different lun.", Error(ps, Host + "Set-ScsiLun -ScsiLun (Get-ScsiLun -VmHost $h -CanonicalName naa*11) -Confirm:$false " +
            "-PreferredPath (Get-ScsiLun -VmHost $h -CanonicalName naa*22 | Get-ScsiLunPath)"));
      }

      /// <summary>Set-ScsiLun's round robin limits (esxcli), SSD and local marks and locator LED on two LUNs; two formatted partitions are datastores.</summary>
      [Fact]
      public void LunSettingsAndVmfsDatastores()
      {
         // Jobs runs each script with the Host prefix; run returns strings, and the inventory is
         // passed in for later checks.
         ViServerJob.Jobs("inventory.json", Host, (run, inventory) =>
         {
            // Both naa LUNs go round robin with a 50-command switch limit and the SSD, local and
            // LED marks; only naa*22 then gets a block limit.
            run("Get-ScsiLun -VmHost $h -CanonicalName naa* | Set-ScsiLun -MultipathPolicy RoundRobin -CommandsToSwitchPath 50 -IsSsd $true -IsLocal $true -IsLocatorLedOn $true -Confirm:$false; " +
               "Get-ScsiLun -VmHost $h -CanonicalName naa*22 | Set-ScsiLun -BlocksToSwitchPath 2048 -Confirm:$false");
            // naa…11 keeps a block limit of 10240 because only naa…22 was given 2048.
            Assert.Equal(new[] { "naa.6000eb3a1b2c3d4e0000000000000011|RoundRobin|50|10240|True", "naa.6000eb3a1b2c3d4e0000000000000022|RoundRobin|50|2048|True" },
               run("Get-ScsiLun -VmHost $h -CanonicalName naa* | % { '{0}|{1}|{2}|{3}|{4}' -f $_.CanonicalName, $_.MultipathPolicy, $_.CommandsToSwitchPath, $_.BlocksToSwitchPath, $_.IsSsd }"));
            // Takes the second and third items of the host's scsiLun list and checks that -IsLocal
            // and -IsLocatorLedOn were stored on them.
            var luns = inventory.Object(new Ref("HostStorageSystem", "storageSystem-ha-host"))["storageDeviceInfo"]["scsiLun"]["items"].AsArray().Skip(1).Take(2);
            Assert.All(luns, l => Assert.True((bool)l["localDisk"] && (bool)l["_locatorLedOn"]));
            // A command limit together with -NoCommandsSwitch contradict each other and are
            // refused.
            Assert.Equal("Commands to switch collision (Set-ScsiLun).", ViServerJob.Error(run, "Get-ScsiLun -VmHost $h -CanonicalName naa*11 | Set-ScsiLun -CommandsToSwitchPath 5 -NoCommandsSwitch -Confirm:$false"));

            // Both partitions of the naa…11 disk are formatted, each becoming its own datastore.
            run("$d = Get-VMHostDisk -ScsiLun (Get-ScsiLun -VmHost $h -CanonicalName naa*11) | Get-VMHostDiskPartition; $d[0] | Format-VMHostDiskPartition -VolumeName fcvol01 -Confirm:$false; " +
               "$d[1] | Format-VMHostDiskPartition -VolumeName fcvol02 -Confirm:$false");
            // [int] rounds the capacity, so the new volumes show 197 and 1 next to datastore1's
            // 500.
            Assert.Equal(new[] { "datastore1|500", "fcvol01|197", "fcvol02|1" }, run("Get-Datastore | % { '{0}|{1}' -f $_.Name, [int]$_.CapacityGB }"));
         });
      }

      /// <summary>Set-ScsiLun's round robin limits on two of the VC's hosts and esxcli's settings of a device; a device not on round robin.</summary>
      [Fact]
      public void VcRoundRobin()
      {
         // An empty prefix is passed because the scripts name their hosts directly.
         ViServerJob.Jobs("vc.json", "", (run, _) =>
         {
            run("Get-ScsiLun -VMHost esx1.lab.local -LunType disk | Set-ScsiLun -MultipathPolicy RoundRobin -CommandsToSwitchPath 10 -Confirm:$false; " +
               "Get-ScsiLun -VMHost esx2.lab.local -LunType disk | Set-ScsiLun -MultipathPolicy RoundRobin -BlocksToSwitchPath 4096 -Confirm:$false");
            // A boolean index picks from the pair: for t10… the -like is true (1), so its block
            // limit 4096 is shown; for every other LUN it is false (0), so the command limit 10 is
            // shown.
            Assert.Equal(new[] { "mpx.vmhba0:C0:T0:L0|10", "naa.6000eb3a1b2c3d4e0000000000000011|10", "naa.6000eb3a1b2c3d4e0000000000000022|10", "t10.ATA_Local_Disk_LD0012|4096" },
               run("Get-ScsiLun -VMHost esx1.lab.local, esx2.lab.local -LunType disk | % { '{0}|{1}' -f $_.CanonicalName, ($_.CommandsToSwitchPath, $_.BlocksToSwitchPath)[$_.CanonicalName -like 't10*'] }"));
            // esxcli V2 reads back the device setting made above: a limit of 10 of type Iops.
            Assert.Equal(new[] { "10|Iops" }, run("(Get-EsxCli -VMHost esx1.lab.local -V2).storage.nmp.psp.roundrobin.deviceconfig.get.Invoke(@{device='naa.6000eb3a1b2c3d4e0000000000000011'}) | % { '{0}|{1}' -f $_.IOOperationLimit, $_.LimitType }"));
            // The mpx device on esx3 was never switched to round robin, so esxcli refuses to read
            // its round robin settings.
            Assert.Equal("Device mpx.vmhba0:C0:T0:L0 does not use the Round Robin path selection policy.",
               ViServerJob.Error(run, "(Get-EsxCli -VMHost esx3.lab.local -V2).storage.nmp.psp.roundrobin.deviceconfig.get.Invoke(@{device='mpx.vmhba0:C0:T0:L0'})"));
         });
      }

      /// <summary>Get-VMHostHba, Set-VMHostHba (iSCSI name, CHAP), Get/New/Set/Remove-IScsiHbaTarget (send and static targets).</summary>
      [Fact]
      public void HbasAndIScsiTargets()
      {
         // Uses the default inventory.json with the host from the class-level Host prefix.
         var (inventory, server, ps) = Connect();
         using var _ = server;
         using var __ = ps;
         PSObject[] Run(string script) => ViServerJob.RunScript(ps, Host + script);

         // Three adapters with their types and the count of LUNs each one sees: 2, 1 and 1.
         Assert.Equal(new[] { "HostSystem-ha-host|vmhba0|Block|2", "HostSystem-ha-host|vmhba1|FibreChannel|1", "HostSystem-ha-host|vmhba64|IScsi|1" },
            ViServerJob.Lines(Run("Get-VMHostHba | % { '{0}|{1}|{2}|{3}' -f $_.VMHostId, $_.Device, $_.Type, $_.ScsiLunUids.Count }")));
         // The iSCSI name is changed first, then CHAP Required with a name and password is set on
         // the same adapter.
         Run("$hba = Get-VMHostHba -VMHost $h -Type IScsi; Set-VMHostHba -IScsiHba $hba -IScsiName iqn.1998-01.com.evteto:host1-new -Confirm:$false; " +
            "Set-VMHostHba -IScsiHba $hba -ChapType Required -ChapName chapuser -ChapPassword Secret12345 -Confirm:$false");
         Assert.Equal("iqn.1998-01.com.evteto:host1-new|Required|chapuser",
            Run("Get-VMHostHba -VMHost $h -Device vmhba64 | % { '{0}|{1}|{2}' -f $_.IScsiName, $_.AuthenticationProperties.ChapType, $_.AuthenticationProperties.ChapName }").Single().ToString());
         Assert.Equal("Could not find VMHostHba with Device 'vmhba9'.", Error(ps, Host + "Get-VMHostHba -VMHost $h -Device vmhba9"));

         // Adds a send target with the default port and a static target on port 3261 with CHAP,
         // sets CHAP on san1's send target, and removes san1's static target.
         Run("$hba = Get-VMHostHba -VMHost $h -Type IScsi; New-IScsiHbaTarget -IScsiHba $hba -Address san2.lab.local -Type Send; " +
            "New-IScsiHbaTarget -IScsiHba $hba -Address san2.lab.local -Port 3261 -Type Static -IScsiName iqn.2005-10.local.lab:san2.lun5 -ChapType Preferred -ChapName tgt -ChapPassword Secret12345; " +
            "Get-IScsiHbaTarget -IScsiHba $hba -Type Send -Address san1.lab.local:3260 | Set-IScsiHbaTarget -ChapType Required -ChapName sendchap -ChapPassword Secret12345 -Confirm:$false; " +
            "Get-IScsiHbaTarget -IScsiHba $hba -Type Static -Address san1.lab.local:3260 | Remove-IScsiHbaTarget -Confirm:$false");
         // The new send target takes port 3260 and has no CHAP type, which leaves the last field
         // empty.
         Assert.Equal(new[] { "san1.lab.local:3260|Send|Required", "san2.lab.local:3260|Send|", "san2.lab.local:3261|Static|Preferred" },
            ViServerJob.Lines(Run("Get-IScsiHbaTarget | % { '{0}:{1}|{2}|{3}' -f $_.Address, $_.Port, $_.Type, $_.AuthenticationProperties.ChapType }")));
         // The third adapter in the inventory now holds only the static target added above, since
         // san1's was removed.
         var hba = inventory.Object(new Ref("HostStorageSystem", "storageSystem-ha-host"))["storageDeviceInfo"]["hostBusAdapter"]["items"][2];
         Assert.Equal("iqn.2005-10.local.lab:san2.lun5", (string)Assert.Single(hba["configuredStaticTarget"].AsArray())["iScsiName"]);
         // A send target at san2.lab.local already exists, so a second one is refused.
         Assert.Equal("Non unique address.", Error(ps, Host + "New-IScsiHbaTarget -IScsiHba (Get-VMHostHba -VMHost $h -Type IScsi) -Address san2.lab.local -Type Send"));
      }

      /// <summary>
      /// Get-VMHostStorage (with rescans), Set-VMHostStorage (software iSCSI), Get-VMHostDisk, Get-VMHostDiskPartition,
      /// Format-VMHostDiskPartition, Get-VMHostDiagnosticPartition and Set-VMHostDiagnosticPartition.
      /// </summary>
      [Fact]
      public void StorageDisksAndDiagnosticPartitions()
      {
         var (inventory, server, ps) = Connect();
         using var _ = server;
         using var __ = ps;
         PSObject[] Run(string script) => ViServerJob.RunScript(ps, Host + script);

         // One storage object comes back, with software iSCSI on, four LUNs and one volume.
         Assert.Equal(new[] { "HostSystem-ha-host|True|4|datastore1" },
            ViServerJob.Lines(Run("Get-VMHost | Get-VMHostStorage -RescanAllHba -RescanVmfs | % { '{0}|{1}|{2}|{3}' -f $_.VMHostId, $_.SoftwareIScsiEnabled, $_.ScsiLun.Count, ($_.FileSystemVolumeInfo.Name -join ',') }")));
         // server.Operations records the calls the server received, so this shows that -RescanVmfs
         // reached it.
         Assert.Contains("RescanVmfs", server.Operations);
         Assert.Equal("False", Run("Get-VMHostStorage -VMHost $h | Set-VMHostStorage -SoftwareIScsiEnabled $false | % SoftwareIScsiEnabled").Single().ToString());
         // The inventory confirms that software iSCSI was switched off and not just reported off.
         Assert.False((bool)inventory.Object(new Ref("HostStorageSystem", "storageSystem-ha-host"))["storageDeviceInfo"]["softwareInternetScsiEnabled"]);
         Assert.Equal("Could not find VMHostStorage with Id 'nosuch'.", Error(ps, "Get-VMHostStorage -Id nosuch"));

         // Each disk shows its sector count and partition count; @() makes Count work for zero or
         // one partition.
         Assert.Equal(new[] { "mpx.vmhba0:C0:T0:L0|1048576000|3", "naa.6000eb3a1b2c3d4e0000000000000011|419430400|2", "naa.6000eb3a1b2c3d4e0000000000000022|209715200|0" },
            ViServerJob.Lines(Run("Get-VMHostDisk -VMHost $h | % { '{0}|{1}|{2}' -f $_.ScsiLun.CanonicalName, $_.TotalSectors, @($_ | Get-VMHostDiskPartition).Count }")));
         // Only partition 1 of the naa…11 disk is formatted, and it then shows as Vmfs and as the
         // volume fcvol01.
         Run("Get-VMHostDisk -ScsiLun (Get-ScsiLun -VmHost $h -CanonicalName naa*11) | Get-VMHostDiskPartition | ? PartitionNumber -eq 1 | Format-VMHostDiskPartition -VolumeName fcvol01 -Confirm:$false");
         Assert.Equal("Vmfs", Run("(Get-VMHostDisk -ScsiLun (Get-ScsiLun -VmHost $h -CanonicalName naa*11) | Get-VMHostDiskPartition)[0].Type").Single().ToString());
         Assert.Equal("datastore1,fcvol01", Run("(Get-VMHostStorage -VMHost $h).FileSystemVolumeInfo.Name -join ','").Single().ToString());

         // -All includes inactive partitions, so the naa one can be found and activated.
         Run("Get-VMHostDiagnosticPartition -VMHost $h -All | ? CanonicalName -like naa* | Set-VMHostDiagnosticPartition -Active $true -Confirm:$false");
         // Activating the naa partition leaves the mpx one inactive, as shown here.
         Assert.Equal(new[] { "mpx.vmhba0:C0:T0:L0|False", "naa.6000eb3a1b2c3d4e0000000000000011|True" },
            ViServerJob.Lines(Run("Get-VMHostDiagnosticPartition -VMHost $h -All | % { '{0}|{1}' -f $_.CanonicalName, $_.Active }")));
         // The inventory's active diagnostic partition now names the naa disk.
         Assert.Equal("naa.6000eb3a1b2c3d4e0000000000000011",
            (string)inventory.Object(new Ref("HostDiagnosticSystem", "diagnosticSystem-ha-host"))["activePartition"]["id"]["diskName"]);
      }
   }
}
