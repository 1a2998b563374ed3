/*
 * Runs host-level cmdlets against a server loaded from inventory.json or vc.json. They cover
 * advanced settings, licenses, PCI devices and time zones, the host lifecycle, kernel modules and
 * Get-EsxCli, configuration bundles and patches. Most tests open a session through Connect, which
 * stores the first host in $h and defines a formatting function F that later scripts use. Failures
 * are read by wrapping a script in try/catch with -ErrorAction Stop, so the exception message
 * becomes the only output. Root from ScratchFolders holds bundles, depots and datastore files, and
 * FailOnce is set as the server's log to make one request fail.
 */
using System.Linq;
using System.Management.Automation;
using EvteTo.VimAutomation.Tests.ViCoreHelpers;
using Xunit;

namespace EvteTo.VimAutomation.Tests.ViServerJobs
{
   /// <summary>The host jobs on advanced settings, hardware, modules, lifecycle, firmware, patches and esxcli against the VI stand-in.</summary>
   [Collection("ViCoreHelpers")]
   public class HostsJobTests : ScratchFolders
   {
      /// <summary>
      /// Starts the server from the data file, connects, and returns the session while handing the
      /// server out for the caller to dispose. $h and F stay defined in the session for every later
      /// RunScript call on it.
      /// </summary>
      private static PowerShell Connect(string dataFile, out ViServer.ViServerHost server)
      {
         PowerShell ps;
         (_, server, ps) = ViServerJob.Start(dataFile);
         // F reads $_.Entity.Id, so its lines carry entity ids such as HostSystem-ha-host rather
         // than names.
         ViServerJob.RunScript(ps, $"Connect-VIServer -Server 127.0.0.1 -Port {server.Port} -Protocol http -User u -Password p; $h = Get-VMHost | Select-Object -First 1; " +
            "function F { process { '{0}|{1}|{2}' -f $_.Entity.Id, $_.Name, $_.Value } }");
         return ps;
      }

      /// <summary>A patch depot in the scratch folder (depot.zip holding the metadata, the vib it lists beside it); its folder.</summary>
      private string Depot(string metadata)
      {
         // Builds Root/depot: a vib folder holding nvme.vib, and beside it depot.zip, whose only
         // entry evteto.xml holds the metadata given. A relativePath of vib/nvme.vib in the
         // metadata therefore points at the real file.
         var depot = System.IO.Path.Combine(Root, "depot");
         System.IO.Directory.CreateDirectory(System.IO.Path.Combine(depot, "vib"));
         System.IO.File.WriteAllText(System.IO.Path.Combine(depot, "vib", "nvme.vib"), "nvme");
         // The using blocks close the entry writer before the archive, so the zip is complete on
         // disk before the folder is returned.
         using (var zip = System.IO.Compression.ZipFile.Open(System.IO.Path.Combine(depot, "depot.zip"), System.IO.Compression.ZipArchiveMode.Create))
         using (var writer = new System.IO.StreamWriter(zip.CreateEntry("evteto.xml").Open()))
         {
            writer.Write(metadata);
         }
         return depot;
      }

      /// <summary>The host's, its agent's and both machines' advanced settings read, made, changed and removed; an unknown name and the host's own refusals.</summary>
      [Fact]
      public void AdvancedSettingsOfHostsAndMachines()
      {
         // Using declarations unwind in reverse, so the server is disposed before the session.
         using var ps = Connect("inventory.json", out var server);
         using var _ = server;
         // Returns raw PSObjects, so results are read either with ToString or through
         // ViServerJob.Lines.
         PSObject[] Run(string script) => ViServerJob.RunScript(ps, script);

         // Only one of the host's settings matches Mem.*.
         Assert.Equal(new[] { "HostSystem-ha-host|Mem.ShareScanGHz|4" }, ViServerJob.Lines(Run("Get-VMHost | Get-AdvancedSetting -Name Mem.* | F")));
         // 2>&1 turns the error record into output, and its exception message is read from there.
         Assert.Equal(new[] { "Option not found." }, ViServerJob.Lines(Run("Get-AdvancedSetting -Entity $h -Name nosuch.option 2>&1 | % { $_.Exception.Message }")));
         // Set-AdvancedSetting returns the changed setting, which F prints with the new value of
         // 64.
         Assert.Equal("HostSystem-ha-host|Net.TcpipHeapSize|64", Run("Get-AdvancedSetting -Entity $h -Name Net.TcpipHeapSize | Set-AdvancedSetting -Value 64 -Confirm:$false | F").Single().ToString());
         // The older cmdlet's result is indexed by setting name and shows the 64 set through the
         // newer cmdlet; 3> $null drops its warnings.
         Assert.Equal("64", Run("(Get-VMHostAdvancedConfiguration -VMHost $h -Name Net.*)['Net.TcpipHeapSize'] 3> $null").Single().ToString());
         // The host agent's log level is set through the older cmdlet and is read back next
         // through Get-AdvancedSetting.
         Run("Set-VMHostAdvancedConfiguration -VMHost $h -Name Config.HostAgent.log.level -Value warning 3> $null");
         Assert.Equal("HostSystem-ha-host|Config.HostAgent.log.level|warning", Run("Get-AdvancedSetting -Entity $h -Name Config.* | F").Single().ToString());
         // Setting an unknown name fails, and the message names it.
         Assert.Contains("No.Such", Run("try { Set-VMHostAdvancedConfiguration -VMHost $h -Name No.Such -Value 1 -ErrorAction Stop 3> $null } catch { $_.Exception.Message }").Single().ToString());
         // Creating a host setting fails; only the presence of a message is checked.
         Assert.NotEmpty(Run("try { New-AdvancedSetting -Entity $h -Name X.Y -Value 1 -Confirm:$false -ErrorAction Stop } catch { $_.Exception.Message }"));
         // the host agent's own settings, through the connection
         Assert.Equal("2|verbose", Run("$v = $global:DefaultVIServer; Get-AdvancedSetting -Entity $v -Name Config.HostAgent.log.level | Set-AdvancedSetting -Value verbose -Confirm:$false | Out-Null; " +
            "'{0}|{1}' -f (Get-AdvancedSetting -Entity $v).Count, (Get-AdvancedSetting -Entity $v -Name Config.HostAgent.log.level).Value").Single().ToString());

         // web01 gets a new guestinfo.env, and db01's tools.syncTime changes to FALSE.
         Run("New-AdvancedSetting -Entity (Get-VM web01) -Name guestinfo.env -Value lab -Confirm:$false; Get-VM db01 | Get-AdvancedSetting -Name tools.syncTime | Set-AdvancedSetting -Value FALSE -Confirm:$false");
         // db01 loses guestinfo.role, while web01 keeps its own.
         Run("Get-VM db01 | Get-AdvancedSetting -Name guestinfo.role | Remove-AdvancedSetting -Confirm:$false");
         // VirtualMachine-1 is web01 with both guestinfo settings, and VirtualMachine-2 is db01
         // with only tools.syncTime left.
         Assert.Equal(new[] { "VirtualMachine-1|guestinfo.role|web", "VirtualMachine-1|guestinfo.env|lab", "VirtualMachine-2|tools.syncTime|FALSE" }, ViServerJob.Lines(Run("Get-VM | Get-AdvancedSetting | F")));
         // guestinfo.env already exists on web01, so making it again is refused.
         Assert.Equal("Option exists.", Run("try { New-AdvancedSetting -Entity (Get-VM web01) -Name guestinfo.env -Value x -Confirm:$false -ErrorAction Stop } catch { $_.Exception.Message }").Single().ToString());
         Run("Disconnect-VIServer -Confirm:$false");
      }

      /// <summary>Through the VC: two machines' advanced settings made, changed and removed; one made twice.</summary>
      [Fact]
      public void AdvancedSettingsOfVcMachines()
      {
         // The prefix defines F with $_.Entity instead of its id, so lines start with machine
         // names.
         ViServerJob.Jobs("vc.json", "function F { process { '{0}|{1}|{2}' -f $_.Entity, $_.Name, $_.Value } }; ", (run, _) =>
         {
            run("New-AdvancedSetting -Entity (Get-VM db01) -Name guestinfo.role -Value db -Confirm:$false; New-AdvancedSetting -Entity (Get-VM web01) -Name guestinfo.env -Value lab -Confirm:$false");
            run("Get-VM db01 | Get-AdvancedSetting -Name guestinfo.role | Set-AdvancedSetting -Value primary -Confirm:$false");
            // db01 shows primary after the Set, and the lines follow the Get-VM input order.
            Assert.Equal(new[] { "db01|guestinfo.role|primary", "web01|guestinfo.env|lab" }, run("Get-VM db01, web01 | Get-AdvancedSetting | F"));
            run("Get-VM web01 | Get-AdvancedSetting -Name guestinfo.env | Remove-AdvancedSetting -Confirm:$false");
            // web01's only setting was removed, so nothing is listed.
            Assert.Empty(run("Get-VM web01 | Get-AdvancedSetting"));
            // guestinfo.role still exists on db01, so it cannot be made a second time.
            Assert.Equal("Option exists.", ViServerJob.Error(run, "New-AdvancedSetting -Entity (Get-VM db01) -Name guestinfo.role -Value x -Confirm:$false"));
         });
      }

      /// <summary>The VC's settings read, made and changed; removing one is refused by the cmdlet.</summary>
      [Fact]
      public void AdvancedSettingsOfTheVc()
      {
         using var ps = Connect("vc.json", out var server);
         using var _ = server;
         PSObject[] Run(string script) => ViServerJob.RunScript(ps, script);

         // $v is the VC connection. Custom.Key is created and VirtualCenter.InstanceName changed
         // to vc2.
         Run("$v = $global:DefaultVIServer; New-AdvancedSetting -Entity $v -Name Custom.Key -Value abc -Confirm:$false; Get-AdvancedSetting -Entity $v -Name VirtualCenter.InstanceName | Set-AdvancedSetting -Value vc2 -Confirm:$false");
         // Two name patterns in one call; the existing VirtualCenter settings come before the new
         // Custom.Key.
         Assert.Equal(new[] { "VirtualCenter.FQDN|vc.lab.local", "VirtualCenter.InstanceName|vc2", "Custom.Key|abc" },
            ViServerJob.Lines(Run("Get-AdvancedSetting -Entity $v -Name VirtualCenter.*, Custom.* | % { '{0}|{1}' -f $_.Name, $_.Value }")));
         // Custom.Key exists, but removing a VC setting is refused.
         Assert.Equal("Not supported.", Run("try { Get-AdvancedSetting -Entity $v -Name Custom.Key | Remove-AdvancedSetting -Confirm:$false -ErrorAction Stop } catch { $_.Exception.Message }").Single().ToString());
         Run("Disconnect-VIServer -Confirm:$false");
      }

      /// <summary>The cluster's HA and DRS settings read, made, changed and removed; a new one without its type.</summary>
      [Fact]
      public void AdvancedSettingsOfACluster()
      {
         using var ps = Connect("vc.json", out var server);
         using var _ = server;
         PSObject[] Run(string script) => ViServerJob.RunScript(ps, script);

         // $c is the cluster, and -Type tells whether each new setting is an HA or a DRS setting.
         Run("$c = Get-Inventory -Name Cluster01; New-AdvancedSetting -Entity $c -Name das.isolationaddress1 -Value 10.0.0.1 -Type ClusterHA -Confirm:$false; New-AdvancedSetting -Entity $c -Name MaxVmsPerHost -Value 20 -Type ClusterDRS -Confirm:$false");
         // An existing HA address is changed, and the DRS setting MinGoodness is removed.
         Run("Get-AdvancedSetting -Entity $c -Name das.isolationaddress0 | Set-AdvancedSetting -Value 192.168.9.9 -Confirm:$false; Get-AdvancedSetting -Entity $c -Name MinGoodness | Remove-AdvancedSetting -Confirm:$false");
         // HA settings are listed before DRS ones; the changed address and both new settings
         // appear, and MinGoodness no longer does.
         Assert.Equal(new[] { "das.isolationaddress0|192.168.9.9|ClusterHA", "das.usedefaultisolationaddress|false|ClusterHA", "das.isolationaddress1|10.0.0.1|ClusterHA", "MaxVmsPerHost|20|ClusterDRS" },
            ViServerJob.Lines(Run("Get-AdvancedSetting -Entity $c | % { '{0}|{1}|{2}' -f $_.Name, $_.Value, $_.Type }")));
         // Without -Type a new cluster setting is refused.
         Assert.Equal("Type not specified for cluster (New-AdvancedSetting).", Run("try { New-AdvancedSetting -Entity $c -Name das.x -Value 1 -Confirm:$false -ErrorAction Stop } catch { $_.Exception.Message }").Single().ToString());
         Run("Disconnect-VIServer -Confirm:$false");
      }

      /// <summary>The VC's hosts assigned a license it holds, and a key it does not hold; the standalone host's license set and removed; no change asked.</summary>
      [Fact]
      public void LicenseKeys()
      {
         // Two sessions in turn, first vc.json and then inventory.json; each block disposes its
         // server and session before the next one starts.
         using (var ps = Connect("vc.json", out var server))
         using (server)
         {
            PSObject[] Run(string script) => ViServerJob.RunScript(ps, script);
            // esx1 and esx3 get the license the VC holds, while esx2 keeps the key it already had.
            Run("Get-VMHost esx1.lab.local, esx3.lab.local | Set-VMHost -LicenseKey 5N0QH-2L1E6-M9K3T-0B7J4-2FE6P -Confirm:$false");
            Assert.Equal(new[] { "esx1.lab.local|5N0QH-2L1E6-M9K3T-0B7J4-2FE6P", "esx2.lab.local|4H2PK-8W1D3-N8J9R-0A3H2-1CD4M", "esx3.lab.local|5N0QH-2L1E6-M9K3T-0B7J4-2FE6P" },
               ViServerJob.Lines(Run("Get-VMHost | Sort-Object Name | % { '{0}|{1}' -f $_.Name, $_.LicenseKey }")));
            // A key the VC does not hold is reported as not valid.
            Assert.Equal("The license key 'AAAAA-BBBBB-CCCCC-DDDDD-EEEEE' is not valid.", Run("try { Get-VMHost esx2.lab.local | Set-VMHost -LicenseKey AAAAA-BBBBB-CCCCC-DDDDD-EEEEE -Confirm:$false -ErrorAction Stop } catch { $_.Exception.Message }").Single().ToString());
            Run("Disconnect-VIServer -Confirm:$false");
         }
         using (var ps = Connect("inventory.json", out var server))
         using (server)
         {
            PSObject[] Run(string script) => ViServerJob.RunScript(ps, script);
            // The standalone host takes the key given and returns it.
            Assert.Equal("4H2PK-8W1D3-N8J9R-0A3H2-1CD4M", Run("Set-VMHost -VMHost $h -LicenseKey 4H2PK-8W1D3-N8J9R-0A3H2-1CD4M -Confirm:$false | % LicenseKey").Single().ToString());
            // Passing $null removes the host's license.
            Assert.Equal("00000-00000-00000-00000-00000", Run("Set-VMHost -VMHost $h -LicenseKey $null -Confirm:$false | % LicenseKey").Single().ToString());
            // With nothing to change, Set-VMHost refuses.
            Assert.Equal("Parameters not specified (Set-VMHost).", Run("try { Set-VMHost -VMHost $h -Confirm:$false -ErrorAction Stop } catch { $_.Exception.Message }").Single().ToString());
            Run("Disconnect-VIServer -Confirm:$false");
         }
      }

      /// <summary>The VC's hosts' PCI devices (all, by class, by name) and time zones, one set as a host's; a zone no host offers.</summary>
      [Fact]
      public void PciDevicesAndTimeZones()
      {
         using var ps = Connect("vc.json", out var server);
         using var _ = server;
         PSObject[] Run(string script) => ViServerJob.RunScript(ps, script);

         // Four network controllers over three hosts, two of them on host-11.
         Assert.Equal(new[] { "HostSystem-host-11|0000:03:00.0", "HostSystem-host-11|0000:0b:00.0", "HostSystem-host-12|0000:03:00.0", "HostSystem-host-16|0000:03:00.0" },
            ViServerJob.Lines(Run("Get-VMHost | Get-VMHostPciDevice -DeviceClass NetworkController | % { '{0}|{1}' -f $_.VMHost.Id, $_.Id }")));
         // A device looked up by its full name reports its class.
         Assert.Equal("MassStorageController", Run("(Get-VMHostPciDevice -VMHost $h -Name 'LSI Logic / Symbios Logic 53c1030 PCI-X Fusion-MPT Dual Ultra320 SCSI').DeviceClass").Single().ToString());
         // GmtOffset is in seconds: 3600 is one hour ahead and -18000 is five hours behind.
         Assert.Equal(new[] { "UTC|0", "Europe/Berlin|3600", "America/New_York|-18000" }, ViServerJob.Lines(Run("Get-VMHostAvailableTimeZone -VMHost $h | % { '{0}|{1}' -f $_.Name, $_.GmtOffset }")));
         // The wildcard picks exactly one zone object, which Set-VMHost takes for $h.
         Assert.Equal("America/New_York", Run("Set-VMHost -VMHost $h -TimeZone (Get-VMHostAvailableTimeZone -VMHost $h -Name America*) -Confirm:$false | % { $_.TimeZone.Name }").Single().ToString());
         // Only $h, the first host, changed zone; the other two stay on UTC.
         Assert.Equal(new[] { "America/New_York", "UTC", "UTC" }, ViServerJob.Lines(Run("Get-VMHost | % { $_.TimeZone.Name }")));
         // An unknown zone name fails with a message naming it.
         Assert.Equal("Could not find VMHostAvailableTimeZone with Name 'No/Where'.", Run("try { Get-VMHostAvailableTimeZone -VMHost $h -Name No/Where -ErrorAction Stop } catch { $_.Exception.Message }").Single().ToString());
         Run("Disconnect-VIServer -Confirm:$false");
      }

      /// <summary>Hosts added (standalone and to the cluster), moved, removed, put in standby and back, restarted and stopped; the cmdlets' and the VC's refusals.</summary>
      [Fact]
      public void HostLifecycle()
      {
         using var ps = Connect("vc.json", out var server);
         using var _ = server;
         PSObject[] Run(string script) => ViServerJob.RunScript(ps, script);
         // Puts -ErrorAction Stop at the end of the script, so it binds to the last command, and
         // returns the caught message as the one output.
         string Error(string script) => Run("try { " + script + " -ErrorAction Stop } catch { $_.Exception.Message }").Single().ToString();
         // S prints name, parent, connection state and power state for each host piped into it.
         Run("function S { process { '{0}|{1}|{2}|{3}' -f $_.Name, $_.Parent.Name, $_.ConnectionState, $_.PowerState } }");

         // esx4 is added standalone to DC1 with -Force, and esx5 is added into Cluster01.
         Run("Add-VMHost -Name esx4.lab.local -Location (Get-Inventory -Name DC1) -User root -Password esx4pw -Force -Confirm:$false");
         Run("Add-VMHost -Name esx5.lab.local -Location (Get-Inventory -Name Cluster01) -User root -Password esx5pw -Confirm:$false");
         // esx4 is already managed, so adding it again is refused.
         Assert.Equal("Already managed.", Error("Add-VMHost -Name esx4.lab.local -Location (Get-Inventory -Name DC1) -User root -Password esx4pw -Confirm:$false"));
         // The server does not know esx9, and the message names it.
         Assert.Contains("esx9.lab.local", Error("Add-VMHost -Name esx9.lab.local -Location (Get-Inventory -Name DC1) -User root -Password x -Confirm:$false"));
         // app01 is stopped before esx3 enters maintenance mode, and esx3 is then moved into the
         // cluster.
         Run("Get-VM app01 | Stop-VM -Confirm:$false; Get-VMHost esx3.lab.local | Set-VMHost -State Maintenance -Confirm:$false | Move-VMHost -Destination (Get-Inventory -Name Cluster01) -Confirm:$false");
         // esx4's swapfile datastore is set to shared01 and read back next.
         Run("Get-VMHost esx4.lab.local | Set-VMHost -VMSwapfileDatastore (Get-Datastore shared01) -Confirm:$false");
         Assert.Equal("shared01", Run("(Get-VMHost esx4.lab.local).VMSwapfileDatastore.Name").Single().ToString());
         // esx2 goes to standby. esx5 is restarted and esx4 stopped, both with -Force.
         Run("Get-VMHost esx2.lab.local | Suspend-VMHost -Confirm:$false; Get-VMHost esx5.lab.local | Restart-VMHost -Force -Confirm:$false; Get-VMHost esx4.lab.local | Stop-VMHost -Force -Confirm:$false");
         // esx4, standalone, has the folder 'host' as parent and shows NotResponding and
         // PoweredOff once stopped. esx5 is back PoweredOn after its restart.
         Assert.Equal(new[] { "esx1.lab.local|Cluster01|Connected|PoweredOn", "esx2.lab.local|Cluster01|Connected|StandBy", "esx3.lab.local|Cluster01|Maintenance|PoweredOn",
            "esx4.lab.local|host|NotResponding|PoweredOff", "esx5.lab.local|Cluster01|Connected|PoweredOn" }, ViServerJob.Lines(Run("Get-VMHost | Sort-Object Name | S")));
         // Putting esx2 in standby left db01 on esx1.
         Assert.Equal("esx1.lab.local", Run("(Get-VM db01).VMHost.Name").Single().ToString());
         // esx2 is started again and esx4 removed, so esx4 is missing from the next listing.
         Run("Get-VMHost esx2.lab.local | Start-VMHost -Confirm:$false; Get-VMHost esx4.lab.local | Remove-VMHost -Confirm:$false");
         Assert.Equal(new[] { "esx1.lab.local|Cluster01|Connected|PoweredOn", "esx2.lab.local|Cluster01|Connected|PoweredOn", "esx3.lab.local|Cluster01|Maintenance|PoweredOn",
            "esx5.lab.local|Cluster01|Connected|PoweredOn" }, ViServerJob.Lines(Run("Get-VMHost | Sort-Object Name | S")));
         // esx1 still runs machines, and without -Force the restart is refused.
         Assert.Contains("running virtual machines", Error("Get-VMHost esx1.lab.local | Restart-VMHost -Confirm:$false"));
         Run("Disconnect-VIServer -Confirm:$false");
      }

      /// <summary>The VC's hosts restarted and stopped without -Force once their machines are off; a host not responding needs it.</summary>
      [Fact]
      public void RestartAndStopWithoutForce()
      {
         ViServerJob.Jobs("vc.json", "", (run, inventory) =>
         {
            // Every running machine is stopped first, and then every host restarts without -Force.
            run("Get-VM | ? PowerState -eq PoweredOn | Stop-VM -Confirm:$false; Get-VMHost | Restart-VMHost -Confirm:$false");
            // Each host's runtime.bootTime now lies within the last five minutes, which shows the
            // restart set it.
            Assert.All(inventory.Data.Hosts, h => Assert.True(System.DateTimeOffset.Parse((string)h.Props["runtime.bootTime"]["value"]) > System.DateTimeOffset.UtcNow.AddMinutes(-5)));
            run("Get-VMHost | Stop-VMHost -Confirm:$false");
            // Select-Object -Unique collapses all hosts to one line, so every host is
            // NotResponding and PoweredOff.
            Assert.Equal(new[] { "NotResponding|PoweredOff" }, run("Get-VMHost | % { '{0}|{1}' -f $_.ConnectionState, $_.PowerState } | Select-Object -Unique"));
            // esx1 is not responding after the stop, so it cannot restart without -Force.
            Assert.Equal("Force not specified.", ViServerJob.Error(run, "Get-VMHost esx1.lab.local | Restart-VMHost -Confirm:$false"));
         });
      }

      /// <summary>The VC's hosts' kernel modules and one's options set; through esxcli (V2) the namespaces, the modules listed and one disabled; an unknown module.</summary>
      [Fact]
      public void ModulesAndEsxCli()
      {
         using var ps = Connect("vc.json", out var server);
         using var _ = server;
         PSObject[] Run(string script) => ViServerJob.RunScript(ps, script);

         // ? Options keeps only modules whose options are set, one for each host.
         Assert.Equal(new[] { "HostSystem-host-11|nvmxnet3|ring_size=512", "HostSystem-host-12|ne1000|RxITR=0", "HostSystem-host-16|ne1000|RxITR=3" },
            ViServerJob.Lines(Run("Get-VMHost | Get-VMHostModule | ? Options | % { '{0}|{1}|{2}' -f $_.VMHost.Id, $_.Name, $_.Options }")));
         // Set-VMHostModule returns the module with its new options.
         Assert.Equal("ring_size=1024", Run("Get-VMHostModule -VMHost $h -Name nvmxnet3 | Set-VMHostModule -Options ring_size=1024 -Confirm:$false | % Options").Single().ToString());
         // A wildcard read gives the same value, so the change was stored on the host.
         Assert.Equal("ring_size=1024", Run("(Get-VMHostModule -VMHost $h -Name nvm*).Options").Single().ToString());
         // An unknown module name fails.
         Assert.Equal("Not found.", Run("try { Get-VMHostModule -VMHost $h -Name nosuch -ErrorAction Stop } catch { $_.Exception.Message }").Single().ToString());

         // $e stays in the session for the esxcli calls below.
         Run("$e = Get-EsxCli -VMHost $h -V2");
         Assert.Equal(new[] { "syslog", "module" }, ViServerJob.Lines(Run("$e.system.ChildElements | % Name")));
         // Invoke takes the arguments as a hashtable and returns true once the module is disabled.
         Assert.Equal("true", Run("$e.system.module.set.Invoke(@{ module = 'lsi_mr3'; enabled = $false })").Single().ToString());
         // lsi_mr3 is now the only disabled module, and the others keep their order.
         Assert.Equal(new[] { "vmkernel|true", "nvmxnet3|true", "lsi_mr3|false", "iscsi_vmk|true" }, ViServerJob.Lines(Run("$e.system.module.list.Invoke() | % { '{0}|{1}' -f $_.Name, $_.IsEnabled }")));
         Assert.Equal("log.lab.local:514", Run("$e.system.syslog.config.get.Invoke().RemoteHost").Single().ToString());
         // An unknown module fails with a message naming it.
         Assert.Equal("Unable to find module nosuch", Run("try { $e.system.module.set.Invoke(@{ module = 'nosuch'; enabled = $false }) } catch { $_.Exception.Message }").Single().ToString());
         Run("Disconnect-VIServer -Confirm:$false");
      }

      /// <summary>Answers the stand-in's log, throwing once at the request of the operation named (the server answers that request with a fault).</summary>
      private sealed class FailOnce : System.IO.StringWriter
      {
         /// <summary>
         /// The operation still to fail; it is cleared after the first failure, so every later
         /// request passes.
         /// </summary>
         private string _operation;

         public FailOnce(string operation)
         {
            _operation = operation;
         }

         /// <summary>
         /// Matches a line starting with '&lt;- ', the operation name and a space; the space keeps
         /// a longer name that starts the same way from matching. Lines are not stored, because the
         /// base WriteLine is never called.
         /// </summary>
         public override void WriteLine(string value)
         {
            if (_operation != null && value.StartsWith("<- " + _operation + " "))
            {
               // Cleared before the throw, so only the first matching request fails.
               _operation = null;
               throw new System.IO.IOException("The server is busy.");
            }
         }
      }

      /// <summary>Through esxcli (V2), a host's modules listed after the type info query failed once.</summary>
      [Fact]
      public void EsxCliAfterAFailedTypeInfoQuery()
      {
         using var ps = Connect("vc.json", out var server);
         using var _ = server;
         // server.Log receives the server's request log, so the DynamicTypeMgrQueryTypeInfo
         // request throws once.
         server.Log = new FailOnce("DynamicTypeMgrQueryTypeInfo");
         // The first Get-EsxCli hits the failed query, and its message comes back.
         Assert.Contains("The server is busy.", ViServerJob.Fails(ps, "(Get-EsxCli -VMHost $h -V2).system.module.list.Invoke()"));
         // A new Get-EsxCli makes the query again, and the modules list normally.
         Assert.Equal(new[] { "vmkernel", "nvmxnet3", "lsi_mr3", "iscsi_vmk" },
            ViServerJob.Lines(ps, "(Get-EsxCli -VMHost $h -V2).system.module.list.Invoke() | % Name"));
         ViServerJob.RunScript(ps, "Disconnect-VIServer -Confirm:$false");
      }

      /// <summary>Two cluster hosts' configuration bundles downloaded (the objects held for each), one host reset to factory defaults; a reset out of maintenance mode.</summary>
      [Fact]
      public void Firmware()
      {
         using var ps = Connect("vc.json", out var server);
         using var _ = server;
         PSObject[] Run(string script) => ViServerJob.RunScript(ps, script);
         // Bundles go into two subfolders, one for each host.
         var folder = System.IO.Path.Combine(Root, "bundles");

         // $h2 is host-12, while $h is the first host from Connect.
         Run($"$h2 = Get-VMHost -Id HostSystem-host-12; New-Item -ItemType Directory '{folder}/1', '{folder}/2' | Out-Null");
         // Each host's UploadUrl ends in a path made from its id.
         Assert.EndsWith("/firmware/host-12/upload", Run("(Get-VMHostFirmware -VMHost $h2).UploadUrl").Single().ToString());
         // Each host's bundle goes into its own folder, so each folder holds exactly one file.
         Run($"Get-VMHostFirmware -VMHost $h -BackupConfiguration -DestinationPath '{folder}/1'; Get-VMHostFirmware -VMHost $h2 -BackupConfiguration -DestinationPath '{folder}/2'");
         // Each bundle is a gzipped tar whose first entry must mention a setting of its own host:
         // Net.TcpipHeapSize for $h and ne1000 for $h2.
         foreach (var (sub, option) in new[] { ("1", "Net.TcpipHeapSize"), ("2", "ne1000") })
         {
            var bundle = System.IO.Directory.GetFiles(System.IO.Path.Combine(folder, sub)).Single();
            using var tar = new System.Formats.Tar.TarReader(new System.IO.Compression.GZipStream(System.IO.File.OpenRead(bundle), System.IO.Compression.CompressionMode.Decompress));
            Assert.Contains(option, new System.IO.StreamReader(tar.GetNextEntry().DataStream).ReadToEnd());
         }
         // Mem.ShareScanGHz is changed to 9, so the reset has a change to undo.
         Run("Get-AdvancedSetting -Entity $h2 -Name Mem.ShareScanGHz | Set-AdvancedSetting -Value 9 -Confirm:$false");
         // $h2 is not in maintenance mode, so the reset is refused.
         Assert.Contains("not in maintenance mode", Run("try { Set-VMHostFirmware -VMHost $h2 -ResetToDefaults -Confirm:$false -ErrorAction Stop } catch { $_.Exception.Message }").Single().ToString());
         // db01 is stopped before $h2 enters maintenance mode; then the reset goes through.
         Run("Get-VM db01 | Stop-VM -Confirm:$false; Set-VMHost -VMHost $h2 -State Maintenance -Confirm:$false; Set-VMHostFirmware -VMHost $h2 -ResetToDefaults -Confirm:$false");
         // $h2's settings sorted by name no longer hold the 9 set above.
         Assert.Equal(new[] { "info", "4", "0" }, ViServerJob.Lines(Run("Get-AdvancedSetting -Entity $h2 | Sort-Object Name | % Value")));
         Run("Disconnect-VIServer -Confirm:$false");
      }

      /// <summary>The configuration bundles of all the VC's hosts backed up to one folder, one file per host named by the host; a folder that is not there.</summary>
      [Fact]
      public void FirmwareBackupThroughTheVc()
      {
         using var ps = Connect("vc.json", out var server);
         using var _ = server;
         var folder = System.IO.Path.Combine(Root, "bundles");
         // The destination folder must exist before the backup.
         System.IO.Directory.CreateDirectory(folder);
         // One call backs up every host into the same folder.
         ViServerJob.RunScript(ps, $"Get-VMHost | Get-VMHostFirmware -BackupConfiguration -DestinationPath '{folder}'");
         // One bundle per host, named configBundle-<host name>.tgz; the names are sorted because
         // GetFiles promises no order.
         Assert.Equal(new[] { "configBundle-esx1.lab.local.tgz", "configBundle-esx2.lab.local.tgz", "configBundle-esx3.lab.local.tgz" },
            System.IO.Directory.GetFiles(folder).Select(System.IO.Path.GetFileName).OrderBy(f => f));
         // A folder that does not exist is refused.
         Assert.Contains("Non existing destination path", ViServerJob.Fails(ps, $"Get-VMHost esx1.lab.local | Get-VMHostFirmware -BackupConfiguration -DestinationPath '{folder}/nothere'"));
         ViServerJob.RunScript(ps, "Disconnect-VIServer -Confirm:$false");
      }

      /// <summary>Two cluster hosts restored from their own bundles (uploaded by https), one refused another host's bundle; a bundle file that is not there.</summary>
      [Fact]
      public void FirmwareRestore()
      {
         using var ps = Connect("vc.json", out var server);
         using var _ = server;
         // Port 0 lets the system choose the https port, which is read back as TlsPort.
         server.StartTls(0);
         // the client sends the bundles to https://<host name>/: the hosts are named by the stand-in's https address (a
         // bundle is saved under the address's host, looked up under the host's name)
         server.Inventory.Data.Hosts.Where(h => h.Id == "host-11" || h.Id == "host-12").ToList().ForEach(h => h.Name = "127.0.0.1:" + server.TlsPort);
         PSObject[] Run(string script) => ViServerJob.RunScript(ps, script);
         var folder = System.IO.Path.Combine(Root, "bundles");

         // $h is host-11 and $h2 is host-12, and each gets its own bundle folder.
         Run($"$h = Get-VMHost -Id HostSystem-host-11; $h2 = Get-VMHost -Id HostSystem-host-12; New-Item -ItemType Directory '{folder}/1', '{folder}/2' | Out-Null");
         // Both hosts now share one name, so renaming every bundle to $h's name fits both.
         Run($"Get-VMHostFirmware -VMHost $h -BackupConfiguration -DestinationPath '{folder}/1'; Get-VMHostFirmware -VMHost $h2 -BackupConfiguration -DestinationPath '{folder}/2'; " +
            $"Get-ChildItem '{folder}' -Recurse -File | Rename-Item -NewName ('configBundle-' + $h.Name + '.tgz')");
         // Both hosts' Mem.ShareScanGHz is set to 9, running machines are stopped, and both hosts
         // enter maintenance mode.
         Run("Get-AdvancedSetting -Entity $h, $h2 -Name Mem.ShareScanGHz | Set-AdvancedSetting -Value 9 -Confirm:$false; Get-VM | ? PowerState -eq PoweredOn | Stop-VM -Confirm:$false; $h, $h2 | Set-VMHost -State Maintenance -Confirm:$false");
         // $h2 is restored from its own bundle, which brings its value back.
         Run($"Set-VMHostFirmware -VMHost $h2 -Restore -SourcePath '{folder}/2' -HostUser root -HostPassword pw -Confirm:$false");
         // $h refuses $h2's bundle, and the message names the host the bundle came from.
         Assert.Equal("The bundle was made on another host (host-12).", ViServerJob.Fails(ps, $"Set-VMHostFirmware -VMHost $h -Restore -SourcePath '{folder}/2' -HostUser root -HostPassword pw -Confirm:$false"));
         // Only $h2 is back to 4, while $h still holds 9.
         Assert.Equal(new[] { "9", "4" }, ViServerJob.Lines(Run("Get-AdvancedSetting -Entity $h, $h2 -Name Mem.ShareScanGHz | % Value")));
         Run($"Set-VMHostFirmware -VMHost $h -Restore -SourcePath '{folder}/1' -HostUser root -HostPassword pw -Confirm:$false");
         // After its own bundle, $h is back to 4 as well.
         Assert.Equal(new[] { "4", "4" }, ViServerJob.Lines(Run("Get-AdvancedSetting -Entity $h, $h2 -Name Mem.ShareScanGHz | % Value")));
         // A path that is not there fails, and the message quotes it.
         Assert.Equal($"File not found (Set-VMHostFirmware): '{folder}/3'.", ViServerJob.Fails(ps, $"Set-VMHostFirmware -VMHost $h -Restore -SourcePath '{folder}/3' -HostUser root -HostPassword pw -Confirm:$false"));
         Run("Disconnect-VIServer -Confirm:$false");
      }

      /// <summary>A depot copied to the datastore installed on the host in maintenance mode (one bulletin new to it); a location that is no depot.</summary>
      [Fact]
      public void InstallPatchesFromTheDatastore()
      {
         var (inventory, server, ps) = ViServerJob.Start();
         using var _ = server;
         using var __ = ps;
         inventory.Data.DatastoreFiles = System.IO.Path.Combine(Root, "datastores");
         // Two bulletins: the first lists nvme.vib and needs a reboot, the second lists no vibs.
         var depot = Depot("<metadata><bulletin><id>HOST803-202405001</id><summary>Updates the storage driver</summary><rebootRequired>true</rebootRequired>" +
            "<vibList><vib><vibID>nvme</vibID><vibFile><relativePath>vib/nvme.vib</relativePath></vibFile></vib></vibList></bulletin>" +
            "<bulletin><id>HOST803-202403002</id><summary>Updates the network driver</summary></bulletin></metadata>");
         PSObject[] Run(string script) => ViServerJob.RunScript(ps, script);

         // d1 is a drive over datastore1's root, so the depot can be copied onto the datastore.
         Run($"Connect-VIServer -Server 127.0.0.1 -Port {server.Port} -Protocol http -User u -Password p; New-PSDrive -Name d1 -PSProvider VimDatastore -Root \\ -Location (Get-Datastore datastore1)");
         // The depot's zip and vib folder are copied into d1:\depot.
         Run($"New-Item d1:\\depot -ItemType Directory; Copy-DatastoreItem -Item '{depot}/*' -Destination d1:\\depot\\ -Recurse");
         // Running machines are stopped before the host enters maintenance mode.
         Run("Get-VM | ? PowerState -eq PoweredOn | Stop-VM -Confirm:$false; Get-VMHost | Set-VMHost -State Maintenance -Confirm:$false");
         // The first bulletin is new and needs a restart. The second is already on the host, as
         // the Patches test shows, so it is not applicable.
         Assert.Equal(new[] { "HostSystem-ha-host|HOST803-202405001|True|True", "HostSystem-ha-host|HOST803-202403002|False|False" },
            ViServerJob.Lines(Run("Get-VMHost | Install-VMHostPatch -HostPath /vmfs/volumes/datastore1/depot/depot.zip -Confirm:$false | % { '{0}|{1}|{2}|{3}' -f $_.VMHostId, $_.Id, $_.IsApplicable, $_.NeedsRestart }")));
         // The new bulletin is now listed beside the two already installed.
         Assert.Equal(new[] { "HOST803-202401001", "HOST803-202403002", "HOST803-202405001" }, ViServerJob.Lines(Run("Get-VMHost | Get-VMHostPatch 3> $null | % Id")));
         // A path to no depot zip is refused.
         Assert.Equal("Invalid location.", Run("try { Get-VMHost | Install-VMHostPatch -HostPath /vmfs/volumes/datastore1/depot/readme.txt -Confirm:$false -ErrorAction Stop } catch { $_.Exception.Message }").Single().ToString());
         Run("Disconnect-VIServer -Confirm:$false");
      }

      /// <summary>
      /// A local depot folder uploaded to the cluster's hosts' /tmp (at the stand-in's https side, which the hosts' names point
      /// at) and installed; a depot that is not there.
      /// </summary>
      [Fact]
      public void InstallPatchesFromALocalDepot()
      {
         var (inventory, server, ps) = ViServerJob.Start("vc.json");
         using var _ = server;
         using var __ = ps;
         // the client uploads to https://<host name>/tmp/: the cluster's hosts are named by the stand-in's https address
         server.StartTls(0);
         // Hosts host-11 and host-12 are named by the https address, so uploads to them reach this
         // server.
         inventory.Data.Hosts.Where(h => h.Id == "host-11" || h.Id == "host-12").ToList().ForEach(h => h.Name = "127.0.0.1:" + server.TlsPort);
         inventory.Data.DatastoreFiles = System.IO.Path.Combine(Root, "datastores");
         // One bulletin, listing nvme.vib.
         var depot = Depot("<metadata><bulletin><id>HOST803-202405001</id><summary>Updates the storage driver</summary>" +
            "<vibList><vib><vibID>nvme</vibID><vibFile><relativePath>vib/nvme.vib</relativePath></vibFile></vib></vibList></bulletin></metadata>");
         PSObject[] Run(string script) => ViServerJob.RunScript(ps, script);

         // Running machines are stopped, and then both hosts enter maintenance mode.
         Run($"Connect-VIServer -Server 127.0.0.1 -Port {server.Port} -Protocol http -User u -Password p; Get-VM | ? PowerState -eq PoweredOn | Stop-VM -Confirm:$false; Get-VMHost -Id HostSystem-host-11, HostSystem-host-12 | Set-VMHost -State Maintenance -Confirm:$false");
         // -LocalPath uploads the zip, and each host reports the bulletin installed. The doubled
         // braces give literal braces for the PowerShell block and placeholders inside the C#
         // interpolated string.
         Assert.Equal(new[] { "HostSystem-host-11|HOST803-202405001|True", "HostSystem-host-12|HOST803-202405001|True" },
            ViServerJob.Lines(Run($"Get-VMHost -Id HostSystem-host-11, HostSystem-host-12 | Install-VMHostPatch -LocalPath '{depot}/depot.zip' -HostUsername u -HostPassword p -Confirm:$false | % {{ '{{0}}|{{1}}|{{2}}' -f $_.VMHostId, $_.Id, $_.IsInstalled }}")));
         // host-11 now lists the new bulletin after the one it had.
         Assert.Equal(new[] { "HOST803-202401001", "HOST803-202405001" }, ViServerJob.Lines(Run("Get-VMHost -Id HostSystem-host-11 | Get-VMHostPatch 3> $null | % Id")));
         // A zip that is not there fails, and the message starts with the path.
         Assert.StartsWith($"Non existing path (Install-VMHostPatch): '{depot}/none.zip'.", ViServerJob.Fails(ps, $"Get-VMHost -Id HostSystem-host-12 | Install-VMHostPatch -LocalPath '{depot}/none.zip' -HostUsername u -HostPassword p -Confirm:$false"));
         Run("Disconnect-VIServer -Confirm:$false");
      }

      /// <summary>The host's installed bulletins; a host that is not there.</summary>
      [Fact]
      public void Patches()
      {
         using var ps = Connect("inventory.json", out var server);
         using var _ = server;
         PSObject[] Run(string script) => ViServerJob.RunScript(ps, script);

         // The host's two installed bulletins, each with its description.
         Assert.Equal(new[] { "HostSystem-ha-host|HOST803-202401001|Updates the base system image", "HostSystem-ha-host|HOST803-202403002|Updates the network driver" },
            ViServerJob.Lines(Run("Get-VMHost | Get-VMHostPatch 3> $null | % { '{0}|{1}|{2}' -f $_.VMHostId, $_.Id, $_.Description }")));
         // An unknown host name fails with a message naming it; 3> $null drops the cmdlet's
         // warnings.
         Assert.Contains("Could not find VMHost with name 'nosuch'", Run("try { Get-VMHostPatch -VMHost nosuch -ErrorAction Stop 3> $null } catch { $_.Exception.Message }").Single().ToString());
         Run("Disconnect-VIServer -Confirm:$false");
      }
   }
}
