/*
 * Drives OVF and OVA configuration, import and export through PowerShell against a server started
 * from vc.json, and checks both cmdlet output and the files left under the scratch root. Each test
 * builds its appliance folders with Appliance, packs one folder into an OVA with TarFile,
 * connects, runs its scripts and disconnects. The import and export tests point the inventory's
 * DatastoreFiles at a folder under Root before connecting. Disks copied to or from datastores can
 * then be read back as plain files. The using declarations dispose the session and then the server
 * when the test ends, even after a failed assertion.
 */
using System.Formats.Tar;
using System.IO;
using EvteTo.VimAutomation.Tests.ViCoreHelpers;
using Xunit;

namespace EvteTo.VimAutomation.Tests.ViServerJobs
{
   /// <summary>The OVF jobs against the VI stand-in as a VC: an appliance's configuration, importing appliances (OVF and OVA) and exporting machines and a vApp.</summary>
   [Collection("ViCoreHelpers")]
   public class OvfJobTests : ScratchFolders
   {
      /// <summary>
      /// Writes an appliance of one machine (two processors, 1024 MB, a disk of 1 GB, a card on "VM Network", the deployment
      /// options small and large, the properties hostname and ip) with its disk file; its descriptor's path.
      /// </summary>
      private string Appliance(string name)
      {
         // The appliance gets its own folder named after it, so several appliances can share Root
         // and one folder can be packed alone into an OVA.
         var folder = Path.Combine(Root, name);
         Directory.CreateDirectory(folder);
         // The disk text holds the appliance name, so a test can tell from a file's contents which
         // source disk was copied to a datastore or an export.
         File.WriteAllText(Path.Combine(folder, name + "-disk1.vmdk"), "disk of " + name);
         // ovf:size is the length of the same text written to the disk, so "disk of app1" gives
         // 12. Capacity 1 in units of byte * 2^30 makes the 1 GB disk. The href names the disk
         // relative to the descriptor, so the pair still resolves once it is packed flat into a
         // tar. hostname defaults to the appliance name, while ip has no value.
         File.WriteAllText(Path.Combine(folder, name + ".ovf"), $@"<Envelope xmlns='http://schemas.dmtf.org/ovf/envelope/1' xmlns:ovf='http://schemas.dmtf.org/ovf/envelope/1'
  xmlns:rasd='http://schemas.dmtf.org/wbem/wscim/1/cim-schema/2/CIM_ResourceAllocationSettingData'>
  <References><File ovf:id='file1' ovf:href='{name}-disk1.vmdk' ovf:size='{("disk of " + name).Length}'/></References>
  <DiskSection><Info>Disks</Info><Disk ovf:diskId='vmdisk1' ovf:fileRef='file1' ovf:capacity='1' ovf:capacityAllocationUnits='byte * 2^30'/></DiskSection>
  <NetworkSection><Info>Networks</Info><Network ovf:name='VM Network'><Description>The front network</Description></Network></NetworkSection>
  <DeploymentOptionSection><Info>Sizes</Info><Configuration ovf:id='small' ovf:default='true'><Label>Small</Label></Configuration><Configuration ovf:id='large'><Label>Large</Label></Configuration></DeploymentOptionSection>
  <VirtualSystem ovf:id='{name}'><Info>A machine</Info><Name>{name}</Name>
    <ProductSection ovf:class='vm'><Info>Product</Info><Product>{name}</Product>
      <Property ovf:key='hostname' ovf:type='string' ovf:userConfigurable='true' ovf:value='{name}'><Description>Host name</Description></Property>
      <Property ovf:key='ip' ovf:type='string' ovf:userConfigurable='true'/></ProductSection>
    <VirtualHardwareSection><Info>Hardware</Info>
      <Item><rasd:ElementName>CPU</rasd:ElementName><rasd:InstanceID>1</rasd:InstanceID><rasd:ResourceType>3</rasd:ResourceType><rasd:VirtualQuantity>2</rasd:VirtualQuantity></Item>
      <Item><rasd:ElementName>Memory</rasd:ElementName><rasd:InstanceID>2</rasd:InstanceID><rasd:ResourceType>4</rasd:ResourceType><rasd:VirtualQuantity>1024</rasd:VirtualQuantity></Item>
      <Item><rasd:ElementName>Disk</rasd:ElementName><rasd:HostResource>ovf:/disk/vmdisk1</rasd:HostResource><rasd:InstanceID>3</rasd:InstanceID><rasd:ResourceType>17</rasd:ResourceType></Item>
      <Item><rasd:Connection>VM Network</rasd:Connection><rasd:ElementName>Card</rasd:ElementName><rasd:InstanceID>4</rasd:InstanceID><rasd:ResourceType>10</rasd:ResourceType></Item>
    </VirtualHardwareSection></VirtualSystem></Envelope>");
         // The caller gets the descriptor's path, not the folder's. Tests that only want the
         // folder for an OVA ignore it.
         return Path.Combine(folder, name + ".ovf");
      }

      /// <summary>The networks, deployment options and properties of an OVF and an OVA appliance; a path naming two descriptors.</summary>
      [Fact]
      public void OvfConfiguration()
      {
         // The inventory is discarded here because this test writes no datastore files.
         var (_, server, ps) = ViServerJob.Start("vc.json");
         using var __ = server;
         using var ___ = ps;
         var ovf = Appliance("app1");
         Appliance("app2");
         // With includeBaseDirectory false the .ovf and .vmdk sit at the top of the tar rather
         // than under an app2 folder.
         TarFile.CreateFromDirectory(Path.Combine(Root, "app2"), Path.Combine(Root, "app2.ova"), false);
         ViServerJob.RunScript(ps, $"Connect-VIServer -Server 127.0.0.1 -Port {server.Port} -Protocol http -User u -Password p");
         // Both lines have the same shape, which shows an OVA is read like a loose OVF. The
         // mapping's key keeps the network's name with its space ("NetworkMapping.VM Network"),
         // but the script reaches it as VM_Network. OvfTypeDescription lists both option ids,
         // DefaultValue is the option marked default, and the property keys carry the product
         // class as a prefix ("vm.ip").
         Assert.Equal(new[] { "NetworkMapping.VM Network|small|string[\"small\", \"large\"]|app1|vm.ip", "NetworkMapping.VM Network|small|string[\"small\", \"large\"]|app2|vm.ip" },
            ViServerJob.Lines(ps, $"'{ovf}', '{Root}/app2.ova' | % {{ $c = Get-OvfConfiguration -Ovf $_; '{{0}}|{{1}}|{{2}}|{{3}}|{{4}}' -f $c.NetworkMapping.VM_Network.Key, " +
               "$c.DeploymentOption.DefaultValue, $c.DeploymentOption.OvfTypeDescription, $c.vm.hostname.DefaultValue, $c.vm.ip.Key }"));
         // After Set-Location the relative wildcard matches app1/app1.ovf and app2/app2.ovf, and
         // more than one descriptor is refused. app2.ova does not match the pattern.
         Assert.Contains("Multiple sources", ViServerJob.Fails(ps, $"Set-Location '{Root}'; Get-OvfConfiguration -Ovf ./app*/app*.ovf"));
         ViServerJob.RunScript(ps, "Disconnect-VIServer -Confirm:$false");
      }

      /// <summary>Import an OVF appliance (its network mapped) and an OVA one (into the vApp) on two hosts and datastores: the machines and their disk files; a disk file as the source.</summary>
      [Fact]
      public void ImportVApp()
      {
         var (inventory, server, ps) = ViServerJob.Start("vc.json");
         using var __ = server;
         using var ___ = ps;
         // This must be set before either import so the uploaded disks are written under
         // Root/datastores, where the later file assertions read them.
         inventory.Data.DatastoreFiles = Path.Combine(Root, "datastores");
         var ovf = Appliance("app1");
         Appliance("app2");
         TarFile.CreateFromDirectory(Path.Combine(Root, "app2"), Path.Combine(Root, "app2.ova"), false);
         ViServerJob.RunScript(ps, $"Connect-VIServer -Server 127.0.0.1 -Port {server.Port} -Protocol http -User u -Password p");
         // Only the first import gets an OvfConfiguration, with VM Network mapped to Backend. The
         // second keeps the descriptor's network name, lands in the vApp Shop and is renamed
         // app2b.
         ViServerJob.RunScript(ps, $"$c = Get-OvfConfiguration -Ovf '{ovf}'; $c.NetworkMapping.VM_Network.Value = 'Backend'; " +
            $"Import-VApp -Source '{ovf}' -VMHost (Get-VMHost esx1.lab.local) -Datastore (Get-Datastore shared01) -OvfConfiguration $c; " +
            $"Import-VApp -Source '{Root}/app2.ova' -VMHost (Get-VMHost esx2.lab.local) -Location (Get-VApp Shop) -Datastore (Get-Datastore nfs01) -Name app2b");
         // The disk is stored as name/name.vmdk after the machine's final name (app2b, not app2),
         // not under the source file name. CPU and memory come from the descriptor's items.
         Assert.Equal(new[] { "app1|2|1024|esx1.lab.local|Backend|[shared01] app1/app1.vmdk", "app2b|2|1024|esx2.lab.local|VM Network|[nfs01] app2b/app2b.vmdk" },
            ViServerJob.Lines(ps, "Get-VM app1, app2b | % { '{0}|{1}|{2}|{3}|{4}|{5}' -f $_.Name, $_.NumCpu, $_.MemoryMB, $_.VMHost, ($_ | Get-NetworkAdapter).NetworkName, ($_ | Get-HardDisk).Filename }"));
         // Shop already held shop01, and the imported machine is added beside it.
         Assert.Equal(new[] { "shop01", "app2b" }, ViServerJob.Lines(ps, "Get-VApp Shop | Get-VM | % Name"));
         // The test pairs shared01 with the folder datastore-17 and nfs01 with datastore-18, and
         // the copied text proves each disk went to the datastore asked for.
         Assert.Equal("disk of app1", File.ReadAllText(Path.Combine(Root, "datastores", "datastore-17", "app1", "app1.vmdk")));
         Assert.Equal("disk of app2", File.ReadAllText(Path.Combine(Root, "datastores", "datastore-18", "app2b", "app2b.vmdk")));
         // A bare disk file is refused as a source, and the message is matched by substring only.
         Assert.Contains("Unsuppored format", ViServerJob.Fails(ps, $"Import-VApp -Source '{Root}/app1/app1-disk1.vmdk' -VMHost (Get-VMHost esx1.lab.local)"));
         ViServerJob.RunScript(ps, "Disconnect-VIServer -Confirm:$false");
      }

      /// <summary>Export a machine (as OVF) and the vApp (as OVA), and import both exports again; a destination folder that is not there.</summary>
      [Fact]
      public void ExportVApp()
      {
         var (inventory, server, ps) = ViServerJob.Start("vc.json");
         using var __ = server;
         using var ___ = ps;
         inventory.Data.DatastoreFiles = Path.Combine(Root, "datastores");
         // web01's disk is seeded where the import test found shared01's files, so the export has
         // content to copy.
         Directory.CreateDirectory(Path.Combine(Root, "datastores", "datastore-17", "web01"));
         File.WriteAllText(Path.Combine(Root, "datastores", "datastore-17", "web01", "web01.vmdk"), "disk of web01");
         var exports = Directory.CreateDirectory(Path.Combine(Root, "exports")).FullName;
         ViServerJob.RunScript(ps, $"Connect-VIServer -Server 127.0.0.1 -Port {server.Port} -Protocol http -User u -Password p");
         // A machine exports into a folder named after it and yields three files in this order:
         // descriptor, disk renamed web01_disk0 and manifest. The vApp exported with -Format Ova
         // and -Name shopx yields one file.
         Assert.Equal(new[] { "web01.ovf", "web01_disk0.vmdk", "web01.mf", "shopx.ova" },
            ViServerJob.Lines(ps, $"Get-VM web01 | Export-VApp -Destination '{exports}' | % Name; Get-VApp Shop | Export-VApp -Destination '{exports}' -Name shopx -Format Ova | % Name"));
         Assert.Equal("disk of web01", File.ReadAllText(Path.Combine(exports, "web01", "web01_disk0.vmdk")));
         // exported again with -Force over a longer file of the same name, the disk holds the new data only
         File.WriteAllText(Path.Combine(exports, "web01", "web01_disk0.vmdk"), "a longer disk left from an earlier export");
         // Without -Force the existing web01 folder would stand in the way. With it the export
         // writes over the longer file left above.
         ViServerJob.RunScript(ps, $"Get-VM web01 | Export-VApp -Destination '{exports}' -Force");
         Assert.Equal("disk of web01", File.ReadAllText(Path.Combine(exports, "web01", "web01_disk0.vmdk")));
         // No -Datastore is given, and the copy lands on shared01. NumCpu 2 and MemoryMB 4096 are
         // web01's own values carried through the exported descriptor, not the appliance defaults
         // used above.
         Assert.Equal(new[] { "web01copy|2|4096|[shared01] web01copy/web01copy.vmdk" }, ViServerJob.Lines(ps,
            $"Import-VApp -Source '{exports}/web01/web01.ovf' -VMHost (Get-VMHost esx2.lab.local) -Name web01copy | % {{ '{{0}}|{{1}}|{{2}}|{{3}}' -f $_.Name, $_.NumCpu, $_.MemoryMB, ($_ | Get-HardDisk).Filename }}"));
         Assert.Equal("disk of web01", File.ReadAllText(Path.Combine(Root, "datastores", "datastore-17", "web01copy", "web01copy.vmdk")));
         // Importing the OVA with -Name creates a vApp called Shop2, and the exported member
         // shop01 comes back inside it.
         Assert.Equal(new[] { "Shop2|shop01" }, ViServerJob.Lines(ps,
            $"Import-VApp -Source '{exports}/shopx.ova' -VMHost (Get-VMHost esx1.lab.local) -Name Shop2 | Out-Null; Get-VApp Shop2 | Get-VM | % {{ $_.VApp.Name + '|' + $_.Name }}"));
         // An export to a folder that does not exist fails rather than creating it.
         Assert.Contains("Directory does not exists", ViServerJob.Fails(ps, $"Get-VM web01 | Export-VApp -Destination '{Root}/none'"));
         ViServerJob.RunScript(ps, "Disconnect-VIServer -Confirm:$false");
      }
   }
}
