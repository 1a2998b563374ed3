/*
 * Drives the VM device cmdlets against the test server: hard disks, SCSI controllers, network
 * adapters, CD and floppy drives, USB and passthrough devices, and processor affinity. Results are
 * checked as formatted output lines and, in places, directly in the server's inventory object.
 * Some tests use ViServerJob.Start, which returns the inventory, server and session; those tests
 * dispose them and connect and disconnect themselves. Others use ViServerJob.Jobs, which takes a
 * data file, a script prefix and a callback given a run function and the inventory; those scripts
 * run without a Connect-VIServer of their own. Root from ScratchFolders holds the datastore file
 * trees that DatastoreFiles points the server at.
 */
using System.IO;
using System.Linq;
using EvteTo.VimAutomation.Tests.ViCoreHelpers;
using Xunit;

namespace EvteTo.VimAutomation.Tests.ViServerJobs
{
   /// <summary>
   /// The VM device jobs against the VI stand-in's host data: each change goes through ReconfigVM_Task and shows in the
   /// machine's devices afterwards; each family also meets a mistake the cmdlets check themselves.
   /// </summary>
   [Collection("ViCoreHelpers")]
   public class DevicesJobTests : ScratchFolders
   {
      /// <summary>
      /// Runs on the default data set, and each step builds on the ones before. Disk 2 is added and
      /// disk 1 grown to 50. Disk 2 is then removed, so the next new disk is again named Hard disk
      /// 2.
      /// </summary>
      [Fact]
      public void DisksControllersAndNetworkAdapters()
      {
         // The inventory is kept so that a disk change can be checked in the server's own data,
         // not just in cmdlet output.
         var (inventory, server, ps) = ViServerJob.Start();
         using var _ = server;
         using var __ = ps;
         // A local helper that runs a script in the connected session and returns its output as
         // lines.
         string[] Run(string script) => ViServerJob.Lines(ps, script);
         Run($"Connect-VIServer -Server 127.0.0.1 -Port {server.Port} -Protocol http -User u -Password p");

         // The new disk is the machine's second. Its file goes in web01's folder on datastore1
         // with a _1 suffix after the machine's name.
         Assert.Equal(new[] { "Hard disk 2|2|[datastore1] web01/web01_1.vmdk" },
            Run("New-HardDisk -VM (Get-VM web01) -CapacityGB 2 | ForEach-Object { '{0}|{1}|{2}' -f $_.Name, $_.CapacityGB, $_.Filename }"));
         // The two Set-HardDisk calls are chained: each returns the changed disk, so the second
         // one already sees capacity 50 when it sets the persistence mode.
         Assert.Equal(new[] { "Hard disk 1|50|IndependentPersistent" }, Run("Get-VM web01 | Get-HardDisk -Name 'Hard disk 1' | Set-HardDisk -CapacityGB 50 -Confirm:$false | " +
            "Set-HardDisk -Persistence IndependentPersistent -Confirm:$false | ForEach-Object { '{0}|{1}|{2}' -f $_.Name, $_.CapacityGB, $_.Persistence }"));
         // The record of machine 1 in the inventory now holds 50 GB, which shows the grow reached
         // the server's data and not only the returned object.
         Assert.Equal(50, inventory.FindVm("1").DiskGB);
         // a disk does not shrink
         Assert.Contains("Invalid size.", ViServerJob.Fails(ps, "Get-VM web01 | Get-HardDisk -Name 'Hard disk 1' | Set-HardDisk -CapacityGB 10 -Confirm:$false"));
         // a snapshot's disks
         Assert.Equal(new[] { "Hard disk 1|50", "Hard disk 2|2" }, Run("Get-HardDisk -Snapshot (New-Snapshot -VM web01 -Name s1) | Sort-Object Name | ForEach-Object { '{0}|{1}' -f $_.Name, $_.CapacityGB }"));
         // Removing disk 2 leaves disk 1 alone on the machine, which frees the name Hard disk 2
         // for the disk made in the next step.
         Run("Get-VM web01 | Get-HardDisk -Name 'Hard disk 2' | Remove-HardDisk -DeletePermanently -Confirm:$false");
         Assert.Equal(new[] { "Hard disk 1" }, Run("Get-VM web01 | Get-HardDisk | ForEach-Object { $_.Name }"));

         // a new controller for a new disk, and another type for the first controller (the machine is off)
         Assert.Equal(new[] { "SCSI controller 1|ParaVirtual" }, Run("$disk = New-HardDisk -VM (Get-VM web01) -CapacityGB 1; New-ScsiController -HardDisk $disk -Type ParaVirtual | ForEach-Object { '{0}|{1}' -f $_.Name, $_.Type }"));
         // web01 is off, so controller 0 may change type and bus sharing. -WarningAction
         // SilentlyContinue keeps the cmdlet's warning from appearing with the result.
         Assert.Equal(new[] { "SCSI controller 0|VirtualLsiLogicSAS|Virtual" }, Run("Get-VM web01 | Get-ScsiController -Name 'SCSI controller 0' | " +
            "Set-ScsiController -Type VirtualLsiLogicSAS -BusSharingMode Virtual -Confirm:$false -WarningAction SilentlyContinue | ForEach-Object { '{0}|{1}|{2}' -f $_.Name, $_.Type, $_.BusSharingMode }"));
         // Controller keys show where each disk sits. Disk 1 stays on controller 0 (key 1000)
         // after that controller's type change. The new disk 2 sits on the ParaVirtual controller
         // 1 (key 1001) that was made for it.
         Assert.Equal(new[] { "Hard disk 1|1000", "Hard disk 2|1001" }, Run("Get-VM web01 | Get-HardDisk | Sort-Object Name | ForEach-Object { '{0}|{1}' -f $_.Name, $_.ExtensionData.ControllerKey }"));
         // db01 is powered on, so its controller's bus sharing cannot change.
         Assert.Contains("must be PoweredOff", ViServerJob.Fails(ps, "Get-VM db01 | Get-ScsiController | Set-ScsiController -BusSharingMode Physical -Confirm:$false -WarningAction SilentlyContinue"));

         // Only the network and start-connected flag are set; the adapter keeps its E1000 type in
         // the returned object.
         Assert.Equal(new[] { "Network adapter 2|VM Network|True|E1000" }, Run("Get-VM db01 | Get-NetworkAdapter -Name 'Network adapter 2' | " +
            "Set-NetworkAdapter -NetworkName 'VM Network' -StartConnected:$true -Confirm:$false | ForEach-Object { '{0}|{1}|{2}|{3}' -f $_.Name, $_.NetworkName, $_.ConnectionState.StartConnected, $_.Type }"));
         // The MAC and the type are set in two chained calls. The type is given as lowercase e1000
         // and comes back as E1000.
         Assert.Equal(new[] { "00:50:56:00:00:42|E1000" }, Run("Get-VM web01 | Get-NetworkAdapter | Set-NetworkAdapter -MacAddress '00:50:56:00:00:42' -Confirm:$false | " +
            "Set-NetworkAdapter -Type e1000 -Confirm:$false | ForEach-Object { '{0}|{1}' -f $_.MacAddress, $_.Type }"));
         // The host has no network named Nowhere, so the adapter change is refused.
         Assert.Contains("Nonexistent network.", ViServerJob.Fails(ps, "Get-VM web01 | Get-NetworkAdapter | Set-NetworkAdapter -NetworkName Nowhere -Confirm:$false"));
         Run("Disconnect-VIServer -Confirm:$false");
      }

      /// <summary>New thin disks named in their machine's folder on the datastore given; thin disks grown stay thin; a disk does not shrink.</summary>
      [Fact]
      public void NewAndSetThinDisks()
      {
         // Uses inventory.json with an empty prefix; run returns the script's output lines and the
         // inventory is not used here.
         ViServerJob.Jobs("inventory.json", "", (run, inventory) =>
         {
            // Each machine gets a 1 GB thin disk on datastore1, and then each machine's first disk
            // is grown to 100 GB.
            run("Get-VM web01,db01 | % { New-HardDisk -VM $_ -CapacityGB 1 -Datastore datastore1 -StorageFormat Thin }; Get-VM web01,db01 | Get-HardDisk -Name 'Hard disk 1' | Set-HardDisk -CapacityGB 100 -Confirm:$false");
            // Lines follow Get-VM's order, web01 then db01. Each new disk's file is named
            // <machine>_1.vmdk in that machine's folder, and the grown first disks still report
            // Thin.
            Assert.Equal(new[] { "[datastore1] web01/web01_1.vmdk|Thin|1", "[datastore1] web01/web01.vmdk|Thin|100", "[datastore1] db01/db01_1.vmdk|Thin|1", "[datastore1] db01/db01.vmdk|Thin|100" },
               run("Get-VM web01,db01 | Get-HardDisk | % { '{0}|{1}|{2}' -f $_.Filename, $_.StorageFormat, $_.CapacityGB }"));
            // ViServerJob.Error gives the message of the failing script. Disk 1 is now 100 GB, so
            // asking for 10 would shrink it and is refused.
            Assert.Equal("Invalid size.", ViServerJob.Error(run, "Get-VM web01 | Get-HardDisk -Name 'Hard disk 1' | Set-HardDisk -CapacityGB 10 -Confirm:$false"));
         });
      }

      /// <summary>Move disks of the VC's machines to the other datastore (their files move along); a format the cmdlet refuses.</summary>
      [Fact]
      public void MoveHardDisks()
      {
         // The inventory from vc.json is kept so its datastore files can be pointed at the scratch
         // folder before any move.
         var (inventory, server, ps) = ViServerJob.Start("vc.json");
         using var _ = server;
         using var __ = ps;
         // With DatastoreFiles set, the server keeps datastore contents under Root/datastores in
         // one folder per datastore id, so file moves can be checked on disk.
         inventory.Data.DatastoreFiles = Path.Combine(Root, "datastores");
         // web01's disk file is seeded in datastore-17's folder so that the move has a real file
         // to carry along.
         Directory.CreateDirectory(Path.Combine(Root, "datastores", "datastore-17", "web01"));
         File.WriteAllText(Path.Combine(Root, "datastores", "datastore-17", "web01", "web01.vmdk"), "disk");
         string[] Run(string script) => ViServerJob.Lines(ps, script);
         Run($"Connect-VIServer -Server 127.0.0.1 -Port {server.Port} -Protocol http -User u -Password p");

         // Both machines' disks move to nfs01 as Thin. Sorting by Parent fixes the line order to
         // db01 then web01, whatever order the moves finish in.
         Assert.Equal(new[] { "db01|[nfs01] db01/db01.vmdk|Thin", "web01|[nfs01] web01/web01.vmdk|Thin" }, Run("Get-VM web01, db01 | Get-HardDisk | " +
            "Move-HardDisk -Datastore nfs01 -StorageFormat Thin -Confirm:$false | Sort-Object Parent | ForEach-Object { '{0}|{1}|{2}' -f $_.Parent, $_.Filename, $_.StorageFormat }"));
         // The seeded file now exists in datastore-18's folder with the same content, so
         // datastore-18 is nfs01's folder and the file moved with its disk.
         Assert.Equal("disk", File.ReadAllText(Path.Combine(Root, "datastores", "datastore-18", "web01", "web01.vmdk")));
         // Set-HardDisk with -Datastore moves a disk as well; the warning it writes is silenced.
         Run("Get-VM app01 | Get-HardDisk | Set-HardDisk -Datastore shared01 -Confirm:$false -WarningAction SilentlyContinue");
         // app01's disk file now names shared01 and keeps the app01 folder and file name.
         Assert.Equal(new[] { "[shared01] app01/app01.vmdk" }, Run("Get-VM app01 | Get-HardDisk | ForEach-Object { $_.Filename }"));
         // web01 still reports shared01 next to nfs01, which now holds its disk.
         Assert.Equal(new[] { "shared01", "nfs01" }, Run("Get-VM web01 | Get-Datastore | ForEach-Object { $_.Name }"));
         // Native is not a format Move-HardDisk accepts, and the message quotes the value and the
         // cmdlet.
         Assert.Contains("Invalid storage format (Move-HardDisk): 'Native'.", ViServerJob.Fails(ps, "Get-VM web01 | Get-HardDisk | Move-HardDisk -Datastore shared01 -StorageFormat Native -Confirm:$false"));
         Run("Disconnect-VIServer -Confirm:$false");
      }

      /// <summary>
      /// Covers CD, floppy, USB and passthrough devices on the default data set. web01 is powered
      /// off and db01 is on, which decides which changes are refused.
      /// </summary>
      [Fact]
      public void DrivesUsbAndPassthroughDevices()
      {
         var (inventory, server, ps) = ViServerJob.Start();
         using var _ = server;
         using var __ = ps;
         string[] Run(string script) => ViServerJob.Lines(ps, script);
         Run($"Connect-VIServer -Server 127.0.0.1 -Port {server.Port} -Protocol http -User u -Password p");

         // web01 already has one CD drive, so the new drive, connected at start to an ISO, is
         // CD/DVD drive 2.
         Assert.Equal(new[] { "CD/DVD drive 2|[datastore1] iso/tools.iso" }, Run("New-CDDrive -VM (Get-VM web01) -IsoPath '[datastore1] iso/tools.iso' -StartConnected | ForEach-Object { '{0}|{1}' -f $_.Name, $_.IsoPath }"));
         // Drive 1 switches from its media to a device path the host offers.
         Assert.Equal(new[] { "CD/DVD drive 1|/vmfs/devices/cdrom/mpx.vmhba0:C0:T1:L0" }, Run("Get-VM web01 | Get-CDDrive -Name 'CD/DVD drive 1' | " +
            "Set-CDDrive -HostDevice '/vmfs/devices/cdrom/mpx.vmhba0:C0:T1:L0' -Confirm:$false | ForEach-Object { '{0}|{1}' -f $_.Name, $_.HostDevice }"));
         // -NoMedia clears the drive's ISO, so the second field prints empty.
         Assert.Equal(new[] { "CD/DVD drive 1|" }, Run("Get-VM db01 | Get-CDDrive | Set-CDDrive -NoMedia -Confirm:$false | ForEach-Object { '{0}|{1}' -f $_.Name, $_.IsoPath }"));
         // /dev/nothing is not among the host's CD devices.
         Assert.Contains("Invalid host device.", ViServerJob.Fails(ps, "Get-VM web01 | Get-CDDrive -Name 'CD/DVD drive 1' | Set-CDDrive -HostDevice /dev/nothing -Confirm:$false"));
         // Removing drive 2 leaves web01 with drive 1 only, as the next assertion shows.
         Run("Get-VM web01 | Get-CDDrive -Name 'CD/DVD drive 2' | Remove-CDDrive -Confirm:$false");
         Assert.Equal(new[] { "CD/DVD drive 1" }, Run("Get-VM web01 | Get-CDDrive | ForEach-Object { $_.Name }"));

         // web01 had no floppy, so the new one is Floppy drive 1, with its image path as given.
         Assert.Equal(new[] { "Floppy drive 1|[datastore1] web01/a.flp" }, Run("New-FloppyDrive -VM (Get-VM web01) -FloppyImagePath '[datastore1] web01/a.flp' | ForEach-Object { '{0}|{1}' -f $_.Name, $_.FloppyImagePath }"));
         // db01's existing floppy loses its image, so its path prints empty.
         Assert.Equal(new[] { "Floppy drive 1|" }, Run("Get-VM db01 | Get-FloppyDrive | Set-FloppyDrive -NoMedia -Confirm:$false | ForEach-Object { '{0}|{1}' -f $_.Name, $_.FloppyImagePath }"));
         // an image is looked up through the host's datastore browser
         inventory.Data.DatastoreFiles = System.IO.Path.Combine(Root, "datastores");
         // The folder is named by the first datastore's id, datastore1 in the path below, so the
         // browser lookup of '[datastore1] db01/x.flp' finds an existing file.
         System.IO.Directory.CreateDirectory(System.IO.Path.Combine(Root, "datastores", inventory.Data.Datastores[0].Id, "db01"));
         System.IO.File.WriteAllText(System.IO.Path.Combine(Root, "datastores", inventory.Data.Datastores[0].Id, "db01", "x.flp"), "");
         Assert.Equal(new[] { "Floppy drive 1|[datastore1] db01/x.flp" }, Run("Get-VM db01 | Get-FloppyDrive | Set-FloppyDrive -FloppyImagePath '[datastore1] db01/x.flp' -Confirm:$false | ForEach-Object { '{0}|{1}' -f $_.Name, $_.FloppyImagePath }"));
         // web01 is off, so its floppy can be removed and none are left.
         Run("Get-VM web01 | Get-FloppyDrive | Remove-FloppyDrive -Confirm:$false");
         Assert.Empty(Run("Get-VM web01 | Get-FloppyDrive"));
         // db01 is powered on, so its floppy cannot be removed.
         Assert.Contains("must be PoweredOff", ViServerJob.Fails(ps, "Get-VM db01 | Get-FloppyDrive | Remove-FloppyDrive -Confirm:$false"));

         // a USB device leaves with its controller
         Assert.Equal(new[] { "USB 1" }, Run("Get-VM db01 | Get-UsbDevice | ForEach-Object { $_.Name }"));
         // Removing the only USB device leaves db01 with none.
         Run("Get-VM db01 | Get-UsbDevice | Remove-UsbDevice -Confirm:$false");
         Assert.Empty(Run("Get-VM db01 | Get-UsbDevice"));

         // The host offers one SCSI device and two PCI devices for passthrough.
         Assert.Equal(new[] { "/vmfs/devices/genscsi/mpx.vmhba1:C0:T3:L0", "Acme 10G Ethernet", "Acme Graphics" },
            Run("Get-VMHost -Id HostSystem-ha-host | Get-PassthroughDevice | ForEach-Object { $_.Name }"));
         // a host's device that no machine uses has no VM
         Assert.Equal(new[] { "Acme 10G Ethernet|True" }, Run("Get-VMHost -Id HostSystem-ha-host | Get-PassthroughDevice -Type Pci -Name 'Acme 1*' | ForEach-Object { '{0}|{1}' -f $_.Name, ($null -eq $_.VM) }"));
         // The -Name wildcard picks the graphics device. After it is added, the returned device
         // names web01 as its VM.
         Assert.Equal(new[] { "Acme Graphics|web01" }, Run("Add-PassthroughDevice -VM (Get-VM web01) -PassthroughDevice (Get-VMHost -Id HostSystem-ha-host | " +
            "Get-PassthroughDevice -Type Pci -Name 'Acme G*') -Confirm:$false | ForEach-Object { '{0}|{1}' -f $_.Name, $_.VM }"));
         Assert.Equal(new[] { "Acme Graphics" }, Run("Get-VM web01 | Get-PassthroughDevice | ForEach-Object { $_.Name }"));
         // Removing web01's only passthrough device leaves it with none.
         Run("Get-VM web01 | Get-PassthroughDevice | Remove-PassthroughDevice -Confirm:$false");
         Assert.Empty(Run("Get-VM web01 | Get-PassthroughDevice"));
         Run("Disconnect-VIServer -Confirm:$false");
      }

      /// <summary>
      /// The VC's machines have their controllers, disk and CD drive: disks grown, drives added; their files are on their
      /// datastores (disks found there and copied); every host's passthrough devices; a drive added to a running machine.
      /// </summary>
      [Fact]
      public void VcMachinesDevices()
      {
         // Uses vc.json, where the machines are spread over the VC's hosts and datastores.
         ViServerJob.Jobs("vc.json", "", (run, inventory) =>
         {
            // Each disk passes through two chained Set-HardDisk calls, and the output shows the
            // final 100 GB for all four machines in Get-VM order.
            Assert.Equal(new[] { "db01|100", "web01|100", "app01|100", "shop01|100" },
               run("Get-VM db01,web01,app01,shop01 | Get-HardDisk | Set-HardDisk -CapacityGB 90 -Confirm:$false | Set-HardDisk -CapacityGB 100 -Confirm:$false | % { '{0}|{1}' -f $_.Parent, $_.CapacityGB }"));
            // Each machine is piped into Get-ScsiController and Get-CDDrive inside the format, so
            // db01's ParaVirtual and web01's LsiLogic controllers print side by side.
            Assert.Equal(new[] { "db01|SCSI controller 0|ParaVirtual|CD/DVD drive 1", "web01|SCSI controller 0|VirtualLsiLogic|CD/DVD drive 1" },
               run("Get-VM db01,web01 | % { '{0}|{1}|{2}|{3}' -f $_.Name, ($_ | Get-ScsiController).Name, ($_ | Get-ScsiController).Type, ($_ | Get-CDDrive).Name }"));
            // Both machines had one CD drive and no floppy, so each gets CD/DVD drive 2 and Floppy
            // drive 1.
            Assert.Equal(new[] { "web01|CD/DVD drive 2|Floppy drive 1", "shop01|CD/DVD drive 2|Floppy drive 1" },
               run("Get-VM web01,shop01 | % { '{0}|{1}|{2}' -f $_.Name, ($_ | New-CDDrive).Name, ($_ | New-FloppyDrive).Name }"));
            // Get-HardDisk -Datastore finds disks by their files on shared01, grown to 100 above;
            // sorting by file name fixes the order.
            Assert.Equal(new[] { "[shared01] db01/db01.vmdk|100", "[shared01] shop01/shop01.vmdk|100", "[shared01] web01/web01.vmdk|100" },
               run("Get-HardDisk -Datastore shared01 | Sort-Object Filename | % { '{0}|{1}' -f $_.Filename, $_.CapacityGB }"));
            // A destination that ends in a slash keeps each disk's file name under nfs01's copies
            // folder.
            Assert.Equal(new[] { "[nfs01] copies/web01.vmdk", "[nfs01] copies/shop01.vmdk" }, run("Get-VM web01,shop01 | Get-HardDisk | Copy-HardDisk -DestinationPath '[nfs01] copies/' | % Filename"));
            // Gives the PCI devices of every host together, so the same device name appears once
            // for each host that has it.
            Assert.Equal(new[] { "VMXNET3 Ethernet Controller", "Acme Graphics", "82574L Gigabit Network Connection", "82574L Gigabit Network Connection" }, run("Get-PassthroughDevice -VMHost (Get-VMHost) -Type Pci | % Name"));
            // db01 is running, so adding a CD drive to it is refused.
            Assert.Contains("must be PoweredOff", ViServerJob.Error(run, "Get-VM db01 | New-CDDrive"));
         });
      }

      /// <summary>
      /// Adapters on the distributed port group (by the group and by its name) and new ones there, each with a MAC of its
      /// own; Wake-on-LAN off; both adapters of a machine removed at once; the processor affinity; a network the host has not.
      /// </summary>
      [Fact]
      public void Adapters()
      {
         // Uses vc.json, where Lab-VLAN20 is a distributed port group.
         ViServerJob.Jobs("vc.json", "", (run, inventory) =>
         {
            // $pg holds the port group object, and the first adapter of both machines is moved
            // onto it.
            Assert.Equal(new[] { "db01|Lab-VLAN20", "web01|Lab-VLAN20" }, run("$pg = Get-VirtualPortGroup -Name Lab-VLAN20 -WarningAction SilentlyContinue; " +
               "Get-VM web01,db01 | Get-NetworkAdapter -Name 'Network adapter 1' | Set-NetworkAdapter -Portgroup $pg -Confirm:$false | % { '{0}|{1}' -f $_.Parent, $_.NetworkName }"));
            // The same change made by network name. The warning this form writes is silenced so
            // that only the two lines come back.
            Assert.Equal(new[] { "db01|Lab-VLAN20", "web01|Lab-VLAN20" }, run("Get-VM web01,db01 | Get-NetworkAdapter -Name 'Network adapter 1' | " +
               "Set-NetworkAdapter -NetworkName Lab-VLAN20 -Confirm:$false -WarningAction SilentlyContinue | % { '{0}|{1}' -f $_.Parent, $_.NetworkName }"));
            // One new adapter per machine; a Distinct count of 2 shows the two got different MACs.
            Assert.Equal(2, run("Get-VM web01,db01 | New-NetworkAdapter -Portgroup (Get-VirtualPortGroup -Name Lab-VLAN20 -WarningAction SilentlyContinue) | % MacAddress").Distinct().Count());
            // Distinct collapses every adapter's WakeOnLanEnabled into one line, so a single False
            // means all of them were switched off; Out-Null keeps the Set output out of the
            // result.
            Assert.Equal(new[] { "False" }, run("Get-VM | Get-NetworkAdapter | Set-NetworkAdapter -WakeOnLan:$false -Confirm:$false | Out-Null; Get-VM | Get-NetworkAdapter | % WakeOnLanEnabled").Distinct());
            // db01 now has three adapters, the third being the one added above.
            Assert.Equal(new[] { "Network adapter 1", "Network adapter 2", "Network adapter 3" }, run("Get-NetworkAdapter -VM db01 | % Name"));
            // db01 is stopped first and Out-Null drops that output; then all its adapters are
            // removed in one pipeline.
            run("Stop-VM db01 -Confirm:$false | Out-Null; Get-NetworkAdapter -VM db01 | Remove-NetworkAdapter -Confirm:$false");
            Assert.Empty(run("Get-NetworkAdapter -VM db01"));
            // A CpuAffinityList of 0,1 shows as CpuAffinity 'Cpu0, Cpu1', and the list itself
            // joins back to 0,1 for each machine.
            Assert.Equal(new[] { "web01|Cpu0, Cpu1|0,1", "app01|Cpu0, Cpu1|0,1" }, run("Get-VM web01,app01 | Get-VMResourceConfiguration | Set-VMResourceConfiguration -CpuAffinityList 0,1 -Confirm:$false | Out-Null; " +
               "Get-VM web01,app01 | Get-VMResourceConfiguration | % { '{0}|{1}|{2}' -f $_.VM, $_.CpuAffinity, ($_.CpuAffinityList -join ',') }"));
            // app01's host has no Lab-VLAN20, so that network name is refused.
            Assert.Equal("Nonexistent network.", ViServerJob.Error(run, "Get-VM app01 | Get-NetworkAdapter | Set-NetworkAdapter -NetworkName Lab-VLAN20 -Confirm:$false"));
         });
      }

      /// <summary>
      /// The SCSI controllers of two machines through the public service: an empty disk list gives every one, as no list does.
      /// A disk on a SATA controller, for which the host publishes no disk option, is not grown (the cmdlet's own error).
      /// </summary>
      [Fact]
      public void ControllersForAnEmptyDiskListAndADiskOnSata()
      {
         // Uses inventory.json; the inventory is used to add devices to web01 directly.
         ViServerJob.Jobs("inventory.json", "", (run, inventory) =>
         {
            // A prefix shared by both scripts below. It takes the connection's
            // VirtualDeviceService from the service factory, using the default server's Id, and
            // the Uids of web01 and db01 as a string array.
            const string Service = "$service = [EvteTo.VimAutomation.ViCore.Interop.V1.ViCoreServiceFactory]::ViCoreService.ClientManager.GetClientByConnectionId($global:DefaultVIServer.Id).VirtualDeviceService; " +
               "$uids = [string[]](Get-VM web01, db01 | % Uid); ";
            // The disk filter is an empty HardDiskInterop array, not null, and each machine's SCSI
            // controller 0 still comes back in input order.
            Assert.Equal(new[] { "web01|SCSI controller 0", "db01|SCSI controller 0" }, run(Service +
               "$service.GetScsiController($uids, $null, [EvteTo.VimAutomation.ViCore.Interop.V1.VirtualDevice.HardDiskInterop[]]@(), $null, $null) | % { '{0}|{1}' -f $_.Parent, $_.Name }"));

            // Machine 1 is web01, the machine whose Hard disk 2 is grown below.
            var vm = inventory.FindVm("1");
            // A SATA controller with key 15000 is added straight into the device list; its device
            // array names the disk key 16000 added next.
            vm.Devices.Add(System.Text.Json.Nodes.JsonNode.Parse("{ \"_type\": \"VirtualAHCIController\", \"key\": 15000, \"deviceInfo\": { \"_type\": \"Description\", \"label\": \"SATA controller 0\", \"summary\": \"AHCI\" }, \"busNumber\": 0, \"device\": [ 16000 ] }"));
            // The disk points back at the controller through controllerKey 15000, sits on web01's
            // datastore, and has a capacity of 1048576 KB, which is 1024 × 1024 KB or 1 GB.
            vm.Devices.Add(System.Text.Json.Nodes.JsonNode.Parse("{ \"_type\": \"VirtualDisk\", \"key\": 16000, \"deviceInfo\": { \"_type\": \"Description\", \"label\": \"Hard disk 2\", \"summary\": \"Hard disk 2\" }, " +
               "\"backing\": { \"_type\": \"VirtualDiskFlatVer2BackingInfo\", \"fileName\": \"[datastore1] web01/web01_sata.vmdk\", \"diskMode\": \"persistent\", \"datastore\": { \"_ref\": \"Datastore:" + vm.Datastore + "\" } }, " +
               "\"controllerKey\": 15000, \"unitNumber\": 0, \"capacityInKB\": 1048576 }"));
            // Growing the SATA disk from 1 to 5 GB is refused with the cmdlet's own message.
            Assert.Equal("Not growable.", ViServerJob.Error(run, "Get-VM web01 | Get-HardDisk -Name 'Hard disk 2' | Set-HardDisk -CapacityGB 5 -Confirm:$false"));
         });
      }
   }
}
