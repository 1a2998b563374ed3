using System.Linq;
using EvteTo.VimAutomation.Tests.ViCoreHelpers;
using Xunit;

namespace EvteTo.VimAutomation.Tests.ViServerJobs
{
   /// <summary>
   /// The inventory, DRS, role and spec jobs that take objects by name, check names and rename, revert and move
   /// against the VI stand-in (vc.json, and the host data where it says so).
   /// </summary>
   [Collection("ViCoreHelpers")]
   public class InventoryNamesJobTests : ScratchFolders
   {
      private const string Members = " | ForEach-Object { '{0}|{1}' -f $_.Name, ($_.Member -join ',') }";

      /// <summary>DRS groups given by name to Set-DrsClusterGroup and New-DrsVMHostRule; client-side errors of their own types (a name taken, a datastore path without a datastore); a group that is not there.</summary>
      [Fact]
      public void DrsGroupsByNameAndClientSideErrors()
      {
         ViServerJob.Jobs("vc.json", "", (run, _) =>
         {
            Assert.Equal("WebVms|web01,shop01", run("Set-DrsClusterGroup -DrsClusterGroup WebVms -Add -VM shop01" + Members).Single());
            Assert.Equal("AppVms|db01,shop01", run("New-DrsClusterGroup -Name AppVms -Cluster Cluster01 -VM db01 | Out-Null; Set-DrsClusterGroup -DrsClusterGroup AppVms -Add -VM shop01" + Members).Single());
            Assert.Equal("KeepWeb|WebVms|RackA", run("New-DrsVMHostRule -Name KeepWeb -Cluster Cluster01 -VMGroup WebVms -VMHostGroup RackA -Type ShouldRunOn | % { '{0}|{1}|{2}' -f $_.Name, $_.VMGroup, $_.VMHostGroup }").Single());
            Assert.Equal("Cannot process argument transformation on parameter 'DrsClusterGroup'. Could not find DrsClusterVMGroup or DrsClusterVMHostGroup with name 'nope'.",
               ViServerJob.Error(run, "Remove-DrsClusterGroup nope -Confirm:$false"));
            Assert.Equal("Duplicate name.", ViServerJob.Error(run, "New-DrsClusterGroup -Name WebVms -Cluster Cluster01 -VM web01"));
            Assert.Equal("Duplicate name.", ViServerJob.Error(run, "New-VIRole -Name Admin"));
         });
         ViServerJob.Jobs("inventory.json", "", (run, _) =>
            Assert.Equal("File not found.", ViServerJob.Error(run, "Set-FloppyDrive -Floppy (Get-FloppyDrive -VM db01) -FloppyImagePath bad -Confirm:$false")));
      }
   }
}
