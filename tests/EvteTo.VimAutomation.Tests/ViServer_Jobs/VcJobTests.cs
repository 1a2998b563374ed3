/*
 * Runs cmdlets in a PowerShell session against an in-process server that loads its inventory from
 * vc.json, and checks both the cmdlets' text output and the server's inventory objects. Each test
 * calls Start, which connects before any script runs. Each test then declares the server, the
 * PowerShell and a Disconnecting guard with using, so they are disposed in reverse order: the
 * guard disconnects while the session and server are still alive. A test's scripts share one
 * runspace, so locations, variables and $Error carry from one script to the next. Every test gets
 * a fresh inventory, so changes made in one test never reach another.
 */
using System.Linq;
using System.Management.Automation;
using EvteTo.VimAutomation.Tests.ViCoreHelpers;
using Xunit;

namespace EvteTo.VimAutomation.Tests.ViServerJobs
{
   // The VI jobs against the stand-in answering as a VC (vc.json); settings go to a temp dir.
   [Collection("ViCoreHelpers")]
   public class VcJobTests : ScratchFolders
   {
      /// <summary>
      /// Wraps ViServerJob.Start, which drops connections left by earlier tests, starts a server on
      /// a free port, starts the components and imports the modules. Start then logs in; RunScript
      /// fails the test on any error record, so a failed connection stops the test here. The
      /// Connect-VIServer output is returned but the callers ignore it.
      /// </summary>
      private static PSObject[] Start(out ViServer.Inventory inventory, out ViServer.ViServerHost server, out PowerShell ps)
      {
         (inventory, server, ps) = ViServerJob.Start("vc.json");
         // The port comes from the started server because Start picks a free one each time. The
         // user and password are fixed values.
         return ViServerJob.RunScript(ps, $"Connect-VIServer -Server 127.0.0.1 -Port {server.Port} -Protocol http -User u -Password p");
      }

      /// <summary>Disconnects at the end of a test, passed or not (the connections outlive the session in this process).</summary>
      private sealed class Disconnecting : System.IDisposable
      {
         private readonly PowerShell _ps;

         public Disconnecting(PowerShell ps) => _ps = ps;

         /// <summary>
         /// Exceptions thrown from here would hide the test's own failure, so no errors are
         /// checked.
         /// </summary>
         public void Dispose()
         {
            // The PowerShell still holds the test's last script, and AddScript appends to the
            // current pipeline, so without clearing it that script would run again.
            _ps.Commands.Clear();
            // -Server * covers every open connection, and SilentlyContinue keeps a connection that
            // is already gone from raising an error.
            _ps.AddScript("Disconnect-VIServer -Server * -Force -Confirm:$false -ErrorAction SilentlyContinue").Invoke();
         }
      }

      /// <summary>Connects to the VC and reads its machines, hosts (in the cluster and standalone), datastores and inventory.</summary>
      [Fact]
      public void ConnectAndRead()
      {
         Start(out var inventory, out var server, out var ps);
         using var _ = server;
         using var __ = ps;
         // Declared last so it is disposed first, while ps and the server it talks to still exist.
         using var ___ = new Disconnecting(ps);
         // The connection must report the product line of a VC, not of a host.
         Assert.Equal("vpx", ViServerJob.Lines(ps, "$DefaultVIServer.ProductLine").Single());
         // linux-tmpl is left out. Sorting makes the order independent of the server's, and each
         // line pairs a machine with its host's name.
         Assert.Equal(new[] { "app01|esx3.lab.local", "db01|esx2.lab.local", "shop01|esx1.lab.local", "web01|esx1.lab.local" },
            ViServerJob.Lines(ps, "Get-VM | Where-Object Name -ne linux-tmpl | Sort-Object Name | ForEach-Object { '{0}|{1}' -f $_.Name, $_.VMHost.Name }"));
         // The parent of a clustered host is its cluster. esx3 is standalone, so its parent is the
         // datacenter's host folder.
         Assert.Equal(new[] { "esx1.lab.local|Cluster01", "esx2.lab.local|Cluster01", "esx3.lab.local|host" },
            ViServerJob.Lines(ps, "Get-VMHost | Sort-Object Name | ForEach-Object { '{0}|{1}' -f $_.Name, $_.Parent.Name }"));
         // Free space prints as a whole number here, for example 900 for nfs01.
         Assert.Equal(new[] { "nfs01|900", "shared01|1500" }, ViServerJob.Lines(ps, "Get-Datastore | Sort-Object Name | ForEach-Object { '{0}|{1}' -f $_.Name, $_.FreeSpaceGB }"));
         Assert.Equal("True|FullyAutomated", ViServerJob.Lines(ps, "Get-Inventory -Name Cluster01 | ForEach-Object { '{0}|{1}' -f $_.HAEnabled, $_.DrsAutomationLevel }").Single());
         // The vm folder also holds machines and a vApp directly (see InventoryDrives), so the
         // type filter keeps only the folders. -NoRecursion keeps nested folders out.
         Assert.Equal(new[] { "Production", "Templates" }, ViServerJob.Lines(ps, "Get-Inventory -Location (Get-Folder vm) -NoRecursion | Where-Object { $_ -is [EvteTo.VimAutomation.ViCore.Types.V1.Inventory.Folder] } | Sort-Object Name | ForEach-Object Name"));
         // With SilentlyContinue the error stays out of the error stream that RunScript checks,
         // but it is still recorded in $Error, whose first entry is the newest.
         Assert.Single(ViServerJob.Lines(ps, "Get-Inventory -Name nothing-such -ErrorAction SilentlyContinue; $Error[0].ToString()"), e => e.Contains("nothing-such"));
      }

      /// <summary>The vi: and vis: drives list the VC's root, a datacenter's folders, the cluster's hosts and root pool and a folder's machines; cd, relative paths, Get-Item of a machine and a host, Move-Item and Rename-Item.</summary>
      [Fact]
      public void InventoryDrives()
      {
         // Must run before Start, so that the vi: and vis: drives made for this session replace
         // those of an earlier test.
         ViServerJob.DropInventoryDrives();
         Start(out var inventory, out var server, out var ps);
         using var _ = server;
         using var __ = ps;
         using var ___ = new Disconnecting(ps);
         // The root lists datacenters and folders together; Archive is a folder (see
         // FoldersDatacentersAndInventory).
         Assert.Equal(new[] { "Archive", "DC1", "Lab" }, ViServerJob.Lines(ps, "Get-ChildItem vi:\\ | Sort-Object Name | ForEach-Object Name"));
         // The server drive names the connection as address@port, so the expected text uses the
         // port chosen at start.
         Assert.Equal($"127.0.0.1@{server.Port}", ViServerJob.Lines(ps, "Get-ChildItem vis:\\ | ForEach-Object Name").Single());
         Assert.Equal(new[] { "datastore", "host", "network", "vm" }, ViServerJob.Lines(ps, "Get-ChildItem vi:\\DC1 | Sort-Object Name | ForEach-Object Name"));
         // A cluster's children are its hosts and its root pool. Sort-Object compares text without
         // case, so "esx2.lab.local" sorts before "Resources".
         Assert.Equal(new[] { "esx1.lab.local", "esx2.lab.local", "Resources" },
            ViServerJob.Lines(ps, "Get-ChildItem vi:\\DC1\\host\\Cluster01 | Sort-Object Name | ForEach-Object Name"));
         Assert.Equal("db01", ViServerJob.Lines(ps, "Get-ChildItem vi:\\DC1\\vm\\Production | ForEach-Object Name").Single());
         Assert.Equal("Cluster01|True", ViServerJob.Lines(ps, "Get-Item vi:\\DC1\\host\\Cluster01 | ForEach-Object { '{0}|{1}' -f $_.Name, $_.DrsEnabled }").Single());
         // Test-Path returns a boxed bool, so BaseObject is unwrapped before the cast.
         Assert.False((bool)ViServerJob.RunScript(ps, "Test-Path vi:\\DC1\\NoSuchFolder").Single().BaseObject);
         // cd into a datacenter's folder, relative dir, Get-Item of a machine and a host, and cd back up
         Assert.Equal(new[] { "app01", "Production", "Shop", "Templates", "web01" },
            ViServerJob.Lines(ps, "Set-Location vi:\\DC1; Set-Location vm; Get-ChildItem | Sort-Object Name | ForEach-Object Name"));
         // Resolved against the current location vi:\DC1\vm.
         Assert.Equal("db01|PoweredOn", ViServerJob.Lines(ps, "Get-Item Production\\db01 | ForEach-Object { '{0}|{1}' -f $_.Name, $_.PowerState }").Single());
         Assert.Equal("esx1.lab.local", ViServerJob.Lines(ps, "Get-Item vi:\\DC1\\host\\Cluster01\\esx1.lab.local | ForEach-Object Name").Single());
         // After ".." the location is vi:\DC1, and the rest of this test uses paths relative to
         // it.
         Assert.Equal(new[] { "datastore", "host", "network", "vm" }, ViServerJob.Lines(ps, "Set-Location ..; Get-ChildItem | Sort-Object Name | ForEach-Object Name"));
         // web01 joins db01, which was already in Production.
         Assert.Equal(new[] { "db01", "web01" }, ViServerJob.Lines(ps, "Move-Item vm\\web01 vm\\Production; Get-ChildItem vm\\Production | Sort-Object Name | ForEach-Object Name"));
         // The wildcard finds only the renamed folder, so no "Templates" folder remains.
         Assert.Equal("Templates2", ViServerJob.Lines(ps, "Rename-Item vm\\Templates Templates2; Get-Folder Templates* | ForEach-Object Name").Single());
      }

      /// <summary>Creates a cluster with HA and DRS, changes the first cluster's settings, gives the new one the first one's level read
      /// through the obsolete DrsMode, moves the new one into a folder and removes it.</summary>
      [Fact]
      public void Clusters()
      {
         Start(out var inventory, out var server, out var ps);
         using var _ = server;
         using var __ = ps;
         using var ___ = new Disconnecting(ps);
         // The returned object must carry every setting requested at creation.
         Assert.Equal("C2|True|PartiallyAutomated", ViServerJob.Lines(ps, "New-Cluster -Name C2 -Location (Get-Datacenter DC1) -HAEnabled -DrsEnabled -DrsAutomationLevel PartiallyAutomated | ForEach-Object { '{0}|{1}|{2}' -f $_.Name, $_.HAEnabled, $_.DrsAutomationLevel }").Single());
         // The inventory's record is kept by reference, so the later checks on c2 see what the
         // later cmdlets change in place.
         var c2 = inventory.Data.ComputeResources.Single(c => c.Name == "C2");
         Assert.True(c2.Cluster);
         Assert.Equal("False|Manual", ViServerJob.Lines(ps, "Set-Cluster -Cluster Cluster01 -HAEnabled:$false -DrsAutomationLevel Manual -Confirm:$false | ForEach-Object { '{0}|{1}' -f $_.HAEnabled, $_.DrsAutomationLevel }").Single());
         // Reading the cluster back shows the change was stored, not just echoed by Set-Cluster.
         Assert.Equal("False|Manual", ViServerJob.Lines(ps, "Get-Inventory -Name Cluster01 | ForEach-Object { '{0}|{1}' -f $_.HAEnabled, $_.DrsAutomationLevel }").Single());
         Assert.Equal("Manual", ViServerJob.Lines(ps, "Set-Cluster -Cluster C2 -DrsAutomationLevel (Get-Inventory -Name Cluster01).DrsMode -Confirm:$false | ForEach-Object DrsAutomationLevel").Single());
         Assert.Equal("Branch", ViServerJob.Lines(ps, "Move-Cluster -Cluster C2 -Destination (Get-Folder Branch) | ForEach-Object ParentFolder").Single());
         // Branch accepts a cluster, and C2's record now names Branch's folder key.
         Assert.Equal("group-h23", c2.Folder);
         ViServerJob.RunScript(ps, "Remove-Cluster -Cluster C2 -Confirm:$false");
         // Removal takes the record itself out of the list, not only its name.
         Assert.DoesNotContain(c2, inventory.Data.ComputeResources);
         // The catch turns the failure into output text, so RunScript's no-error check still
         // passes.
         Assert.Contains("NoSuch", ViServerJob.Lines(ps, "try { Remove-Cluster -Cluster NoSuch -Confirm:$false } catch { $_.ToString() }").Single());
      }

      /// <summary>
      /// Renames and moves a datacenter and a folder, moves a cluster, machines, a vApp and a pool across folders and
      /// pools, removes a machine folder with its template, changes a pool's allocation.
      /// </summary>
      [Fact]
      public void FoldersDatacentersAndInventory()
      {
         Start(out var inventory, out var server, out var ps);
         using var _ = server;
         using var __ = ps;
         using var ___ = new Disconnecting(ps);
         Assert.Equal("Lab2", ViServerJob.Lines(ps, "Set-Datacenter -Datacenter Lab -Name Lab2 | ForEach-Object Name").Single());
         // Output is checked through the cmdlet's ParentFolder and then, on the next line, through
         // the inventory's Parent key.
         Assert.Equal("Archive", ViServerJob.Lines(ps, "Move-Datacenter -Datacenter Lab2 -Destination (Get-Folder Archive) | ForEach-Object { $_.ParentFolder.Name }").Single());
         Assert.Equal("group-archive", inventory.Data.Datacenters.Single(d => d.Name == "Lab2").Parent);
         // Branch holds clusters (see Clusters), and a host folder cannot take a datacenter. The
         // refusal arrives as a non-terminating error.
         Assert.Contains("cannot contain a datacenter", ViServerJob.Lines(ps, "Move-Datacenter -Datacenter Old -Destination (Get-Folder Branch) -ErrorAction SilentlyContinue; $Error[0].ToString()").Single());
         Assert.Equal("Prod", ViServerJob.Lines(ps, "Set-Folder -Folder Production -Name Prod | ForEach-Object Name").Single());
         // Prod now sits inside Templates, which matters for the removal at the end of this test.
         Assert.Equal("Templates", ViServerJob.Lines(ps, "Move-Folder -Folder Prod -Destination (Get-Folder Templates) | ForEach-Object { $_.Parent.Name }").Single());
         // One call moves the cluster; a second moves a machine and a vApp together into Prod.
         ViServerJob.RunScript(ps, "Move-Inventory -Item (Get-Inventory -Name Cluster01) -Destination (Get-Folder Branch); Move-Inventory -Item (Get-VM web01),(Get-VApp Shop) -Destination (Get-Folder Prod)");
         // Compares the cluster's, a machine's and a pool's folder keys in one tuple. group-h23 is
         // Branch's key, as in Clusters.
         Assert.Equal(("group-h23", "group-v21", "group-v21"), (inventory.Data.ComputeResource.Folder, inventory.FindVm("vm-31").Folder, inventory.FindPool("resgroup-v43").Folder));
         Assert.Equal(new[] { "db01", "Shop", "web01" }, ViServerJob.Lines(ps, "Get-Inventory -Location (Get-Folder Prod) -NoRecursion | Sort-Object Name | ForEach-Object Name"));
         ViServerJob.RunScript(ps, "Move-Inventory -Item (Get-ResourcePool Test) -Destination (Get-ResourcePool Dev)");
         // The moved pool's record now points at a pool key, not a folder key.
         Assert.Equal("resgroup-41", inventory.FindPool("resgroup-42").Parent);
         // Set-ResourcePool emits the pools in the order they came down the pipeline (Dev, then
         // Test), so this list is not sorted. Renaming Dev afterwards adds a third line.
         Assert.Equal(new[] { "Dev|High|2048", "Test|High|2048", "Dev2" }, ViServerJob.Lines(ps, "Get-ResourcePool Dev, Test | Set-ResourcePool -CpuSharesLevel High -MemLimitMB 2048 | ForEach-Object { '{0}|{1}|{2}' -f $_.Name, $_.CpuSharesLevel, $_.MemLimitMB }; Set-ResourcePool -ResourcePool Dev -Name Dev2 | ForEach-Object Name"));
         ViServerJob.RunScript(ps, "Remove-Inventory -Item (Get-Folder Templates) -Confirm:$false");
         Assert.DoesNotContain(inventory.Data.Vms, v => v.Name == "linux-tmpl" || v.Name == "web01");
         Assert.DoesNotContain(inventory.Data.Folders, f => f.Name == "Templates" || f.Name == "Prod");
      }

      /// <summary>
      /// Lists, creates, changes, moves, starts, stops and removes vApps; a machine moved into a vApp is listed in it and
      /// names it as its vApp (its pool being no plain pool); the vApp's machine follows its state.
      /// </summary>
      [Fact]
      public void VApps()
      {
         Start(out var inventory, out var server, out var ps);
         using var _ = server;
         using var __ = ps;
         using var ___ = new Disconnecting(ps);
         // The data starts with one vApp, and it is stopped.
         Assert.Equal("Shop|Stopped", ViServerJob.Lines(ps, "Get-VApp | ForEach-Object { '{0}|{1}' -f $_.Name, $_.Status }").Single());
         // After web01 moves into Shop, both machines name Shop as their vApp. Their pool key has
         // the VirtualApp- prefix, and ResourcePool prints empty, which leaves the trailing bar.
         Assert.Equal(new[] { "shop01,web01", "web01|Shop|VirtualApp-resgroup-v43|", "shop01|Shop|VirtualApp-resgroup-v43|" }, ViServerJob.Lines(ps, "Get-VM web01 | Move-VM -Destination (Get-VApp Shop) | Out-Null; (Get-VApp Shop | Get-VM | Sort-Object Name).Name -join ','; Get-VM shop01, web01 | ForEach-Object { '{0}|{1}|{2}|{3}' -f $_.Name, $_.VApp.Name, $_.ResourcePoolId, [string]$_.ResourcePool }"));
         Assert.Equal("App2", ViServerJob.Lines(ps, "New-VApp -Name App2 -Location (Get-Inventory -Name Cluster01) | ForEach-Object Name").Single());
         // Both vApps take the reservation in pipeline order before Shop is renamed.
         Assert.Equal(new[] { "Shop|512", "App2|512", "Shop2" }, ViServerJob.Lines(ps, "Get-VApp Shop, App2 | Set-VApp -MemReservationMB 512 -Confirm:$false | ForEach-Object { '{0}|{1}' -f $_.Name, $_.MemReservationMB }; Set-VApp -VApp Shop -Name Shop2 -Confirm:$false | ForEach-Object Name"));
         var shop = inventory.FindPool("resgroup-v43");
         // Reservation is a long, hence 512L, so the tuple types match.
         Assert.Equal(("Shop2", 512L), (shop.Name, shop.Memory.Reservation));
         // Dev's key carries the ResourcePool- prefix, unlike a vApp's key.
         Assert.Equal("ResourcePool-resgroup-41", ViServerJob.Lines(ps, "Move-VApp -VApp Shop2 -Destination (Get-ResourcePool Dev) | ForEach-Object ParentId").Single());
         // shop01's power state is read inside the same script, right after the vApp starts.
         Assert.Equal("Started|PoweredOn", ViServerJob.Lines(ps, "Start-VApp -VApp Shop2 | ForEach-Object { '{0}|{1}' -f $_.Status, (Get-VM shop01).PowerState }").Single());
         Assert.Equal("Stopped|PoweredOff", ViServerJob.Lines(ps, "Stop-VApp -VApp Shop2 -Confirm:$false | ForEach-Object { '{0}|{1}' -f $_.Status, (Get-VM shop01).PowerState }").Single());
         ViServerJob.RunScript(ps, "Remove-VApp -VApp App2 -Confirm:$false");
         // App2 is gone, and the renamed Shop keeps its reservation and stopped state through the
         // move.
         Assert.Equal(new[] { "Shop2|Stopped|512" }, ViServerJob.Lines(ps, "Get-VApp | ForEach-Object { '{0}|{1}|{2}' -f $_.Name, $_.Status, $_.MemReservationMB }"));
         Assert.Contains("NoSuch", ViServerJob.Lines(ps, "Get-VApp -Name NoSuch -ErrorAction SilentlyContinue; $Error[0].ToString()").Single());
      }

      /// <summary>
      /// The cluster's DRS rules, machine-host rules and groups made, changed and removed, its recommendation applied
      /// (the machine moves to the destination host), its HA primary host found.
      /// </summary>
      [Fact]
      public void Drs()
      {
         Start(out var inventory, out var server, out var ps);
         using var _ = server;
         using var __ = ps;
         using var ___ = new Disconnecting(ps);
         // Reused in every interpolated script below.
         const string cluster = "-Cluster Cluster01";
         // KeepTogether $true makes an affinity rule between the two machines.
         Assert.Equal("Together", ViServerJob.Lines(ps, $"New-DrsRule {cluster} -Name Together -KeepTogether $true -VM web01,shop01 | ForEach-Object Name").Single());
         // SeparateWebDb comes from the data file. Removing it leaves Together as the only rule.
         ViServerJob.RunScript(ps, $"Set-DrsRule -Rule (Get-DrsRule {cluster} -Name Together) -Enabled $false; Remove-DrsRule -Rule (Get-DrsRule {cluster} -Name SeparateWebDb) -Confirm:$false");
         // Inside $-strings the braces of the script block and of the format items are doubled, so
         // PowerShell receives single braces.
         Assert.Equal("Together|False|VMAffinity", ViServerJob.Lines(ps, $"Get-DrsRule {cluster} | ForEach-Object {{ '{{0}}|{{1}}|{{2}}' -f $_.Name, $_.Enabled, $_.Type }}").Single());
         // A rule that keeps machines apart needs more than one machine, so a single machine is
         // refused.
         Assert.Contains("Invalid vm count", ViServerJob.Lines(ps, $"New-DrsRule {cluster} -Name Bad -KeepTogether $false -VM web01 -ErrorAction SilentlyContinue; $Error[0].ToString()").Single());

         // -Add appends shop01 to the existing WebVms group rather than replacing its members.
         ViServerJob.RunScript(ps, $"New-DrsClusterGroup {cluster} -Name RackB -VMHost esx2.lab.local; Set-DrsClusterGroup -DrsClusterGroup (Get-DrsClusterGroup {cluster} -Name WebVms) -VM shop01 -Add");
         // Members print in group order, so the added shop01 follows web01.
         Assert.Equal(new[] { "RackA|esx1.lab.local", "RackB|esx2.lab.local", "WebVms|web01,shop01" }, ViServerJob.Lines(ps, $"Get-DrsClusterGroup {cluster} | Sort-Object Name | ForEach-Object {{ '{{0}}|{{1}}' -f $_.Name, ($_.Member -join ',') }}"));
         Assert.Equal("WebOnA|MustRunOn", ViServerJob.Lines(ps, $"New-DrsVMHostRule {cluster} -Name WebOnA -VMGroup (Get-DrsClusterGroup {cluster} -Name WebVms) -VMHostGroup (Get-DrsClusterGroup {cluster} -Name RackA) -Type MustRunOn | ForEach-Object {{ '{{0}}|{{1}}' -f $_.Name, $_.Type }}").Single());
         Assert.Equal("ShouldRunOn", ViServerJob.Lines(ps, $"Set-DrsVMHostRule -Rule (Get-DrsVMHostRule {cluster} -Name WebOnA) -Type ShouldRunOn | Out-Null; Get-DrsVMHostRule {cluster} -Name WebOnA | ForEach-Object Type").Single());
         ViServerJob.RunScript(ps, $"Remove-DrsVMHostRule -Rule (Get-DrsVMHostRule {cluster} -Name WebOnA) -Confirm:$false; Remove-DrsClusterGroup -DrsClusterGroup (Get-DrsClusterGroup {cluster} -Name RackB) -Confirm:$false");
         Assert.Equal(new[] { "RackA", "WebVms" }, ViServerJob.Lines(ps, $"Get-DrsClusterGroup {cluster} | Sort-Object Name | ForEach-Object Name"));
         // With WebOnA removed, no machine-host rules remain.
         Assert.Empty(ViServerJob.Lines(ps, $"Get-DrsVMHostRule {cluster}"));

         // The data holds one recommendation, for db01.
         Assert.Equal("db01|Balance average CPU loads.", ViServerJob.Lines(ps, $"Get-DrsRecommendation {cluster} | ForEach-Object {{ '{{0}}|{{1}}' -f $_.Target, $_.Reason }}").Single());
         ViServerJob.RunScript(ps, $"Get-DrsRecommendation {cluster} | Invoke-DrsRecommendation");
         // Applying the recommendation moves the machine in the inventory record, and it is then
         // no longer listed.
         Assert.Equal("host-11", inventory.FindVm("vm-32").Host);
         Assert.Empty(ViServerJob.Lines(ps, $"Get-DrsRecommendation {cluster}"));
         Assert.Equal("esx1.lab.local", ViServerJob.Lines(ps, $"Get-HAPrimaryVMHost {cluster} | ForEach-Object Name").Single());
         // C3 is created without -HAEnabled, so asking for its HA primary host fails.
         Assert.Contains("Ha cluster required", ViServerJob.Lines(ps, "New-Cluster -Name C3 -Location (Get-Datacenter DC1) | Out-Null; Get-HAPrimaryVMHost -Cluster C3 -ErrorAction SilentlyContinue; $Error[0].ToString()").Single());
      }

      /// <summary>
      /// HA failover level set (Cluster01 and a new cluster), DRS recommendations refreshed, a custom attribute of two
      /// types, folders in the other datacenters' folders (Lab, Old, a new one), and mistakes the cmdlets and server refuse.
      /// </summary>
      [Fact]
      public void ClusterFailoverRecommendationsAttributesAndFolders()
      {
         Start(out var inventory, out var server, out var ps);
         using var _ = server;
         using var __ = ps;
         using var ___ = new Disconnecting(ps);
         // The returned object and a fresh read must both show 2.
         Assert.Equal(new[] { "2", "2" }, ViServerJob.Lines(ps, "(Get-Inventory -Name Cluster01 | Set-Cluster -HAFailoverLevel 2 -Confirm:$false).HAFailoverLevel; (Get-Inventory -Name Cluster01).HAFailoverLevel"));
         // A new HA cluster starts at level 1 until it is set to 3.
         Assert.Equal(new[] { "1", "3" }, ViServerJob.Lines(ps, "(New-Cluster -Name C2 -Location (Get-Datacenter DC1) -HAEnabled).HAFailoverLevel; Get-Inventory -Name C2 | Set-Cluster -HAFailoverLevel 3 -Confirm:$false | Out-Null; (Get-Inventory -Name C2).HAFailoverLevel"));
         // -ErrorAction Stop makes the refusal terminating, so the catch receives it.
         Assert.Contains("failover level", ViServerJob.Lines(ps, "try { Get-Inventory -Name Cluster01 | Set-Cluster -HAFailoverLevel 99 -Confirm:$false -ErrorAction Stop } catch { $_.ToString() }").Single());

         // -Refresh builds a new recommendation stamped with the current time, so its UTC year
         // must match the test's clock.
         Assert.Equal(System.DateTime.UtcNow.Year.ToString(), ViServerJob.Lines(ps, "Get-DrsRecommendation -Cluster Cluster01 -Refresh | ForEach-Object { $_.ExtensionData.Time.ToUniversalTime().Year }").Single());
         // With db01 already on esx1 (the host the data's recommendation pointed to, see Drs), a
         // refresh finds nothing to suggest.
         Assert.Empty(ViServerJob.Lines(ps, "Move-VM -VM db01 -Destination (Get-VMHost esx1.lab.local) | Out-Null; Get-DrsRecommendation -Cluster Cluster01 -Refresh"));

         // Two target types give two attribute objects with the same name, and they are sorted by
         // the target type's text.
         Assert.Equal(new[] { "CA2|VirtualMachine", "CA2|VMHost" }, ViServerJob.Lines(ps, "New-CustomAttribute -Name CA2 -TargetType VMHost,VirtualMachine | Out-Null; Get-CustomAttribute -Name CA2 | Sort-Object { \"$($_.TargetType)\" } | ForEach-Object { '{0}|{1}' -f $_.Name, $_.TargetType }"));
         Assert.Contains("already exists", ViServerJob.Lines(ps, "try { New-CustomAttribute -Name CA2 -TargetType VMHost -ErrorAction Stop } catch { $_.ToString() }").Single());

         // DC9 goes into the root folder. Each new folder is created in one datacenter's folder of
         // the requested type, and @() gathers the three results into one list.
         Assert.Equal(new[] { "f1|VM", "h1|HostAndCluster", "n1|Network" }, ViServerJob.Lines(ps, "New-Datacenter -Name DC9 -Location (Get-Folder -NoRecursion) | Out-Null; " +
            "@(New-Folder -Name f1 -Location (Get-Folder -Type VM -Location Lab); New-Folder -Name h1 -Location (Get-Folder -Type HostAndCluster -Location Old); " +
            "New-Folder -Name n1 -Location (Get-Folder -Type Network -Location DC9)) | ForEach-Object { '{0}|{1}' -f $_.Name, $_.Type }"));
         // Folders in Lab, Old and the new DC9 must all report a known type.
         Assert.DoesNotContain("Unknown", ViServerJob.Lines(ps, "Get-Folder -Location Lab,Old,DC9 | ForEach-Object Type"));
         Assert.Contains("already exists", ViServerJob.Lines(ps, "try { New-Folder -Name f1 -Location (Get-Folder vm -Location Lab -NoRecursion) -ErrorAction Stop } catch { $_.ToString() }").Single());
      }

      /// <summary>The cluster's DRM dump history read through the internal API, and a bundle of its latest two dumps downloaded.</summary>
      [Fact]
      public void DrmInfo()
      {
         Start(out var inventory, out var server, out var ps);
         using var _ = server;
         using var __ = ps;
         using var ___ = new Disconnecting(ps);
         // Start only starts the ViCore and switch components, so the HA components are started
         // here the same way.
         EvteTo.VimAutomation.Sdk.Util10Ps.ComponentManagement.ComponentManager.StartComponents(new[] { typeof(EvteTo.VimAutomation.HA.Commands.HACmdletsComponentImpl) });
         // Imported by assembly path, as Start imports the other modules.
         ViServerJob.RunScript(ps, $"Import-Module '{typeof(EvteTo.VimAutomation.HA.Commands.GetDrmInfo).Assembly.Location}'");
         // Timestamps are converted to UTC before formatting, so the result does not depend on the
         // machine's time zone.
         Assert.Equal("Cluster01|3|2026-01-05 08:00|2026-01-06 08:00", ViServerJob.Lines(ps, "Get-DrmInfo -Cluster Cluster01 -WarningAction SilentlyContinue | ForEach-Object { '{0}|{1}|{2:yyyy-MM-dd HH:mm}|{3:yyyy-MM-dd HH:mm}' -f $_.Cluster.Name, $_.TotalNumberOfDumpFiles, $_.EarliestDumpFileTimestamp.ToUniversalTime(), $_.LatestDumpFileTimestamp.ToUniversalTime() }").Single());
         // A GUID in "N" form (32 hex digits, no hyphens) gives each run its own folder.
         var folder = System.IO.Directory.CreateDirectory(System.IO.Path.Combine(System.IO.Path.GetTempPath(), "drm-" + System.Guid.NewGuid().ToString("N"))).FullName;
         try
         {
            // -NumFiles 2 asks for the latest two dumps, and the cmdlet returns the bundle's file.
            var bundle = ViServerJob.Lines(ps, $"Get-DrmInfo -Cluster Cluster01 -DestinationPath '{folder}' -NumFiles 2 -WarningAction SilentlyContinue | ForEach-Object {{ $_.Bundle.FullName }}").Single();
            // The bundle is read as text lines. The first line is skipped, and the remaining lines
            // list the two dump file names, oldest first.
            Assert.Equal(new[] { "drmdump-20260105-090000.gz", "drmdump-20260106-080000.gz" }, System.IO.File.ReadAllLines(bundle).Skip(1).ToArray());
         }
         finally
         {
            // Deletes recursively, whether or not the checks passed.
            System.IO.Directory.Delete(folder, true);
         }
         // A missing destination is refused with a terminating error, which the catch returns as
         // text.
         Assert.Contains("'DestinationPath' parameter value: does not exist", ViServerJob.Lines(ps, "try { Get-DrmInfo -Cluster Cluster01 -DestinationPath /no/such/folder -WarningAction SilentlyContinue } catch { $_.ToString() }").Single());
      }
   }
}
