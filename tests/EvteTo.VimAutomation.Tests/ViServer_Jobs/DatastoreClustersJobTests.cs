/*
 * Runs the datastore cluster and datastore move cmdlets through a PowerShell session connected to
 * a server that ViServerJob.Start loads from vc.json. Each test checks the text lines a script
 * prints and the messages of scripts that fail. Every test starts its own server and session and
 * disposes both through using declarations, so no inventory change carries into the next test. The
 * order of calls is fixed: connect before any cmdlet and disconnect at the end.
 */
using EvteTo.VimAutomation.Tests.ViCoreHelpers;
using Xunit;

namespace EvteTo.VimAutomation.Tests.ViServerJobs
{
   /// <summary>The VC's datastore clusters and datastore folders against the VI stand-in (vc.json).</summary>
   [Collection("ViCoreHelpers")]
   public class DatastoreClustersJobTests
   {
      /// <summary>Make datastore clusters in the datacenter and in a datastore folder, set their storage DRS and name, remove them; a folder of machines.</summary>
      [Fact]
      public void DatastoreClusters()
      {
         // The discarded first element is the inventory; this test checks state only through
         // cmdlet output.
         var (_, server, ps) = ViServerJob.Start("vc.json");
         using var __ = server;
         using var ___ = ps;
         // Every later script depends on this connection, which the session keeps between
         // RunScript calls.
         ViServerJob.RunScript(ps, $"Connect-VIServer -Server 127.0.0.1 -Port {server.Port} -Protocol http -User u -Password p");
         // Pod02 goes straight into the datacenter and Pod03 into the Storage datastore folder, so
         // only Pod03 is listed under Storage next.
         ViServerJob.RunScript(ps, "New-DatastoreCluster -Name Pod02 -Location (Get-Datacenter DC1); New-DatastoreCluster -Name Pod03 -Location (Get-Folder Storage)");
         Assert.Equal(new[] { "Pod03" }, ViServerJob.Lines(ps, "Get-DatastoreCluster -Location (Get-Folder Storage) | % Name"));
         // Both Set-DatastoreCluster calls sit in one array expression, so their formatted lines
         // come out in call order: Pod01 first, then Pod03 under its new name Pod3. That new name
         // is why Pod3, not Pod03, is removed next.
         Assert.Equal(new[] { "Pod01|FullyAutomated|True|20|90", "Pod3|Disabled|False|15|80" }, ViServerJob.Lines(ps,
            "(Set-DatastoreCluster -DatastoreCluster Pod01 -SdrsAutomationLevel FullyAutomated -SpaceUtilizationThresholdPercent 90 -IOLatencyThresholdMillisecond 20),"
            + " (Set-DatastoreCluster -DatastoreCluster Pod03 -Name Pod3 -IOLoadBalanceEnabled $false)"
            + " | % { '{0}|{1}|{2}|{3}|{4}' -f $_.Name, $_.SdrsAutomationLevel, $_.IOLoadBalanceEnabled, $_.IOLatencyThresholdMillisecond, $_.SpaceUtilizationThresholdPercent }"));
         ViServerJob.RunScript(ps, "Remove-DatastoreCluster Pod02, Pod3 -Confirm:$false");
         // Only Pod01 is left, because Pod02 and Pod3 were removed and Pod01 comes with vc.json.
         Assert.Equal(new[] { "Pod01" }, ViServerJob.Lines(ps, "Get-DatastoreCluster | % Name"));
         // Pod09 was never made, so the removal fails with a not-found message naming it.
         Assert.Contains("Could not find DatastoreCluster with name 'Pod09'.", ViServerJob.Fails(ps, "Remove-DatastoreCluster Pod09 -Confirm:$false"));
         // Production is a folder of machines, so a datastore cluster cannot be created in it.
         Assert.Contains("Invalid folder.", ViServerJob.Fails(ps, "New-DatastoreCluster -Name Pod04 -Location (Get-Folder Production)"));
         ViServerJob.RunScript(ps, "Disconnect-VIServer -Confirm:$false");
      }

      /// <summary>Move both datastores into a datastore cluster, one on into a datastore folder (the cluster's capacity is the other's); a folder of machines.</summary>
      [Fact]
      public void MoveDatastore()
      {
         var (_, server, ps) = ViServerJob.Start("vc.json");
         using var __ = server;
         using var ___ = ps;
         ViServerJob.RunScript(ps, $"Connect-VIServer -Server 127.0.0.1 -Port {server.Port} -Protocol http -User u -Password p");
         // Both datastores are named in one call, and Get-Datastore -Location lists them in that
         // same order.
         ViServerJob.RunScript(ps, "Move-Datastore shared01, nfs01 -Destination Pod01");
         Assert.Equal(new[] { "shared01", "nfs01" }, ViServerJob.Lines(ps, "Get-Datastore -Location Pod01 | % Name"));
         ViServerJob.RunScript(ps, "Get-Datastore nfs01 | Move-Datastore -Destination (Get-Folder Storage)");
         // nfs01 has moved on into Storage, while shared01 stays in Pod01 and has no parent folder
         // to print, so its second field is empty.
         Assert.Equal(new[] { "nfs01|Storage", "shared01|" }, ViServerJob.Lines(ps, "Get-Datastore | % { '{0}|{1}' -f $_.Name, $_.ParentFolder }"));
         // the cluster's capacity is its datastores'
         Assert.Equal(new[] { "2000|1500" }, ViServerJob.Lines(ps, "Get-DatastoreCluster Pod01 | % { '{0}|{1}' -f $_.CapacityGB, $_.FreeSpaceGB }"));
         // Production holds machines, not datastores, so the move is refused.
         Assert.Contains("'Production' cannot contain a datastore.", ViServerJob.Fails(ps, "Get-Datastore shared01 | Move-Datastore -Destination (Get-Folder Production)"));
         ViServerJob.RunScript(ps, "Disconnect-VIServer -Confirm:$false");
      }
   }
}
