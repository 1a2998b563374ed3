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
            run("Get-VMHostService -VMHost $h3 | ? Key -eq ntpd | Start-VMHostService -Confirm:$false; Add-VMHostNtpServer -VMHost $h2 -NtpServer time.lab.local; " +
               "Get-AdvancedSetting -Entity $h2 -Name Mem.ShareScanGHz | Set-AdvancedSetting -Value 8 -Confirm:$false; Set-VMHostSysLogServer -VMHost $h3 -SysLogServer syslog.lab.local:514; " +
               "$h2, $h3 | % { New-VirtualSwitch -VMHost $_ -Name vSwitchX | New-VirtualPortGroup -Name LabX }; Get-VMHostStartPolicy -VMHost $h2 | Set-VMHostStartPolicy -Enabled $true; Get-VM db01 | Get-VMStartPolicy | Set-VMStartPolicy -StartOrder 2");
            Assert.Equal(new[] { "esx1.lab.local|True|ntp1.lab.local|4|log.lab.local|vSwitch0:3,vSwitch1:1|False|web01:1", "esx2.lab.local|False|time.lab.local|8|log2.lab.local|vSwitchA:1,vSwitchX:1|True|db01:2",
               "esx3.lab.local|True||4|syslog.lab.local|vSwitch3:2,vSwitchX:1|False|app01:1" },
               run("Get-VMHost | % { '{0}|{1}|{2}|{3}|{4}|{5}|{6}|{7}' -f $_.Name, (Get-VMHostService -VMHost $_ | ? Key -eq ntpd).Running, (Get-VMHostNtpServer -VMHost $_), " +
                  "(Get-AdvancedSetting -Entity $_ -Name Mem.ShareScanGHz).Value, (Get-VMHostSysLogServer -VMHost $_).Host, ((Get-VirtualSwitch -VMHost $_ -Standard | % { $_.Name + ':' + @(Get-VirtualPortGroup -VirtualSwitch $_).Count }) -join ','), " +
                  "(Get-VMHostStartPolicy -VMHost $_).Enabled, ((Get-VM -Location $_ | Get-VMStartPolicy | ? StartOrder | % { $_.VM.Name + ':' + $_.StartOrder }) -join ',') }"));
            Assert.Equal("Name alredy exists.", ViServerJob.Error(run, "Add-VMHostNtpServer -VMHost esx1.lab.local -NtpServer ntp1.lab.local"));
            Assert.Equal("Could not find PhysicalNic with name 'vmnic5'.", ViServerJob.Error(run, "New-VirtualSwitch -VMHost $h3 -Name vSwitch9 -Nic vmnic5"));
         });
      }

      /// <summary>All the VC's hosts put in maintenance mode: one goes, the server fails the task of the host running db01 (its fault's text comes back), the cmdlet refuses the host running app01.</summary>
      [Fact]
      public void MaintenanceTaskFault()
      {
         ViServerJob.Jobs("vc.json", "", (run, _) =>
         {
            Assert.Equal("The host has machines that are not powered off.|Has powered on VM (Set-VMHost): 'esx3.lab.local'.",
               run("Get-VMHost | Set-VMHost -State Maintenance -Confirm:$false -ErrorVariable e -ErrorAction SilentlyContinue | Out-Null; ($e | % { $_.Exception.Message }) -join '|'").Single());
            Assert.Equal(new[] { "esx1.lab.local|Maintenance", "esx2.lab.local|Connected", "esx3.lab.local|Connected" }, run("Get-VMHost | % { '{0}|{1}' -f $_.Name, $_.ConnectionState }"));
         });
      }

      /// <summary>Pools and vApps in a new cluster's and the standalone host's root pools, machines moved there (to a cluster: onto one of its hosts); a name the pool has.</summary>
      [Fact]
      public void RootPools()
      {
         ViServerJob.Jobs("vc.json", "function P { process { '{0}|{1}' -f $_.Name, (Get-View $_.ExtensionData.Owner).Name } }; function M { process { '{0}|{1}|{2}' -f $_.Name, $_.VMHost.Name, $_.ResourcePool.Name } }; ", (run, _) =>
         {
            run("New-Cluster -Name c2 -Location (Get-Datacenter DC1)");
            Assert.Equal(new[] { "va|c2", "p2|c2", "p|esx3.lab.local" }, run("New-VApp -Name va -Location (Get-Inventory -Name c2) | P; New-ResourcePool -Name p2 -Location (Get-Inventory -Name c2) | P; " +
               "New-ResourcePool -Name p -Location (Get-VMHost esx3.lab.local) | P"));
            Assert.Equal(new[] { "web01|esx3.lab.local|Resources", "app01|esx1.lab.local|Resources", "web01|esx3.lab.local|p" }, run("Move-VM web01 -Destination (Get-VMHost esx3.lab.local) | M; " +
               "Move-VM app01 -Destination (Get-Inventory -Name Cluster01) | M; Move-VM web01 -Destination (Get-ResourcePool p) | Out-Null; Get-VM web01 | M"));
            Assert.Equal(new[] { "p|esx3.lab.local", "p2|c2" }, run("Get-ResourcePool p* | P"));
            Assert.Equal("The name 'p' already exists.", ViServerJob.Error(run, "New-ResourcePool -Name p -Location (Get-VMHost esx3.lab.local)"));
         });
      }
   }
}
