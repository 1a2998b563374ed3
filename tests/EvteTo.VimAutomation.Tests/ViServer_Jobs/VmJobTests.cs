using System.IO;
using System.Linq;
using System.Management.Automation;
using EvteTo.VimAutomation.Tests.ViCoreHelpers;
using Xunit;

namespace EvteTo.VimAutomation.Tests.ViServerJobs
{
   /// <summary>The VM jobs beyond power, create, change, move and remove, against the VI stand-in's host data.</summary>
   [Collection("ViCoreHelpers")]
   public class VmJobTests : ScratchFolders
   {
      /// <summary>The errors the script wrote (at least one).</summary>
      private static string Fails(PowerShell ps, string script)
      {
         ps.Commands.Clear();
         ps.Streams.ClearStreams();
         ps.AddScript(script).Invoke();
         Assert.NotEmpty(ps.Streams.Error);
         return string.Join("\n", ps.Streams.Error.Select(e => e.ToString()));
      }

      /// <summary>
      /// Templates: clone a machine and a template to templates, list, rename, move and remove them (unregistered and
      /// deleted), a template moved with positional arguments and with the destination piped; a name taken is the server's
      /// error, Set-Template without a change the cmdlet's own. Set-Snapshot renames snapshots of two machines; a snapshot
      /// is found by its reference when two machines share a name.
      /// </summary>
      [Fact]
      public void TemplatesAndSnapshots()
      {
         var (inventory, server, ps) = ViServerJob.Start();
         using var _ = server;
         using var __ = ps;
         PSObject[] Run(string script) => ViServerJob.RunScript(ps, script);
         Run($"Connect-VIServer -Server 127.0.0.1 -Port {server.Port} -Protocol http -User u -Password p");

         Run("Get-VM web01 | New-Template -Name tpl1 -Location (Get-Datacenter ha-datacenter) -Confirm:$false");
         Run("New-Template -Template tpl1 -Name tpl2 -Confirm:$false");
         Assert.Equal(new[] { "tpl1|True", "tpl2|True" }, ViServerJob.Lines(Run("Get-Template | Sort-Object Name | ForEach-Object { '{0}|{1}' -f $_.Name, ($_.ExtensionData.Config.Template) }")));
         Assert.Equal("tpl3", Run("Get-Template tpl2 | Set-Template -Name tpl3 -Confirm:$false | ForEach-Object { $_.Name }").Single().ToString());
         Assert.Equal("tpl3", Run("Get-Template tpl3 | Move-Template -Destination (Get-Datacenter ha-datacenter) -Confirm:$false | ForEach-Object { $_.Name }").Single().ToString());
         Assert.Equal("tpl3", Run("Move-Template tpl3 (Get-Datacenter ha-datacenter) -Confirm:$false | ForEach-Object { $_.Name }").Single().ToString());
         Assert.Equal("tpl3", Run("Get-Datacenter ha-datacenter | Move-Template -Template tpl3 -Confirm:$false | ForEach-Object { $_.Name }").Single().ToString());
         Run("Get-Template tpl1 | Remove-Template -Confirm:$false; Get-Template tpl3 | Remove-Template -DeletePermanently -Confirm:$false");
         Assert.Empty(Run("Get-Template"));
         Assert.Equal(new[] { "db01", "web01" }, inventory.Data.Vms.Select(v => v.Name).OrderBy(n => n).ToArray());
         Assert.Contains("UnregisterVM", server.Operations);

         Assert.Contains("The name 'web01' already exists.", Fails(ps, "Get-VM db01 | New-Template -Name web01 -Location (Get-Datacenter ha-datacenter) -Confirm:$false"));
         Run("Get-VM db01 | New-Template -Name tpl4 -Location (Get-Datacenter ha-datacenter) -Confirm:$false");
         Assert.Contains("No parameter specified (Set-Template).", Fails(ps, "Get-Template tpl4 | Set-Template -Confirm:$false"));

         Run("New-Snapshot -VM db01 -Name s1; New-Snapshot -VM web01 -Name w1");
         Run("Get-Snapshot -VM db01 | Set-Snapshot -Name s1b -Description d1; Get-Snapshot -VM web01 | Set-Snapshot -Description wd");
         Assert.Equal(new[] { "s1b|d1", "w1|wd" }, ViServerJob.Lines(Run("Get-Snapshot -VM db01, web01 | ForEach-Object { '{0}|{1}' -f $_.Name, $_.Description }")));
         // two machines of one name: a snapshot looked up by its reference is found under its own machine
         var snapshotId = Run("(Get-Snapshot -VM db01).Id").Single().ToString();
         inventory.FindVm("2").Name = "web01";
         Assert.Equal("s1b|VirtualMachine-2", ViServerJob.Lines(Run($"Get-VIObjectByVIView -MORef {snapshotId} | ForEach-Object {{ '{{0}}|{{1}}' -f $_.Name, $_.VMId }}")).Single());
         Run("Disconnect-VIServer -Confirm:$false");
      }

      /// <summary>
      /// Guests and tools: read two guests, mount and unmount the tools installer, wait for tools, upgrade a Windows
      /// guest's tools, put a guest on standby and shut it down; a powered-off machine's tools and a Linux guest's
      /// upgrade are the cmdlets' own errors.
      /// </summary>
      [Fact]
      public void GuestsAndTools()
      {
         var (inventory, server, ps) = ViServerJob.Start();
         using var _ = server;
         using var __ = ps;
         PSObject[] Run(string script) => ViServerJob.RunScript(ps, script);
         Run($"Connect-VIServer -Server 127.0.0.1 -Port {server.Port} -Protocol http -User u -Password p");
         var db = inventory.FindVm("2");

         Assert.Equal(new[] { "db01|Running|db01.lab.local|10.0.0.21|linuxGuest|/", "web01|NotRunning|web01.lab.local||linuxGuest|" },
            ViServerJob.Lines(Run("Get-VMGuest -VM db01, web01 | ForEach-Object { '{0}|{1}|{2}|{3}|{4}|{5}' -f $_.VmName, $_.State, $_.HostName, ($_.IPAddress -join ','), $_.GuestFamily, ($_.Disks | ForEach-Object { $_.Path }) }")));
         Run("Mount-Tools -VM db01");
         Assert.True((bool)db.Props["runtime.toolsInstallerMounted"]);
         Assert.Contains("'Mount-VMTools', 'db01', 'The tools installer is mounted already.'", Fails(ps, "Mount-Tools -VM db01"));
         Run("Dismount-Tools -VM db01");
         Assert.False((bool)db.Props["runtime.toolsInstallerMounted"]);

         Assert.Equal("db01", Run("Wait-Tools -VM db01 -TimeoutSeconds 5 | ForEach-Object { $_.Name }").Single().ToString());
         Assert.Equal("db01|Running", Run("Get-VMGuest db01 | Wait-Tools -TimeoutSeconds 5 | ForEach-Object { '{0}|{1}' -f $_.VmName, $_.State }").Single().ToString());
         Assert.Contains("VM is not powered on.", Fails(ps, "Wait-Tools -VM web01 -TimeoutSeconds 1"));

         Assert.Contains("only works for VM with Windows guest OS", Fails(ps, "Update-Tools -VM db01"));
         Run("Stop-VM db01 -Confirm:$false; Set-VM db01 -GuestId windows2019srv_64Guest -Confirm:$false; Start-VM db01; Update-Tools -VM db01 -NoReboot");
         Assert.Equal("windowsGuest|guestToolsCurrent", Run("Get-VMGuest db01 | ForEach-Object { '{0}|{1}' -f $_.GuestFamily, $_.ExtensionData.ToolsVersionStatus2 }").Single().ToString());
         Assert.Equal("db01: UpgradeTools /s /v\"/qn REBOOT=ReallySuppress\"", server.GuestActions.Last());

         Run("Suspend-VMGuest -VM db01 -Confirm:$false");
         Assert.Equal("suspended", db.PowerState);
         Run("Start-VM db01; Stop-VMGuest -VM db01 -Confirm:$false");
         Assert.Equal("poweredOff", db.PowerState);
         Run("Disconnect-VIServer -Confirm:$false");
      }

      /// <summary>
      /// Questions and resource settings: answer the question a machine waits on (an option it has not is the cmdlet's
      /// error); read two machines' resource settings and change them; custom shares without a number is the cmdlet's error.
      /// </summary>
      [Fact]
      public void QuestionsAndResourceSettings()
      {
         var (inventory, server, ps) = ViServerJob.Start();
         using var _ = server;
         using var __ = ps;
         PSObject[] Run(string script) => ViServerJob.RunScript(ps, script);
         Run($"Connect-VIServer -Server 127.0.0.1 -Port {server.Port} -Protocol http -User u -Password p");

         // A question that names a datastore path is answered by its own text, brackets included.
         inventory.FindVm("1").Props["runtime.question"]!["text"] = "There is no more space for virtual disk [datastore1] web01/web01.vmdk. Retry?";
         Assert.Equal(new[] { "db01|I Copied It", "web01|Retry" }, ViServerJob.Lines(Run("Get-VMQuestion -VM db01, web01 | ForEach-Object { '{0}|{1}' -f $_.VM.Name, $_.DefaultOption.Label }")));
         Assert.Contains("Option not found (Set-VMQuestion): 'Maybe'.", Fails(ps, "Get-VMQuestion -VM db01 | Set-VMQuestion -Option Maybe -Confirm:$false"));
         Run("Get-VMQuestion -VM db01 | Set-VMQuestion -Option 'I Moved It' -Confirm:$false; Get-VMQuestion -VM web01 | Set-VMQuestion -DefaultOption -Confirm:$false");
         Assert.Empty(Run("Get-VMQuestion -VM db01, web01"));
         Assert.Equal(new[] { "db01: answered 2-1 with 1", "web01: answered 1-1 with 0" }, server.GuestActions.ToArray());

         Run("Get-VM db01 | Get-VMResourceConfiguration | Set-VMResourceConfiguration -CpuSharesLevel High -MemReservationMB 1024 -MemLimitMB 4096 -Confirm:$false");
         Run("Get-VM web01 | Get-VMResourceConfiguration | Set-VMResourceConfiguration -CpuReservationMhz 500 -HtCoreSharing None -Confirm:$false");
         Assert.Equal(new[] { "db01|8000|High|0|1024|4096|Any", "web01|2000|Normal|500|0|-1|None" },
            ViServerJob.Lines(Run("Get-VMResourceConfiguration -VM db01, web01 | ForEach-Object { '{0}|{1}|{2}|{3}|{4}|{5}|{6}' -f $_.VM.Name, $_.NumCpuShares, $_.CpuSharesLevel, $_.CpuReservationMhz, $_.MemReservationMB, $_.MemLimitMB, $_.HTCoreSharing }")));
         Assert.Contains("custom mem shares level", Fails(ps, "Get-VM db01 | Get-VMResourceConfiguration | Set-VMResourceConfiguration -MemSharesLevel Custom -Confirm:$false"));
         Run("Disconnect-VIServer -Confirm:$false");
      }

      /// <summary>
      /// Start policies: read the host's and two machines' policies, change the host's (enable autostart) and both
      /// machines'; a machine's policy while the host's autostart is off is the cmdlet's error.
      /// </summary>
      [Fact]
      public void StartPolicies()
      {
         var (inventory, server, ps) = ViServerJob.Start();
         using var _ = server;
         using var __ = ps;
         PSObject[] Run(string script) => ViServerJob.RunScript(ps, script);
         Run($"Connect-VIServer -Server 127.0.0.1 -Port {server.Port} -Protocol http -User u -Password p");
         const string policies = "Get-VMStartPolicy -VM db01, web01 | ForEach-Object { '{0}|{1}|{2}|{3}' -f $_.VM.Name, $_.StartAction, $_.StartOrder, $_.StartDelay }";

         Assert.Equal(new[] { "db01|PowerOn|1|120", "web01|VmDefault||120" }, ViServerJob.Lines(Run(policies)));
         Assert.Contains("Host auto start manager disabled.", Fails(ps, "Get-VMStartPolicy -VM web01 | Set-VMStartPolicy -StartAction PowerOn -StartOrder 2"));
         Assert.Equal("True|60", Run("Get-VMHostStartPolicy -VMHost (Get-VMHost -Id HostSystem-ha-host) | Set-VMHostStartPolicy -Enabled:$true -StartDelay 60 | ForEach-Object { '{0}|{1}' -f $_.Enabled, $_.StartDelay }").Single().ToString());
         Run("Get-VMStartPolicy -VM web01 | Set-VMStartPolicy -StartAction PowerOn -StartOrder 2 -StartDelay 30; Get-VMStartPolicy -VM db01 | Set-VMStartPolicy -UnspecifiedStartOrder -StartAction None");
         Assert.Equal(new[] { "db01|None||60", "web01|PowerOn|2|30" }, ViServerJob.Lines(Run(policies)));
         Assert.Equal("True", Run("(Get-VMHostStartPolicy -VMHost (Get-VMHost -Id HostSystem-ha-host)).Enabled").Single().ToString());
         Run("Disconnect-VIServer -Confirm:$false");
      }

      /// <summary>
      /// Console: the URL of each running machine's console carries a clone ticket the stand-in issued; a powered-off
      /// machine is the cmdlet's error.
      /// </summary>
      [Fact]
      public void ConsoleUrl()
      {
         var (inventory, server, ps) = ViServerJob.Start();
         using var _ = server;
         using var __ = ps;
         PSObject[] Run(string script) => ViServerJob.RunScript(ps, script);
         Run($"Connect-VIServer -Server 127.0.0.1 -Port {server.Port} -Protocol http -User u -Password p");

         Run("Start-VM web01");
         var urls = ViServerJob.Lines(Run("Open-VMConsoleWindow -VM db01, web01 -UrlOnly"));
         Assert.Equal(new[] { $"vmrc://clone:{server.CloneTickets[0]}@127.0.0.1:{server.Port}/?moid=2", $"vmrc://clone:{server.CloneTickets[1]}@127.0.0.1:{server.Port}/?moid=1" }, urls);
         Run("Stop-VM web01 -Confirm:$false");
         Assert.Contains("Machine [1] is not powered on.", Fails(ps, "Open-VMConsoleWindow -VM web01 -UrlOnly"));
         Run("Disconnect-VIServer -Confirm:$false");
      }

      /// <summary>
      /// Guest scripts and files: run two scripts in a guest (the guest records the program and gives back the data's
      /// output), copy a file into the guest and one out of it; a wrong guest password is the server's error (a
      /// failed client-side task's errors reach the cmdlet), a file over an existing one without -Force the cmdlet's.
      /// </summary>
      [Fact]
      public void GuestScriptsAndFiles()
      {
         var (inventory, server, ps) = ViServerJob.Start();
         using var _ = server;
         using var __ = ps;
         PSObject[] Run(string script) => ViServerJob.RunScript(ps, script);
         Run($"Connect-VIServer -Server 127.0.0.1 -Port {server.Port} -Protocol http -User u -Password p");
         const string guest = "-GuestUser root -GuestPassword guestpw -Confirm:$false";

         Assert.Equal("0|Linux db01 6.1.0 x86_64 GNU/Linux\n", Run($"Invoke-VMScript -VM db01 -ScriptText 'uname -a' {guest} | ForEach-Object {{ '{{0}}|{{1}}' -f $_.ExitCode, $_.ScriptOutput }}").Single().ToString());
         Run($"Invoke-VMScript -VM db01 -ScriptText 'hostname' -ScriptType Bash {guest}");
         Assert.Equal(2, server.GuestActions.Count(a => a.StartsWith("db01: /bin/bash -c")));
         Assert.Contains("hostname", server.GuestActions.Last());
         Assert.Contains("Failed to authenticate with the guest operating system", Fails(ps, "Invoke-VMScript -VM db01 -ScriptText 'uname' -GuestUser root -GuestPassword bad -Confirm:$false"));

         var local = Path.Combine(Path.GetTempPath(), "vmjob-" + System.Guid.NewGuid().ToString("N"));
         Directory.CreateDirectory(local);
         File.WriteAllText(Path.Combine(local, "up.txt"), "from the host");
         Run($"Copy-VMGuestFile -VM db01 -Source '{local}/up.txt' -Destination /tmp/ -LocalToGuest {guest}");
         Run($"Copy-VMGuestFile -VM db01 -Source /etc/hostname -Destination '{local}/hostname' -GuestToLocal {guest}");
         Run($"Copy-VMGuestFile -VM db01 -Source /tmp/up.txt -Destination '{local}/back.txt' -GuestToLocal {guest}");
         Assert.Equal(("db01.lab.local\n", "from the host"), (File.ReadAllText(Path.Combine(local, "hostname")), File.ReadAllText(Path.Combine(local, "back.txt"))));
         Assert.Contains("The destination path '/tmp/up.txt' is a file.", Fails(ps, $"Copy-VMGuestFile -VM db01 -Source '{local}/up.txt' -Destination /tmp/up.txt -LocalToGuest {guest}"));
         Directory.Delete(local, true);
         Run("Disconnect-VIServer -Confirm:$false");
      }

      /// <summary>Through the VC: scripts in the guests of two machines (each its own user and output); a wrong guest password.</summary>
      [Fact]
      public void GuestScriptsThroughTheVc()
      {
         ViServerJob.Jobs("vc.json", "", (run, _) =>
         {
            Assert.Equal(new[] { "0|Linux db01 6.1.0 x86_64 GNU/Linux\n", "0|Linux app01 6.6.0 x86_64 GNU/Linux\n" },
               run("foreach ($g in ('db01', 'guestpw'), ('app01', 'app-pw')) { Invoke-VMScript -VM $g[0] -ScriptText 'uname -a' -GuestUser root -GuestPassword $g[1] | ForEach-Object { '{0}|{1}' -f $_.ExitCode, $_.ScriptOutput } }"));
            Assert.Contains("Failed to authenticate with the guest operating system", ViServerJob.Error(run, "Invoke-VMScript -VM app01 -ScriptText 'uname' -GuestUser root -GuestPassword guestpw"));
         });
      }

      /// <summary>
      /// Through the VC: new machines on its standalone host, in the cluster into a folder, with notes and two disks, in a vApp
      /// (by -VApp and by -ResourcePool) and registered from a machine's files; a machine's hardware upgraded. A file that is no
      /// .vmx is the cmdlet's error, an upgrade to a version not above the machine's the server's.
      /// </summary>
      [Fact]
      public void NewMachinesThroughTheVc()
      {
         ViServerJob.Jobs("vc.json", "", (run, _) =>
         {
            run("New-VM -Name n1 -VMHost esx3.lab.local -DiskGB 1; New-VM -Name nc1 -ResourcePool Cluster01 -Location Production -Datastore shared01");
            run("New-VM -Name n2 -VMHost esx1.lab.local -DiskGB 5,3 -Notes nn; New-VM -Name nva -VApp Shop; New-VM -Name nvb -ResourcePool (Get-VApp Shop)");
            run("New-VM -VMFilePath '[shared01] web01/web01.vmx' -VMHost esx1.lab.local -Name reg1");
            Assert.Equal(new[] { "n1|esx3.lab.local|vm|Resources|||1", "n2|esx1.lab.local|vm|Resources||nn|5,3", "nc1|esx1.lab.local|Production|Resources|||4",
               "nva|esx1.lab.local|vm||Shop||4", "nvb|esx1.lab.local|vm||Shop||4", "reg1|esx1.lab.local|vm|Resources|||40" },
               run("Get-VM n1, n2, nc1, nva, nvb, reg1 | Sort-Object Name | ForEach-Object { '{0}|{1}|{2}|{3}|{4}|{5}|{6}' -f $_.Name, $_.VMHost.Name, $_.Folder.Name, $_.ResourcePool.Name, $_.VApp.Name, $_.Notes, ((Get-HardDisk -VM $_).CapacityGB -join ',') }"));
            Assert.Equal(new[] { "[shared01] web01/web01.vmx", "[shared01] web01/web01.vmdk" }, run("(Get-VM reg1).ExtensionData.Config.Files.VmPathName; (Get-HardDisk -VM reg1).Filename"));
            Assert.Equal(new[] { "n2/n2_0.vmdk", "n2/n2_1.vmdk" }, run("Get-HardDisk -VM n2 | ForEach-Object { $_.Filename.Split(' ')[1] }"));
            Assert.Contains("Invalid vm file path", ViServerJob.Error(run, "New-VM -VMFilePath '[shared01] web01/web01.txt' -VMHost esx1.lab.local -Name reg2"));
            // an existing disk file attached, and a new disk in the format asked for
            Assert.Equal(new[] { "[shared01] web01/web01.vmdk", "Thin" }, run("New-VM -Name n3 -VMHost esx1.lab.local -DiskPath '[shared01] web01/web01.vmdk' | Get-HardDisk | % Filename; " +
               "New-VM -Name n4 -VMHost esx1.lab.local -DiskGB 1 -DiskStorageFormat Thin | Get-HardDisk | % StorageFormat"));
            Assert.Equal("vmx-19", run("Set-VM -VM web01 -HardwareVersion vmx-19 -Confirm:$false | ForEach-Object { $_.HardwareVersion }").Single());
            Assert.Contains("cannot be upgraded to vmx-17", ViServerJob.Error(run, "Set-VM -VM web01 -HardwareVersion vmx-17 -Confirm:$false"));
            Assert.Equal("Manual", run("Set-VM -VM web01 -DrsAutomationLevel Manual -Confirm:$false | Out-Null; (Get-VM web01).DrsAutomationLevel").Single());
         });
      }

      /// <summary>
      /// Several machines given to one parameter, over several runs on both data files (their task threads share the
      /// connection's caches and property collector): Set-VM sets every machine's notes and Stop-VM -Kill kills every
      /// running machine, with no error and no hang; a machine already off is the cmdlet's own error.
      /// </summary>
      [Fact]
      public void SeveralMachinesAtOnce()
      {
         var done = System.Threading.Tasks.Task.Run(() =>
         {
            foreach (var data in new[] { "inventory.json", "vc.json" })
            {
               ViServerJob.Jobs(data, "", (run, inventory) =>
               {
                  var names = inventory.Data.Vms.Where(v => !v.Template).Select(v => v.Name).OrderBy(n => n).ToArray();
                  for (var i = 0; i < 3; i++)
                  {
                     Assert.Equal(names.Select(n => n + "|n" + i), run($"Set-VM -VM (Get-VM) -Notes n{i} -Confirm:$false | Sort-Object Name | ForEach-Object {{ $_.Name + '|' + $_.Notes }}"));
                     run("Get-VM | Where-Object PowerState -ne PoweredOn | Start-VM -Confirm:$false");
                     Assert.Equal(names.Select(n => n + "|PoweredOff"), run("Stop-VM -VM (Get-VM) -Kill -Confirm:$false | Sort-Object Name | ForEach-Object { $_.Name + '|' + $_.PowerState }"));
                  }
                  Assert.Equal("Vm not found: web01.", ViServerJob.Error(run, "Stop-VM -VM web01 -Kill -Confirm:$false"));
               });
            }
         });
         Assert.True(done.Wait(System.TimeSpan.FromMinutes(4)), "the runs did not end");
         done.GetAwaiter().GetResult();
      }

      /// <summary>
      /// Names looked up in their machine: a snapshot to revert to, the reference snapshot of a linked clone and the SCSI
      /// controller of a new disk (another machine's snapshot is not found); host data filters: the LUNs of an HBA and of a
      /// datastore, PCI devices by wildcard, an unknown account id; through the VC, a tag on nothing keeps no machine.
      /// </summary>
      [Fact]
      public void NamesInTheirMachine()
      {
         ViServerJob.Jobs("inventory.json", "", (run, inventory) =>
         {
            run("New-Snapshot -VM web01 -Name snapA; New-Snapshot -VM web01 -Name snapA2; New-Snapshot -VM db01 -Name snapB");
            run("Set-VM -VM web01 -Snapshot snapA -Confirm:$false");
            var web01 = inventory.Data.Vms.Single(v => v.Name == "web01");
            Assert.Equal("snapA", web01.Snapshots.Single(x => x.Id == web01.CurrentSnapshot).Name);
            Assert.Equal("Could not find Snapshot with name 'snapB'.", ViServerJob.Error(run, "Set-VM -VM web01 -Snapshot snapB -Confirm:$false"));
            Assert.Equal(new[] { "lc1" }, run("New-VM -Name lc1 -VM web01 -LinkedClone -ReferenceSnapshot snapA | ForEach-Object Name"));
            Assert.Equal(new[] { "Hard disk 2|1" }, run("New-HardDisk -VM web01 -CapacityGB 1 -Controller 'SCSI controller 0' | ForEach-Object { $_.Name + '|' + $_.CapacityGB }"));
            Assert.Equal(new[] { "4", "1" }, run("(Get-VMHostHba | Get-ScsiLun).Count; (Get-ScsiLun -Datastore datastore1).Count"));
            Assert.Equal(new[] { "Acme Acme Graphics" }, run("Get-VMHostPciDevice -VMHost (Get-VMHost) -Name 'Acme*' | ForEach-Object Name"));
            Assert.Equal("Could not find VMHostAccount with Id 'nosuch'.", ViServerJob.Error(run, "Get-VMHostAccount -Id nosuch"));
         });
         ViServerJob.Jobs("vc.json", "", (run, _) =>
         {
            Assert.Equal(new[] { "0|0" }, run("$c = New-TagCategory -Name CatX -Cardinality Multiple -EntityType VirtualMachine,VMHost; $null = New-Tag -Name Lonely -Category $c; '{0}|{1}' -f @(Get-VM -Tag Lonely).Count, @(Get-VMHost -Tag Lonely).Count"));
         });
      }
   }
}
