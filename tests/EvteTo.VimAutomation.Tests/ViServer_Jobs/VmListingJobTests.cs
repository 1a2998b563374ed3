using EvteTo.VimAutomation.Tests.ViCoreHelpers;
using Xunit;

namespace EvteTo.VimAutomation.Tests.ViServerJobs
{
   /// <summary>Get-VM with no location, by name or not, against the VI stand-in's VC data and host data.</summary>
   [Collection("ViCoreHelpers")]
   public class VmListingJobTests : ScratchFolders
   {
      /// <summary>
      /// Get-VM and Get-VM -Name leave the templates out (the VC's, and on the host one made from web01), so the
      /// pipelines from them run over every machine; Get-Template lists the templates; a template's name is Get-VM's
      /// not-found error.
      /// </summary>
      [Fact]
      public void LeavesTemplatesOut()
      {
         const string Listing = "((Get-VM).Name | Sort-Object) -join ','; ((Get-VM -Name * | Get-VMGuest).VM.Name | Sort-Object) -join ','; "
            + "((Get-VM | Get-HardDisk).Parent.Name | Sort-Object) -join ','; (Get-Template).Name -join ','";
         ViServerJob.Jobs("vc.json", "", (run, _) =>
         {
            Assert.Equal(new[] { "app01,db01,shop01,web01", "app01,db01,shop01,web01", "app01,db01,shop01,web01", "linux-tmpl" }, run(Listing));
            Assert.Equal("Could not find VM with Name 'linux-tmpl'.", ViServerJob.Error(run, "Get-VM -Name linux-tmpl"));
         });
         ViServerJob.Jobs("inventory.json", "", (run, _) => Assert.Equal(new[] { "db01,web01", "db01,web01", "db01,web01", "web-tmpl" },
            run("Get-VM web01 | New-Template -Name web-tmpl -Location (Get-Datacenter ha-datacenter) -Confirm:$false | Out-Null; " + Listing)));
      }
   }
}
