/*
 * Each test hands scripts to ViServerJob.Jobs, which loads the named data file and hosts a server
 * on it. Jobs then connects a PowerShell session and runs every script after the Switch prefix, so
 * $sw is looked up again before each script. Checks compare the scripts' text output, and at times
 * inventory.Data read directly. Expected failures go through ViServerJob.Error, which turns the
 * first error into its message. Variables set by one script, such as $pg, stay in the session for
 * later scripts.
 */
using System;
using System.IO;
using System.Linq;
using EvteTo.VimAutomation.Tests.ViCoreHelpers;
using ViServer;
using Xunit;

namespace EvteTo.VimAutomation.Tests.ViServerJobs
{
   /// <summary>
   /// The distributed switch jobs against the stand-in: switch settings and backups, port groups, their policies,
   /// VLANs and private VLANs (VC data); host members and uplinks (host data, the hosts' network systems).
   /// </summary>
   [Collection("ViCoreHelpers")]
   public class VdsJobTests : ScratchFolders
   {
      /// <summary>
      /// -ErrorAction SilentlyContinue lets a script still run while no DSwitch-Lab exists, for
      /// example after the rename or the removal below. In that case $sw is null.
      /// </summary>
      private const string Switch = "$sw = Get-VDSwitch DSwitch-Lab -ErrorAction SilentlyContinue; ";

      /// <summary>
      /// Covers switch settings, rollback, version, export and restore, and rebuilding a switch
      /// from a backup.
      /// </summary>
      [Fact]
      public void SwitchSettingsAndBackups()
      {
         ViServerJob.Jobs("vc.json", Switch, (run, inventory) =>
         {
            // The "N" Guid format gives 32 hex digits without hyphens, so each run writes a new
            // archive in the temp folder.
            var backup = Path.Combine(Path.GetTempPath(), "vds-" + Guid.NewGuid().ToString("N") + ".zip");
            run("New-VDSwitch -Name DSwitch-Two -Location (Get-Datacenter DC1)");
            // Both switches go through one Set-VDSwitch. Sort-Object Name fixes the order the
            // array assertion depends on.
            Assert.Equal(new[] { "DSwitch-Lab|1600|3|ops", "DSwitch-Two|1600|3|ops" },
               run("Get-VDSwitch | Set-VDSwitch -Mtu 1600 -NumUplinkPorts 3 -ContactName ops -ContactDetails ops@lab -Confirm:$false | Sort-Object Name | ForEach-Object { '{0}|{1}|{2}|{3}' -f $_.Name, $_.Mtu, $_.NumUplinkPorts, $_.ContactName }"));
            // Output follows input order, $sw first. Rollback returns each switch to its Mtu from
            // before that Set: 9000 for DSwitch-Lab and 1500 for the new switch.
            Assert.Equal(new[] { "9000", "1500" }, run("$sw, (Get-VDSwitch DSwitch-Two) | Set-VDSwitch -RollBackConfiguration -Confirm:$false | ForEach-Object { $_.Mtu }"));
            // The test expects a second rollback of DSwitch-Two to find no earlier configuration.
            Assert.Contains("No configuration of 'DSwitch-Two' to roll back to", ViServerJob.Error(run, "Get-VDSwitch DSwitch-Two | Set-VDSwitch -RollBackConfiguration -Confirm:$false"));
            // Sets 1600 again so the backup captures 1600, the value the restores below check for.
            run("$sw | Set-VDSwitch -Mtu 1600 -Confirm:$false");
            // Version and the 1600 Mtu are two separate changes to the same switch.
            Assert.Equal("DSwitch-Lab|8.0.4", run("$sw | Set-VDSwitch -Version 8.0.4 -Confirm:$false | ForEach-Object { '{0}|{1}' -f $_.Name, $_.Version }").Single());
            // Export-VDSwitch returns the written file, whose Name is the file name of the backup
            // path.
            Assert.Equal(Path.GetFileName(backup), run($"Export-VDSwitch -VDSwitch $sw -Destination '{backup}' | ForEach-Object {{ $_.Name }}").Single());
            // A second export to the same path is refused, so the first archive stays as written.
            Assert.Contains("already exists", ViServerJob.Error(run, $"Export-VDSwitch -VDSwitch $sw -Destination '{backup}' -WithoutPortGroups"));
            // Both the name and the Mtu move away from the backup so the restore below can be
            // seen. The data check reads the first switch in the list.
            run("$sw | Set-VDSwitch -Mtu 2000 -Name DSwitch-Renamed -Confirm:$false");
            Assert.Equal(("DSwitch-Renamed", 2000), (inventory.Data.DistributedSwitches[0].Name, inventory.Data.DistributedSwitches[0].Mtu));
            // Doubled braces in the C# interpolated string reach PowerShell as single ones, giving
            // '{0}|{1}'. The restore brings back both the name and the Mtu: DSwitch-Lab|1600.
            Assert.Equal("DSwitch-Lab|1600", run($"Get-VDSwitch DSwitch-Renamed | Set-VDSwitch -BackupPath '{backup}' -Confirm:$false | ForEach-Object {{ '{{0}}|{{1}}' -f $_.Name, $_.Mtu }}").Single());

            // The backup (with its port groups) makes the switch again once it is removed, and a copy without them.
            Assert.Contains("already exists", ViServerJob.Error(run, $"New-VDSwitch -BackupPath '{backup}' -Location (Get-Datacenter DC1)"));
            // The prefix found the restored DSwitch-Lab again, so this removes it.
            run("$sw | Remove-VDSwitch -Confirm:$false");
            Assert.Equal("DSwitch-Lab|1600", run($"New-VDSwitch -BackupPath '{backup}' -Location (Get-Datacenter DC1) | ForEach-Object {{ '{{0}}|{{1}}' -f $_.Name, $_.Mtu }}").Single());
            // -Name and -WithoutPortGroups let the same archive make a second switch, Copy, next
            // to the rebuilt one.
            Assert.Equal("Copy|1600", run($"New-VDSwitch -BackupPath '{backup}' -Name Copy -WithoutPortGroups -Location (Get-Datacenter DC1) | ForEach-Object {{ '{{0}}|{{1}}' -f $_.Name, $_.Mtu }}").Single());
            // Port groups refer to their switch by Id, so the Id is looked up by name first.
            var lab = inventory.Data.DistributedSwitches.Single(d => d.Name == "DSwitch-Lab").Id;
            // Only port groups from the archive belong to the rebuilt switch. OrderBy makes the
            // comparison independent of data order.
            Assert.Equal(new[] { "DSwitch-Lab-DVUplinks-10", "Lab-VLAN20" }, inventory.Data.Portgroups.Where(g => g.Switch == lab).Select(g => g.Name).OrderBy(n => n).ToArray());
            File.Delete(backup);
         });
      }

      /// <summary>
      /// Covers port group settings, backups, policies on the switch and the port group, and
      /// private VLANs.
      /// </summary>
      [Fact]
      public void PortgroupsPoliciesAndVlans()
      {
         ViServerJob.Jobs("vc.json", Switch, (run, inventory) =>
         {
            // Used once, so only one pgA is made. $pg then stays in the session for the scripts
            // that follow.
            const string Pg = "$pg = New-VDPortgroup -VDSwitch $sw -Name pgA -NumPorts 16 -VlanId 40; ";
            var backup = Path.Combine(Path.GetTempPath(), "vdpg-" + Guid.NewGuid().ToString("N") + ".zip");
            // The VLAN 40 given at creation survives a Set that changes only the name, ports and
            // binding.
            Assert.Equal("pgB|32|Ephemeral|VLAN 40", run(Pg + "$pg | Set-VDPortgroup -Name pgB -NumPorts 32 -PortBinding Ephemeral -Confirm:$false | ForEach-Object { '{0}|{1}|{2}|{3}' -f $_.Name, $_.NumPorts, $_.PortBinding, $_.VlanConfiguration }").Single());
            // Out-Null hides the second Set's output, so Single() sees only the rollback result
            // pgA|16. The port group is then back to pgB with 32 ports.
            Assert.Equal("pgA|16", run("$pg | Set-VDPortgroup -RollBackConfiguration -Confirm:$false | ForEach-Object { '{0}|{1}' -f $_.Name, $_.NumPorts }; $pg | Set-VDPortgroup -Name pgB -NumPorts 32 -Confirm:$false | Out-Null").Single());
            // The archive holds pgB with 32 ports.
            Assert.Equal(Path.GetFileName(backup), run($"Export-VDPortGroup -VDPortGroup $pg -Destination '{backup}' | ForEach-Object {{ $_.Name }}").Single());
            // Drops to 4 ports so the restore below visibly returns to 32.
            run("$pg | Set-VDPortgroup -NumPorts 4 -Confirm:$false");
            // Doubled braces again become single braces in the PowerShell format string.
            Assert.Equal("pgB|32", run($"$pg | Set-VDPortgroup -BackupPath '{backup}' -Confirm:$false | ForEach-Object {{ '{{0}}|{{1}}' -f $_.Name, $_.NumPorts }}").Single());
            // A new port group made from the same archive keeps its 32 ports but takes the name
            // pgC and sits on $sw.
            Assert.Equal("pgC|32|DSwitch-Lab", run($"New-VDPortgroup -VDSwitch $sw -BackupPath '{backup}' -Name pgC | ForEach-Object {{ '{{0}}|{{1}}|{{2}}' -f $_.Name, $_.NumPorts, $_.VDSwitch }}").Single());
            File.Delete(backup);

            // Policies of the switch and the port group: set, then read again.
            const string Confirm = " -Confirm:$false | ForEach-Object { ";
            // Reads first, then sets. Setting a value clears its inherited flag: False|True
            // becomes True|False.
            Assert.Equal(new[] { "False|True", "True|False" }, run("$sw | Get-VDSecurityPolicy | ForEach-Object { '{0}|{1}' -f $_.AllowPromiscuous, $_.AllowPromiscuousInherited }; "
               + "$sw | Get-VDSecurityPolicy | Set-VDSecurityPolicy -AllowPromiscuous $true -MacChanges $false" + Confirm + "'{0}|{1}' -f $_.AllowPromiscuous, $_.AllowPromiscuousInherited }"));
            // The port group's own ForgedTransmits is set, so it no longer inherits.
            Assert.Equal("True|False", run("$pg | Get-VDSecurityPolicy | Set-VDSecurityPolicy -ForgedTransmits $true" + Confirm + "'{0}|{1}' -f $_.ForgedTransmits, $_.ForgedTransmitsInherited }").Single());
            // Select-Object -First 1 keeps only $pg's policy. The later read shows the switch
            // still unblocked and inheriting.
            Assert.Equal(new[] { "True|False", "False|True" }, run("$pg, $sw | Get-VDBlockedPolicy | Select-Object -First 1 | Set-VDBlockedPolicy -Blocked $true" + Confirm
               + "'{0}|{1}' -f $_.Blocked, $_.BlockedInherited }; $sw | Get-VDBlockedPolicy | ForEach-Object { '{0}|{1}' -f $_.Blocked, $_.BlockedInherited }"));
            // Set-VDBlockedPolicy without Blocked or BlockedInherited is an error.
            Assert.Contains("Blocked or BlockedInherited", ViServerJob.Error(run, "$pg | Get-VDBlockedPolicy | Set-VDBlockedPolicy -Confirm:$false"));
            // -Direction In picks the inbound shaping policy, which Direction then echoes back.
            Assert.Equal("True|100000|In", run("$sw | Get-VDTrafficShapingPolicy -Direction In | Set-VDTrafficShapingPolicy -Enabled $true -AverageBandwidth 100000" + Confirm
               + "'{0}|{1}|{2}' -f $_.Enabled, $_.AverageBandwidth, $_.Direction }").Single());
            // LACP on the port group, mode Active.
            Assert.Equal("True|Active", run("$pg | Get-VDUplinkLacpPolicy | Set-VDUplinkLacpPolicy -Enabled $true -Mode Active" + Confirm + "'{0}|{1}' -f $_.Enabled, $_.Mode }").Single());
            // The fourth field is empty because no uplink is left unused, which explains the
            // trailing bar.
            Assert.Equal("LoadBalanceIP|Uplink 2|Uplink 1|", run("$pg | Get-VDUplinkTeamingPolicy | Set-VDUplinkTeamingPolicy -LoadBalancingPolicy LoadBalanceIP -ActiveUplinkPort 'Uplink 2' -StandbyUplinkPort 'Uplink 1'"
               + Confirm + "'{0}|{1}|{2}|{3}' -f $_.LoadBalancingPolicy, ($_.ActiveUplinkPort -join ','), ($_.StandbyUplinkPort -join ','), ($_.UnusedUplinkPort -join ',') }").Single());
            // SecurityOverrideAllowed was not passed and reads False.
            Assert.Equal("True|True|False", run("$pg | Get-VDPortgroupOverridePolicy | Set-VDPortgroupOverridePolicy -VlanOverrideAllowed $true -BlockOverrideAllowed $true"
               + Confirm + "'{0}|{1}|{2}' -f $_.VlanOverrideAllowed, $_.BlockOverrideAllowed, $_.SecurityOverrideAllowed }").Single());

            // Private VLANs of the switch, a port group on one, then on a trunk.
            run("$sw | New-VDSwitchPrivateVlan -PrimaryVlanId 100 -SecondaryVlanId 100 -PrivateVlanType Promiscuous -Confirm:$false; "
               + "$sw | New-VDSwitchPrivateVlan -PrimaryVlanId 100 -SecondaryVlanId 101 -PrivateVlanType Isolated -Confirm:$false");
            // Entries are listed in the order they were added.
            Assert.Equal(new[] { "100|100|Promiscuous", "100|101|Isolated" }, run("$sw | Get-VDSwitchPrivateVlan | ForEach-Object { '{0}|{1}|{2}' -f $_.PrimaryVlanId, $_.SecondaryVlanId, $_.PrivateVlanType }"));
            // The secondary id 101 is found in the switch's list, which supplies primary 100 and
            // type Isolated.
            Assert.Equal("Private VLAN 100-101 (Isolated)", run("$pg | Set-VDVlanConfiguration -PrivateVlanId 101" + Confirm + "$_.VlanConfiguration.ToString() }").Single());
            // A single VLAN in a trunk range is shown as a range of one: 30 becomes 30-30.
            Assert.Equal("VLAN Trunk [10-20,30-30]", run("$pg | Set-VDVlanConfiguration -VlanTrunkRange '10-20,30'" + Confirm + "$_.VlanConfiguration.ToString() }").Single());
            // A VLAN id can also be set on the switch itself.
            Assert.Equal("VLAN 5", run("$sw | Set-VDVlanConfiguration -VlanId 5" + Confirm + "$_.VlanConfiguration.ToString() }").Single());
            // Removing the isolated secondary 101 leaves only the promiscuous 100/100 entry.
            run("$sw | Get-VDSwitchPrivateVlan -SecondaryVlanId 101 | Remove-VDSwitchPrivateVlan -Confirm:$false");
            Assert.Equal("100|100", run("$sw | Get-VDSwitchPrivateVlan | ForEach-Object { '{0}|{1}' -f $_.PrimaryVlanId, $_.SecondaryVlanId }").Single());
         });
      }

      [Fact]
      public void PortsPoliciesAndVlans()
      {
         // Covers port names, descriptions, VLANs and policies on ports 2 and 3 of DSwitch-Lab.
         ViServerJob.Jobs("vc.json", Switch, (run, inventory) =>
         {
            // No cmdlet hands out ports: the VDS client of the connection (the public service factory) reads them.
            const string Ports = "$ports = [EvteTo.VimAutomation.Vds.Interop.V1.Service.VDServiceFactory]::VDCoreService.ClientManager.GetClientByConnectionId($global:DefaultVIServer.Id)"
               + ".VDPortgroupService.GetVDPort(@($sw), $null, @('2', '3'), $null, $null, $null); ";
            // Closes the cmdlet with -Confirm:$false and opens a ForEach-Object whose body each
            // caller finishes.
            const string Confirm = " -Confirm:$false | ForEach-Object { ";
            // Names web-2 and web-3 come from the data. One Set-VDPort applies the description to
            // both ports.
            Assert.Equal(new[] { "2|web-2|app tier", "3|web-3|app tier" }, run(Ports + "$ports | Set-VDPort -Description 'app tier'" + Confirm + "'{0}|{1}|{2}' -f $_.Key, $_.Name, $_.Description }"));
            // The second Set uses the same $ports[0], read before the first rename, and the test
            // expects it to be refused.
            Assert.Contains("was changed by another operation", ViServerJob.Error(run, Ports + "$ports[0] | Set-VDPort -Name web-2b -Confirm:$false | Out-Null; $ports[0] | Set-VDPort -Name web-2c -Confirm:$false"));
            // The first rename did reach the data: entry Ports[2] of the first switch is named
            // web-2b.
            Assert.Equal("web-2b", inventory.Data.DistributedSwitches[0].Ports[2]["config"]["name"].ToString());

            // Ports can only take private VLAN 101 once the switch defines it.
            run("$sw | New-VDSwitchPrivateVlan -PrimaryVlanId 100 -SecondaryVlanId 101 -PrivateVlanType Isolated -Confirm:$false");
            // Ports are fetched again before the second Set so it acts on fresh objects. The third
            // Set uses $ports[0] from that fetch, which nothing has changed since.
            Assert.Equal(new[] { "VLAN 30", "Private VLAN 100-101 (Isolated)", "VLAN Trunk [10-20]" }, run(Ports + "$ports[0] | Set-VDVlanConfiguration -VlanId 30" + Confirm + "$_.VlanConfiguration.ToString() }; "
               + Ports + "$ports[1] | Set-VDVlanConfiguration -PrivateVlanId 101" + Confirm + "$_.VlanConfiguration.ToString() }; $ports[0] | Set-VDVlanConfiguration -VlanTrunkRange '10-20'" + Confirm + "$_.VlanConfiguration.ToString() }"));
            // VlanId, VlanTrunkRange and PrivateVlanId exclude each other.
            Assert.Contains("Specify either VlanId or VlanTrunkRange or PrivateVlanId", ViServerJob.Error(run, Ports + "$ports | Set-VDVlanConfiguration -VlanId 5 -PrivateVlanId 101 -Confirm:$false"));

            // VDPort.Key shows which port each returned policy belongs to.
            Assert.Equal(new[] { "2|True|False", "3|True|False" }, run(Ports + "$ports | Get-VDSecurityPolicy | Set-VDSecurityPolicy -AllowPromiscuous $true" + Confirm + "'{0}|{1}|{2}' -f $_.VDPort.Key, $_.AllowPromiscuous, $_.AllowPromiscuousInherited }"));
            // Ports are fetched again after the change, so IsBlocked shows port 2 blocked and port
            // 3 still inheriting.
            Assert.Equal(new[] { "True|False", "False|True" }, run(Ports + "$ports[0] | Get-VDBlockedPolicy | Set-VDBlockedPolicy -Blocked $true -Confirm:$false | Out-Null; " + Ports + "$ports | ForEach-Object { '{0}|{1}' -f $_.IsBlocked, $_.IsBlockedInherited }"));
            // As on the port group, a Set with no blocked value is an error.
            Assert.Contains("Blocked or BlockedInherited", ViServerJob.Error(run, Ports + "$ports | Get-VDBlockedPolicy | Set-VDBlockedPolicy -Confirm:$false"));
            // Only port 3 gets outbound shaping, at 200000.
            Assert.Equal("3|True|200000|Out", run(Ports + "$ports[1] | Get-VDTrafficShapingPolicy -Direction Out | Set-VDTrafficShapingPolicy -Enabled $true -AverageBandwidth 200000"
               + Confirm + "'{0}|{1}|{2}|{3}' -f $_.VDPort.Key, $_.Enabled, $_.AverageBandwidth, $_.Direction }").Single());
            // LACP on a single port, mode Passive.
            Assert.Equal("True|Passive", run(Ports + "$ports[0] | Get-VDUplinkLacpPolicy | Set-VDUplinkLacpPolicy -Enabled $true -Mode Passive" + Confirm + "'{0}|{1}' -f $_.Enabled, $_.Mode }").Single());
            // Teaming on port 2 only; the unused list is not checked.
            Assert.Equal("LoadBalanceSrcMac|Uplink 2|Uplink 1", run(Ports + "$ports[0] | Get-VDUplinkTeamingPolicy | Set-VDUplinkTeamingPolicy -LoadBalancingPolicy LoadBalanceSrcMac -ActiveUplinkPort 'Uplink 2' -StandbyUplinkPort 'Uplink 1'"
               + Confirm + "'{0}|{1}|{2}' -f $_.LoadBalancingPolicy, ($_.ActiveUplinkPort -join ','), ($_.StandbyUplinkPort -join ',') }").Single());
         });
      }

      /// <summary>
      /// Covers new switches copied from $sw, with and without its port groups.
      /// </summary>
      [Fact]
      public void SwitchCopies()
      {
         ViServerJob.Jobs("vc.json", Switch, (run, inventory) =>
         {
            // A copy takes the reference's settings; with its port groups too, in the network folder of another datacenter.
            run("$sw | Set-VDVlanConfiguration -VlanId 5 -Confirm:$false");
            // The & { } block merges both New-VDSwitch outputs into one pipeline. Mtu 9000, 2
            // uplinks, netops and VLAN 5 all come from $sw.
            Assert.Equal(new[] { "Copy1|9000|2|netops|VLAN 5", "Copy2|9000|2|netops|VLAN 5" }, run("& { New-VDSwitch -ReferenceVDSwitch $sw -Name Copy1 -Location (Get-Datacenter DC1) -WithoutPortGroups; "
               + "New-VDSwitch -ReferenceVDSwitch $sw -Name Copy2 -Location (Get-Datacenter Lab) } | ForEach-Object { '{0}|{1}|{2}|{3}|{4}' -f $_.Name, $_.Mtu, $_.NumUplinkPorts, $_.ContactName, $_.VlanConfiguration }"));
            // The Lab datacenter holds only Copy2, so -Location picked the datacenter's network
            // folder.
            Assert.Equal("Copy2", run("Get-VDSwitch -Location (Get-Datacenter Lab) | ForEach-Object { $_.Name }").Single());
            // Lists name:VlanId of every port group on the switch with the given name. Single()
            // requires that name to be unique.
            string Groups(string name) => string.Join(",", inventory.Data.Portgroups.Where(g => g.Switch == inventory.Data.DistributedSwitches.Single(d => d.Name == name).Id).Select(g => g.Name + ":" + g.VlanId));
            // Each copy gets an uplink group named after it, with VLAN 0. Only Copy2, made without
            // -WithoutPortGroups, also gets Lab-VLAN20 with VLAN 20.
            Assert.Equal(("Copy1-DVUplinks:0", "Copy2-DVUplinks:0,Lab-VLAN20:20"), (Groups("Copy1"), Groups("Copy2")));
            // A reference switch that cannot be found is an error.
            Assert.Contains("Could not find VDSwitch with name 'NoSuch'", ViServerJob.Error(run, "New-VDSwitch -ReferenceVDSwitch NoSuch -Name Copy3 -Location (Get-Datacenter DC1)"));
         });
      }

      /// <summary>
      /// Covers port groups copied from pgA, on the same and another switch, and trunk ranges given
      /// at creation.
      /// </summary>
      [Fact]
      public void PortgroupCopiesAndTrunks()
      {
         ViServerJob.Jobs("vc.json", Switch, (run, inventory) =>
         {
            // Sets AllowPromiscuous on pgA so the copy can be checked for it below.
            run("$pg = New-VDPortgroup -VDSwitch $sw -Name pgA -NumPorts 16 -VlanId 40; $pg | Get-VDSecurityPolicy | Set-VDSecurityPolicy -AllowPromiscuous $true -Confirm:$false; "
               + "New-VDSwitch -Name DSwitch-Two -Location (Get-Datacenter DC1)");
            // pgC names its switch and reference port group by name rather than by object. Ports
            // and VLAN come from pgA.
            Assert.Equal(new[] { "pgB|16|VLAN 40|DSwitch-Lab", "pgC|16|VLAN 40|DSwitch-Two" }, run("& { New-VDPortgroup -VDSwitch $sw -ReferencePortgroup $pg -Name pgB; "
               + "New-VDPortgroup -VDSwitch DSwitch-Two -ReferencePortgroup pgA -Name pgC } | ForEach-Object { '{0}|{1}|{2}|{3}' -f $_.Name, $_.NumPorts, $_.VlanConfiguration, $_.VDSwitch }"));
            // The copy also carries pgA's security policy, read here from the port group's
            // ExtensionData.
            Assert.Equal("True", run("(Get-VirtualPortGroup -Name pgC).ExtensionData.Config.DefaultPortConfig.SecurityPolicy.AllowPromiscuous.Value").Single());
            // A reference port group that cannot be found is an error.
            Assert.Contains("Could not find VDPortgroup with name 'NoSuch'", ViServerJob.Error(run, "New-VDPortgroup -VDSwitch $sw -ReferencePortgroup NoSuch -Name pgD"));
            // The same range syntax works on New-VDPortgroup: 300 becomes 300-300.
            Assert.Equal(new[] { "VLAN Trunk [100-200,300-300]", "VLAN Trunk [10-20]" }, run("& { New-VDPortgroup -VDSwitch $sw -Name pgT -VlanTrunkRange '100-200,300'; "
               + "New-VDPortgroup -VDSwitch DSwitch-Two -Name pgU -VlanTrunkRange '10-20' } | ForEach-Object { $_.VlanConfiguration.ToString() }"));
         });
      }

      /// <summary>
      /// Covers host membership as the vc.json data records it.
      /// </summary>
      [Fact]
      public void VcHostMembers()
      {
         ViServerJob.Jobs("vc.json", Switch, (run, inventory) =>
         {
            // The members are the data's, and a new switch has none.
            run("New-VDSwitch -Name DSwitch-Two -Location (Get-Datacenter DC1)");
            // Members come from the data. The new switch has none, so its joined list is empty.
            Assert.Equal(new[] { "DSwitch-Lab|esx1.lab.local,esx2.lab.local", "DSwitch-Two|" }, run("Get-VDSwitch | ForEach-Object { '{0}|{1}' -f $_.Name, ((Get-VMHost -DistributedSwitch $_ | ForEach-Object { $_.Name }) -join ',') }"));
            // esx3 is in no switch, so its join gives an empty string.
            Assert.Equal(new[] { "DSwitch-Lab", "" }, run("'esx2.lab.local', 'esx3.lab.local' | ForEach-Object { (Get-VDSwitch -VMHost (Get-VMHost $_) | ForEach-Object { $_.Name }) -join ',' }"));
            run("Remove-VDSwitchVMHost -VDSwitch $sw -VMHost esx1.lab.local -Confirm:$false");
            // Removing esx1 leaves esx2 as the only member.
            Assert.Equal("esx2.lab.local", run("Get-VMHost -DistributedSwitch $sw | ForEach-Object { $_.Name }").Single());
            // Removing a host that is not a member is an error.
            Assert.Contains("is not a member", ViServerJob.Error(run, "Remove-VDSwitchVMHost -VDSwitch $sw -VMHost esx3.lab.local -Confirm:$false"));
         });
      }

      /// <summary>
      /// Covers distributed port groups showing up through Get-VirtualPortGroup.
      /// </summary>
      [Fact]
      public void DistributedPortgroupsAsVirtualPortGroups()
      {
         ViServerJob.Jobs("vc.json", Switch, (run, inventory) =>
         {
            run("New-VDSwitch -Name DSwitch-Two -Location (Get-Datacenter DC1)");
            // The new switch has only its uplink group.
            Assert.Equal(new[] { "DSwitch-Lab-DVUplinks-10,Lab-VLAN20", "DSwitch-Two-DVUplinks" },
               run("Get-VDSwitch | ForEach-Object { (Get-VirtualPortGroup -VirtualSwitch $_ | ForEach-Object { $_.Name }) -join ',' }"));
            // Three in total: two on DSwitch-Lab and one on DSwitch-Two.
            Assert.Equal(3, run("Get-VirtualPortGroup -Distributed").Length);
            // Names from distributed and standard port groups come back together. Sort-Object
            // -Unique keeps one of each name.
            Assert.Equal(new[] { "Lab-VLAN20", "VM Network" }, run("Get-VirtualPortGroup -Name Lab-VLAN20, 'VM Network' | ForEach-Object { $_.Name } | Sort-Object -Unique"));
            // A name that matches nothing is an error.
            Assert.Contains("Could not find VirtualPortGroup with Name 'NoSuch'", ViServerJob.Error(run, "Get-VirtualPortGroup -Name NoSuch"));
         });
      }

      /// <summary>
      /// Runs on inventory.json, where the host's own network configuration holds the switch
      /// membership and uplinks.
      /// </summary>
      [Fact]
      public void HostMembersAndUplinks()
      {
         ViServerJob.Jobs("inventory.json", Switch, (run, inventory) =>
         {
            // Prefixed to the scripts that need $h.
            const string Host = "$h = Get-VMHost -Id HostSystem-ha-host; ";
            // Joins the physical NIC keys of the host's proxy switches, giving an empty line when
            // none are left.
            const string Proxy = "(Get-VMHost -Id HostSystem-ha-host).ExtensionData.Config.Network.ProxySwitch | ForEach-Object { $_.Pnic -join ',' }";
            // vmnic3 becomes an uplink of DSwitch-Lab on the host.
            run(Host + "Add-VDSwitchPhysicalNetworkAdapter -VMHostPhysicalNic (Get-VMHostNetworkAdapter -VMHost $h -Physical -Name vmnic3) -DistributedSwitch $sw -Confirm:$false");
            // The proxy switch now lists vmnic3.
            Assert.Equal("key-vim.host.PhysicalNic-vmnic3", run(Proxy).Single());
            // vmnic2 is refused because a standard switch uses it.
            Assert.Contains("in use by a standard switch", ViServerJob.Error(run, Host + "Add-VDSwitchPhysicalNetworkAdapter -VMHostPhysicalNic (Get-VMHostNetworkAdapter -VMHost $h -Physical -Name vmnic2) -DistributedSwitch $sw -Confirm:$false"));
            run(Host + "Get-VMHostNetworkAdapter -VMHost $h -Physical -Name vmnic3 | Remove-VDSwitchPhysicalNetworkAdapter -Confirm:$false");
            // After removal the proxy switch's NIC list is empty.
            Assert.Equal("", run(Proxy).Single());
            // Removing it again is an error.
            Assert.Contains("is not added to a distributed switch", ViServerJob.Error(run, Host + "Get-VMHostNetworkAdapter -VMHost $h -Physical -Name vmnic3 | Remove-VDSwitchPhysicalNetworkAdapter -Confirm:$false"));

            // The host starts as a member of DSwitch-Lab.
            Assert.Equal("DSwitch-Lab", run(Host + "Get-VDSwitch -VMHost $h | ForEach-Object { $_.Name }").Single());
            run(Host + "Remove-VDSwitchVMHost -VDSwitch $sw -VMHost $h -Confirm:$false");
            // Once removed, no switch is returned for the host.
            Assert.Empty(run(Host + "Get-VDSwitch -VMHost $h"));
            // Removing the host a second time is an error.
            Assert.Contains("is not a member", ViServerJob.Error(run, Host + "Remove-VDSwitchVMHost -VDSwitch $sw -VMHost $h -Confirm:$false"));
         });
      }
   }
}
