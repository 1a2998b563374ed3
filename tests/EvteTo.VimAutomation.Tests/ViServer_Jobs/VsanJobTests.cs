using System.Linq;
using EvteTo.VimAutomation.Tests.ViCoreHelpers;
using Xunit;

namespace EvteTo.VimAutomation.Tests.ViServerJobs
{
   /// <summary>The Vsan views (the README's example) against the VI stand-in's /vsanHealth, answering as a VC (vc.json).</summary>
   [Collection("ViCoreHelpers")]
   public class VsanJobTests : ScratchFolders
   {
      /// <summary>Read Cluster01's health summary, upload an HCL database (a later summary shows it), a database that is no JSON.</summary>
      [Fact]
      public void ClusterHealthAndHclUpload()
      {
         // The first item of the triple is unused; the using declarations dispose the runspace
         // first and then the server, at the end of the test.
         var (_, server, ps) = ViServerJob.Start("vc.json");
         using var __ = server;
         using var ___ = ps;
         // Each output object is turned into its string so the asserts compare plain text.
         string[] Run(string script) => ViServerJob.RunScript(ps, script).Select(o => o.ToString()).ToArray();
         // the module's manifest loads the Vsan views in pwsh; in process they are added here
         Run($"Add-Type -Path '{typeof(EvteTo.Vsan65.Views.VsanClientImpl).Assembly.Location}'");
         // S prints OverallHealth|HclDbAgeHealth|ClusterStatus.Status for Cluster01, whose
         // reference is looked up once and reused by every call.
         Run($"Connect-VIServer -Server 127.0.0.1 -Port {server.Port} -Protocol http -User u -Password p; " +
            "$vsan = [EvteTo.Vsan65.Views.VsanClientImpl]@{ VimClient = (Get-View ServiceInstance).Client }; " +
            "$health = [EvteTo.Vsan65.Views.VsanVcClusterHealthSystem]::new($vsan, [EvteTo.Vim.ManagedObjectReference]::new('VsanVcClusterHealthSystem-vsan-cluster-health-system')); " +
            "$cluster = (Get-Inventory -Name Cluster01).ExtensionData.MoRef; " +
            "function S { $s = $health.VsanQueryVcClusterHealthSummary($cluster, $null, $null, $null, $null, $true); '{0}|{1}|{2}' -f $s.OverallHealth, $s.HclInfo.HclDbAgeHealth, $s.ClusterStatus.Status }");

         // Before any upload the HCL database age health is yellow, the overall health is yellow
         // with it, and the cluster status is green.
         Assert.Equal("yellow|yellow|green", Run("S").Single());
         // The uploaded timestamp is the current Unix time in seconds, so the database counts as
         // fresh and the next summary turns green.
         Assert.Equal("True", Run("$health.VsanVcUploadHclDb('{\"timestamp\": ' + [DateTimeOffset]::UtcNow.ToUnixTimeSeconds() + '}')").Single());
         Assert.Equal("green|green|green", Run("S").Single());
         Assert.Contains("not a JSON document", Run("try { $health.VsanVcUploadHclDb('not json') } catch { $_.Exception.InnerException.Message }").Single());
         // The session is closed before the runspace and the server are disposed.
         Run("Disconnect-VIServer -Confirm:$false");
      }

      /// <summary>A database from 2023 uploaded: Cluster01's health and a new cluster's come from its date (yellow); a database without a timestamp.</summary>
      [Fact]
      public void HealthFromTheUploadedDatabaseOnEveryCluster()
      {
         var (_, server, ps) = ViServerJob.Start("vc.json");
         using var __ = server;
         using var ___ = ps;
         string[] Run(string script) => ViServerJob.RunScript(ps, script).Select(o => o.ToString()).ToArray();
         Run($"Add-Type -Path '{typeof(EvteTo.Vsan65.Views.VsanClientImpl).Assembly.Location}'");
         Run($"Connect-VIServer -Server 127.0.0.1 -Port {server.Port} -Protocol http -User u -Password p; " +
            "$vsan = [EvteTo.Vsan65.Views.VsanClientImpl]@{ VimClient = (Get-View ServiceInstance).Client }; " +
            "$health = [EvteTo.Vsan65.Views.VsanVcClusterHealthSystem]::new($vsan, [EvteTo.Vim.ManagedObjectReference]::new('VsanVcClusterHealthSystem-vsan-cluster-health-system')); " +
            "function S($name) { $s = $health.VsanQueryVcClusterHealthSummary((Get-Inventory -Name $name).ExtensionData.MoRef, $null, $null, $null, $null, $true); " +
            "'{0}|{1}|{2:yyyy-MM-dd}' -f $s.OverallHealth, $s.HclInfo.HclDbAgeHealth, $s.HclInfo.HclDbLastUpdate.ToUniversalTime() }");

         // 1700000000 seconds after the Unix epoch is 2023-11-14 22:13:20 UTC, the date S prints
         // below; a database that old gives yellow.
         Assert.Equal("True", Run("$health.VsanVcUploadHclDb('{\"timestamp\": 1700000000}')").Single());
         Assert.Equal("yellow|yellow|2023-11-14", Run("S Cluster01").Single());
         // A cluster created after the upload reports the same uploaded database and date.
         Assert.Equal("yellow|yellow|2023-11-14", Run("New-Cluster -Name Cluster02 -Location DC1 | Out-Null; S Cluster02").Single());
         Run("$health.VsanVcUploadHclDb('{\"timestamp\": ' + [DateTimeOffset]::UtcNow.ToUnixTimeSeconds() + '}')");
         // The date is cut off after the last '|' because a current timestamp's date depends on
         // the day the test runs.
         Assert.Equal(new[] { "green|green", "green|green" }, Run("S Cluster01; S Cluster02").Select(l => l.Substring(0, l.LastIndexOf('|'))));
         // An empty JSON object has no timestamp, and the error message names the missing field.
         Assert.Contains("timestamp", Run("try { $health.VsanVcUploadHclDb('{}') } catch { $_.Exception.InnerException.Message }").Single());
         Run("Disconnect-VIServer -Confirm:$false");
      }
   }
}
