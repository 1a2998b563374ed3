using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Management.Automation;
using System.Management.Automation.Runspaces;
using CiServer;
using EvteTo.VimAutomation.Cloud.Commands;
using EvteTo.VimAutomation.Cloud.Commands.Cmdlets;
using EvteTo.VimAutomation.Cloud.Impl.V1;
using EvteTo.VimAutomation.Sdk.Util10Ps.ComponentManagement;
using EvteTo.VimAutomation.ViCore.Cmdlets;
using EvteTo.VimAutomation.ViCore.Cmdlets.Commands;
using EvteTo.VimAutomation.ViCore.Impl;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Util10;
using Xunit;

namespace EvteTo.VimAutomation.Tests.CiServerJobs
{
   /// <summary>
   /// The provider side cloud cmdlets, logged in to the System organization as its administrator, against the
   /// cloud server stand-in hosted in process on a free port.
   /// </summary>
   [Collection("SdkCoreService")]
   public class CiServerProviderJobTests
   {
      /// <summary>
      /// Runs the job with the stand-in started and the administrator connected; run(script) asserts no errors,
      /// fail(script) returns the one error. With api15, the stand-in speaks API 1.5; with viServer also, and the
      /// VI stand-in it names as its VI server is connected too.
      /// </summary>
      private static void WithAdmin(Action<Inventory, Func<string, PSObject[]>, Func<string, ErrorRecord>> job, bool viServer = false, bool api15 = false)
      {
         // The administrator is the first user of the System organization.
         var inventory = Inventory.Load(Path.Combine(AppContext.BaseDirectory, CiServer.Program.DataFileName));
         var admin = inventory.Users.First(u => u.Org == inventory.SystemOrg.Name);
         using var server = new CloudApiServer(inventory);
         server.Start(LoopbackServer.FreePort());
         using var vi = viServer ? new ViServer.ViServerHost(ViServer.Inventory.Load(Path.Combine(
            Path.GetDirectoryName(typeof(ViServer.ViServerHost).Assembly.Location), "inventory.json"))) : null;
         if (viServer || api15)
         {
            // This is changed after Start but before any connection, so Connect-CIServer below is
            // the first to see the single version 1.5.
            inventory.ApiVersions = new List<string> { "1.5" };
         }
         vi?.Start(LoopbackServer.FreePort());
         const string setting = nameof(SettingsManager.InvalidCertificateAction);
         string previous = SettingsManager.SessionSettings.GetSetting<string>(setting);
         SettingsManager.InvalidCertificateAction = BadCertificateAction.Ignore;
         try
         {
            // The VI components are started even when no VI server is used.
            ComponentManager.StartComponents(new[] { typeof(CIComponentImpl), typeof(CICmdletsComponentImpl), typeof(ViCoreComponentImpl), typeof(ViCoreCmdletsComponentImpl) });
            // The VI cmdlets the jobs use, without importing their module: its providers' drives are created once
            // per process, and the ViCore module tests import it themselves.
            var state = InitialSessionState.CreateDefault2();
            if (viServer)
            {
               // Each cmdlet is registered under the Verb-Noun name from its CmdletAttribute,
               // which is the name the scripts call it by.
               foreach (var cmdlet in new[] { typeof(ConnectVIServer), typeof(DisconnectVIServer), typeof(GetVM), typeof(GetDatastore) })
               {
                  var attribute = (CmdletAttribute)Attribute.GetCustomAttribute(cmdlet, typeof(CmdletAttribute));
                  state.Commands.Add(new SessionStateCmdletEntry(attribute.VerbName + "-" + attribute.NounName, cmdlet, null));
               }
            }
            using var ps = PowerShell.Create(state);
            ps.AddCommand("Import-Module").AddParameter("Name", typeof(ConnectCIServer).Assembly.Location).Invoke();
            PSObject[] Invoke(string script)
            {
               ps.Commands.Clear();
               // The streams are cleared too, so that errors from an earlier script are not
               // counted against this one.
               ps.Streams.ClearStreams();
               return ps.AddScript(script).Invoke().ToArray();
            }
            PSObject[] Run(string script)
            {
               var output = Invoke(script);
               // On failure the message shows the script together with every error it wrote.
               Assert.True(ps.Streams.Error.Count == 0, script + ": " + string.Join("\n", ps.Streams.Error.Select(e => e.ToString())));
               return output;
            }
            ErrorRecord Fail(string script)
            {
               Invoke(script);
               // The script must write exactly one error; a terminating error would throw from
               // Invoke instead.
               return Assert.Single(ps.Streams.Error);
            }
            Run($"Connect-CIServer -Server 127.0.0.1 -Port {server.Port} -User {admin.Name} -Password {admin.Password} -Org {admin.Org}");
            if (viServer)
            {
               Run($"Connect-VIServer -Server 127.0.0.1 -Port {vi.Port} -Protocol http -User u -Password p");
            }
            try
            {
               // Whether the job passes or throws, the finally block below disconnects.
               job(inventory, Run, Fail);
            }
            finally
            {
               // Open connections are searched by the name lookups of every later test in this process.
               Invoke("Disconnect-CIServer -Confirm:$false" + (viServer ? "; Disconnect-VIServer -Confirm:$false" : ""));
            }
         }
         finally
         {
            // The caller's certificate setting is restored even when setup or the job fails.
            SettingsManager.SessionSettings.AddSetting(setting, previous);
         }
      }

      private static string[] Names(PSObject[] objects)
      {
         // Every object must carry a Name property, or .Value is read on null and throws.
         return objects.Select(o => (string)o.Properties["Name"].Value).ToArray();
      }

      [Fact]
      public void NewSetAndRemoveOrgChangeTheOrganizations()
      {
         WithAdmin((inventory, run, fail) =>
         {
            var created = Assert.Single(run("New-Org -Name lab -FullName 'Lab Org' -Description 'for tests'"));
            Assert.Equal("Lab Org", created.Properties["FullName"].Value);
            // New-Org leaves the new organization enabled.
            Assert.True(inventory.FindOrg("lab").Enabled);

            // Set-Org on two organizations, from Get-Org; the later Get-Org shows the change.
            run("Get-Org o, x | Set-Org -Description 'changed' -Enabled $false -Confirm:$false");
            Assert.All(run("Get-Org o, x"), o => Assert.Equal("changed", o.Properties["Description"].Value));
            Assert.False(inventory.FindOrg("x").Enabled);
            // Set-Org with none of the changing parameters fails instead of doing nothing.
            Assert.Equal("One of the parameters Name, FullName, Description or Enabled is required.",
               fail("Set-Org -Org o -Confirm:$false").Exception.Message);

            run("Remove-Org -Org lab -Force -Confirm:$false");
            // After lab is removed, only o and x remain, in that order.
            Assert.Equal(new[] { "o", "x" }, Names(run("Get-Org")));
         });
      }

      [Fact]
      public void GetProviderVdcAndNewSetRemoveOrgVdcWorkOnProviderVdcs()
      {
         WithAdmin((inventory, run, fail) =>
         {
            Assert.Equal(inventory.ProviderVdcs.Select(p => p.Name), Names(run("Get-ProviderVdc")));

            var created = Assert.Single(run("New-OrgVdc -Name dev -AllocationModelAllocationPool -CpuAllocationGHz 4 " +
               "-MemoryAllocationGB 8 -StorageAllocationGB 100 -Org x -ProviderVdc gold"));
            Assert.Equal("gold", created.Properties["ProviderVdc"].Value.ToString());
            // The GHz value is stored multiplied by 1000: 4 GHz gives a limit of 4000.
            Assert.Equal(4000, inventory.Vdcs.Single(d => d.Name == "dev").Cpu.Limit);

            run("Get-OrgVdc ovdc, dev | Set-OrgVdc -Description changed -VMMaxCount 20 -Confirm:$false");
            Assert.All(run("Get-OrgVdc ovdc, dev"), d => Assert.Equal(20, d.Properties["VMMaxCount"].Value));
            run("Get-OrgVdc ovdc, xvdc | Set-OrgVdc -MemoryGuaranteedPercent 50 -CpuGuaranteedPercent 25 -ThinProvisioned $true " +
               "-UseFastProvisioning $true -NetworkPool silver-pool -Confirm:$false; Set-OrgVdc -OrgVdc xvdc -VMCpuCoreMHz 2000 -Confirm:$false");
            // ovdc keeps a VMCpuCoreMHz of 1000, and only xvdc gets 2000 from the second command.
            Assert.Equal(new[] { "50 25 True True silver-pool 1000", "50 25 True True silver-pool 2000" }, run("Get-OrgVdc ovdc, xvdc | ForEach-Object { " +
               "'{0} {1} {2} {3} {4} {5}' -f $_.MemoryGuaranteedPercent, $_.CpuGuaranteedPercent, $_.ThinProvisioned, $_.UseFastProvisioning, $_.NetworkPool, $_.VMCpuCoreMHz }")
               .Select(d => d.ToString()));
            // Stored as fractions, 0.29 and 0.57 times 100 fall just below 29 and 57.
            run("Set-OrgVdc -OrgVdc ovdc -MemoryGuaranteedPercent 29 -CpuGuaranteedPercent 57 -Confirm:$false");
            // Truncating would read back 28 and 56; the values must come back as whole 29 and 57.
            Assert.Equal("29 57", run("Get-OrgVdc ovdc | ForEach-Object { '{0} {1}' -f $_.MemoryGuaranteedPercent, $_.CpuGuaranteedPercent }").Single().ToString());
            // xvdc uses the PayAsYouGo model, so a CPU allocation is refused with this message.
            Assert.StartsWith("The setting 'CpuAllocationGhz' cannot be used with the allocation model 'PayAsYouGo'",
               fail("Set-OrgVdc -OrgVdc xvdc -CpuAllocationGHz 2 -Confirm:$false").Exception.Message);

            run("Remove-OrgVdc -OrgVdc dev -Confirm:$false");
            Assert.Equal(new[] { "ovdc", "xvdc" }, Names(run("Get-OrgVdc")));
         });
      }

      [Fact]
      public void NewSetAndRemoveOrgNetworkOnANetworkPool()
      {
         WithAdmin((inventory, run, fail) =>
         {
            // An internal network takes its pool from -NetworkPool and is checked in the
            // inventory.
            run("New-OrgNetwork -Name lab-net -Org x -NetworkPool silver-pool -Gateway 10.7.0.1 -Netmask 255.255.255.0 -Internal -Confirm:$false");
            Assert.Equal("silver-pool", inventory.OrgNetworks.Single(n => n.Name == "lab-net").NetworkPool);

            run("Get-OrgNetwork lab-net, onet | Set-OrgNetwork -Description changed -Confirm:$false");
            Assert.All(run("Get-OrgNetwork lab-net, onet"), n => Assert.Equal("changed", n.Properties["Description"].Value));
            // onet is a direct network, so DNS settings for it are refused.
            Assert.Equal("The DNS settings and the static IP pool do not apply to the direct organization network 'onet'.",
               fail("Set-OrgNetwork -OrgNetwork onet -PrimaryDns 10.9.9.9 -Confirm:$false").Exception.Message);

            run("Remove-OrgNetwork -OrgNetwork lab-net -Confirm:$false");
            Assert.Equal(new[] { "onet", "xnet" }, Names(run("Get-OrgNetwork")));
         }, api15: true);
      }

      [Fact]
      public void DirectAndRoutedOrgNetworksOnExternalNetworksKeepTheirStaticIPPool()
      {
         WithAdmin((inventory, run, fail) =>
         {
            // The external networks are listed in the server's order, internet first, without
            // sorting.
            Assert.Equal(new[] { "internet", "corp-wan" }, Names(run("Search-Cloud -QueryType ExternalNetwork | Get-CIView")));
            run("New-OrgNetwork -Name dir-o -Org o -Direct -ExternalNetwork internet -Confirm:$false;" +
               "New-OrgNetwork -Name rt-x -Org x -Routed -ExternalNetwork corp-wan -NetworkPool silver-pool -Gateway 10.8.0.1 -Netmask 255.255.255.0 " +
               "-StaticIPPool '10.8.0.10 - 10.8.0.20' -Confirm:$false");
            // A direct network is not given a network pool.
            Assert.Null(inventory.OrgNetworks.Single(n => n.Name == "dir-o").NetworkPool);
            // The direct network has no pool, so its line ends in a space that Trim removes;
            // "dir-o Direct internet " becomes "dir-o Direct internet".
            Func<string[]> networks = () => run("Get-OrgNetwork dir-o, rt-x | ForEach-Object { '{0} {1} {2} {3}' -f $_.Name, $_.NetworkType, $_.ExternalNetwork, \"$($_.StaticIPPool)\" }")
               .Select(n => n.ToString().Trim()).ToArray();
            Assert.Equal(new[] { "dir-o Direct internet", "rt-x Routed corp-wan 10.8.0.10 - 10.8.0.20" }, networks());
            run("Get-OrgNetwork rt-x | Set-OrgNetwork -StaticIPPool '10.8.0.30 - 10.8.0.40' -Confirm:$false");
            Assert.Equal("rt-x Routed corp-wan 10.8.0.30 - 10.8.0.40", networks()[1]);
            Assert.Equal("The DNS settings and the static IP pool do not apply to the direct organization network 'dir-o'.",
               fail("Set-OrgNetwork -OrgNetwork dir-o -StaticIPPool '10.9.0.1 - 10.9.0.2' -Confirm:$false").Exception.Message);
         }, api15: true);
      }

      [Fact]
      public void GetRolesUsersDatastoresAndOrgVdcNetworksAsTheSystemAdministrator()
      {
         WithAdmin((inventory, run, fail) =>
         {
            // The roles and the users both come back sorted by name.
            Assert.Equal(inventory.Roles.Select(r => r.Name).OrderBy(n => n), Names(run("Get-CIRole")));
            Assert.Equal(new[] { "v", "w" }, Names(run("Get-CIRole 'vApp User' | Get-CIUser")));
            Assert.Equal(inventory.Users.Select(u => u.Name).OrderBy(n => n), Names(run("Get-CIUser")));
            Assert.Equal(new[] { "sata-1", "ssd-1" }, Names(run("Get-CIDatastore")));
            Assert.Equal(new[] { "ssd-1" }, Names(run("Get-ProviderVdc gold | Get-CIDatastore")));
            // -Id accepts the array of every datastore Id and returns all of them.
            Assert.Equal(new[] { "sata-1", "ssd-1" }, Names(run("Get-CIDatastore -Id (Get-CIDatastore).Id")));
            Assert.Equal(inventory.OrgVdcNetworks.Select(n => n.Name), Names(run("Get-OrgVdcNetwork")));
            Assert.Equal("192.168.20.1", Assert.Single(run("Get-OrgVdc xvdc | Get-OrgVdcNetwork")).Properties["DefaultGateway"].Value.ToString());
            // A name that is not found is quoted in the error message.
            Assert.Contains("'nope'", fail("Get-CIRole nope").Exception.Message);
         });
      }

      [Fact]
      public void AccessControlRulesOfAllOrganizationsAsTheSystemAdministrator()
      {
         WithAdmin((inventory, run, fail) =>
         {
            Func<string, string[]> rules = script => run(script + " | ForEach-Object { '{0} {1} {2}' -f $_.Entity.Name, $_.User.Name, $_.AccessLevel }")
               .Select(r => r.ToString()).ToArray();
            // The inventory starts with only one rule, on base for v.
            Assert.Equal(new[] { "base v Read" }, rules("Get-CIAccessControlRule"));
            Assert.Equal(new[] { "base v Read" }, rules("Get-CIAccessControlRule -Entity base"));
            run("New-CIAccessControlRule -Entity (Get-CIVApp web) -User (Get-CIUser v) -AccessLevel ReadWrite -Confirm:$false");
            Assert.Equal(new[] { "base v Read", "web v ReadWrite" }, rules("Get-CIAccessControlRule -User v"));
            run("Get-CIVApp web | Get-CIAccessControlRule | Set-CIAccessControlRule -AccessLevel FullControl -Confirm:$false");
            // Only web's rule is listed from the vApps; the base rule is not reached this way.
            Assert.Equal(new[] { "web v FullControl" }, rules("Get-CIVApp | Get-CIAccessControlRule"));
            run("Get-CIVApp web | Get-CIAccessControlRule | Remove-CIAccessControlRule -Confirm:$false");
            Assert.Empty(inventory.VApps.Single(v => v.Name == "web").AccessSettings);
            Assert.Contains("'nope'", fail("Get-CIAccessControlRule -User nope").Exception.Message);
         });
      }

      [Fact]
      public void VAppNetworksAndNetworkAdaptersOfAllOrganizationsAreReadAndSet()
      {
         WithAdmin((inventory, run, fail) =>
         {
            // Both vApps have one network, and both are named onet.
            Assert.Equal(new[] { "onet", "onet" }, Names(run("Get-CIVAppNetwork")));
            Assert.Equal(new[] { "db", "web" }, run("Get-CIVApp | Get-CIVAppNetwork | ForEach-Object { $_.VApp.Name }").Select(v => v.ToString()));
            run("Get-CIVApp web, db | Get-CIVAppNetwork | Set-CIVAppNetwork -DnsSuffix lab.example -Confirm:$false");
            Assert.All(inventory.VApps, v => Assert.Equal("lab.example", v.Networks.Single().DnsSuffix));

            // The adapter addresses are sorted because the order they come back in is not
            // compared.
            Assert.Equal(new[] { "10.0.0.11", "10.0.0.12", "10.0.0.21" }, run("Get-CINetworkAdapter | ForEach-Object { $_.IPAddress }").Select(a => a.ToString()).OrderBy(a => a));
            run("Get-CIVM web-1, db-1 | Get-CINetworkAdapter | Set-CINetworkAdapter -Connected:$false -Confirm:$false");
            // BaseObject unwraps the PSObject, so the booleans compare as false, not as wrappers.
            Assert.Equal(new object[] { false, false }, run("Get-CIVM web-1, db-1 | Get-CINetworkAdapter | ForEach-Object { $_.Connected }").Select(c => c.BaseObject));
            Assert.Contains("'nope'", fail("Get-CIVAppNetwork -VApp nope").Exception.Message);
         });
      }

      [Fact]
      public void VMsTemplatesAndProviderRecordsOfAllOrganizationsAreFound()
      {
         WithAdmin((inventory, run, fail) =>
         {
            Assert.Equal(new[] { "large-1", "small-1" }, Names(run("Get-CIVMTemplate")));
            Assert.Equal(new[] { "linux-large", "linux-small" }, Names(run("Search-Cloud -QueryType AdminCatalogItem | Sort-Object Name")));
            Assert.Equal(new[] { "db:4", "web:4" }, run("Get-CIVApp | Sort-Object Name | ForEach-Object { '{0}:{1}' -f $_.Name, $_.CpuCount }").Select(c => c.ToString()));
            Assert.Equal(new[] { "db-1", "web-1", "web-2" }, Names(run("Get-CIVM -Org o, x")));
            Assert.Equal(new[] { "gold-pool", "silver-pool" }, Names(run("Search-Cloud -QueryType NetworkPool | Get-CIView")));
            Assert.Equal(new[] { "gold", "silver" }, Names(run("Search-Cloud -QueryType ProviderVdc")));
            Assert.Equal(inventory.ExternalNetworks.Select(n => n.Name), Names(run("Search-Cloud -QueryType ExternalNetwork")));
            // -ErrorAction Stop makes the failure terminating; catching it and writing it again
            // turns it into the one error record that fail expects.
            Assert.Equal("Could not find ExternalNetwork with name 'nope'.",
               fail("try { New-OrgNetwork -Name direct -Org o -Direct -ExternalNetwork nope -ErrorAction Stop -Confirm:$false } catch { Write-Error $_.Exception.Message }").Exception.Message);
         }, api15: true);
      }

      [Fact]
      public void AddCIDatastoreAddsADatastoreOfTheViServerToAProviderVdc()
      {
         WithAdmin((inventory, run, fail) =>
         {
            // A datastore of the VI server is piped straight into Add-CIDatastore for the cloud
            // side.
            var added = Assert.Single(run("Get-Datastore datastore1 | Add-CIDatastore -ProviderVdc silver -Confirm:$false"));
            Assert.Equal("datastore1", added.Properties["Name"].Value);
            Assert.Equal(new[] { "datastore1", "sata-1" }, Names(run("Get-ProviderVdc silver | Get-CIDatastore")));
            Assert.Equal(new[] { "datastore1", "sata-1", "ssd-1" }, Names(run("Get-CIDatastore")));
            Assert.Contains("'nope'", fail("Get-CIDatastore nope").Exception.Message);
         }, viServer: true);
      }

      [Fact]
      public void ImportCIVAppAndImportCIVAppTemplateTakeAVmOfTheViServer()
      {
         WithAdmin((inventory, run, fail) =>
         {
            // ForEach-Object gives each VM its own vApp name, as imported- followed by the VM's
            // name.
            run("Get-VM web01, db01 | ForEach-Object { Import-CIVApp -VM $_ -OrgVdc ovdc -Name ('imported-' + $_.Name) -Confirm:$false }");
            Assert.Equal(new[] { "db01", "web01" }, Names(run("Get-CIVApp imported-* | Get-CIVM")).OrderBy(n => n));
            Assert.Equal("ovdc", inventory.VApps.Single(v => v.Name == "imported-web01").Vdc);

            // With -NoCopy, db01 goes into the existing vApp web and web01 into db, in a single
            // script.
            run("Import-CIVApp -VM (Get-VM db01) -VApp (Get-CIVApp web) -NoCopy -Confirm:$false; Get-VM web01 | Import-CIVApp -VApp (Get-CIVApp db) -NoCopy -Confirm:$false");
            Assert.Equal(new[] { "db01", "web-1", "web-2" }, Names(run("Get-CIVApp web | Get-CIVM")));
            // The imported VM is appended after the VMs the vApp already had.
            Assert.Equal("db01", inventory.VApps.Single(v => v.Name == "web").Vms.Last().Name);

            run("Get-VM web01 | Import-CIVAppTemplate -OrgVdc ovdc -Catalog base -Name web-template -Confirm:$false");
            Assert.Equal(new[] { "web01" }, Names(run("Get-CIVAppTemplate web-template | Get-CIVMTemplate")));
            // Importing under a name already used in the catalog fails instead of adding a second
            // template.
            Assert.Equal("A vApp template named 'linux-small' already exists in the catalog 'base'.",
               fail("Get-VM web01 | Import-CIVAppTemplate -OrgVdc ovdc -Catalog base -Name linux-small -Confirm:$false").Exception.Message);
         }, viServer: true);
      }
   }
}
