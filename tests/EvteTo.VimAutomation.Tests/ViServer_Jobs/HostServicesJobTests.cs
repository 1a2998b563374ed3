/*
 * Exercises the host-level cmdlet families (services, NTP, firewall, SNMP, syslog, domain
 * authentication, local and domain accounts), one test per family. Each test starts its own local
 * VI server on the default data, opens a PowerShell session and connects. Several tests also bind
 * the host as $h or define a small format function, so results compare as pipe-joined strings
 * through ViServerJob.Lines. Within a test, each step reads the state left by the earlier ones, so
 * their order matters, and each test ends by disconnecting.
 */
using System.Linq;
using System.Management.Automation;
using EvteTo.VimAutomation.Tests.ViCoreHelpers;
using Xunit;

namespace EvteTo.VimAutomation.Tests.ViServerJobs
{
   /// <summary>The host jobs on its services, time, logging, SNMP, firewall, authentication and accounts against the VI stand-in.</summary>
   [Collection("ViCoreHelpers")]
   public class HostServicesJobTests : ScratchFolders
   {
      /// <summary>List the host's services; start, stop, restart one and set policies; a host that is not there.</summary>
      [Fact]
      public void Services()
      {
         // Start without a data file loads the default data; the inventory slot is discarded
         // because these tests check only cmdlet output.
         var (_, server, ps) = ViServerJob.Start();
         using var __ = server;
         using var ___ = ps;
         PSObject[] Run(string script) => ViServerJob.RunScript(ps, script);
         // $h is the one host looked up by its Id; F prints VMHostId|Key|Policy|Running for each
         // service piped into it.
         Run($"Connect-VIServer -Server 127.0.0.1 -Port {server.Port} -Protocol http -User u -Password p; $h = Get-VMHost -Id HostSystem-ha-host; " +
            "function F { process { '{0}|{1}|{2}|{3}' -f $_.VMHostId, $_.Key, $_.Policy, $_.Running } }");

         // Four services come back in this order; ntpd and vpxa are running with policy on, while
         // TSM-SSH and snmpd are stopped with policy off.
         Assert.Equal(new[] { "HostSystem-ha-host|TSM-SSH|off|False", "HostSystem-ha-host|ntpd|on|True", "HostSystem-ha-host|snmpd|off|False",
            "HostSystem-ha-host|vpxa|on|True" }, ViServerJob.Lines(Run("Get-VMHost | Get-VMHostService -Refresh | F")));
         // Starting TSM-SSH flips Running to True but leaves Policy at off, since starting a
         // service does not change its policy.
         Assert.Equal("HostSystem-ha-host|TSM-SSH|off|True", Run("Get-VMHostService -VMHost $h | ? Key -eq TSM-SSH | Start-VMHostService -Confirm:$false | F").Single().ToString());
         Assert.Equal("HostSystem-ha-host|ntpd|on|False", Run("Get-VMHostService -VMHost $h | ? Key -eq ntpd | Stop-VMHostService -Confirm:$false | F").Single().ToString());
         // Restart emits vpxa still running, so the assertion shows that the service was brought
         // back up.
         Assert.Equal("HostSystem-ha-host|vpxa|on|True", Run("Get-VMHostService -VMHost $h | ? Key -eq vpxa | Restart-VMHostService -Confirm:$false | F").Single().ToString());
         // The policy is set only on the two services filtered here; the listing below shows it as
         // automatic and shows Running untouched by the policy change.
         Run("Get-VMHostService -VMHost $h | ? Key -in 'TSM-SSH', 'snmpd' | Set-VMHostService -Policy Automatic -Confirm:$false");
         Assert.Equal(new[] { "TSM-SSH|automatic|True", "ntpd|on|False", "snmpd|automatic|False", "vpxa|on|True" },
            ViServerJob.Lines(Run("Get-VMHostService -VMHost $h | % { '{0}|{1}|{2}' -f $_.Key, $_.Policy, $_.Running }")));
         // The -replace collapses whitespace runs into single spaces, so the message fragment
         // matches even if the message text is wrapped.
         Assert.Contains("Could not find VMHost with name 'nosuchhost'",
            Run("try { Get-VMHostService -VMHost nosuchhost -ErrorAction Stop } catch { $_.Exception.Message -replace '\\s+', ' ' }").Single().ToString());
         Run("Disconnect-VIServer -Confirm:$false");
      }

      /// <summary>Read, add and remove the host's NTP servers; a name the host already has.</summary>
      [Fact]
      public void NtpServers()
      {
         var (_, server, ps) = ViServerJob.Start();
         using var __ = server;
         using var ___ = ps;
         PSObject[] Run(string script) => ViServerJob.RunScript(ps, script);
         Run($"Connect-VIServer -Server 127.0.0.1 -Port {server.Port} -Protocol http -User u -Password p; $h = Get-VMHost -Id HostSystem-ha-host");

         // The host starts with two NTP servers, read through the pipeline from Get-VMHost.
         Assert.Equal(new[] { "0.pool.lab.local", "1.pool.lab.local" }, ViServerJob.Lines(Run("Get-VMHost | Get-VMHostNtpServer")));
         // Add-VMHostNtpServer emits only the names it added, not the whole list.
         Assert.Equal(new[] { "2.pool.lab.local", "3.pool.lab.local" }, ViServerJob.Lines(Run("Add-VMHostNtpServer -VMHost $h -NtpServer 2.pool.lab.local, 3.pool.lab.local")));
         Run("Remove-VMHostNtpServer -VMHost $h -NtpServer 0.pool.lab.local -Confirm:$false");
         // After removing 0.pool, the remaining server comes first and the two added ones follow
         // in the order they were given.
         Assert.Equal(new[] { "1.pool.lab.local", "2.pool.lab.local", "3.pool.lab.local" }, ViServerJob.Lines(Run("Get-VMHost | Get-VMHostNtpServer")));
         // 2.pool was added above, so adding it again is refused with this exact message.
         Assert.Equal("Name alredy exists.", Run("try { Add-VMHostNtpServer -VMHost $h -NtpServer 2.pool.lab.local -ErrorAction Stop } catch { $_.Exception.Message }").Single().ToString());
         Run("Disconnect-VIServer -Confirm:$false");
      }

      /// <summary>The firewall's default policy and its exceptions (by name, port and state) read and changed; a host that is not there.</summary>
      [Fact]
      public void Firewall()
      {
         var (_, server, ps) = ViServerJob.Start();
         using var __ = server;
         using var ___ = ps;
         PSObject[] Run(string script) => ViServerJob.RunScript(ps, script);
         Run($"Connect-VIServer -Server 127.0.0.1 -Port {server.Port} -Protocol http -User u -Password p; $h = Get-VMHost -Id HostSystem-ha-host");

         // Set emits the changed policy with outgoing now True; incoming stays False, and the next
         // line rereads the policy to show that the change was kept.
         Assert.Equal("False|True", Run("Get-VMHostFirewallDefaultPolicy -VMHost $h | Set-VMHostFirewallDefaultPolicy -AllowOutgoing $true | % { '{0}|{1}' -f $_.IncomingEnabled, $_.OutgoingEnabled }").Single().ToString());
         Assert.Equal("False|True", Run("Get-VMHostFirewallDefaultPolicy -VMHost $h | % { '{0}|{1}' -f $_.IncomingEnabled, $_.OutgoingEnabled }").Single().ToString());
         // Empty fields are ports an exception does not have: SSH Server has only incoming port
         // 22, and NTP Client has only outgoing port 123.
         Assert.Equal(new[] { "SSH Server|True|22||TCP", "NTP Client|True||123|UDP", "SNMP Server|False|161||UDP" },
            ViServerJob.Lines(Run("Get-VMHostFirewallException -VMHost $h | % { '{0}|{1}|{2}|{3}|{4}' -f $_.Name, $_.Enabled, $_.IncomingPorts, $_.OutgoingPorts, $_.Protocols }")));
         // -Name takes a wildcard here; SNMP Server is the only match and is now enabled.
         Assert.Equal("SNMP Server|True", Run("Get-VMHostFirewallException -VMHost $h -Name 'SNMP*' | Set-VMHostFirewallException -Enabled $true | % { '{0}|{1}' -f $_.Name, $_.Enabled }").Single().ToString());
         // -Port 22 selects SSH Server; disabling it leaves NTP Client and SNMP Server as the
         // enabled exceptions listed next.
         Run("Get-VMHostFirewallException -VMHost $h -Port 22 | Set-VMHostFirewallException -Enabled $false");
         Assert.Equal(new[] { "NTP Client", "SNMP Server" }, ViServerJob.Lines(Run("Get-VMHostFirewallException -VMHost $h -Enabled $true | % { $_.Name }")));
         Assert.Contains("Could not find VMHost with name 'nosuchhost'", Run("try { Get-VMHostFirewallException -VMHost nosuchhost -ErrorAction Stop } catch { $_.Exception.Message }").Single().ToString());
         Run("Disconnect-VIServer -Confirm:$false");
      }

      /// <summary>The host's SNMP agent (a host session: one host) enabled, its communities and trap targets changed and tested; a target that is not there.</summary>
      [Fact]
      public void Snmp()
      {
         var (_, server, ps) = ViServerJob.Start();
         using var __ = server;
         using var ___ = ps;
         PSObject[] Run(string script) => ViServerJob.RunScript(ps, script);
         // S prints Enabled|Port|read-only communities|trap targets, where the communities are
         // comma-joined and each target is written as host:port/community.
         Run($"Connect-VIServer -Server 127.0.0.1 -Port {server.Port} -Protocol http -User u -Password p; " +
            "function S { process { '{0}|{1}|{2}|{3}' -f $_.Enabled, $_.Port, ($_.ReadOnlyCommunities -join ','), (($_.TrapTargets | % { $_.HostName + ':' + $_.Port + '/' + $_.Community }) -join ',') } }");

         Assert.Equal("False|161|public|nms.lab.local:162/public", Run("Get-VMHostSnmp | S").Single().ToString());
         // The new port and the two given communities appear in the output, while the trap target
         // from before is unchanged.
         Assert.Equal("True|1161|public,ops|nms.lab.local:162/public", Run("Get-VMHostSnmp | Set-VMHostSnmp -Enabled:$true -Port 1161 -ReadOnlyCommunity public, ops | S").Single().ToString());
         // Adds trap.lab.local on port 1162 with community ops beside the existing nms target.
         Run("Get-VMHostSnmp | Set-VMHostSnmp -AddTarget -TargetHost trap.lab.local -TargetCommunity ops -TargetPort 1162");
         // The target to remove is passed as the trap target object taken from the same $s, not by
         // its host name.
         Run("$s = Get-VMHostSnmp; Set-VMHostSnmp -HostSnmp $s -RemoveTarget -TrapTargetToRemove ($s.TrapTargets | ? HostName -eq nms.lab.local)");
         // Test-VMHostSnmp emits the agent so S can format it; only the added target is left.
         Assert.Equal("True|1161|public,ops|trap.lab.local:1162/ops", Run("Get-VMHostSnmp | Test-VMHostSnmp | S").Single().ToString());
         // The nms target was removed above, so naming it again by host and community fails with
         // this message.
         Assert.Equal("Item to remove not found.", Run("try { Get-VMHostSnmp | Set-VMHostSnmp -RemoveTarget -TargetHost nms.lab.local -TargetCommunity public -ErrorAction Stop } catch { $_.Exception.Message }").Single().ToString());
         Run("Disconnect-VIServer -Confirm:$false");
      }

      /// <summary>The host's syslog servers (esxcli on the host session) read, set and reset; a port given with two servers.</summary>
      [Fact]
      public void SyslogServers()
      {
         var (_, server, ps) = ViServerJob.Start();
         using var __ = server;
         using var ___ = ps;
         PSObject[] Run(string script) => ViServerJob.RunScript(ps, script);
         // L prints Host|Port for each syslog server.
         Run($"Connect-VIServer -Server 127.0.0.1 -Port {server.Port} -Protocol http -User u -Password p; $h = Get-VMHost -Id HostSystem-ha-host; " +
            "function L { process { '{0}|{1}' -f $_.Host, $_.Port } }");

         Assert.Equal(new[] { "log.lab.local|514", "log2.lab.local|1514" }, ViServerJob.Lines(Run("Get-VMHostSysLogServer -VMHost $h | L")));
         // Each host:port string is split into its host and port, and Set emits the new servers in
         // the order given, replacing the two listed before.
         Assert.Equal(new[] { "syslog.lab.local|514", "10.0.0.9|1514" }, ViServerJob.Lines(Run("Set-VMHostSysLogServer -VMHost $h -SysLogServer 'syslog.lab.local:514', '10.0.0.9:1514' | L")));
         Assert.Equal(new[] { "syslog.lab.local|514", "10.0.0.9|1514" }, ViServerJob.Lines(Run("Get-VMHostSysLogServer -VMHost $h | L")));
         // Passing $null clears every server, so the Get below returns nothing.
         Run("Set-VMHostSysLogServer -VMHost $h -SysLogServer $null");
         Assert.Empty(Run("Get-VMHostSysLogServer -VMHost $h"));
         // A single -SysLogServerPort cannot go with two servers, so the call is refused before
         // anything is set.
         Assert.Equal("Multiple sys log servers and port specified (Set-VMHostSysLogServer).", Run("try { Set-VMHostSysLogServer -VMHost $h -SysLogServer 'a.lab.local', 'b.lab.local' -SysLogServerPort 514 -ErrorAction Stop } catch { $_.Exception.Message }").Single().ToString());
         Run("Disconnect-VIServer -Confirm:$false");
      }

      /// <summary>The host joins a domain of the stand-in, leaves it, and is refused a wrong password and a second join.</summary>
      [Fact]
      public void Authentication()
      {
         var (_, server, ps) = ViServerJob.Start();
         using var __ = server;
         using var ___ = ps;
         PSObject[] Run(string script) => ViServerJob.RunScript(ps, script);
         // A prints Domain|status|trusted domains; a host in no domain prints "||".
         Run($"Connect-VIServer -Server 127.0.0.1 -Port {server.Port} -Protocol http -User u -Password p; $h = Get-VMHost -Id HostSystem-ha-host; " +
            "function A { process { '{0}|{1}|{2}' -f $_.Domain, $_.DomainMembershipStatus, ($_.TrustedDomains -join ',') } }");

         Assert.Equal("||", Run("Get-VMHostAuthentication -VMHost $h | A").Single().ToString());
         // Joining lab.local reports status Ok and lists lab.local and corp.lab.local as trusted
         // domains.
         Assert.Equal("lab.local|Ok|lab.local,corp.lab.local",
            Run("$a = Get-VMHostAuthentication -VMHost $h; Set-VMHostAuthentication -VMHostAuthentication $a -JoinDomain -Domain lab.local -Username joiner -Password j01n -Confirm:$false | A").Single().ToString());
         // The host is still joined from the previous step, so a second join is refused.
         Assert.Equal("Joined already.", Run("$a = Get-VMHostAuthentication -VMHost $h; try { Set-VMHostAuthentication -VMHostAuthentication $a -JoinDomain -Domain lab.local -Username joiner -Password j01n -Confirm:$false -ErrorAction Stop } catch { $_.Exception.Message }").Single().ToString());
         Assert.Equal("||", Run("$a = Get-VMHostAuthentication -VMHost $h; Set-VMHostAuthentication -VMHostAuthentication $a -LeaveDomain -Confirm:$false | A").Single().ToString());
         // The wrong password is refused, and the read after it shows that the failed join left
         // the host in no domain.
         Assert.Contains("incorrect user name or password", Run("$a = Get-VMHostAuthentication -VMHost $h; try { Set-VMHostAuthentication -VMHostAuthentication $a -JoinDomain -Domain corp.lab.local -Username joiner -Password nope -Confirm:$false -ErrorAction Stop } catch { $_.Exception.Message }").Single().ToString());
         Assert.Equal("||", Run("Get-VMHostAuthentication -VMHost $h | A").Single().ToString());
         Run("Disconnect-VIServer -Confirm:$false");
      }

      /// <summary>The host's local users created, changed and removed, the domain's accounts listed; groups, which the host's version no longer has.</summary>
      [Fact]
      public void Accounts()
      {
         var (_, server, ps) = ViServerJob.Start();
         using var __ = server;
         using var ___ = ps;
         PSObject[] Run(string script) => ViServerJob.RunScript(ps, script);
         // U prints Id|Description|Groups|ShellAccessEnabled for each local account.
         Run($"Connect-VIServer -Server 127.0.0.1 -Port {server.Port} -Protocol http -User u -Password p; " +
            "function U { process { '{0}|{1}|{2}|{3}' -f $_.Id, $_.Description, ($_.Groups -join ','), $_.ShellAccessEnabled } }");

         // Three local accounts exist; only root is in a group and has shell access.
         Assert.Equal(new[] { "root|Administrator|root|True", "dcui|DCUI User||False", "ops|Operator||False" }, ViServerJob.Lines(Run("Get-VMHostAccount | U")));
         Assert.Equal("backup|Backup agent||True", Run("New-VMHostAccount -Id backup -Password 'B@ckup1' -Description 'Backup agent' -GrantShellAccess | U").Single().ToString());
         // -GrantShellAccess:$false turns off the shell access granted at creation, and the
         // description is replaced in the same call.
         Assert.Equal("backup|Backup service||False", Run("Get-VMHostAccount -Id backup | Set-VMHostAccount -Description 'Backup service' -GrantShellAccess:$false | U").Single().ToString());
         // This host version has no local groups, so -AssignGroups fails the version check with
         // this message.
         Assert.Equal("Try validate esx version supports groups failed.", Run("try { Get-VMHostAccount -Id backup | Set-VMHostAccount -AssignGroups root -ErrorAction Stop } catch { $_.Exception.Message }").Single().ToString());
         Run("Get-VMHostAccount -Id ops | Remove-VMHostAccount -Confirm:$false");
         // Without -Domain, Get-VIAccount lists the host's own accounts; ops is gone and the new
         // backup account is last.
         Assert.Equal(new[] { "root", "dcui", "backup" }, ViServerJob.Lines(Run("Get-VIAccount | % { $_.Id }")));
         // With -Domain, -User lists the domain's users and -Group its groups.
         Assert.Equal(new[] { "alice|lab.local", "bob|lab.local" }, ViServerJob.Lines(Run("Get-VIAccount -Domain lab.local -User | % { '{0}|{1}' -f $_.Id, $_.Domain }")));
         Assert.Equal("ESX Admins", Run("Get-VIAccount -Domain lab.local -Group | % { $_.Id }").Single().ToString());
         // Listing groups hits the same version check as assigning them.
         Assert.Equal("Try validate esx version supports groups failed.", Run("try { Get-VMHostAccount -Group -ErrorAction Stop } catch { $_.Exception.Message }").Single().ToString());
         Run("Disconnect-VIServer -Confirm:$false");
      }
   }
}
