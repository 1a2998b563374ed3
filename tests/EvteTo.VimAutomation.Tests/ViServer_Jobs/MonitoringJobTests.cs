using System.IO;
using System.Linq;
using System.Management.Automation;
using EvteTo.VimAutomation.Tests.ViCoreHelpers;
using ViServer;
using Xunit;

namespace EvteTo.VimAutomation.Tests.ViServerJobs
{
   /// <summary>
   /// The statistics, events, tasks, logs, API interop and credential jobs against the VI stand-in (host data):
   /// each reads the stand-in's managers as the data holds them and sees what an earlier call changed.
   /// </summary>
   [Collection("ViCoreHelpers")]
   public class MonitoringJobTests : ScratchFolders
   {
      private static (Inventory, ViServerHost, PowerShell, System.Func<string, string[]>, System.Func<string, string>) Connect()
      {
         var (inventory, server, ps) = ViServerJob.Start();
         // Turns each output object into its string; a null object stays null rather than
         // throwing.
         string[] Run(string script) => ViServerJob.RunScript(ps, script).Select(o => o?.ToString()).ToArray();
         // The first error a script writes (a harmless mistake the cmdlet checks).
         string Error(string script)
         {
            // Commands and streams are cleared first, so the result is never an error left over
            // from an earlier script in the same session.
            ps.Commands.Clear();
            ps.Streams.ClearStreams();
            ps.AddScript(script).Invoke();
            // Null when the script wrote no error, which makes the Assert.Contains calls fail
            // rather than pass by accident.
            return ps.Streams.Error.Select(e => e.ToString()).FirstOrDefault();
         }
         Run($"Connect-VIServer -Server 127.0.0.1 -Port {server.Port} -Protocol http -User u -Password p");
         return (inventory, server, ps, Run, Error);
      }

      /// <summary>Get-Stat (real-time and past intervals), Get-StatType and Get/New/Set/Remove-StatInterval.</summary>
      [Fact]
      public void Statistics()
      {
         var (_, server, ps, Run, Error) = Connect();
         // The caller owns both the server and the session, so they are disposed at the end of the
         // test even when an assertion fails.
         using var _s = server;
         using var _p = ps;
         // The four default intervals; these rows are the baseline that the count check below
         // returns to after an interval is added and removed.
         Assert.Equal(new[] { "Past day|300|86400", "Past week|1800|604800", "Past month|7200|2592000", "Past year|86400|31536000" },
            Run("Get-StatInterval | ForEach-Object { '{0}|{1}|{2}' -f $_.Name, $_.SamplingPeriodSecs, $_.StorageTimeSecs }"));
         Assert.Equal(new[] { "cpu.usage.average", "cpu.usagemhz.average", "mem.usage.average", "sys.uptime.latest", "net.usage.average", "disk.usage.average" },
            Run("Get-StatType -Entity (Get-VMHost)[0] -Realtime"));
         // cpu.usage.average yields two rows, one with an empty instance and one for instance "0",
         // while mem.usage.average yields only the empty-instance row; -MaxSamples 1 keeps one
         // sample per row.
         Assert.Equal(new[] { "cpu.usage.average||28.9", "cpu.usage.average|0|44.2", "mem.usage.average||41.5" },
            Run("Get-Stat -Entity (Get-VMHost)[0] -Realtime -Stat cpu.usage.average,mem.usage.average -MaxSamples 1 | ForEach-Object { '{0}|{1}|{2}' -f $_.MetricId, $_.Instance, $_.Value }"));
         // Real-time samples carry a 20-second interval, and without -MaxSamples both of the
         // machine's samples come back.
         Assert.Equal(new[] { "20|1320", "20|1200" }, Run("Get-Stat -Entity (Get-VM db01) -Realtime -Stat cpu.usagemhz.average | ForEach-Object { '{0}|{1}' -f $_.IntervalSecs, $_.Value }"));
         // -IntervalMins 5 selects the 300-second interval, the same period as "Past day".
         Assert.Equal(new[] { "300|4224", "300|3456" }, Run("Get-Stat -Entity (Get-VMHost)[0] -IntervalMins 5 -Stat cpu.usagemhz.average | ForEach-Object { '{0}|{1}' -f $_.IntervalSecs, $_.Value }"));
         Assert.Equal(new[] { "85983232", "83886080" }, Run("Get-Stat -Entity (Get-Datastore) -Stat disk.used.latest | ForEach-Object { $_.Value }"));

         // New-StatInterval returns the interval it made, so its fields can be read straight from
         // the pipeline.
         Assert.Equal("Past hour|60|3600", Run("New-StatInterval -Name 'Past hour' -SamplingPeriodSecs 60 -StorageTimeSecs 3600 -Confirm:$false | ForEach-Object { '{0}|{1}|{2}' -f $_.Name, $_.SamplingPeriodSecs, $_.StorageTimeSecs }").Single());
         Run("Set-StatInterval -Interval 'Past week' -StorageTimeSecs 1209600 -Confirm:$false");
         // Sampling period 1800 picks "Past week", and its storage time now reads 1209600,
         // fourteen days, instead of 604800.
         Assert.Equal("1209600", Run("(Get-StatInterval -SamplingPeriodSecs 1800).StorageTimeSecs").Single());
         Run("Get-StatInterval 'Past hour' | Remove-StatInterval -Confirm:$false");
         // With "Past hour" removed, the count is back to the four defaults.
         Assert.Equal(4, Run("Get-StatInterval").Length);

         Assert.Contains("\"cpu.bogus.average\" doesn't exist", Error("Get-Stat -Entity (Get-VMHost)[0] -Realtime -Stat cpu.bogus.average"));
         // The duplicate is rejected even though its storage time differs, since the name or the
         // sampling period is enough to clash.
         Assert.Contains("'Past day' or the sampling period 300 exists already", Error("New-StatInterval -Name 'Past day' -SamplingPeriodSecs 300 -StorageTimeSecs 60 -Confirm:$false"));
         Run("Disconnect-VIServer -Confirm:$false");
      }

      /// <summary>Through the VC: its intervals (one changed), the real-time samples of two machines and two hosts; a counter a host has not.</summary>
      [Fact]
      public void StatisticsThroughTheVc()
      {
         ViServerJob.Jobs("vc.json", "", (run, _) =>
         {
            // The interval is changed first so the listing below shows that the change persisted
            // on the VC.
            run("Set-StatInterval -Interval 'Past week' -StorageTimeSecs 1209600 -Confirm:$false");
            Assert.Equal(new[] { "Past day|86400", "Past week|1209600", "Past month|2592000", "Past year|31536000" }, run("Get-StatInterval | ForEach-Object { '{0}|{1}' -f $_.Name, $_.StorageTimeSecs }"));
            // esx1 offers only three real-time counters, fewer than the host data's six.
            Assert.Equal(new[] { "cpu.usage.average", "cpu.usagemhz.average", "mem.usage.average" }, run("Get-StatType -Entity (Get-VMHost esx1.lab.local) -Realtime"));
            Assert.Equal(new[] { "db01|24.1", "app01|7.15", "esx1.lab.local|20.4", "esx2.lab.local|29.15" },
               run("Get-Stat -Entity (@(Get-VM db01, app01) + @(Get-VMHost esx1.lab.local, esx2.lab.local)) -Realtime -Stat cpu.usage.average -MaxSamples 1 | ForEach-Object { '{0}|{1}' -f $_.Entity, $_.Value }"));
            // The error names the entity, so a counter one host has can still be missing on
            // another.
            Assert.Contains("\"cpu.usagemhz.average\" doesn't exist for entity \"esx2.lab.local\"", ViServerJob.Error(run, "Get-Stat -Entity (Get-VMHost esx2.lab.local) -Realtime -Stat cpu.usagemhz.average"));
         });
      }

      /// <summary>Get-VIEvent: the data's events, and the event of each task (Start-VM's) by entity, user and count.</summary>
      [Fact]
      public void Events()
      {
         var (_, server, ps, Run, Error) = Connect();
         using var _s = server;
         using var _p = ps;
         // Events come newest first: key 2 from user u, then key 1 with no user.
         Assert.Equal(new[] { "2|u|db01 on host1.lab.local in ha-datacenter is powered on", "1||Connected to host1.lab.local" },
            Run("Get-VIEvent | ForEach-Object { '{0}|{1}|{2}' -f $_.Key, $_.UserName, $_.FullFormattedMessage }"));
         // Starting the machine adds a task event with key 3, used by the checks below.
         Run("Start-VM web01");
         Assert.Equal("3|web01|host1.lab.local|Task: Power On virtual machine", Run("Get-VIEvent -Entity (Get-VM web01) | ForEach-Object { '{0}|{1}|{2}|{3}' -f $_.Key, $_.Vm.Name, $_.Host.Name, $_.FullFormattedMessage }").Single());
         // Only events by u match, so key 1 is left out; -MaxSamples 2 then keeps the newest two,
         // 3 and 2.
         Assert.Equal(new[] { "3", "2" }, Run("Get-VIEvent -MaxSamples 2 -Username u | ForEach-Object { $_.Key }"));
         Assert.Empty(Run("Get-VIEvent -Username nobody"));
         // A start a day after the finish is refused.
         Assert.Contains("Invalid time frame", Error("Get-VIEvent -Start (Get-Date).AddDays(1) -Finish (Get-Date)"));
         Run("Disconnect-VIServer -Confirm:$false");
      }

      /// <summary>Through the VC: its event and those of two tasks, all and one machine's.</summary>
      [Fact]
      public void EventsThroughTheVc()
      {
         ViServerJob.Jobs("vc.json", "", (run, _) =>
         {
            // The two tasks add events 2 and 3 ahead of the data's event 1.
            run("Start-VM web01; Stop-VM db01 -Confirm:$false");
            Assert.Equal(new[] { "3|db01|Task: Power Off virtual machine", "2|web01|Task: Power On virtual machine", "1|db01|db01 on esx2.lab.local in DC1 is powered on" },
               run("Get-VIEvent | ForEach-Object { '{0}|{1}|{2}' -f $_.Key, $_.Vm.Name, $_.FullFormattedMessage }"));
            Assert.Equal("2", run("Get-VIEvent -Entity (Get-VM web01) | ForEach-Object { $_.Key }").Single());
            Assert.Contains("Invalid time frame", ViServerJob.Error(run, "Get-VIEvent -Start (Get-Date).AddDays(1) -Finish (Get-Date)"));
         });
      }

      /// <summary>Get-Task, Stop-Task and Wait-Task on tasks the data makes slow.</summary>
      [Fact]
      public void Tasks()
      {
         var (inventory, server, ps, Run, Error) = Connect();
         using var _s = server;
         using var _p = ps;
         // Sixty seconds keeps the power-on task running long enough to be found and cancelled.
         inventory.Data.TaskSeconds["PowerOnVM_Task"] = 60;
         // One second lets the power-off task still be running just after it starts, yet finish
         // quickly under Wait-Task.
         inventory.Data.TaskSeconds["PowerOffVM_Task"] = 1;
         // -RunAsync returns the task at once instead of waiting for it.
         Run("$t = Start-VM web01 -RunAsync");
         Assert.Equal("PowerOnVM_Task|True", Run("Get-Task -Status Running | Where-Object Name -eq PowerOnVM_Task | ForEach-Object { '{0}|{1}' -f $_.Name, $_.IsCancelable }").Single());
         Run("Get-Task -Status Running | Where-Object Name -eq PowerOnVM_Task | Stop-Task -Confirm:$false");
         // A cancelled task ends in the Error state.
         Assert.Equal("Error", Run("(Get-Task | Where-Object Name -eq PowerOnVM_Task).State.ToString()").Single());
         // The cancelled power-on leaves the machine off.
         Assert.Equal("PoweredOff", Run("(Get-VM web01).PowerState.ToString()").Single());
         // Waiting on a cancelled task reports the cancellation as an error.
         Assert.Contains("The task was canceled by a user", Error("Wait-Task -Task (Get-Task | Where-Object Name -eq PowerOnVM_Task)"));

         Run("$t2 = Stop-VM db01 -RunAsync -Confirm:$false");
         // Read right after the call, the one-second task has not finished yet.
         Assert.Equal("Running", Run("$t2.State.ToString()").Single());
         Run("Wait-Task -Task $t2");
         // After Wait-Task the task has succeeded and the machine is off.
         Assert.Equal("Success|PoweredOff", Run("'{0}|{1}' -f (Get-Task -Id $t2.Id).State, (Get-VM db01).PowerState").Single());
         // The power-off task cannot be cancelled, even after it has finished.
         Assert.Contains("Non cancellable task", Error("Get-Task | Where-Object Name -eq PowerOffVM_Task | Stop-Task -Confirm:$false"));
         Run("Disconnect-VIServer -Confirm:$false");
      }

      /// <summary>Get-LogType, Get-Log (lines of a log, bundles to a folder) and Get-ErrorReport (its bundle of the session's log, the script's output and the server's logs).</summary>
      [Fact]
      public void Logs()
      {
         var (_, server, ps, Run, Error) = Connect();
         using var _s = server;
         using var _p = ps;
         Assert.Equal(new[] { "hostd|/var/log/hostd.log", "vmkernel|/var/log/vmkernel.log" }, Run("Get-LogType -VMHost (Get-VMHost)[0] | ForEach-Object { '{0}|{1}' -f $_.Key, $_.Filename }"));
         Run("Start-VM web01");
         // The first output line holds the line range and the rest are the entries, so log[0] is
         // the range and the last element is the newest entry.
         var log = Run("Get-Log -Key hostd -StartLineNum 2 | ForEach-Object { '{0}|{1}' -f $_.StartLineNum, $_.LastLineNum; $_.Entries }");
         Assert.Equal("2|4", log[0]);
         Assert.EndsWith("Power On virtual machine (web01) by u", log.Last());
         Assert.Contains("Key not found", Error("Get-Log -Key bogus"));

         // Root is the test's scratch folder.
         var bundles = Path.Combine(Root, "bundles");
         Directory.CreateDirectory(bundles);
         var bundle = Run($"Get-Log -Bundle -DestinationPath '{bundles}' | ForEach-Object {{ $_.Data.FullName }}").Single();
         // The bundle's name ends in 1 because it is the session's first bundle.
         Assert.Equal(Path.Combine(bundles, "vm-support-server-1.tgz"), bundle);
         using (var tar = new System.Formats.Tar.TarReader(new System.IO.Compression.GZipStream(File.OpenRead(bundle), System.IO.Compression.CompressionMode.Decompress)))
         {
            // The archive is a gzip-compressed tar, and its first entry is the hostd log.
            Assert.Equal("var/log/hostd.log", tar.GetNextEntry().Name);
         }

         var reports = Path.Combine(Root, "reports");
         // The problem script runs within the 60-second limit and its output is written into the
         // report's log text.
         var report = Run($"Get-ErrorReport -ProblemDescription 'web01 will not stop' -ProblemScriptTimeoutSeconds 60 -Destination '{reports}' -ProblemScript {{ Get-VM web01 }} | ForEach-Object {{ $_.FullName }}").Single();
         using (var zip = System.IO.Compression.ZipFile.OpenRead(report))
         {
            // The report holds the session log and a second server bundle, numbered 2 after the
            // one made above.
            Assert.Equal(new[] { "PowerCLI-Log.txt", "vm-support-server-2.tgz" }, zip.Entries.Select(e => e.Name).OrderBy(n => n).ToArray());
            var text = new StreamReader(zip.GetEntry("PowerCLI-Log.txt").Open()).ReadToEnd();
            Assert.Contains("web01 will not stop", text);
            // The search starts at the script-results section, so the match comes from the
            // script's output and not from the problem description.
            Assert.Contains("BaseObject = web01", text.Substring(text.IndexOf("Script results")));
         }
         // a script past its timeout is stopped, and the report says so
         report = Run($"Get-ErrorReport 'slow' 1 '{reports}-slow' {{ Start-Sleep 3 }} -DontIncludeServerLogs | ForEach-Object {{ $_.FullName }}").Single();
         // This report is built with positional parameters and a one-second timeout, and without
         // server logs.
         using (var zip = System.IO.Compression.ZipFile.OpenRead(report))
         {
            Assert.Contains("terminated because it took more than 1 seconds", new StreamReader(zip.GetEntry("PowerCLI-Log.txt").Open()).ReadToEnd());
         }
         Run("Disconnect-VIServer -Confirm:$false");
      }

      /// <summary>Through the VC: its own log (with a task's line) and the logs of two hosts; a key it has not.</summary>
      [Fact]
      public void LogsThroughTheVc()
      {
         ViServerJob.Jobs("vc.json", "", (run, _) =>
         {
            // The VC has its own single log type, keyed with a prefix.
            Assert.Equal(new[] { "vpxd:vpxd.log|/var/log/vmware/vpxd/vpxd.log" }, run("Get-LogType | ForEach-Object { '{0}|{1}' -f $_.Key, $_.Filename }"));
            // Each host's vmkernel log is read; the text after the first two space-separated
            // fields of the last entry is compared, alongside the last line number, 2 and 3.
            Assert.Equal(new[] { "esx1.lab.local|2|Mounted shared01", "esx2.lab.local|3|Mounted nfs01" },
               run("Get-Log -VMHost (Get-VMHost esx1.lab.local, esx2.lab.local) -Key vmkernel | ForEach-Object { '{0}|{1}|{2}' -f $_.Host, $_.LastLineNum, $_.Entries[-1].Split(' ', 3)[2] }"));
            run("Start-VM web01");
            // The VC log records the task started just before it.
            Assert.EndsWith("Power On virtual machine (web01) by u", run("(Get-Log -Key vpxd:vpxd.log).Entries[-1]").Single());
            // hostd exists on the host data but not on esx1, so the key is unknown there.
            Assert.Contains("Key not found", ViServerJob.Error(run, "Get-Log -VMHost (Get-VMHost esx1.lab.local) -Key hostd"));
         });
      }

      /// <summary>Get-View (by object, id and filter), Get-VIObjectByVIView (by view and reference), New/Get/Remove-VIProperty read through Get-VM.</summary>
      [Fact]
      public void ApiInterop()
      {
         var (_, server, ps, Run, Error) = Connect();
         using var _s = server;
         using var _p = ps;
         // The view is reached from a VM object and exposes nested hardware settings.
         Assert.Equal("db01|4", Run("Get-View -VIObject (Get-VM db01) | ForEach-Object { '{0}|{1}' -f $_.Name, $_.Config.Hardware.NumCPU }").Single());
         // Views come back in the order of the ids given.
         Assert.Equal(new[] { "web01", "host1.lab.local" }, Run("Get-View -Id VirtualMachine-1,HostSystem-ha-host -Property Name | ForEach-Object { $_.Name }"));
         // The filter value is a regular expression, so '^db' matches only db01.
         Assert.Equal("db01", Run("Get-View -ViewType VirtualMachine -Filter @{ Name = '^db' } | ForEach-Object { $_.Name }").Single());
         // An unknown id is quoted in the error.
         Assert.Contains("'VirtualMachine-99'", Error("Get-View -Id VirtualMachine-99"));
         Assert.Equal(new[] { "web01|PoweredOff", "db01|PoweredOn" }, Run("Get-VIObjectByVIView -VIView (Get-View -ViewType VirtualMachine) | ForEach-Object { '{0}|{1}' -f $_.Name, $_.PowerState }"));
         // A reference string alone is enough to get the VM object.
         Assert.Equal("db01", Run("(Get-VIObjectByVIView -MORef VirtualMachine-2).Name").Single());
         Assert.Contains("has already been deleted", Error("Get-VIObjectByVIView -MORef VirtualMachine-99"));

         Run("New-VIProperty -Name ToolsState -ObjectType VirtualMachine -ValueFromExtensionProperty 'Guest.ToolsStatus'");
         // The script block converts committed bytes to GB, which gives 40 for web01 and 80 for
         // db01 below.
         Run("New-VIProperty -Name DiskGB -ObjectType VirtualMachine -Value { param($vm) $vm.ExtensionData.Summary.Storage.Committed / 1GB } -BasedOnExtensionProperty Summary.Storage.Committed");
         Assert.Equal(new[] { "DiskGB", "ToolsState" }, Run("Get-VIProperty -ObjectType VirtualMachine | Sort-Object Name | ForEach-Object { $_.Name }"));
         Assert.Equal(new[] { "web01|toolsNotInstalled|40", "db01|toolsOk|80" }, Run("Get-VM | ForEach-Object { '{0}|{1}|{2}' -f $_.Name, $_.ToolsState, $_.DiskGB }"));
         Run("Stop-VM db01 -Confirm:$false");
         // After the stop, ToolsState is read again from the changed guest status, not kept from
         // the earlier read.
         Assert.Equal("toolsNotRunning", Run("(Get-VM db01).ToolsState").Single());
         // A second property with a name already used on the type is refused.
         Assert.Contains("already has a property 'DiskGB'", Error("New-VIProperty -Name DiskGB -ObjectType VirtualMachine -Value { 1 }"));
         Run("Get-VIProperty -Name ToolsState,DiskGB | Remove-VIProperty");
         // With both properties removed, none is left for VirtualMachine, and the error names the
         // type.
         Assert.Contains("'VirtualMachine'", Error("Get-VIProperty -ObjectType VirtualMachine"));
         Run("Disconnect-VIServer -Confirm:$false");
      }

      /// <summary>
      /// New-VICredentialStoreItem, then Connect-VIServer with no user finds it; -SaveCredentials stores one (the
      /// store file in the user's application data folder, here a scratch one).
      /// </summary>
      [Fact]
      public void Credentials()
      {
         // The old value is kept so the finally block can restore it.
         var config = System.Environment.GetEnvironmentVariable("XDG_CONFIG_HOME");
         // Points the credential store at the scratch folder for this test.
         System.Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(Root, "config"));
         try
         {
            var (inventory, server, ps) = ViServerJob.Start();
            using var _s = server;
            using var _p = ps;
            PSObject[] Run(string script) => ViServerJob.RunScript(ps, script);
            // The store file is expected under the redirected config folder.
            var store = Path.Combine(Root, "config", "EvteTo", "credstore.xml");
            Assert.Equal("127.0.0.1|u", Run("New-VICredentialStoreItem -Host 127.0.0.1 -User u -Password p | ForEach-Object { '{0}|{1}' -f $_.Host, $_.User }").Single().ToString());
            Assert.True(File.Exists(store));
            // With no user given, the login is taken from the stored item, so the session's user
            // is u.
            Assert.Equal("127.0.0.1|u", Run($"Connect-VIServer -Server 127.0.0.1 -Port {server.Port} -Protocol http | ForEach-Object {{ '{{0}}|{{1}}' -f $_.Name, $_.User }}").Single().ToString());
            Run("Disconnect-VIServer -Confirm:$false");

            // The store is deleted so the next check sees only what -SaveCredentials writes.
            File.Delete(store);
            inventory.Data.User = "admin";
            Run($"Connect-VIServer -Server 127.0.0.1 -Port {server.Port} -Protocol http -User admin -Password p -SaveCredentials");
            Run("Disconnect-VIServer -Confirm:$false");
            Assert.Contains("user=\"admin\"", File.ReadAllText(store));
            // a wrong password is not stored
            ps.Commands.Clear();
            ps.Streams.ClearStreams();
            // Run directly on a session with cleared streams, so the first error below is this
            // failed login's.
            ps.AddScript($"Connect-VIServer -Server 127.0.0.1 -Port {server.Port} -Protocol http -User root -Password x -SaveCredentials").Invoke();
            Assert.Contains("incorrect user name or password", ps.Streams.Error.First().ToString());
            // The failed login's user does not reach the store.
            Assert.DoesNotContain("root", File.ReadAllText(store));
         }
         finally
         {
            // Restored even when an assertion fails, so later tests use the real setting.
            System.Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", config);
         }
      }
   }
}
