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
      private static string[] Lines(PSObject[] output)
      {
         return output.Select(o => o.ToString()).ToArray();
      }

      /// <summary>List both hosts' services; start, stop, restart one and set policies; a host that is not there.</summary>
      [Fact]
      public void Services()
      {
         var (_, server, ps) = ViServerJob.Start();
         using var __ = server;
         using var ___ = ps;
         PSObject[] Run(string script) => ViServerJob.RunScript(ps, script);
         Run($"Connect-VIServer -Server 127.0.0.1 -Port {server.Port} -Protocol http -User u -Password p; $h = Get-VMHost -Id HostSystem-ha-host; " +
            "function F { process { '{0}|{1}|{2}|{3}' -f $_.VMHostId, $_.Key, $_.Policy, $_.Running } }");

         Assert.Equal(new[] { "HostSystem-ha-host|TSM-SSH|off|False", "HostSystem-ha-host|ntpd|on|True", "HostSystem-ha-host|snmpd|off|False",
            "HostSystem-ha-host|vpxa|on|True", "HostSystem-host-2|TSM-SSH|on|True", "HostSystem-host-2|ntpd|off|False" }, Lines(Run("Get-VMHost | Get-VMHostService -Refresh | F")));
         Assert.Equal("HostSystem-ha-host|TSM-SSH|off|True", Run("Get-VMHostService -VMHost $h | ? Key -eq TSM-SSH | Start-VMHostService -Confirm:$false | F").Single().ToString());
         Assert.Equal("HostSystem-ha-host|ntpd|on|False", Run("Get-VMHostService -VMHost $h | ? Key -eq ntpd | Stop-VMHostService -Confirm:$false | F").Single().ToString());
         Assert.Equal("HostSystem-ha-host|vpxa|on|True", Run("Get-VMHostService -VMHost $h | ? Key -eq vpxa | Restart-VMHostService -Confirm:$false | F").Single().ToString());
         Run("Get-VMHostService -VMHost $h | ? Key -in 'TSM-SSH', 'snmpd' | Set-VMHostService -Policy Automatic -Confirm:$false");
         Assert.Equal(new[] { "TSM-SSH|automatic|True", "ntpd|on|False", "snmpd|automatic|False", "vpxa|on|True" },
            Lines(Run("Get-VMHostService -VMHost $h | % { '{0}|{1}|{2}' -f $_.Key, $_.Policy, $_.Running }")));
         Assert.Contains("Could not find VMHost with name 'nosuchhost'",
            Run("try { Get-VMHostService -VMHost nosuchhost -ErrorAction Stop } catch { $_.Exception.Message }").Single().ToString());
      }
   }
}
