using System.Linq;
using EvteTo.VimAutomation.Tests.ViCoreHelpers;
using Xunit;

namespace EvteTo.VimAutomation.Tests.ViServerJobs
{
   /// <summary>The host hardware jobs against the VI stand-in: the esxtop counters, topology and statistics of the host.</summary>
   [Collection("ViCoreHelpers")]
   public class HostHardwareJobTests
   {
      /// <summary>List the esxtop counters and the fields of two of them; a counter the host has not.</summary>
      [Fact]
      public void EsxTopCounters()
      {
         var (_, server, ps) = ViServerJob.Start();
         using var __ = server;
         using var ___ = ps;
         ViServerJob.RunScript(ps, $"Connect-VIServer -Server 127.0.0.1 -Port {server.Port} -Protocol http -User u -Password p");
         Assert.Equal(new[] { "Server", "PCPU", "Memory", "VM" }, ViServerJob.Lines(ps, "Get-EsxTop -Counter | % Name"));
         Assert.Equal(new[] { "Memory|TotalMB,UsedMB,FreeMB", "PCPU|PCPUId,CoreId,UsedPct" },
            ViServerJob.Lines(ps, "Get-EsxTop -Counter -CounterName Memory, PCPU | % { '{0}|{1}' -f $_.Name, ($_.Fields.Name -join ',') }"));
         Assert.Contains("Element not found.", ViServerJob.Fails(ps, "Get-EsxTop -Counter -CounterName Disk"));
         ViServerJob.RunScript(ps, "Disconnect-VIServer -Confirm:$false");
      }

      /// <summary>The host's packages, cores and logical CPUs; a topology the host has not.</summary>
      [Fact]
      public void EsxTopTopology()
      {
         var (_, server, ps) = ViServerJob.Start();
         using var __ = server;
         using var ___ = ps;
         ViServerJob.RunScript(ps, $"Connect-VIServer -Server 127.0.0.1 -Port {server.Port} -Protocol http -User u -Password p");
         Assert.Equal(new[] { "Package|1", "Core|8", "PCPU|16" }, ViServerJob.Lines(ps, "Get-EsxTop -TopologyInfo | % { '{0}|{1}' -f $_.Topology, $_.Entries.Count }"));
         Assert.Equal("15|7|0", ViServerJob.Lines(ps, "(Get-EsxTop -TopologyInfo -Topology PCPU).Entries[15] | % { '{0}|{1}|{2}' -f $_.PCPUId, $_.CoreId, $_.PackageId }").Single());
         Assert.Contains("Element not found.", ViServerJob.Fails(ps, "Get-EsxTop -TopologyInfo -Topology Numa"));
         ViServerJob.RunScript(ps, "Disconnect-VIServer -Confirm:$false");
      }

      /// <summary>The machines' and memory statistics, again after a machine starts; a counter the host has not.</summary>
      [Fact]
      public void EsxTopStatistics()
      {
         var (_, server, ps) = ViServerJob.Start();
         using var __ = server;
         using var ___ = ps;
         ViServerJob.RunScript(ps, $"Connect-VIServer -Server 127.0.0.1 -Port {server.Port} -Protocol http -User u -Password p");
         const string stats = "Get-EsxTop -CounterName VM, Memory | % { if ($_.Counter -eq 'VM') { '{0}|{1}|{2}' -f $_.VMName, $_.PowerState, $_.UsedPct } else { 'mem|{0}' -f $_.UsedMB } }";
         Assert.Equal(new[] { "web01|poweredOff|0", "db01|poweredOn|25", "mem|8192" }, ViServerJob.Lines(ps, stats));
         ViServerJob.RunScript(ps, "Get-VM web01 | Start-VM");
         Assert.Equal(new[] { "web01|poweredOn|37.5", "db01|poweredOn|37.5", "mem|12288" }, ViServerJob.Lines(ps, stats));
         Assert.Contains("Element not found.", ViServerJob.Fails(ps, "Get-EsxTop -CounterName Disk"));
         ViServerJob.RunScript(ps, "Disconnect-VIServer -Confirm:$false");
      }
   }
}
