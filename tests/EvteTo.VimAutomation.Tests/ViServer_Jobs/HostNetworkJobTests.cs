/*
 * Tests the host networking cmdlets on ha-host from inventory.json: standard switches, port
 * groups, DNS and gateway, VMkernel adapters, routes, and teaming and security policies. Every
 * test goes through Jobs, which passes Host to ViServerJob.Jobs so that $h is defined for the
 * scripts. Jobs also hands the test both a run function and the host's config.network JSON object.
 * Each change is therefore checked twice, once in cmdlet output and once in the data the server
 * keeps. Errors are read through ViServerJob.Error and compared as whole messages.
 */
using System;
using System.Linq;
using System.Management.Automation;
using System.Text.Json.Nodes;
using EvteTo.VimAutomation.Tests.ViCoreHelpers;
using ViServer;
using Xunit;

namespace EvteTo.VimAutomation.Tests.ViServerJobs
{
   /// <summary>
   /// The host networking jobs against the stand-in's host data (its network system changing the host's
   /// config.network): standard switches, port groups, the host's network, its adapters, routes and policies.
   /// </summary>
   [Collection("ViCoreHelpers")]
   public class HostNetworkJobTests : ScratchFolders
   {
      /// <summary>
      /// Defines $h, and the trailing '; ' lets it be joined in front of another script.
      /// </summary>
      private const string Host = "$h = Get-VMHost -Id HostSystem-ha-host; ";

      /// <summary>Runs the jobs of one family on the host data, with the host's config.network to check.</summary>
      private static void Jobs(Action<Func<string, string[]>, JsonObject> checks)
      {
         // The JSON node comes from the live inventory data, and the later checks rely on it
         // showing the changes the scripts make.
         ViServerJob.Jobs("inventory.json", Host, (run, inventory) => checks(run, (JsonObject)inventory.Data.Hosts.Single(h => h.Id == "ha-host").Props["config.network"]));
      }

      private static string Line(string format)
      {
         // Builds a ForEach-Object tail whose format chooses among Name, Mtu, the comma-joined Nic
         // list and NumPorts. For example, '{0}||{2}' prints only the name and the adapters.
         return " | ForEach-Object { '" + format + "' -f $_.Name, $_.Mtu, ($_.Nic -join ','), $_.NumPorts }";
      }

      [Fact]
      public void StandardSwitches()
      {
         Jobs((run, network) =>
         {
            Assert.Equal(new[] { "vSwitch0|1500|vmnic0,vmnic1", "vSwitch1|9000|vmnic2" }, run("Get-VirtualSwitch -VMHost $h" + Line("{0}|{1}|{2}")));
            // NumPorts is reported as 64 although the script does not pass it.
            Assert.Equal("vSwitch2|9000|vmnic3|64", run("New-VirtualSwitch -VMHost $h -Name vSwitch2 -Nic vmnic3 -Mtu 9000" + Line("{0}|{1}|{2}|{3}")).Single());
            Assert.Equal("vSwitch2|1600|vmnic3", run("Get-VirtualSwitch -VMHost $h -Name vSwitch2 | Set-VirtualSwitch -Mtu 1600 -Confirm:$false" + Line("{0}|{1}|{2}")).Single());
            // vmnic1 leaves vSwitch0 here and is added to vSwitch2 next, after vmnic3, as the
            // adapter order shows.
            run("Get-VMHostNetworkAdapter -VMHost $h -Physical -Name vmnic1 | Remove-VirtualSwitchPhysicalNetworkAdapter -Confirm:$false");
            run("Get-VirtualSwitch -VMHost $h -Name vSwitch2 | Add-VirtualSwitchPhysicalNetworkAdapter -VMHostPhysicalNic (Get-VMHostNetworkAdapter -VMHost $h -Physical -Name vmnic1) -Confirm:$false");
            Assert.Equal(new[] { "vSwitch0||vmnic0", "vSwitch1||vmnic2", "vSwitch2||vmnic3,vmnic1" }, run("Get-VirtualSwitch -VMHost $h" + Line("{0}||{2}")));
            // A port group is added to vSwitch2 before the switch is removed. The two JSON checks
            // then show that the switch and its port group are both gone.
            run("New-VirtualPortGroup -VirtualSwitch (Get-VirtualSwitch -VMHost $h -Name vSwitch2) -Name Lab; Get-VirtualSwitch -VMHost $h -Name vSwitch2 | Remove-VirtualSwitch -Confirm:$false");
            Assert.Equal(new[] { "vSwitch0", "vSwitch1" }, network["vswitch"].AsArray().Select(v => (string)v["name"]).ToArray());
            Assert.DoesNotContain(network["portgroup"].AsArray(), g => (string)g["spec"]["vswitchName"] == "vSwitch2");
            // An unknown physical adapter fails with this exact message.
            Assert.Equal("Could not find PhysicalNic with name 'vmnic9'.", ViServerJob.Error(run, "New-VirtualSwitch -VMHost $h -Name vSwitch3 -Nic vmnic9"));
         });
      }

      [Fact]
      public void PortGroups()
      {
         Jobs((run, network) =>
         {
            Assert.Equal("Storage|50|vSwitch1", run("New-VirtualPortGroup -VirtualSwitch (Get-VirtualSwitch -VMHost $h -Name vSwitch1) -Name Storage -VLanId 50 | ForEach-Object { '{0}|{1}|{2}' -f $_.Name, $_.VLanId, $_.VirtualSwitchName }").Single());
            // Storage becomes iSCSI with VLAN 51, and Backend's VLAN changes to 31.
            run("Get-VirtualPortGroup -VMHost $h -Name Storage | Set-VirtualPortGroup -Name iSCSI -VLanId 51; Get-VirtualPortGroup -VMHost $h -Name Backend | Set-VirtualPortGroup -VLanId 31");
            run("Get-VirtualPortGroup -VMHost $h -Name 'VM Network' | Remove-VirtualPortGroup -Confirm:$false");
            Assert.Equal(new[] { "Backend|31", "Management Network|0", "vMotion|40", "iSCSI|51" }, run("Get-VirtualPortGroup -VMHost $h | ForEach-Object { '{0}|{1}' -f $_.Name, $_.VLanId }"));
            // vSwitch1's list of port group keys follows the rename to iSCSI.
            Assert.Equal(new[] { "key-vim.host.PortGroup-vMotion", "key-vim.host.PortGroup-iSCSI" }, network["vswitch"][1]["portgroup"].AsArray().Select(k => (string)k).ToArray());
            // The lookup of the unknown name fails, so Set-VirtualPortGroup never runs and the
            // error comes from the lookup.
            Assert.Equal("Could not find VirtualPortGroup with Name 'Nope'.", ViServerJob.Error(run, "Get-VirtualPortGroup -VMHost $h -Name Nope | Set-VirtualPortGroup -VLanId 2"));
         });
      }

      [Fact]
      public void HostNetwork()
      {
         Jobs((run, network) =>
         {
            // Every host is piped in, and a single line comes back.
            Assert.Equal(new[] { "host1|lab.local|192.0.2.53,192.0.2.54|192.0.2.1" },
               run("Get-VMHost | Sort-Object Name | Get-VMHostNetwork | ForEach-Object { '{0}|{1}|{2}|{3}' -f $_.HostName, $_.DomainName, ($_.DnsAddress -join ','), $_.VMKernelGateway }"));
            Assert.Equal("esx1|corp.local|192.0.2.60|192.0.2.2", run("Get-VMHostNetwork -VMHost $h | Set-VMHostNetwork -HostName esx1 -DomainName corp.local -DnsAddress 192.0.2.60 -VMKernelGateway 192.0.2.2 -Confirm:$false"
               + " | ForEach-Object { '{0}|{1}|{2}|{3}' -f $_.HostName, $_.DomainName, ($_.DnsAddress -join ','), $_.VMKernelGateway }").Single());
            Assert.Equal("esx1", (string)network["dnsConfig"]["hostName"]);
            // The new kernel gateway is stored as the first route's gateway.
            Assert.Equal("192.0.2.2", (string)network["routeTableInfo"]["ipRoute"][0]["gateway"]);
            Assert.Equal("Invalid DNS name (Set-VMHostNetwork): 'bad address'.", ViServerJob.Error(run, "Get-VMHostNetwork -VMHost $h | Set-VMHostNetwork -DnsAddress 'bad address' -Confirm:$false"));
         });
      }

      [Fact]
      public void HostNetworkAdapters()
      {
         Jobs((run, network) =>
         {
            const string Nic = " | ForEach-Object { '{0}|{1}|{2}|{3}|{4}' -f $_.Name, $_.IP, $_.PortGroupName, $_.VMotionEnabled, $_.ManagementTrafficEnabled }";
            // Physical adapters have no IP, port group or traffic flags, so their fields are
            // empty.
            Assert.Equal(new[] { "vmnic0||||", "vmnic1||||", "vmnic2||||", "vmnic3||||", "vmk0|192.0.2.11|Management Network|False|True", "vmk1|198.51.100.11|vMotion|True|False" },
               run("Get-VMHostNetworkAdapter -VMHost $h" + Nic));
            // Filtering by switch returns both its physical adapters and its VMkernel adapter.
            Assert.Equal(new[] { "vmnic0", "vmnic1", "vmk0" }, run("Get-VMHostNetworkAdapter -VirtualSwitch (Get-VirtualSwitch -VMHost $h -Name vSwitch0) | ForEach-Object Name"));
            Assert.Equal("vmk2|198.51.100.21|NFS|True|False", run("New-VMHostNetworkAdapter -VMHost $h -VirtualSwitch vSwitch1 -PortGroup NFS -IP 198.51.100.21 -SubnetMask 255.255.255.0 -VMotionEnabled $true" + Nic).Single());
            // Set changes the IP and turns on management traffic, while vMotion stays True.
            Assert.Equal("vmk2|198.51.100.22|NFS|True|True", run("Get-VMHostNetworkAdapter -VMHost $h -Name vmk2 | Set-VMHostNetworkAdapter -IP 198.51.100.22 -SubnetMask 255.255.255.0 -ManagementTrafficEnabled $true -Confirm:$false" + Nic).Single());
            run("Get-VMHostNetworkAdapter -VMHost $h -Name vmk1 | Remove-VMHostNetworkAdapter -Confirm:$false");
            // After vmk1 is removed, config.network.vnic holds only vmk0 and vmk2.
            Assert.Equal(new[] { "vmk0", "vmk2" }, network["vnic"].AsArray().Select(n => (string)n["device"]).ToArray());
            // An IP without a mask is refused, and it is the mask error that is reported even
            // though port group X is not in the data.
            Assert.Equal("SubnetMask must be specified when setting an IP address.", ViServerJob.Error(run, "New-VMHostNetworkAdapter -VMHost $h -VirtualSwitch vSwitch1 -PortGroup X -IP 198.51.100.30"));
         });
      }

      [Fact]
      public void Routes()
      {
         Jobs((run, network) =>
         {
            // Prints destination/prefix|gateway, where {2} is PrefixLength.
            const string Route = " | ForEach-Object { '{0}/{2}|{1}' -f $_.Destination, $_.Gateway, $_.PrefixLength }";
            Assert.Equal(new[] { "0.0.0.0/0|192.0.2.1", "203.0.113.0/24|192.0.2.254" }, run("Get-VMHostRoute -VMHost $h" + Route));
            Assert.Equal("198.18.0.0/16|192.0.2.254", run("New-VMHostRoute -VMHost $h -Destination 198.18.0.0 -PrefixLength 16 -Gateway 192.0.2.254 -Confirm:$false" + Route).Single());
            // A prefix length of 16 selects only the route added on the line before.
            Assert.Equal("198.18.0.0/16|192.0.2.253", run("Get-VMHostRoute -VMHost $h | Where-Object PrefixLength -eq 16 | Set-VMHostRoute -Gateway 192.0.2.253 -Confirm:$false" + Route).Single());
            run("Get-VMHostRoute -VMHost $h | Where-Object PrefixLength -eq 24 | Remove-VMHostRoute -Confirm:$false");
            Assert.Equal(new[] { "0.0.0.0", "198.18.0.0" }, network["routeTableInfo"]["ipRoute"].AsArray().Select(r => (string)r["network"]).ToArray());
            // An unknown host name fails while parameters are bound, so the message carries
            // PowerShell's argument transformation prefix.
            Assert.Equal("Cannot process argument transformation on parameter 'VMHost'. Could not find VMHost with name 'nohost'.", ViServerJob.Error(run, "New-VMHostRoute -VMHost nohost -Destination 198.18.0.0 -PrefixLength 16 -Gateway 192.0.2.254 -Confirm:$false"));
         });
      }

      [Fact]
      public void TeamingAndSecurityPolicies()
      {
         Jobs((run, network) =>
         {
            const string Teaming = " | Get-NicTeamingPolicy | ForEach-Object { '{0}|{1}|{2}' -f $_.LoadBalancingPolicy, ($_.ActiveNic -join ','), ($_.StandbyNic -join ',') }";
            // vSwitch1 has no standby adapter, so the last field is empty.
            Assert.Equal(new[] { "LoadBalanceSrcId|vmnic0|vmnic1", "ExplicitFailover|vmnic2|" }, run("Get-VirtualSwitch -VMHost $h" + Teaming));
            Assert.Equal(new[] { "LoadBalanceSrcId|vmnic0|vmnic1", "LoadBalanceIP|vmnic1|vmnic0" }, run("Get-VirtualPortGroup -VMHost $h -Name 'VM Network',Backend" + Teaming));
            run("Get-VirtualSwitch -VMHost $h -Name vSwitch0 | Get-NicTeamingPolicy | Set-NicTeamingPolicy -LoadBalancingPolicy LoadBalanceSrcMac -MakeNicStandby vmnic0 -MakeNicActive vmnic1");
            // Backend goes back to inheriting, so from here on both port groups show vSwitch0's
            // new policy.
            run("Get-VirtualPortGroup -VMHost $h -Name Backend | Get-NicTeamingPolicy | Set-NicTeamingPolicy -InheritLoadBalancingPolicy $true -InheritFailoverOrder $true");
            Assert.Equal(new[] { "LoadBalanceSrcMac|vmnic1|vmnic0", "LoadBalanceSrcMac|vmnic1|vmnic0" }, run("Get-VirtualPortGroup -VMHost $h -Name 'VM Network',Backend" + Teaming));

            // an adapter the order leaves out is unused, on two port groups
            run("Get-VirtualPortGroup -VMHost $h -Name 'VM Network',Backend | Get-NicTeamingPolicy | Set-NicTeamingPolicy -MakeNicActive vmnic0 -MakeNicUnused vmnic1");
            // The fields are active, standby and unused adapters: vmnic1 ends up unused and
            // standby is empty.
            Assert.Equal(new[] { "vmnic0||vmnic1", "vmnic0||vmnic1" }, run("Get-VirtualPortGroup -VMHost $h -Name 'VM Network',Backend | Get-NicTeamingPolicy | " +
               "ForEach-Object { '{0}|{1}|{2}' -f ($_.ActiveNic -join ','), ($_.StandbyNic -join ','), ($_.UnusedNic -join ',') }"));

            const string Security = " | Get-SecurityPolicy | ForEach-Object { '{0}|{1}|{2}' -f $_.AllowPromiscuous, $_.MacChanges, $_.ForgedTransmits }";
            run("Get-VirtualSwitch -VMHost $h -Name vSwitch1 | Get-SecurityPolicy | Set-SecurityPolicy -AllowPromiscuous $true -MacChanges $true");
            // Backend's AllowPromiscuous becomes inherited, and ForgedTransmits is set to false on
            // the port group itself.
            run("Get-VirtualPortGroup -VMHost $h -Name Backend | Get-SecurityPolicy | Set-SecurityPolicy -AllowPromiscuousInherited $true -ForgedTransmits $false");
            Assert.Equal(new[] { "False|True|True", "True|True|False" }, run("Get-VirtualSwitch -VMHost $h" + Security));
            // Backend shows False for AllowPromiscuous, the value it inherits, even though
            // vSwitch1 changed to True.
            Assert.Equal(new[] { "False|True|True", "False|True|False" }, run("Get-VirtualPortGroup -VMHost $h -Name 'VM Network',Backend" + Security));
            // Inheritance is kept in the data by leaving allowPromiscuous out of the port group's
            // security object.
            Assert.False(network["portgroup"][1]["spec"]["policy"]["security"].AsObject().ContainsKey("allowPromiscuous"));
            // Giving a value and asking to inherit it at once is refused.
            Assert.Equal("AllowPromiscuous cannot be set when it is inherited (the matching Inherit parameter is $true).",
               ViServerJob.Error(run, "Get-VirtualPortGroup -VMHost $h -Name Backend | Get-SecurityPolicy | Set-SecurityPolicy -AllowPromiscuous $true -AllowPromiscuousInherited $true"));
         });
      }
   }
}
