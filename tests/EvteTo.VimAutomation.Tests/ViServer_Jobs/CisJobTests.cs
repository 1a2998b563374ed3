/*
 * Runs the tagging and content library cmdlets end to end against the server started from vc.json.
 * Each test calls Start, so it gets its own server and a session that is already signed in.
 * Scripts then read and change categories, tags, assignments and library items. The checks compare
 * the formatted lines each script prints. The expected lists assume the starting tags alice, bob
 * and gold and the categories Owner and Tier.
 */
using System.Linq;
using System.Management.Automation;
using EvteTo.VimAutomation.Tests.ViCoreHelpers;
using Xunit;

namespace EvteTo.VimAutomation.Tests.ViServerJobs
{
   // Tagging and the content library against the VC stand-in (vc.json): the sign-in goes through its lookup service
   // and token service, and the tagging and content library cmdlets through its Cis endpoint.
   [Collection("ViCoreHelpers")]
   public class CisJobTests : ScratchFolders
   {
      /// <summary>
      /// Returns the connected server and session and discards the inventory. The caller owns both
      /// and disposes them through the using declarations.
      /// </summary>
      private static (ViServer.ViServerHost, PowerShell) Start()
      {
         var (_, server, ps) = ViServerJob.Start("vc.json");
         ViServerJob.RunScript(ps, $"Connect-VIServer -Server 127.0.0.1 -Port {server.Port} -Protocol http -User u -Password p");
         return (server, ps);
      }

      /// <summary>Get/New/Set/Remove-TagCategory and Get/New/Set/Remove-Tag.</summary>
      [Fact]
      public void CategoriesAndTags()
      {
         var (server, ps) = Start();
         using var _ = server;
         using var __ = ps;
         // Owner has no entity types, so its third field is empty. Sorting by name keeps the order
         // independent of the server.
         Assert.Equal(new[] { "Owner|Single|", "Tier|Multiple|VirtualMachine" },
            ViServerJob.Lines(ps, "Get-TagCategory | Sort-Object Name | ForEach-Object { '{0}|{1}|{2}' -f $_.Name, $_.Cardinality, ($_.EntityType -join ',') }"));
         // The category is created as Single and then piped to Set-TagCategory, which changes its
         // cardinality to Multiple and replaces the description while the VMHost entity type
         // stays.
         ViServerJob.Lines(ps, "New-TagCategory -Name Env -Cardinality Single -EntityType VMHost -Description 'Environment' | Out-Null; Get-TagCategory Env | Set-TagCategory -Cardinality Multiple -Description 'Env of it' | Out-Null");
         Assert.Equal("Multiple|VMHost|Env of it", ViServerJob.Lines(ps, "Get-TagCategory Env | ForEach-Object { '{0}|{1}|{2}' -f $_.Cardinality, ($_.EntityType -join ','), $_.Description }").Single());
         // Inside a single-quoted PowerShell string, '' is an escaped quote. The tag bob is
         // renamed to robert and keeps its Owner category.
         ViServerJob.Lines(ps, "New-Tag -Name prod -Category Env -Description 'Production' | Out-Null; Get-Tag bob | Set-Tag -Name robert -Description 'Robert''s' | Out-Null");
         Assert.Equal(new[] { "alice|Owner", "gold|Tier", "prod|Env", "robert|Owner" },
            ViServerJob.Lines(ps, "Get-Tag | Sort-Object Name | ForEach-Object { '{0}|{1}' -f $_.Name, $_.Category.Name }"));
         // robert is removed first, then the Owner category, which leaves only gold and prod under
         // Tier and Env.
         ViServerJob.Lines(ps, "Get-Tag robert | Remove-Tag -Confirm:$false; Get-TagCategory Owner | Remove-TagCategory -Confirm:$false");
         Assert.Equal(new[] { "gold", "prod" }, ViServerJob.Lines(ps, "Get-Tag | Sort-Object Name | ForEach-Object Name"));
         Assert.Equal(new[] { "Env", "Tier" }, ViServerJob.Lines(ps, "Get-TagCategory | Sort-Object Name | ForEach-Object Name"));
         // SilentlyContinue keeps the not-found error from ending the script, and $Error[0] still
         // holds it so its text can be checked.
         Assert.Contains("nosuch", ViServerJob.Lines(ps, "Get-Tag nosuch -ErrorAction SilentlyContinue; $Error[0].ToString()").Single());
         ViServerJob.Lines(ps, "Disconnect-VIServer -Confirm:$false");
      }

      /// <summary>Get/New/Remove-TagAssignment on VMs and hosts, and Get-VM -Tag.</summary>
      [Fact]
      public void Assignments()
      {
         var (server, ps) = Start();
         using var _ = server;
         using var __ = ps;
         // These are the starting assignments: web01 has alice and db01 has gold.
         Assert.Equal(new[] { "db01|gold", "web01|alice" }, ViServerJob.Lines(ps, "Get-TagAssignment | Sort-Object { $_.Entity.Name } | ForEach-Object { '{0}|{1}' -f $_.Entity.Name, $_.Tag.Name }"));
         ViServerJob.Lines(ps, "Get-VMHost esx1.lab.local | New-TagAssignment -Tag bob | Out-Null; Get-VM app01 | New-TagAssignment -Tag gold | Out-Null");
         // After the earlier step, app01 carries gold next to db01.
         Assert.Equal(new[] { "app01", "db01" }, ViServerJob.Lines(ps, "Get-VM -Tag gold | Sort-Object Name | ForEach-Object Name"));
         // Every assignment on web01 is removed, so esx1's bob becomes the only Owner assignment.
         ViServerJob.Lines(ps, "Get-VM web01 | Get-TagAssignment | Remove-TagAssignment -Confirm:$false");
         Assert.Equal("esx1.lab.local|bob", ViServerJob.Lines(ps, "Get-TagAssignment -Category Owner | ForEach-Object { '{0}|{1}' -f $_.Entity.Name, $_.Tag.Name }").Single());
         // gold's category Tier only allows VirtualMachine, so assigning it to a host fails and
         // the error names HostSystem.
         Assert.Contains("HostSystem", ViServerJob.Lines(ps, "Get-VMHost esx1.lab.local | New-TagAssignment -Tag gold -ErrorAction SilentlyContinue; $Error[0].ToString()").Single());
         ViServerJob.Lines(ps, "Disconnect-VIServer -Confirm:$false");
      }
      /// <summary>Get-ContentLibraryItem (by name, wildcard, type) and New-VM -ContentLibraryItem deploying from it.</summary>
      [Fact]
      public void ContentLibrary()
      {
         var (server, ps) = Start();
         using var _ = server;
         using var __ = ps;
         Assert.Equal(new[] { "db-ovf|ovf|10|Templates", "ubuntu-24.04|iso|2|Images", "web-ovf|ovf|5|Templates" },
            ViServerJob.Lines(ps, "Get-ContentLibraryItem | Sort-Object Name | ForEach-Object { '{0}|{1}|{2}|{3}' -f $_.Name, $_.ItemType, $_.SizeGB, $_.ContentLibrary }"));
         Assert.Equal(new[] { "db-ovf", "web-ovf" }, ViServerJob.Lines(ps, "Get-ContentLibraryItem -Name *-ovf -ItemType ovf | Sort-Object Name | ForEach-Object Name"));
         // Deploying web-ovf gives a VM with 2 CPUs on the host passed in -VMHost.
         Assert.Equal("web02|2|esx1.lab.local", ViServerJob.Lines(ps, "Get-ContentLibraryItem web-ovf | New-VM -Name web02 -VMHost (Get-VMHost esx1.lab.local) | ForEach-Object { '{0}|{1}|{2}' -f $_.Name, $_.NumCpu, $_.VMHost }").Single());
         Assert.Equal("db02|4|8192", ViServerJob.Lines(ps, "Get-ContentLibraryItem db-ovf | New-VM -Name db02 -VMHost (Get-VMHost esx2.lab.local) | Out-Null; Get-VM db02 | ForEach-Object { '{0}|{1}|{2}' -f $_.Name, $_.NumCpu, $_.MemoryMB }").Single());
         Assert.Contains("nosuch", ViServerJob.Lines(ps, "Get-ContentLibraryItem -Name nosuch -ErrorAction SilentlyContinue; $Error[0].ToString()").Single());
         // The session is cleared of earlier commands and errors, and the script is invoked
         // directly. This way the single error left in ps.Streams.Error is the one from deploying
         // web02 a second time.
         ps.Commands.Clear();
         ps.Streams.ClearStreams();
         ps.AddScript("Get-ContentLibraryItem web-ovf | New-VM -Name web02 -VMHost (Get-VMHost esx1.lab.local)").Invoke();
         Assert.Contains("web02 already exists", Assert.Single(ps.Streams.Error).ToString());
         ViServerJob.Lines(ps, "Disconnect-VIServer -Confirm:$false");
      }
   }
}
