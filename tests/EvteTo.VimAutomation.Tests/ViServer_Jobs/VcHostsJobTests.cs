/*
 * Runs the host cmdlets against the three-host data in vc.json through ViServerJob.Jobs, whose
 * callback gets a run function that executes a script and returns its output lines. Each test
 * passes a prelude of variables or small formatting functions (S, P, M) that its later scripts
 * use. Most tests change some hosts and then print every host on one line each, so one assertion
 * confirms both the changes and the hosts left alone. Failures are read through ViServerJob.Error
 * and compared to the exact message text.
 */
using System.Linq;
using EvteTo.VimAutomation.Tests.ViCoreHelpers;
using Xunit;

namespace EvteTo.VimAutomation.Tests.ViServerJobs
{
   /// <summary>The host jobs on the VC's hosts (each carrying its own configuration) and the compute resources' root pools against the VI stand-in's VC data.</summary>
   [Collection("ViCoreHelpers")]
   public class VcHostsJobTests : ScratchFolders
   {
      /// <summary>The host Get- cmdlets on all the VC's hosts at once; changes to one host show on that host only (the standalone host's network too); a server name the host has, an adapter it has not.</summary>
      [Fact]
      public void Hosts()
      {
         ViServerJob.Jobs("vc.json", "$h2 = Get-VMHost esx2.lab.local; $h3 = Get-VMHost esx3.lab.local; ", (run, _) =>
         {
            // Each count is summed over all three hosts, because every cmdlet is fed the whole
            // Get-VMHost output. @() makes Count work for zero or one result, and 3> $null drops
            // warnings. The teaming and security policy counts are per standard switch, and the
            // Get-View count is the datastores referenced by every host's datastore system
            // together.
            Assert.Equal(new[] { "Get-VMHostService=8", "Get-VMHostNetwork=3", "Get-VMHostStartPolicy=3", "Get-VMHostModule=8", "Get-VMHostPciDevice=9",
               "Get-VMHostRoute=4", "Get-VMHostDiagnosticPartition=1", "Get-VMHostAdvancedConfiguration=3", "Get-ScsiLun=6", "Get-VMHostHba=5", "Get-VMHostDisk=5",
               "Get-VMHostStorage=3", "Get-VMHostFirewallException=9", "Get-VMHostFirewallDefaultPolicy=3", "Get-VMHostNtpServer=1", "Get-VMHostAuthentication=3",
               "Get-VMHostAvailableTimeZone=9", "Get-VMHostSysLogServer=3", "Get-VMHostFirmware=3", "Get-VMHostPatch=2", "Get-VMHostNetworkAdapter=10",
               "Get-NicTeamingPolicy=4", "Get-SecurityPolicy=4", "Get-VMHostDiskPartition=5", "Get-View=6" },
               run("'Get-VMHostService', 'Get-VMHostNetwork', 'Get-VMHostStartPolicy', 'Get-VMHostModule', 'Get-VMHostPciDevice', 'Get-VMHostRoute', 'Get-VMHostDiagnosticPartition', " +
                  "'Get-VMHostAdvancedConfiguration', 'Get-ScsiLun', 'Get-VMHostHba', 'Get-VMHostDisk', 'Get-VMHostStorage', 'Get-VMHostFirewallException', 'Get-VMHostFirewallDefaultPolicy', " +
                  "'Get-VMHostNtpServer', 'Get-VMHostAuthentication', 'Get-VMHostAvailableTimeZone', 'Get-VMHostSysLogServer', 'Get-VMHostFirmware', 'Get-VMHostPatch', 'Get-VMHostNetworkAdapter' | " +
                  "% { $c = $_; '{0}={1}' -f $c, @(Get-VMHost | & $c 3> $null).Count }; 'Get-NicTeamingPolicy', 'Get-SecurityPolicy' | % { '{0}={1}' -f $_, @(Get-VirtualSwitch -Standard | & $_).Count }; " +
                  "'Get-VMHostDiskPartition={0}' -f @(Get-VMHost | Get-VMHostDisk | Get-VMHostDiskPartition).Count; " +
                  "'Get-View={0}' -f @(Get-VMHost | % { (Get-View $_.ExtensionData.ConfigManager.DatastoreSystem).Datastore }).Count"));
            // The changes are spread on purpose: ntpd and syslog on the third host, the NTP
            // server, the advanced setting and the start policy on the second, vSwitchX with a
            // port group on both, and a start order for db01.
            run("Get-VMHostService -VMHost $h3 | ? Key -eq ntpd | Start-VMHostService -Confirm:$false; Add-VMHostNtpServer -VMHost $h2 -NtpServer time.lab.local; " +
               "Get-AdvancedSetting -Entity $h2 -Name Mem.ShareScanGHz | Set-AdvancedSetting -Value 8 -Confirm:$false; Set-VMHostSysLogServer -VMHost $h3 -SysLogServer syslog.lab.local:514; " +
               "$h2, $h3 | % { New-VirtualSwitch -VMHost $_ -Name vSwitchX | New-VirtualPortGroup -Name LabX }; Get-VMHostStartPolicy -VMHost $h2 | Set-VMHostStartPolicy -Enabled $true; Get-VM db01 | Get-VMStartPolicy | Set-VMStartPolicy -StartOrder 2");
            // The first host's line keeps its seeded values. The second shows its new NTP server,
            // the value 8, vSwitchX:1, an enabled start policy and db01:2. The third keeps an
            // empty NTP list, and its syslog Host drops the :514 port. "? StartOrder" lists only
            // machines with a start order set, so web01:1 and app01:1 were already seeded.
            Assert.Equal(new[] { "esx1.lab.local|True|ntp1.lab.local|4|log.lab.local|vSwitch0:3,vSwitch1:1|False|web01:1", "esx2.lab.local|False|time.lab.local|8|log2.lab.local|vSwitchA:1,vSwitchX:1|True|db01:2",
               "esx3.lab.local|True||4|syslog.lab.local|vSwitch3:2,vSwitchX:1|False|app01:1" },
               run("Get-VMHost | % { '{0}|{1}|{2}|{3}|{4}|{5}|{6}|{7}' -f $_.Name, (Get-VMHostService -VMHost $_ | ? Key -eq ntpd).Running, (Get-VMHostNtpServer -VMHost $_), " +
                  "(Get-AdvancedSetting -Entity $_ -Name Mem.ShareScanGHz).Value, (Get-VMHostSysLogServer -VMHost $_).Host, ((Get-VirtualSwitch -VMHost $_ -Standard | % { $_.Name + ':' + @(Get-VirtualPortGroup -VirtualSwitch $_).Count }) -join ','), " +
                  "(Get-VMHostStartPolicy -VMHost $_).Enabled, ((Get-VM -Location $_ | Get-VMStartPolicy | ? StartOrder | % { $_.VM.Name + ':' + $_.StartOrder }) -join ',') }"));
            // Adding an NTP server the host already has is an error, and the exact server text is
            // expected.
            Assert.Equal("Name alredy exists.", ViServerJob.Error(run, "Add-VMHostNtpServer -VMHost esx1.lab.local -NtpServer ntp1.lab.local"));
            // A switch can only take a physical NIC the host owns.
            Assert.Equal("Could not find PhysicalNic with name 'vmnic5'.", ViServerJob.Error(run, "New-VirtualSwitch -VMHost $h3 -Name vSwitch9 -Nic vmnic5"));
         });
      }

      /// <summary>All the VC's hosts put in maintenance mode: one goes, the server fails the task of the host running db01 (its fault's text comes back), the cmdlet refuses the host running app01.</summary>
      [Fact]
      public void MaintenanceTaskFault()
      {
         ViServerJob.Jobs("vc.json", "", (run, _) =>
         {
            // -ErrorVariable collects both non-terminating errors in host order, and the join
            // gives one line for Single. The first text comes back from the server's failed task,
            // the second from the cmdlet's own check.
            Assert.Equal("The host has machines that are not powered off.|Has powered on VM (Set-VMHost): 'esx3.lab.local'.",
               run("Get-VMHost | Set-VMHost -State Maintenance -Confirm:$false -ErrorVariable e -ErrorAction SilentlyContinue | Out-Null; ($e | % { $_.Exception.Message }) -join '|'").Single());
            // Only the host without powered-on machines changes state; the two that failed stay
            // Connected.
            Assert.Equal(new[] { "esx1.lab.local|Maintenance", "esx2.lab.local|Connected", "esx3.lab.local|Connected" }, run("Get-VMHost | % { '{0}|{1}' -f $_.Name, $_.ConnectionState }"));
         });
      }

      /// <summary>Pools and vApps in a new cluster's and the standalone host's root pools, machines moved there (to a cluster: onto one of its hosts); a name the pool has.</summary>
      [Fact]
      public void RootPools()
      {
         // P prints a pool's or vApp's name with its owner's name, fetched with Get-View on
         // ExtensionData.Owner. M prints a machine's name, host and resource pool.
         ViServerJob.Jobs("vc.json", "function P { process { '{0}|{1}' -f $_.Name, (Get-View $_.ExtensionData.Owner).Name } }; function M { process { '{0}|{1}|{2}' -f $_.Name, $_.VMHost.Name, $_.ResourcePool.Name } }; ", (run, _) =>
         {
            // The new cluster c2 has no hosts, so what is created in it next exercises an empty
            // cluster's root pool.
            run("New-Cluster -Name c2 -Location (Get-Datacenter DC1)");
            // Items made in c2 report the cluster as owner, and the pool made on the standalone
            // host reports that host.
            Assert.Equal(new[] { "va|c2", "p2|c2", "p|esx3.lab.local" }, run("New-VApp -Name va -Location (Get-Inventory -Name c2) | P; New-ResourcePool -Name p2 -Location (Get-Inventory -Name c2) | P; " +
               "New-ResourcePool -Name p -Location (Get-VMHost esx3.lab.local) | P"));
            // A move to a standalone host lands in its root pool Resources. A move to Cluster01
            // places the machine on a member host, here esx1. Moving web01 into p keeps it on
            // esx3, since p belongs to that host's root pool.
            Assert.Equal(new[] { "web01|esx3.lab.local|Resources", "app01|esx1.lab.local|Resources", "web01|esx3.lab.local|p" }, run("Move-VM web01 -Destination (Get-VMHost esx3.lab.local) | M; " +
               "Move-VM app01 -Destination (Get-Inventory -Name Cluster01) | M; Move-VM web01 -Destination (Get-ResourcePool p) | Out-Null; Get-VM web01 | M"));
            // The wildcard matches only the two pools made above, not the vApp va.
            Assert.Equal(new[] { "p|esx3.lab.local", "p2|c2" }, run("Get-ResourcePool p* | P"));
            // A second pool of the same name under the same root pool is refused.
            Assert.Equal("The name 'p' already exists.", ViServerJob.Error(run, "New-ResourcePool -Name p -Location (Get-VMHost esx3.lab.local)"));
         });
      }

      /// <summary>A host disconnected and connected again; a cluster member in maintenance mode moved out (standalone, in DC1 then in the folder Branch) and one removed; a host the VC does not hold.</summary>
      [Fact]
      public void HostStatesAndMoves()
      {
         // S prints a host's name, connection state and parent's name.
         ViServerJob.Jobs("vc.json", "function S { process { '{0}|{1}|{2}' -f $_.Name, $_.ConnectionState, $_.Parent.Name } }; ", (run, _) =>
         {
            // The state Set-VMHost returns agrees with a fresh Get-VMHost, and the parent stays
            // the same through disconnect and reconnect.
            Assert.Equal(new[] { "esx3.lab.local|Disconnected|host", "esx3.lab.local|Disconnected|host", "esx3.lab.local|Connected|host" },
               run("Set-VMHost -VMHost esx3.lab.local -State Disconnected -Confirm:$false | S; Get-VMHost esx3.lab.local | S; Set-VMHost -VMHost esx3.lab.local -State Connected -Confirm:$false | S"));
            // db01 is stopped first because a host with powered-on machines is refused
            // maintenance, as MaintenanceTaskFault shows. Both cluster hosts then enter
            // maintenance.
            run("Get-VM db01 | Stop-VM -Confirm:$false; Set-VMHost esx1.lab.local, esx2.lab.local -State Maintenance -Confirm:$false");
            // Moved out of the cluster to DC1, the second host keeps Maintenance, and db01 follows
            // into that host's own root pool. The second move puts it in the Branch folder.
            Assert.Equal(new[] { "esx2.lab.local|Maintenance|host", "db01|Resources|esx2.lab.local", "esx2.lab.local|Maintenance|Branch" },
               run("Move-VMHost -VMHost esx2.lab.local -Destination (Get-Datacenter DC1) -Confirm:$false | S; Get-VM db01 | % { '{0}|{1}|{2}' -f $_.Name, $_.ResourcePool, (Get-View $_.ResourcePool.ExtensionData.Owner).Name }; " +
                  "Move-VMHost -VMHost esx2.lab.local -Destination (Get-Folder Branch) -Confirm:$false | S"));
            run("Remove-VMHost esx1.lab.local -Confirm:$false");
            // Cluster01 ends with no hosts, since one member moved out and the other was removed.
            // Sort-Object fixes the order of the remaining lines.
            Assert.Equal(new[] { "esx2.lab.local|Maintenance|Branch", "esx3.lab.local|Connected|host", "0" }, run("Get-VMHost | Sort-Object Name | S; @(Get-Inventory -Name Cluster01 | Get-VMHost).Count"));
            // An unknown host name fails while the VMHost argument is transformed, before
            // Set-VMHost acts.
            Assert.Equal("Cannot process argument transformation on parameter 'VMHost'. Could not find VMHost with name 'esx9.lab.local'.", ViServerJob.Error(run, "Set-VMHost -VMHost esx9.lab.local -State Disconnected -Confirm:$false"));
         });
      }

      /// <summary>Hosts added at run time serve the host jobs from their own managers: esx4's service, NTP, advanced setting, syslog, firewall and storage listed and changed; a host added twice.</summary>
      [Fact]
      public void AddedHosts()
      {
         ViServerJob.Jobs("vc.json", "", (run, _) =>
         {
            // One host is added standalone to DC1 and the other into Cluster01. Both must exist
            // before the following script can look them up.
            run("Add-VMHost -Name esx4.lab.local -Location (Get-Datacenter DC1) -User root -Password esx4pw -Force; Add-VMHost -Name esx5.lab.local -Location (Get-Inventory -Name Cluster01) -User root -Password esx5pw -Force");
            // All changes go to the standalone added host only, so the other added host's line
            // shows its seeded defaults.
            run("$h4 = Get-VMHost esx4.lab.local; Get-VMHostService -VMHost $h4 | ? Key -eq ntpd | Start-VMHostService -Confirm:$false; Add-VMHostNtpServer -VMHost $h4 -NtpServer time4.lab.local; " +
               "Get-AdvancedSetting -Entity $h4 -Name Mem.ShareScanGHz | Set-AdvancedSetting -Value 6 -Confirm:$false; Set-VMHostSysLogServer -VMHost $h4 -SysLogServer syslog4.lab.local:514; " +
               "Get-VMHostFirewallException -VMHost $h4 -Name 'SNMP Server' | Set-VMHostFirewallException -Enabled $true");
            // The added cluster host keeps its own seeded values (log5 syslog, SNMP disabled), so
            // each added host answers from its own managers. The standalone host's syslog Host
            // again drops the port, and each has one SCSI LUN.
            Assert.Equal(new[] { "esx4.lab.local|True|time4.lab.local|6|syslog4.lab.local|True|1", "esx5.lab.local|False||4|log5.lab.local|False|1" },
               run("Get-VMHost esx4.lab.local, esx5.lab.local | Sort-Object Name | % { '{0}|{1}|{2}|{3}|{4}|{5}|{6}' -f $_.Name, (Get-VMHostService -VMHost $_ | ? Key -eq ntpd).Running, (Get-VMHostNtpServer -VMHost $_), " +
                  "(Get-AdvancedSetting -Entity $_ -Name Mem.ShareScanGHz).Value, (Get-VMHostSysLogServer -VMHost $_).Host, (Get-VMHostFirewallException -VMHost $_ -Name 'SNMP Server').Enabled, " +
                  "@((Get-VMHostStorage -VMHost $_).ScsiLun).Count }"));
            // Adding a host the VC already manages is refused.
            Assert.Equal("Already managed.", ViServerJob.Error(run, "Add-VMHost -Name esx4.lab.local -Location (Get-Datacenter DC1) -User root -Password esx4pw -Force"));
         });
      }
   }
}
