/*
 * Runs the image builder's PowerShell cmdlets end to end against an image factory server hosted in
 * process and fed from depot.json. The client side reads its server URL from an environment
 * variable once per process. For that reason the constructor fixes the URL the first time, and
 * then starts each test's fresh server on that URL's port. If the port is taken, the constructor
 * leaves ps null and each test returns at once. Run executes a script and fails on any error it
 * writes, and Fails turns a stopping error into its message. Together they let the tests assert on
 * cmdlet output and error text.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Management.Automation;
using System.Management.Automation.Runspaces;
using System.Net;
using EvteTo.ImageBuilder.Commands;
using EvteTo.ImageBuilder.Impl;
using ImageFactory;
using Xunit;
using Xunit.Abstractions;

namespace EvteTo.VimAutomation.Tests.ImageFactoryJobs
{
    /// <summary>
    /// The image builder cmdlets against the image factory stand-in hosted in process, each test on a fresh
    /// stand-in with the depots of its depot.json at hand.
    /// </summary>
    public class ImageFactoryJobTests : IDisposable
    {
        /// <summary>
        /// Main and Acme are the two depots that depot.json serves. Any other URL, such as the
        /// .../none/ depot used below, fails to connect.
        /// </summary>
        private const string Main = "http://depot.test/main/index.xml", Acme = "http://depot.test/acme/index.xml";

        private readonly ImageFactoryServer server;
        private readonly PowerShell ps;

        public ImageFactoryJobTests(ITestOutputHelper output)
        {
            // IfServer.Instance reads the URL once, on first use, and keeps it for the process: set it
            // before any cmdlet runs, and host the stand-in on the port that URL names.
            if (string.IsNullOrEmpty(Environment.GetEnvironmentVariable(IfServer.UrlVariable)))
            {
                // The URL is set only when the variable is unset, so later test instances in the
                // same process reuse the first port chosen.
                Environment.SetEnvironmentVariable(IfServer.UrlVariable, $"http://127.0.0.1:{LoopbackServer.FreePort()}{ImageFactoryServer.Path}");
            }
            var url = new Uri(Environment.GetEnvironmentVariable(IfServer.UrlVariable));
            var standIn = new ImageFactoryServer(Path.Combine(AppContext.BaseDirectory, "depot.json"));
            try
            {
                standIn.Start(url.Port);
            }
            catch (HttpListenerException e)
            {
                // The failure is logged rather than thrown. With ps left null, every test below
                // returns at its first line.
                output.WriteLine($"Skipped: the image factory client is fixed to {url}, whose port is taken ({e.Message}).");
                return;
            }
            server = standIn;
            ps = PowerShell.Create(InitialSessionState.CreateDefault2());
            // Imports the cmdlet module from the assembly that holds AddDepot. Clearing the
            // commands afterwards keeps Import-Module out of the next Invoke.
            ps.AddCommand("Import-Module").AddParameter("Name", typeof(AddDepot).Assembly.Location).Invoke();
            ps.Commands.Clear();
        }

        public void Dispose()
        {
            // Both fields may be null when the constructor returned early.
            ps?.Dispose();
            server?.Stop();
        }

        /// <summary>Runs the script, which must write no error; its output as strings.</summary>
        private string[] Run(string script)
        {
            // Clearing commands and streams first keeps earlier scripts and their errors or
            // warnings from leaking into this result.
            ps.Commands.Clear();
            ps.Streams.ClearStreams();
            // Null outputs stay null in the array instead of throwing in ToString.
            var output = ps.AddScript(script).Invoke().Select(o => o?.ToString()).ToArray();
            Assert.True(ps.Streams.Error.Count == 0, script + ": " + string.Join("\n", ps.Streams.Error));
            return output;
        }

        /// <summary>The message of the error the script stops on.</summary>
        private string Fails(string script)
        {
            // $ErrorActionPreference 'Stop' makes any error stop the block, and the catch emits
            // its message as the single output. If nothing fails, the block emits 'no error'
            // instead, so the assertion shows that string.
            return Assert.Single(Run("& { $ErrorActionPreference = 'Stop'; try { " + script + "; 'no error' } catch { $_.Exception.Message } }"));
        }

        [Fact]
        public void DepotsAreAddedListedAndRemoved()
        {
            if (ps == null) return;
            // Invokes directly, not through Run, because an error is expected here: the third
            // depot does not exist.
            ps.AddScript($"Add-EsxSoftwareDepot {Main}, {Acme}, http://depot.test/none/index.xml").Invoke();
            // Only the part of FullyQualifiedErrorId before the first comma is compared, which is
            // the error id.
            Assert.Equal("ConnectDepotError", Assert.Single(ps.Streams.Error).FullyQualifiedErrorId.Split(',')[0]);

            // The failed depot must not be listed. Run clears the error from the previous step
            // first.
            Assert.Equal(new[] { Main, Acme }, Run("Get-EsxSoftwareDepot | % DepotUrl"));
            Assert.Equal(new[] { "Base-1.0-standard", "Base-1.0-no-tools", "Acme-1.0-storage" }, Run("Get-EsxImageProfile | % Name"));
            Run("Get-EsxSoftwareDepot | ? DepotUrl -eq " + Acme + " | Remove-EsxSoftwareDepot");
            Assert.Equal(new[] { Main }, Run("Get-EsxSoftwareDepot | % DepotUrl"));
            // Removing a depot a second time is an error that names the depot.
            Assert.Equal("Depot " + Acme + " is not connected.", Fails("Remove-EsxSoftwareDepot " + Acme));
        }

        [Fact]
        public void ProfilesAreSetComparedAndRemoved()
        {
            if (ps == null) return;
            // The clones come from the depot profiles, which are read-only. The clones themselves
            // are editable.
            Run($"Add-EsxSoftwareDepot {Main}, {Acme}; New-EsxImageProfile -CloneProfile Base-1.0-standard Mine-A Me; New-EsxImageProfile -CloneProfile Acme-1.0-storage Mine-B Me");

            // One call renames the profile, changes its vendor and level, and replaces its package
            // list with base and net-e1.
            Run("Set-EsxImageProfile Mine-A -Name Mine-A2 -Vendor You -AcceptanceLevel CommunitySupported -SoftwarePackage base, net-e1");
            Run("Set-EsxImageProfile Mine-B -AcceptanceLevel EvteToCertified -SoftwarePackage base, net-e1");
            Assert.Equal(new[] { "Mine-A2 You CommunitySupported base net-e1", "Mine-B Me EvteToCertified base net-e1" },
                Run("Get-EsxImageProfile Mine* | % { '{0} {1} {2} {3}' -f $_.Name, $_.Vendor, $_.AcceptanceLevel, ($_.VibList.Name -join ' ') }"));
            Assert.StartsWith("Image Profile Base-1.0-standard cannot be modified because it is marked as read-only.", Fails("Set-EsxImageProfile Base-1.0-standard -Vendor X"));

            // Formats a comparison on one line: the equality flags, the reference and compared
            // levels, and the only-in and downgrade lists.
            string diff = "% { '{0} {1} {2}>{3} only-ref:{4} only-comp:{5} down:{6}' -f $_.Equal, $_.PackagesEqual, $_.RefAcceptanceLevel, $_.CompAcceptanceLevel, ($_.OnlyInRef -join ','), ($_.OnlyInComp -join ','), ($_.DowngradeFromRef -join ',') }";
            // no-tools lacks the tools-light package of the standard profile, so that package
            // appears only in the reference.
            Assert.Equal("False False PartnerSupported>EvteToCertified only-ref:Acme_bootbank_tools-light_3.0.0-1 only-comp: down:",
                Assert.Single(Run("Compare-EsxImageProfile Base-1.0-standard Base-1.0-no-tools | " + diff)));
            // Acme's storage profile carries net-e1 2.1.0-1.10 where no-tools has 2.2.0-1.20, so
            // the package shows as a downgrade. storage-x appears only in the compared profile.
            Assert.Equal("False False EvteToCertified>PartnerSupported only-ref: only-comp:Acme_bootbank_storage-x_1.2.0-1 down:Evteto_bootbank_net-e1_2.1.0-1.10",
                Assert.Single(Run("Compare-EsxImageProfile Base-1.0-no-tools Acme-1.0-storage | " + diff)));
            Assert.Contains("No image profile has a name that matches 'Nope'.", Fails("Compare-EsxImageProfile Base-1.0-no-tools Nope"));

            // -WhatIf must remove nothing, as the next assertion checks.
            Run("Get-EsxImageProfile Mine* | Remove-EsxImageProfile -WhatIf");
            Assert.Equal(new[] { "Mine-A2", "Mine-B" }, Run("Get-EsxImageProfile Mine* | % Name"));
            Run("Get-EsxImageProfile Mine* | Remove-EsxImageProfile");
            // Only the clones go away. The depot profiles stay, in their original order.
            Assert.Equal(new[] { "Base-1.0-standard", "Base-1.0-no-tools", "Acme-1.0-storage" }, Run("Get-EsxImageProfile | % Name"));
            Assert.Contains("No image profile has a name that matches 'Mine-B'.", Fails("Remove-EsxImageProfile Mine-B"));
        }

        [Fact]
        public void PackagesAreAddedToAndRemovedFromAProfile()
        {
            if (ps == null) return;
            // The clone is created with PartnerSupported, so packages from the Acme depot can be
            // added to it.
            Run($"Add-EsxSoftwareDepot {Main}, {Acme}; New-EsxImageProfile -CloneProfile Base-1.0-no-tools Mine-C Me -AcceptanceLevel PartnerSupported");
            string names = "Get-EsxImageProfile Mine-C | % { $_.VibList.Guid -join ' ' }";

            Run("Add-EsxSoftwarePackage Mine-C tools-light, storage-x");
            // Added packages follow the existing ones, in the order they were named.
            Assert.Equal("Evteto_bootbank_base_1.0.0-1.10 Evteto_bootbank_net-e1_2.2.0-1.20 Acme_bootbank_tools-light_3.0.0-1 Acme_bootbank_storage-x_1.2.0-1", Assert.Single(Run(names)));
            Assert.Equal("Package net-e1-compat 1.0.0-1 conflicts with net-e1 2.2.0-1.20.", Fails("Add-EsxSoftwarePackage Mine-C net-e1-compat"));
            Assert.StartsWith("Image Profile Base-1.0-standard cannot be modified", Fails("Add-EsxSoftwarePackage Base-1.0-standard storage-x"));

            Run("Remove-EsxSoftwarePackage Mine-C tools-light, storage-x");
            // net-e1 needs base-api Later 1.0, and removing base would leave that requirement
            // unmet, so the removal is refused.
            Assert.Equal("Package net-e1 2.2.0-1.20 needs base-api Later 1.0, which no package of the profile provides.", Fails("Remove-EsxSoftwarePackage Mine-C base"));
            // A package that is not in the profile is only warned about, so Run passes. The
            // warning is then read from the stream that Run left in place.
            Run("Remove-EsxSoftwarePackage Mine-C storage-x");
            Assert.Equal("Package storage-x could not be found in image profile Mine-C, not removing.", Assert.Single(ps.Streams.Warning).Message);
            Assert.Equal("Evteto_bootbank_base_1.0.0-1.10 Evteto_bootbank_net-e1_2.2.0-1.20", Assert.Single(Run(names)));
        }

        [Fact]
        public void PackagesAreReadFromTheirUrls()
        {
            if (ps == null) return;
            Run($"Add-EsxSoftwareDepot {Main}");
            // Packages are read straight from file URLs inside the depots and keep their order in
            // the output.
            Assert.Equal(new[] { "base 1.0.0-1.10 Evteto", "storage-x 1.2.0-1 Acme" }, Run("Get-EsxSoftwarePackage -PackageUrl http://depot.test/main/vib20/base/base-1.0.0-1.10.vib, "
                + "http://depot.test/acme/vib20/storage-x/storage-x-1.2.0-1.vib | % { '{0} {1} {2}' -f $_.Name, $_.Version, $_.Vendor }"));
            Assert.Equal("Could not read a package from http://depot.test/main/nope.vib: no package file found there.", Fails("Get-EsxSoftwarePackage -PackageUrl http://depot.test/main/nope.vib"));
        }

        /// <summary>Exports with -RunAsync: the tasks Wait-Task takes, each file there once they are done; a profile that is not there.</summary>
        [Fact]
        public void ProfilesAreExportedAsynchronously()
        {
            if (ps == null) return;
            // Each export test uses its own temporary folder, deleted afterwards even when an
            // assertion fails.
            string folder = Directory.CreateTempSubdirectory("imagefactory-jobs").FullName;
            try
            {
                // Wait-Task's module (its drives may be there already from another test's import in this process)
                ps.AddCommand("Import-Module").AddParameter("Name", typeof(EvteTo.VimAutomation.ViCore.Cmdlets.Commands.WaitTask).Assembly.Location).Invoke();
                Run($"Add-EsxSoftwareDepot {Main}, {Acme}; Set-Location '{folder}'");
                // With -RunAsync the exports return tasks. Wait-Task waits on both tasks before
                // the files are checked below.
                Run("$j = Export-EsxImageProfile Base-1.0-no-tools -ExportToIso -FilePath no-tools.iso -RunAsync; $k = Export-EsxImageProfile Acme-1.0-storage -ExportToBundle acme.zip -RunAsync; Wait-Task -Task $j, $k | Out-Null");
                // The ISO is checked only for the module line that lists the profile's packages,
                // joined by " --- ".
                Assert.Contains("modules=base.v00 --- net-e1.v00\n", File.ReadAllText(Path.Combine(folder, "no-tools.iso")));
                using (var bundle = ZipFile.OpenRead(Path.Combine(folder, "acme.zip")))
                {
                    // Four entries: metadata.xml plus the profile's three packages, as the
                    // synchronous test lists in full.
                    Assert.Equal(4, bundle.Entries.Count);
                }
                // An unknown profile still fails with a message even when the export was asked to
                // run asynchronously.
                Assert.Contains("No image profile has a name that matches 'Nope'.", Fails("Export-EsxImageProfile Nope -ExportToIso nope.iso -RunAsync"));
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void ProfilesAreExportedToBundlesAndImages()
        {
            if (ps == null) return;
            string folder = Directory.CreateTempSubdirectory("imagefactory-jobs").FullName;
            try
            {
                Run($"Add-EsxSoftwareDepot {Main}, {Acme}; Set-Location '{folder}'");
                // The bundle path works both through -FilePath and as a positional argument.
                Run("Export-EsxImageProfile Base-1.0-standard -ExportToBundle -FilePath standard.zip; Export-EsxImageProfile Acme-1.0-storage -ExportToBundle acme.zip");
                Run("Export-EsxImageProfile Base-1.0-no-tools -ExportToIso -FilePath no-tools.iso; Export-EsxImageProfile Acme-1.0-storage -ExportToIso acme.iso");

                using (var bundle = ZipFile.OpenRead(Path.Combine(folder, "acme.zip")))
                {
                    // The bundle's entries are in this order: metadata first, then each package
                    // under vib20, in a folder named after the package and a file named after its
                    // Guid.
                    Assert.Equal(new[] { "metadata.xml", "vib20/base/Evteto_bootbank_base_1.0.0-1.10.vib", "vib20/net-e1/Evteto_bootbank_net-e1_2.1.0-1.10.vib",
                        "vib20/storage-x/Acme_bootbank_storage-x_1.2.0-1.vib" }, bundle.Entries.Select(e => e.FullName));
                }
                using (var bundle = ZipFile.OpenRead(Path.Combine(folder, "standard.zip")))
                {
                    Assert.Equal(4, bundle.Entries.Count);
                }
                Assert.Contains("modules=base.v00 --- net-e1.v00\n", File.ReadAllText(Path.Combine(folder, "no-tools.iso")));
                // Acme's storage profile adds storage-x after the same two modules.
                Assert.Contains("modules=base.v00 --- net-e1.v00 --- storage-x.v00\n", File.ReadAllText(Path.Combine(folder, "acme.iso")));
                Assert.Contains("No image profile has a name that matches 'Nope'.", Fails("Export-EsxImageProfile Nope -ExportToIso nope.iso"));
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }
    }
}
