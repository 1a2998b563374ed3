/*
 * Tests the datastore cmdlets against the test server. It covers file work through the
 * VimDatastore provider and Copy-DatastoreItem; adding, renaming, mounting and removing NFS and
 * VMFS datastores; and Copy-HardDisk. The file tests point inventory.Data.DatastoreFiles at a
 * folder under Root, so datastore contents are real files the test can seed and read back. Most
 * tests start the server and session themselves and dispose both with using declarations, while
 * DatastoresPerHost goes through ViServerJob.Jobs. Failures are read through ViServerJob.Fails or
 * ViServerJob.Error, and the returned text must contain the expected message.
 */
using System.IO;
using System.Linq;
using System.Management.Automation;
using EvteTo.VimAutomation.Tests.ViCoreHelpers;
using Xunit;

namespace EvteTo.VimAutomation.Tests.ViServerJobs
{
   /// <summary>The datastore jobs against the VI stand-in: the datastores' files through the vmstore provider and Copy-DatastoreItem.</summary>
   [Collection("ViCoreHelpers")]
   public class DatastoresJobTests : ScratchFolders
   {
      /// <summary>Make folders, copy local files up (also to a drive's root) and back, list, copy and remove items on both datastores; a datastore path that is not there.</summary>
      [Fact]
      public void DatastoreFiles()
      {
         var (inventory, server, ps) = ViServerJob.Start("vc.json");
         using var __ = server;
         using var ___ = ps;
         // Datastore contents are stored under this folder, so New-Item and the copies below write
         // real files under Root.
         inventory.Data.DatastoreFiles = Path.Combine(Root, "datastores");
         var local = Path.Combine(Root, "local");
         Directory.CreateDirectory(local);
         File.WriteAllText(Path.Combine(local, "a.txt"), "alpha");
         // A local helper so each step reads as one script run in the same session.
         PSObject[] Run(string script) => ViServerJob.RunScript(ps, script);
         Run($"Connect-VIServer -Server 127.0.0.1 -Port {server.Port} -Protocol http -User u -Password p");
         // Each drive is rooted at a datastore's top folder, and later paths refer to these drives
         // as s1 and n1.
         Run("New-PSDrive -Name s1 -PSProvider VimDatastore -Root \\ -Location (Get-Datastore shared01); New-PSDrive -Name n1 -PSProvider VimDatastore -Root \\ -Location (Get-Datastore nfs01)");
         Run("New-Item -Path s1:\\iso -ItemType Directory; New-Item -Path n1:\\backup -ItemType Directory");
         // The trailing backslash in s1:\iso\ makes the destination a folder, so the copy keeps
         // the name a.txt. Copy-Item between the two drives gives its copy the new name b.txt.
         Run($"Copy-DatastoreItem -Item '{local}/a.txt' -Destination s1:\\iso\\; Copy-DatastoreItem -Item '{local}/a.txt' -Destination n1:\\; Copy-Item s1:\\iso\\a.txt n1:\\backup\\b.txt");
         // -Recurse lists both drives in turn. The filter drops the folders the datastores already
         // held, leaving only the items this test made.
         Assert.Equal(new[] { "iso|True", "a.txt|False", "backup|True", "a.txt|False", "b.txt|False" }, ViServerJob.Lines(ps, "dir s1:\\, n1:\\ -Recurse | ? Name -notmatch '^(db01|web01|shop01|app01|linux-tmpl)' | % { '{0}|{1}' -f $_.Name, $_.PSIsContainer }"));
         // Copies from the datastore back to the local folder. The text alpha shows the content
         // went up and came back intact.
         Run($"Copy-DatastoreItem -Item n1:\\backup\\b.txt -Destination '{local}/'");
         Assert.Equal("alpha", File.ReadAllText(Path.Combine(local, "b.txt")));
         // Removing iso with -Recurse leaves only the three folders shared01 started with.
         Run("Remove-Item s1:\\iso -Recurse -Confirm:$false");
         Assert.Equal(new[] { "db01", "shop01", "web01" }, ViServerJob.Lines(ps, "dir s1:\\ | % Name"));
         // A destination folder that was never created makes the copy fail instead of being
         // created.
         Assert.Contains("Destination folder not exists", ViServerJob.Fails(ps, $"Copy-DatastoreItem -Item '{local}/a.txt' -Destination s1:\\nothere\\x.txt"));
         Run("Disconnect-VIServer -Confirm:$false");
      }

      /// <summary>Datastore items copied to another datastore's drive root (a file, a folder with -Recurse, files by a wildcard); a source that is not there.</summary>
      [Fact]
      public void CopyToAnotherDatastoresRoot()
      {
         var (inventory, server, ps) = ViServerJob.Start("vc.json");
         using var __ = server;
         using var ___ = ps;
         inventory.Data.DatastoreFiles = Path.Combine(Root, "datastores-root");
         var local = Path.Combine(Root, "local-root");
         Directory.CreateDirectory(local);
         File.WriteAllText(Path.Combine(local, "a.txt"), "alpha");
         PSObject[] Run(string script) => ViServerJob.RunScript(ps, script);
         Run($"Connect-VIServer -Server 127.0.0.1 -Port {server.Port} -Protocol http -User u -Password p");
         Run("New-PSDrive -Name dshared01 -PSProvider VimDatastore -Root \\ -Location (Get-Datastore shared01); New-PSDrive -Name dnfs01 -PSProvider VimDatastore -Root \\ -Location (Get-Datastore nfs01)");
         Run($"New-Item -Path dshared01:\\iso -ItemType Directory; Copy-DatastoreItem -Item '{local}/a.txt' -Destination dshared01:\\; Copy-DatastoreItem -Item '{local}/a.txt' -Destination dshared01:\\iso\\b.txt");
         // Three kinds of source go to the nfs01 drive's root: one file, a folder with -Recurse
         // that keeps its contents, and a wildcard that copies each matching file.
         Run("Copy-DatastoreItem -Item 'dshared01:\\a.txt' -Destination 'dnfs01:\\'; Copy-DatastoreItem -Item 'dshared01:\\iso' -Destination 'dnfs01:\\' -Recurse; Copy-DatastoreItem -Item 'dshared01:\\iso\\*.txt' -Destination 'dnfs01:\\'");
         // DatastoreFullPath uses the '[datastore] path' form. b.txt at the root comes from the
         // wildcard copy, and iso/b.txt comes from the folder copy.
         Assert.Equal(new[] { "[nfs01] a.txt", "[nfs01] b.txt", "[nfs01] iso", "[nfs01] iso/b.txt" }, ViServerJob.Lines(ps, "dir dnfs01:\\ -Recurse | % DatastoreFullPath | ? { $_ -notmatch 'app01|linux-tmpl' } | Sort-Object"));
         // The first b.txt found under the files folder holds alpha, so the copies carried the
         // content.
         Assert.Equal("alpha", File.ReadAllText(Directory.GetFiles(inventory.Data.DatastoreFiles, "b.txt", SearchOption.AllDirectories).First()));
         // A missing source is reported with its name.
         Assert.Contains("nothere", ViServerJob.Fails(ps, "Copy-DatastoreItem -Item 'dshared01:\\nothere.txt' -Destination 'dnfs01:\\'"));
         // The drives are removed before disconnecting.
         Run("Remove-PSDrive dshared01, dnfs01; Disconnect-VIServer -Confirm:$false");
      }

      /// <summary>Add two NFS datastores to a host, rename one, put it in and out of maintenance, remove both; a name the host already has.</summary>
      [Fact]
      public void Datastores()
      {
         // Start without a file name uses the inventory whose only datastore is datastore1, as the
         // later checks show.
         var (_, server, ps) = ViServerJob.Start();
         using var __ = server;
         using var ___ = ps;
         PSObject[] Run(string script) => ViServerJob.RunScript(ps, script);
         string[] Lines(string script) => ViServerJob.Lines(ps, script);
         // $h is set in the session and reused by the later scripts, which run in the same
         // session.
         Run($"Connect-VIServer -Server 127.0.0.1 -Port {server.Port} -Protocol http -User u -Password p; $h = Get-VMHost -Id HostSystem-ha-host");
         Run("New-Datastore -VMHost $h -Nfs -Name nfs02 -NfsHost nas.lab.local -Path /export/iso; New-Datastore -VMHost $h -Nfs -Name nfs03 -NfsHost nas2.lab.local -Path /export/b");
         Assert.Equal(new[] { "datastore1|VMFS", "nfs02|NFS", "nfs03|NFS" }, Lines("Get-Datastore | % { '{0}|{1}' -f $_.Name, $_.Type }"));
         // nfs02 is renamed, and the later steps use nfs-iso.
         Run("Get-Datastore nfs02 | Set-Datastore -Name nfs-iso");
         // Both datastores come through the pipeline, and Set-Datastore returns them with State
         // Maintenance.
         Assert.Equal(new[] { "nfs-iso|Maintenance", "nfs03|Maintenance" }, Lines("Get-Datastore nfs-iso, nfs03 | Set-Datastore -MaintenanceMode $true | % { '{0}|{1}' -f $_.Name, $_.State }"));
         // The same change made by naming the datastores in -Datastore instead of piping them.
         Assert.Equal(new[] { "nfs-iso|Available", "nfs03|Available" }, Lines("Set-Datastore -Datastore nfs-iso, nfs03 -MaintenanceMode $false | % { '{0}|{1}' -f $_.Name, $_.State }"));
         // Both new datastores are removed, which leaves datastore1 alone.
         Run("Get-Datastore nfs-iso, nfs03 | Remove-Datastore -VMHost $h -Confirm:$false");
         Assert.Equal(new[] { "datastore1" }, Lines("Get-Datastore | % Name"));
         // A name the host already has is refused with this message.
         Assert.Contains("The name 'datastore1' already exists.", ViServerJob.Fails(ps, "New-Datastore -VMHost $h -Nfs -Name datastore1 -NfsHost nas.lab.local -Path /x"));
         Run("Disconnect-VIServer -Confirm:$false");
      }

      /// <summary>Make VMFS datastores on a free disk of each host; a disk a datastore is on already.</summary>
      [Fact]
      public void VmfsDatastores()
      {
         var (_, server, ps) = ViServerJob.Start("vc.json");
         using var __ = server;
         using var ___ = ps;
         ViServerJob.RunScript(ps, $"Connect-VIServer -Server 127.0.0.1 -Port {server.Port} -Protocol http -User u -Password p; $h = Get-VMHost esx1.lab.local");
         // The host is picked in two ways, by -VMHost $h and through the pipeline. vmfs03 also
         // sets -FileSystemVersion 6.
         ViServerJob.RunScript(ps, "New-Datastore -VMHost $h -Vmfs -Name vmfs02 -Path naa.6000eb3a1b2c3d4e0000000000000022; Get-VMHost esx2.lab.local | New-Datastore -Vmfs -Name vmfs03 -Path t10.ATA_Local_Disk_LD0012 -FileSystemVersion 6");
         // The new VMFS datastores are listed after the two from vc.json, with capacities that
         // follow the disks they were made on.
         Assert.Equal(new[] { "shared01|VMFS|2000", "nfs01|NFS|1000", "vmfs02|VMFS|100", "vmfs03|VMFS|120" }, ViServerJob.Lines(ps, "Get-Datastore | % { '{0}|{1}|{2}' -f $_.Name, $_.Type, $_.CapacityGB }"));
         // The disk that now holds vmfs02 is no longer offered, so reusing it reports Disk not
         // found.
         Assert.Contains("Disk not found.", ViServerJob.Fails(ps, "New-Datastore -VMHost $h -Vmfs -Name vmfs04 -Path naa.6000eb3a1b2c3d4e0000000000000022"));
         ViServerJob.RunScript(ps, "Disconnect-VIServer -Confirm:$false");
      }

      /// <summary>
      /// One NFS export mounted on two hosts is one datastore, another on a third host; a VMFS volume on esx1's disk is on
      /// esx1 only; each keeps its NFS server and export; unmounted from one host it stays on the other; the same export again.
      /// </summary>
      [Fact]
      public void DatastoresPerHost()
      {
         // Jobs runs the body against vc.json with an empty script prefix, and run returns a
         // script's output lines.
         ViServerJob.Jobs("vc.json", "", (run, _) =>
         {
            // The same name, server and export on two hosts gives one datastore mounted on both.
            run("'esx1', 'esx2' | % { New-Datastore -Nfs -VMHost \"$_.lab.local\" -Name nfs-new -NfsHost nfs02.lab.local -Path /export/x }; " +
               "New-Datastore -Nfs -VMHost esx3.lab.local -Name nfs-three -NfsHost nfs03.lab.local -Path /export/y; " +
               "New-Datastore -VMHost esx1.lab.local -Vmfs -Name vmfs02 -Path naa.6000eb3a1b2c3d4e0000000000000022");
            // RemoteHost is joined with commas, and nfs01 comes from vc.json.
            Assert.Equal(new[] { "nfs01|nfs01.lab.local|/export/vms", "nfs-new|nfs02.lab.local|/export/x", "nfs-three|nfs03.lab.local|/export/y" },
               run("Get-Datastore -Name nfs* | % { '{0}|{1}|{2}' -f $_.Name, ($_.RemoteHost -join ','), $_.RemotePath }"));
            // shared01 and nfs01 are on all three hosts, while vmfs02 is only on esx1.
            Assert.Equal(new[] { "esx1.lab.local|shared01,nfs01,nfs-new,vmfs02", "esx2.lab.local|shared01,nfs01,nfs-new", "esx3.lab.local|shared01,nfs01,nfs-three" },
               run("Get-VMHost | % { '{0}|{1}' -f $_.Name, ((Get-Datastore -VMHost $_ | % Name) -join ',') }"));
            // nfs-new is unmounted from esx1 only.
            run("Remove-Datastore -Datastore nfs-new -VMHost esx1.lab.local -Confirm:$false");
            // ExtensionData.Host lists the remaining mounts, and each Key is resolved by Get-View
            // to a host name, which leaves esx2.
            Assert.Equal(new[] { "esx2.lab.local" }, run("Get-Datastore nfs-new | % { $_.ExtensionData.Host.Key } | % { (Get-View $_).Name }"));
            // Adding the same export again on esx2, which still has it, is refused by name.
            Assert.Equal("The name 'nfs-new' already exists.", ViServerJob.Error(run, "New-Datastore -Nfs -VMHost esx2.lab.local -Name nfs-new -NfsHost nfs02.lab.local -Path /export/x"));
         });
      }

      /// <summary>Copy a stopped machine's disk to two folders of the datastore; a running machine's disk.</summary>
      [Fact]
      public void CopyHardDisk()
      {
         var (inventory, server, ps) = ViServerJob.Start();
         using var __ = server;
         using var ___ = ps;
         inventory.Data.DatastoreFiles = Path.Combine(Root, "datastores");
         // The seed disk goes in a folder named by the first datastore's Id, under the files
         // folder, so the server finds web01's disk there.
         var disk = Path.Combine(Root, "datastores", inventory.Data.Datastores[0].Id, "web01", "web01.vmdk");
         Directory.CreateDirectory(Path.GetDirectoryName(disk));
         File.WriteAllText(disk, "disk");
         PSObject[] Run(string script) => ViServerJob.RunScript(ps, script);
         Run($"Connect-VIServer -Server 127.0.0.1 -Port {server.Port} -Protocol http -User u -Password p");
         // One disk is copied to each folder in turn, and Filename gives the copy's '[datastore]
         // folder/file' path in the order of the folder list.
         Assert.Equal(new[] { "[datastore1] copies/web01.vmdk", "[datastore1] archive/web01.vmdk" },
            ViServerJob.Lines(ps, "'copies', 'archive' | % { Get-VM web01 | Get-HardDisk | Copy-HardDisk -DestinationPath \"[datastore1] $_/\" } | % Filename"));
         // The copy's content matches the seeded file.
         Assert.Equal("disk", File.ReadAllText(Path.Combine(Root, "datastores", inventory.Data.Datastores[0].Id, "archive", "web01.vmdk")));
         // db01's disk is refused with the power-state message.
         Assert.Contains("it must be PoweredOff or Suspended", ViServerJob.Fails(ps, "Get-VM db01 | Get-HardDisk | Copy-HardDisk -DestinationPath '[datastore1] copies/'"));
         Run("Disconnect-VIServer -Confirm:$false");
      }
   }
}
