/*
 * Walks one PowerShell session, connected to a local VI server loaded from vc.json, through the
 * whole life of host profiles, and compares each cmdlet's formatted output as plain strings. All
 * steps share the connection, the $h3 host variable and the F format function defined at the
 * start, so they must run in order. The profile file is exported before it is imported and before
 * the duplicate export is refused. The Imported profile is associated with esx3 before compliance,
 * required input and apply are checked.
 */
using System.IO;
using System.Linq;
using System.Management.Automation;
using EvteTo.VimAutomation.Tests.ViCoreHelpers;
using Xunit;

namespace EvteTo.VimAutomation.Tests.ViServerJobs
{
   /// <summary>The host profile jobs against the VI stand-in answering as a VC (vc.json).</summary>
   [Collection("ViCoreHelpers")]
   public class HostProfilesJobTests : ScratchFolders
   {
      /// <summary>
      /// Make, list, change, export, import and remove profiles; associate one with the standalone host, test its
      /// compliance, ask for its input, apply it and dissociate it; the cmdlets' own errors on an existing file and an unknown variable.
      /// </summary>
      [Fact]
      public void HostProfiles()
      {
         // The inventory in the first tuple slot is not needed here; the using declarations
         // dispose the server and the session when the method ends.
         var (_, server, ps) = ViServerJob.Start("vc.json");
         using var __ = server;
         using var ___ = ps;
         // Run turns each output object into its ToString, so the assertions compare string arrays
         // rather than PSObjects.
         string[] Run(string script) => ViServerJob.RunScript(ps, script).Select(o => o.ToString()).ToArray();
         // The directory is created first so that Export-VMHostProfile can write to it; this same
         // path is read back by the import and reused for the "already exists" refusal.
         var file = Path.Combine(Directory.CreateDirectory(Root).FullName, "branch.vpf");
         Run($"Connect-VIServer -Server 127.0.0.1 -Port {server.Port} -Protocol http -User u -Password p; $h3 = Get-VMHost esx3.lab.local; " +
            "function F { process { '{0}|{1}|{2}' -f $_.Name, $_.Description, $_.ReferenceHost.Name } }");

         // F prints Name|Description|ReferenceHost; the second element shows that
         // Set-VMHostProfile emits the changed profile, with its description now branch instead of
         // standalone.
         Assert.Equal(new[] { "Branch|standalone|esx2.lab.local", "Branch|branch|esx2.lab.local" }, Run("New-VMHostProfile Branch -ReferenceHost (Get-VMHost esx2.lab.local) -Description standalone | F; Get-VMHostProfile Branch | Set-VMHostProfile -Description branch | F"));
         Assert.Equal(new[] { "Branch|branch|esx2.lab.local", "Cluster01-Profile|Cluster01 hosts|esx1.lab.local" }, Run("Get-VMHostProfile | Sort-Object Name | F"));
         // esx2 is Branch's reference host, yet piping it to Get-VMHostProfile yields
         // Cluster01-Profile, the profile the host is associated with.
         Assert.Equal("Cluster01-Profile", Run("Get-VMHost esx2.lab.local | Get-VMHostProfile | % Name").Single());
         Run($"Export-VMHostProfile -FilePath '{file}' -Profile (Get-VMHostProfile Branch); Get-VMHostProfile Branch | Remove-VMHostProfile -Confirm:$false");
         // -ErrorAction Stop makes the refusal terminating, so the catch block returns its
         // message.
         Assert.Contains("already exists", Run($"try {{ Export-VMHostProfile -FilePath '{file}' -Profile (Get-VMHostProfile Cluster01-Profile) -ErrorAction Stop }} catch {{ $_.Exception.Message }}").Single());
         Assert.Equal("Imported|from file|esx3.lab.local", Run($"Import-VMHostProfile -FilePath '{file}' -Name Imported -ReferenceHost $h3 -Description 'from file' | F").Single());
         Assert.Equal(new[] { "Cluster01-Profile", "Imported" }, Run("Get-VMHostProfile | Sort-Object Name | % Name"));

         // esx3 has no switch of the profile's and has not answered its time zone; esx1 has
         Run("Invoke-VMHostProfile -Entity $h3 -Profile (Get-VMHostProfile Imported) -AssociateOnly -Confirm:$false");
         // With -AssociateOnly the host is only linked to the profile, which is why it still
         // differs from the profile and still lacks an answer in the next two checks.
         Assert.Equal("Imported", Run("$h3 | Get-VMHostProfile | % Name").Single());
         Assert.Equal("esx3.lab.local|Virtual switch 'vSwitchA' differs from the profile on esx3.lab.local.",
            Run("Test-VMHostProfileCompliance -VMHost $h3 | % { '{0}|{1}' -f $_.VMHost.Name, ($_.IncomplianceElementList | % Description) }").Single());
         Assert.Equal("datetime.TimeZonePolicy.timeZone|Required", Run("Get-VMHostProfileRequiredInput -VMHost $h3 | % { '{0}|{1}' -f $_.Key, $_.Type }").Single());
         // esx1 under Cluster01-Profile has nothing left to answer, so the result is empty.
         Assert.Empty(Run("Get-VMHostProfileRequiredInput -VMHost (Get-VMHost esx1.lab.local) -Profile (Get-VMHostProfile Cluster01-Profile)"));
         Assert.Contains("nvalid variable", Run("try { Invoke-VMHostProfile -Entity $h3 -Variable @{ 'no.such' = 1 } -Confirm:$false -ErrorAction Stop } catch { $_.Exception.Message }").Single());
         Run("Invoke-VMHostProfile -Entity $h3 -Variable @{ 'datetime.TimeZonePolicy.timeZone' = 'Europe/Berlin' } -Confirm:$false");
         // Applying the profile with the time zone answered has created vSwitchA on esx3, which is
         // why the compliance and required-input checks that follow come back empty.
         Assert.Equal("vSwitchA|Management", Run("'{0}|{1}' -f (Get-VirtualSwitch -VMHost $h3 -Standard).Name, ((Get-VirtualPortGroup -VMHost $h3 | % Name | Sort-Object) -join ',')").Single());
         Assert.Empty(Run("Test-VMHostProfileCompliance -VMHost $h3"));
         Assert.Empty(Run("Get-VMHostProfileRequiredInput -VMHost $h3"));
         // Remove-VMHostProfile with -Entity dissociates the host, so the Get after it returns
         // nothing.
         Assert.Empty(Run("Remove-VMHostProfile -Entity $h3 -Confirm:$false; $h3 | Get-VMHostProfile"));
         Run("Disconnect-VIServer -Confirm:$false");
      }
   }
}
