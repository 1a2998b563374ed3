/*
 * Drives the cloud cmdlets end to end: Run serves a loaded inventory over a local API server,
 * connects a PowerShell session to it, hands each test a script runner, then disconnects and
 * checks that the server holds no open session. The same inventory object backs the server and is
 * passed to each test. A test can therefore check the server's records directly after a cmdlet
 * changes them, and can change them itself before a cmdlet reads them. The runner clears the
 * pipeline and the error stream before each script, which lets Error read the one error of the
 * latest script. The certificate setting is saved before connecting and put back in a finally
 * block, and the xUnit Collection attribute keeps these tests from running in parallel with others
 * of that collection.
 */
using System;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Management.Automation;
using System.Management.Automation.Runspaces;
using CiServer;
using EvteTo.VimAutomation.Cloud.Commands;
using EvteTo.VimAutomation.Cloud.Commands.Cmdlets;
using EvteTo.VimAutomation.Cloud.Impl.V1;
using EvteTo.VimAutomation.Sdk.Util10Ps.ComponentManagement;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Util10;
using Xunit;

namespace EvteTo.VimAutomation.Tests.CiServerJobs
{
   /// <summary>
   /// The tenant's cloud cmdlets (an organization user's vApps, VMs, templates, ...) against the cloud server
   /// stand-in hosted in process, each test on its own copy of the inventory.
   /// </summary>
   [Collection("SdkCoreService")]
   public class CiServerTenantJobTests
   {
      /// <summary>Connects as the inventory's first user (certificate Ignore for the session), runs the job, disconnects.
      /// The server tells <paramref name="log"/> of each request before it answers (a throw drops the request).</summary>
      private static void Run(Action<Inventory, Func<string, Collection<PSObject>>, PowerShell> job, Action<string> log = null)
      {
         // The inventory is read from the data file beside the test assembly, and this one object
         // is given both to the server and to the job.
         var inventory = Inventory.Load(Path.Combine(AppContext.BaseDirectory, CiServer.Program.DataFileName));
         // The first user's name, password and Org become the connection's credentials.
         var user = inventory.Users[0];
         // The using declaration disposes the server when Run returns, which is after the finally
         // block has restored the setting; a null log means no request hook.
         using var server = new CloudApiServer(inventory) { Log = log };
         // The server listens on a port that is free at this moment; Connect-CIServer later reads
         // server.Port rather than a fixed number.
         server.Start(LoopbackServer.FreePort());
         const string setting = nameof(SettingsManager.InvalidCertificateAction);
         // The current value is read by the setting's own name (nameof yields
         // "InvalidCertificateAction"), so the finally block can write exactly that value back,
         // even if it was null.
         string previous = SettingsManager.SessionSettings.GetSetting<string>(setting);
         SettingsManager.InvalidCertificateAction = BadCertificateAction.Ignore;
         try
         {
            // Startup runs inside the try, so a failure here still restores the certificate
            // setting.
            ComponentManager.StartComponents(new[] { typeof(CIComponentImpl), typeof(CICmdletsComponentImpl) });
            using var ps = PowerShell.Create(InitialSessionState.CreateDefault2());
            // The module is imported from the file of the assembly that defines ConnectCIServer,
            // so the session runs the cmdlets built with these tests.
            ps.AddCommand("Import-Module").AddParameter("Name", typeof(ConnectCIServer).Assembly.Location).Invoke();
            // AddCommand appends to the current pipeline, so without this Clear, Connect-CIServer
            // would be piped after Import-Module and Import-Module would run again.
            ps.Commands.Clear();
            // Server is given as a one-item array holding the loopback address, and the port comes
            // from the running server.
            ps.AddCommand("Connect-CIServer").AddParameter("Server", new[] { "127.0.0.1" }).AddParameter("Port", server.Port)
               .AddParameter("User", user.Name).AddParameter("Password", user.Password).AddParameter("Org", user.Org).Invoke();
            // Streams accumulate over invocations, so this also proves the import raised no error.
            Assert.Empty(ps.Streams.Error);
            // Under Ignore the certificate's reasons and the note come as one warning, with no empty one before it.
            Assert.Single(ps.Streams.Warning, w => w.Message.Contains("Ignore"));
            Assert.DoesNotContain(ps.Streams.Warning, w => w.Message.Trim().Length == 0);
            // The runner clears both the commands and the error stream before each script, so each
            // call runs only its own text and errors from earlier calls cannot satisfy or break
            // later checks; warnings are not cleared.
            Func<string, Collection<PSObject>> script = text =>
            {
               ps.Commands.Clear();
               ps.Streams.Error.Clear();
               return ps.AddScript(text).Invoke();
            };
            // The job gets the shared inventory, the runner and the PowerShell instance, so it can
            // inspect streams and session variables.
            job(inventory, script, ps);
            // Disconnecting goes through the runner too, and its errors are not checked; a test
            // that already disconnected still reaches the OpenSessions check.
            script("Disconnect-CIServer -Confirm:$false");
            Assert.Equal(0, server.Api.OpenSessions);
         }
         finally
         {
            // This runs even when an assertion in the job throws, so later tests see the setting
            // as it was.
            SettingsManager.SessionSettings.AddSetting(setting, previous);
         }
      }

      private static string Error(PowerShell ps)
      {
         // Assert.Single fails on zero errors as well as on more than one, so a test using Error
         // demands exactly one error from its latest script.
         return Assert.Single(ps.Streams.Error).Exception.Message;
      }

      [Fact]
      public void ServerGivenByNameIsTheConnectionOfThatName()
      {
         Run((inventory, run, ps) =>
         {
            // The server is picked by the name it was connected under, and Sort-Object makes the
            // vApp order fixed as db, web.
            Assert.Equal(new[] { "db", "web" }, run("Get-CIVApp -Server 127.0.0.1 | Sort-Object Name").Select(v => v.Properties["Name"].Value));
            // The wildcard '*' matches every connection; the orgs are compared in the order the
            // cmdlet returns them.
            Assert.Equal(new[] { "o", "x" }, run("Get-Org -Server '*'").Select(o => o.Properties["Name"].Value));
            Assert.Empty(ps.Streams.Error);
            // An unknown server name yields one error rather than an empty result.
            run("Get-Org -Server nope");
            Assert.Contains("Could not find CIServer with name 'nope'", Error(ps));
            run("Disconnect-CIServer -Server 127.0.0.1 -Confirm:$false");
            Assert.Empty(ps.Streams.Error);
            // GetVariable returns object, so the cast lets Assert.Empty check that
            // DefaultCIServers holds no connection after the named disconnect.
            Assert.Empty((System.Collections.IEnumerable)ps.Runspace.SessionStateProxy.GetVariable("DefaultCIServers"));
         });
      }

      [Fact]
      public void RolesAndOrgVdcNetworksAreReadByAnOrganizationUser()
      {
         Run((inventory, run, ps) =>
         {
            // The cmdlet's output order must equal the inventory's role names sorted by OrderBy,
            // so the roles are expected to come back already sorted by name.
            Assert.Equal(inventory.Roles.Select(r => r.Name).OrderBy(n => n), run("Get-CIRole").Select(r => r.Properties["Name"].Value));
            Assert.Equal(2, run("(Get-CIRole 'vApp User').Rights.Count").Single().BaseObject);
            // The role is renamed directly in the shared inventory, and the server serves the new
            // name; the '&' has to survive the lookup by name for the count to match.
            inventory.Roles.Single(r => r.Name == "vApp User").Name = "R&D User";
            Assert.Equal(2, run("(Get-CIRole 'R&D User').Rights.Count").Single().BaseObject);
            // The network's OrgVdc property resolves to the VDC object, read here through its
            // Name.
            Assert.Equal("ovdc", run("(Get-OrgVdcNetwork ovdc-net).OrgVdc.Name").Single().ToString());
            Assert.Empty(ps.Streams.Error);
            run("Get-CIRole nope");
            Assert.Contains("Could not find CIRole with Name 'nope'", Error(ps));
         });
      }

      [Fact]
      public void AVAppOwnersDetailsAreLoadedAgainAfterALoadThatFailed()
      {
         // Both lambdas capture this flag: the job turns it on and off, and the server's log hook
         // reads it for each request.
         bool down = false;
         Run((inventory, run, ps) =>
         {
            // The owner object is kept in a session variable, so the same object is read again
            // below.
            run("$owner = (Get-CIVApp web).Owner");
            Assert.Empty(ps.Streams.Error);
            // The connection drops while the owner's details are first read (PowerShell gives null for a
            // property that fails); a later read loads them.
            down = true;
            // While the flag is set, each request for user details throws in the hook and is
            // dropped, so this first read yields null.
            Assert.Null(run("$owner.FullName").Single());
            down = false;
            // The null-conditional ToString turns a null result into a failed assertion instead of
            // a NullReferenceException.
            Assert.Equal("Una User", run("$owner.FullName").Single()?.ToString());
            // Enabled comes back as a boolean in the same details that were loaded by the second
            // read.
            Assert.Equal(true, run("$owner.Enabled").Single().BaseObject);
            Assert.Empty(ps.Streams.Error);
         }, line =>
         {
            // An ordinal prefix match on the request line drops only GET requests for admin user
            // details, and only while the flag is set.
            if (down && line.StartsWith("GET /api/admin/user/", StringComparison.Ordinal))
            {
               throw new IOException("connection dropped");
            }
         });
      }

      [Fact]
      public void VAppsAndTheirNetworksAreFoundByTheOrgNetworkTheyConnectTo()
      {
         Run((inventory, run, ps) =>
         {
            // Each network is formatted as "network vApp" and the strings are sorted, giving "onet
            // db" before "onet web".
            Assert.Equal(new[] { "onet db", "onet web" }, run("Get-CIVAppNetwork -ParentOrgVdcNetwork (Get-OrgNetwork onet) | ForEach-Object { '{0} {1}' -f $_.Name, $_.VApp.Name } | Sort-Object")
               .Select(n => n.ToString()));
            Assert.Equal(new[] { "db", "web" }, run("Get-CIVApp -OrgVdcNetwork (Get-OrgNetwork onet) | Sort-Object Name").Select(v => v.Properties["Name"].Value));
            // Two VMs on one network give that network once.
            Assert.Equal("onet", run("Get-OrgNetwork -VM (Get-CIVM web-1, web-2)").Single().Properties["Name"].Value);
            // A vApp from a template gets the network its VMs connect to, so a routed network is added beside it.
            run("New-CIVApp -Name small -VAppTemplate linux-small; New-CIVAppNetwork -VApp small -ParentOrgVdcNetwork (Get-OrgNetwork onet) -Routed -Name routed " +
               "-Gateway 192.168.9.1 -Netmask 255.255.255.0 -Confirm:$false");
            Assert.Empty(ps.Streams.Error);
            // The template's network comes first, with the routed network added after it.
            Assert.Equal(new[] { "onet", "routed" }, inventory.VApps.Single(v => v.Name == "small").Networks.Select(n => n.Name));
            run("Get-CIVApp -OrgVdcNetwork nope");
            // The message quotes the unknown network name.
            Assert.Contains("'nope'", Error(ps));
         });
      }

      [Fact]
      public void TemplatesAreImportedFromOvfPackagesAndTheirStorageLeaseSet()
      {
         Run((inventory, run, ps) =>
         {
            // Each run writes its package to a fresh temporary folder.
            string folder = Directory.CreateTempSubdirectory().FullName;
            // The envelope lists one file, app.vmdk, of size 4, and two virtual systems. Only the
            // first has hardware items, with quantities 2 and 2048, which are later expected as
            // that VM's CPU count and memory in MB.
            File.WriteAllText(Path.Combine(folder, "app.ovf"), "<Envelope xmlns='http://schemas.dmtf.org/ovf/envelope/1' xmlns:ovf='http://schemas.dmtf.org/ovf/envelope/1'>" +
               "<References><File ovf:href='app.vmdk' ovf:size='4'/></References><VirtualSystemCollection><VirtualSystem ovf:id='app-1'><VirtualHardwareSection " +
               "xmlns:rasd='http://schemas.dmtf.org/wbem/wscim/1/cim-schema/2/CIM_ResourceAllocationSettingData'><Item><rasd:ResourceType>3</rasd:ResourceType>" +
               "<rasd:VirtualQuantity>2</rasd:VirtualQuantity></Item><Item><rasd:ResourceType>4</rasd:ResourceType><rasd:VirtualQuantity>2048</rasd:VirtualQuantity></Item></VirtualHardwareSection></VirtualSystem>" +
               "<VirtualSystem ovf:id='app-2'/></VirtualSystemCollection></Envelope>");
            // The four characters "disk" match the size of 4 given in the envelope.
            File.WriteAllText(Path.Combine(folder, "app.vmdk"), "disk");
            // The same package is imported twice: the first import has no -Name and is later found
            // as 'app', the second is named app2.
            run($"Import-CIVAppTemplate -SourcePath {folder}/app.ovf -OrgVdc ovdc -Catalog base; Import-CIVAppTemplate -SourcePath {folder}/app.ovf -Name app2 -OrgVdc ovdc -Catalog base");
            Assert.Empty(ps.Streams.Error);
            // The VM templates carry the envelopes' ovf:id values, in envelope order.
            Assert.Equal(new[] { "app-1", "app-2" }, run("Get-CIVAppTemplate app2 | Get-CIVMTemplate").Select(m => m.Properties["Name"].Value));
            // The first VM of app2 in the first catalog must have 2 CPUs and 2048 MB, taken from
            // the hardware section.
            Assert.Equal((2, 2048), inventory.Catalogs[0].Items.Single(i => i.Name == "app2").Vms.Select(m => (m.Cpus, m.MemoryMB)).First());

            // Both templates go through Set-CIVAppTemplate in one pipeline, and each result's
            // StorageLease is reduced to its Days.
            var leases = run("Get-CIVAppTemplate linux-small,app | Set-CIVAppTemplate -StorageLease (New-TimeSpan -Days 30) | ForEach-Object { $_.StorageLease.Days }");
            Assert.Equal(new object[] { 30, 30 }, leases.Select(l => l.BaseObject));
            // The server stores the lease in seconds: 30 days × 86400 = 2,592,000.
            Assert.Equal(30 * 86400, inventory.Catalogs[0].Items.Single(i => i.Name == "app").StorageLeaseSeconds);
            // A third import with no -Name takes the name 'app' again and collides with the first.
            run($"Import-CIVAppTemplate -SourcePath {folder}/app.ovf -OrgVdc ovdc -Catalog base");
            Assert.Contains("A vApp template named 'app' already exists in the catalog 'base'", Error(ps));
            // The recursive delete removes the package files together with the folder.
            Directory.Delete(folder, true);
         });
      }

      [Fact]
      public void PowerCmdletsOfVAppsAndVMsChangeTheirStatus()
      {
         Run((inventory, run, ps) =>
         {
            // The vApp entries are held so that statuses can be read straight from the server's
            // records after each cmdlet.
            VAppEntry web = inventory.VApps.Single(v => v.Name == "web"), db = inventory.VApps.Single(v => v.Name == "db");
            // Each power cmdlet outputs its vApp, so four operations chain on one object and a
            // single vApp comes out.
            var suspended = run("Get-CIVApp web | Restart-CIVApp -Confirm:$false | Restart-CIVAppGuest -Confirm:$false | Suspend-CIVApp -Confirm:$false");
            Assert.Empty(ps.Streams.Error);
            Assert.Equal("Suspended", Assert.Single(suspended).Properties["Status"].Value.ToString());
            // Suspending the vApp sets the same numeric status, 3, on each of its VMs.
            Assert.All(web.Vms, m => Assert.Equal(3, m.Status));

            run("Get-CIVApp db | Start-CIVApp -Confirm:$false | Stop-CIVAppGuest -Confirm:$false");
            Assert.Empty(ps.Streams.Error);
            // After a start and a guest stop, db's own status is 8.
            Assert.Equal(8, db.Status);

            run("Get-CIVM web-1,web-2 | Start-CIVM -Confirm:$false | Restart-CIVM -Confirm:$false | Restart-CIVMGuest -Confirm:$false");
            Assert.Empty(ps.Streams.Error);
            // Starting and restarting both VMs gives the vApp status 4.
            Assert.Equal(4, web.Status);
            run("Get-CIVM web-1 | Suspend-CIVM -Confirm:$false; Get-CIVM web-2 | Stop-CIVMGuest -Confirm:$false");
            Assert.Empty(ps.Streams.Error);
            // Suspending one VM and stopping the other leaves the two VMs with statuses 3 and 8 in
            // VM order, which the next line reports as mixed.
            Assert.Equal(new[] { 3, 8 }, web.Vms.Select(m => m.Status));
            Assert.Equal("ChildrenWithDifferentStatus", run("(Get-CIVApp web).Status").Single().ToString());
            // db-1 is stopped here so that the restart below is refused.
            run("Get-CIVM db-1 | Stop-CIVM -Confirm:$false");
            Assert.Empty(ps.Streams.Error);

            // A VM that is not running cannot be restarted: the server's fault comes back as the cmdlet's error.
            run("Get-CIVM db-1 | Restart-CIVM -Confirm:$false");
            Assert.Contains("not powered on", Error(ps));
         });
      }

      [Fact]
      public void NewSetAndRemoveCIVAppMakeChangeAndDropVApps()
      {
         Run((inventory, run, ps) =>
         {
            // An empty vApp in a VDC, and one from a template (by name) holding copies of the template's VMs.
            Assert.Single(run("New-CIVApp -Name empty -OrgVdc ovdc -Description 'nothing yet'"));
            // The template is given by name and resolved to the catalog item.
            Assert.Single(run("New-CIVApp -Name small -VAppTemplate linux-small"));
            Assert.Empty(ps.Streams.Error);
            Assert.Empty(inventory.VApps.Single(v => v.Name == "empty").Vms);
            // The copied VM keeps the template VM's name, small-1.
            Assert.Equal("small-1", run("Get-CIVApp small | Get-CIVM").Single().Properties["Name"].Value);

            // The two statements' outputs come back in script order, so the renamed vApp (spare)
            // is listed before small.
            var changed = run("Get-CIVApp empty | Set-CIVApp -Name spare -Description 'kept for later'; Get-CIVApp small | Set-CIVApp -Owner (Get-CIUser v)");
            Assert.Empty(ps.Streams.Error);
            Assert.Equal(new[] { "spare", "small" }, changed.Select(v => v.Properties["Name"].Value));
            Assert.Equal("kept for later", inventory.VApps.Single(v => v.Name == "spare").Description);
            Assert.Equal("v", run("(Get-CIVApp small).Owner.Name").Single().ToString());

            // The name clash is detected even when a different template is used.
            run("New-CIVApp -Name small -VAppTemplate linux-large");
            Assert.Contains("already has a vApp named small", Error(ps));

            // A copy of a vApp; new leases; a suspended vApp's state discarded.
            Assert.Equal("db-1", run("New-CIVApp -Name dbcopy -VApp (Get-CIVApp db) | Get-CIVM").Single().Properties["Name"].Value);
            // A two-day TimeSpan prints as "2.00:00:00".
            Assert.Equal("2.00:00:00", run("(Get-CIVApp db | Set-CIVApp -RenewLease -RuntimeLease (New-TimeSpan -Days 2) -StorageLease (New-TimeSpan -Days 9)).RuntimeLease").Single().ToString());
            // 9 days × 86400 = 777,600 seconds.
            Assert.Equal(9 * 86400, inventory.VApps.Single(v => v.Name == "db").StorageLeaseSeconds);
            // A vApp is suspended first so that discarding its suspended state leaves it
            // PoweredOff.
            Assert.Equal("PoweredOff", run("(Get-CIVApp web | Suspend-CIVApp -Confirm:$false | Set-CIVApp -DiscardSuspendedState).Status").Single().ToString());
            Assert.Empty(ps.Streams.Error);

            run("Get-CIVApp spare,small,dbcopy | Remove-CIVApp -Confirm:$false");
            Assert.Empty(ps.Streams.Error);
            // Only the two original vApps remain, in inventory order.
            Assert.Equal(new[] { "web", "db" }, inventory.VApps.Select(v => v.Name));
            // Start-CIVApp outputs the running vApp into Remove-CIVApp, which refuses with exactly
            // one error.
            run("Get-CIVApp web | Start-CIVApp | Remove-CIVApp -Confirm:$false");
            Assert.Contains("is running", Error(ps));
         });
      }

      [Fact]
      public void LeasesGivenAtCreationAreKeptAndVAppsCountTheirVMsCpus()
      {
         Run((inventory, run, ps) =>
         {
            // Leases are given at creation on an empty vApp, on a copy of web, and on a template
            // captured from web.
            run("New-CIVApp -Name l1 -OrgVdc ovdc -StorageLease (New-TimeSpan -Days 2) -RuntimeLease (New-TimeSpan -Hours 6); " +
               "New-CIVApp -Name l2 -VApp (Get-CIVApp web) -StorageLease (New-TimeSpan -Days 3) -RuntimeLease (New-TimeSpan -Hours 7); " +
               "New-CIVAppTemplate -Name webtpl -VApp (Get-CIVApp web) -Catalog base -StorageLease (New-TimeSpan -Days 4)");
            Assert.Empty(ps.Streams.Error);
            // TimeSpans print as days.hours:minutes:seconds, so 2 days and 6 hours give
            // "2.00:00:00 06:00:00".
            Assert.Equal(new[] { "2.00:00:00 06:00:00", "3.00:00:00 07:00:00" },
               run("Get-CIVApp l1, l2 | ForEach-Object { '{0} {1}' -f $_.StorageLease, $_.RuntimeLease }").Select(l => l.ToString()));
            Assert.Equal("4.00:00:00", run("(Get-CIVAppTemplate webtpl).StorageLease").Single().ToString());
            // An empty vApp counts 0 CPUs, while l2, a copy of web, counts the same 4 as web.
            Assert.Equal(new[] { "db:4", "l1:0", "l2:4", "web:4" }, run("Get-CIVApp | Sort-Object Name | ForEach-Object { '{0}:{1}' -f $_.Name, $_.CpuCount }").Select(c => c.ToString()));
            // The duplicate name is refused even though only a lease differs.
            run("New-CIVApp -Name l1 -OrgVdc ovdc -StorageLease (New-TimeSpan -Days 2)");
            Assert.Contains("already has a vApp named l1", Error(ps));
         });
      }

      [Fact]
      public void TemplatesAreCapturedChangedListedWithTheirVMsAndRemoved()
      {
         Run((inventory, run, ps) =>
         {
            // The base catalog entry is held to check its items directly after each change.
            CatalogEntry catalog = inventory.Catalogs.Single(c => c.Name == "base");
            Assert.Single(run("New-CIVAppTemplate -Name dbtpl -VApp (Get-CIVApp db) -Catalog base -Description 'db copy'"));
            Assert.Empty(ps.Streams.Error);
            Assert.Equal(new[] { "dbtpl", "linux-large", "linux-small" }, run("Get-CIVAppTemplate | Sort-Object Name").Select(t => t.Properties["Name"].Value));
            // The template is renamed and described in one call, and the later check finds it by
            // its new name.
            run("Get-CIVAppTemplate linux-small | Set-CIVAppTemplate -Name linux-tiny -Description tiny");
            Assert.Empty(ps.Streams.Error);
            Assert.Equal("tiny", catalog.Items.Single(i => i.Name == "linux-tiny").Description);

            // The templates' VMs, of all templates and of one; a new VM in a vApp from one of them.
            Assert.Equal(new[] { "db-1", "large-1", "small-1" }, run("Get-CIVMTemplate | Sort-Object Name").Select(t => t.Properties["Name"].Value));
            Assert.Equal("db-1", run("Get-CIVAppTemplate dbtpl | Get-CIVMTemplate").Single().Properties["Name"].Value);
            // The new VM is built from the template VM small-1 and is appended after web's two
            // existing VMs.
            var vm = run("New-CIVM -Name web-3 -VApp (Get-CIVApp web) -VMTemplate (Get-CIVMTemplate small-1)");
            Assert.Empty(ps.Streams.Error);
            Assert.Equal("web-3", Assert.Single(vm).Properties["Name"].Value);
            Assert.Equal(new[] { "web-1", "web-2", "web-3" }, inventory.VApps.Single(v => v.Name == "web").Vms.Select(m => m.Name));

            run("Get-CIVAppTemplate linux-large,dbtpl | Remove-CIVAppTemplate -Confirm:$false");
            Assert.Empty(ps.Streams.Error);
            // Removing two of the three templates leaves only the renamed one.
            Assert.Equal("linux-tiny", Assert.Single(catalog.Items).Name);

            run("New-CIVAppTemplate -Name linux-tiny -VApp (Get-CIVApp web) -Catalog base");
            // The duplicate check matches against the renamed template's current name.
            Assert.Contains("already exists in the catalog", Error(ps));
         });
      }

      [Fact]
      public void SearchCloudAndGetCIViewReadTheInventoryAndAViewMethodChangesIt()
      {
         Run((inventory, run, ps) =>
         {
            Assert.Equal(new[] { "db", "web" }, run("Search-Cloud -QueryType VApp | Sort-Object Name").Select(r => r.Properties["Name"].Value));
            // The query type is given by position, and the filter keeps the VMs whose container is
            // web.
            Assert.Equal(new[] { "web-1", "web-2" }, run("Search-Cloud VM -Filter 'ContainerName==web'").Select(r => r.Properties["Name"].Value));
            // At this point the base catalog holds its two templates.
            Assert.Equal(2, run("(Search-Cloud -QueryType Catalog -Name base).NumberOfVAppTemplates").Single().BaseObject);
            // -Property limits the returned fields, and NumberOfVApps is still read.
            Assert.Equal(2, run("(Search-Cloud -QueryType OrgVdc -Property Name,NumberOfVApps).NumberOfVApps").Single().BaseObject);
            Assert.Empty(ps.Streams.Error);

            // Views from search results and by id; a view's method changes the server's data.
            Assert.Equal(new[] { "web-1", "web-2" }, run("Search-Cloud VM -Filter 'ContainerName==web' | Get-CIView").Select(v => v.Properties["Name"].Value));
            // The IsVAppTemplate filter keeps only the VMs inside templates.
            Assert.Equal(new[] { "large-1", "small-1" }, run("Search-Cloud VM -Filter 'IsVAppTemplate==true' | Get-CIView | Sort-Object Name").Select(v => v.Properties["Name"].Value));
            Assert.Equal(new[] { "linux-large", "linux-small" }, run("Search-Cloud -QueryType CatalogItem | Get-CIView | Sort-Object Name").Select(v => v.Properties["Name"].Value));
            // The description is changed on the local view object and only reaches the server
            // through UpdateServerData.
            run("$view = Get-CIView -Id (Get-CIVApp db).Id; $view.Description = 'through the view'; $view.UpdateServerData()");
            Assert.Empty(ps.Streams.Error);
            Assert.Equal("through the view", inventory.VApps.Single(v => v.Name == "db").Description);
            run("(Get-CIVApp web | Get-CIView).PowerOff()");
            // Powering off through the view gives web the same status 8 that the power cmdlets
            // produce.
            Assert.Equal(8, inventory.VApps.Single(v => v.Name == "web").Status);

            run("Get-CIView -Id urn:vcloud:vapp:00000000-0000-0000-0000-000000000000");
            // The message is searched for over the whole error stream, so more than one error is
            // allowed here.
            Assert.Contains(ps.Streams.Error, e => e.Exception.Message.Contains("Could not find a cloud view with id"));
         });
      }

      [Fact]
      public void StartRulesOfVAppsAreReadAndSet()
      {
         Run((inventory, run, ps) =>
         {
            // Rules are listed per VM, web's VMs first and then db's, in vApp order.
            Assert.Equal(new[] { "web-1", "web-2", "db-1" }, run("Get-CIVApp web,db | Get-CIVAppStartRule").Select(r => r.Properties["VMName"].Value));
            var rule = run("Get-CIVAppStartRule -VApp web -VM web-2 | Set-CIVAppStartRule -Group 2 -StartAction None -StartDelaySeconds 30 -StopAction ShutDown -StopDelaySeconds 10");
            Assert.Empty(ps.Streams.Error);
            Assert.Equal("None", Assert.Single(rule).Properties["StartAction"].Value.ToString());
            VmEntry vm = inventory.VApps.Single(v => v.Name == "web").Vms[1];
            // web-2 is the second VM; the cmdlet values map to the server's fields: Group 2
            // becomes StartOrder, None becomes "none", ShutDown becomes "guestShutdown", and both
            // delays are kept as given.
            Assert.Equal((2, "none", 30, "guestShutdown", 10), (vm.StartOrder, vm.StartAction, vm.StartDelay, vm.StopAction, vm.StopDelay));
            // Reading the rule back maps "guestShutdown" to ShutDown again.
            Assert.Equal("ShutDown", run("(Get-CIVAppStartRule -VApp web -VM web-2).StopAction").Single().ToString());

            run("Get-CIVAppStartRule -VApp web | Set-CIVAppStartRule");
            // Both of web's rules are piped in, yet exactly one error is expected.
            Assert.Contains("No setting to change was given", Error(ps));
         });
      }

      [Fact]
      public void AccessControlRulesOnVAppsAndCatalogsAreAddedChangedAndRemoved()
      {
         Run((inventory, run, ps) =>
         {
            // Each call queries again and formats each rule as "entity user level", sorted so the
            // comparisons ignore server order.
            Func<string[]> rules = () => run("Get-CIAccessControlRule | ForEach-Object { '{0} {1} {2}' -f $_.Entity.Name, $_.User.Name, $_.AccessLevel }")
               .Select(r => r.ToString()).OrderBy(r => r).ToArray();
            // Only one rule exists at the start: read access on base.
            Assert.Equal(new[] { "base v Read" }, rules());
            run("New-CIAccessControlRule -Entity (Get-CIVApp web) -User (Get-CIUser v) -AccessLevel Read -Confirm:$false;" +
               "New-CIAccessControlRule -Entity (Get-Catalog base) -EveryoneInOrg -AccessLevel Read -Confirm:$false");
            Assert.Empty(ps.Streams.Error);
            // The everyone-in-org rule lists its user as o, the org's name.
            Assert.Equal(new[] { "base o Read", "base v Read", "web v Read" }, rules());
            // Adding the everyone-in-org rule marks the catalog as shared on the server.
            Assert.True(inventory.Catalogs[0].Shared);

            run("Get-CIAccessControlRule -Entity (Get-CIVApp web) | Set-CIAccessControlRule -AccessLevel FullControl -Confirm:$false");
            Assert.Empty(ps.Streams.Error);
            Assert.Equal("FullControl", inventory.VApps.Single(v => v.Name == "web").AccessSettings.Single().AccessLevel);
            // Both rules on base are piped into the removal, so both go.
            run("Get-CIAccessControlRule -Entity (Get-Catalog base) | Remove-CIAccessControlRule -Confirm:$false");
            Assert.Empty(ps.Streams.Error);
            Assert.Equal(new[] { "web v FullControl" }, rules());

            run("New-CIAccessControlRule -Entity (Get-CIVApp web) -User (Get-CIUser v) -AccessLevel Read -Confirm:$false");
            Assert.Contains("already exists on 'web'", Error(ps));
         });
      }

      [Fact]
      public void VAppNetworksAndNetworkAdaptersAreListedAddedChangedAndRemoved()
      {
         Run((inventory, run, ps) =>
         {
            VAppEntry web = inventory.VApps.Single(v => v.Name == "web");
            Assert.Equal(new[] { "onet web Direct", "onet db Direct" },
               run("Get-CIVAppNetwork | ForEach-Object { '{0} {1} {2}' -f $_.Name, $_.VApp.Name, $_.ConnectionType }").Select(n => n.ToString()));
            // lab gets a parent org network, while inner has none.
            run("New-CIVAppNetwork -VApp web -Routed -Name inner -Gateway 192.168.5.1 -Netmask 255.255.255.0 -Description 'inside web' -Confirm:$false;" +
               "New-CIVAppNetwork -VApp db -Routed -Name lab -Gateway 192.168.6.1 -Netmask 255.255.255.0 -ParentOrgNetwork onet -Confirm:$false");
            Assert.Empty(ps.Streams.Error);
            // A routed network is stored with the fence mode "natRouted".
            Assert.Equal("natRouted", inventory.VApps.Single(v => v.Name == "db").Networks.Single(n => n.Name == "lab").FenceMode);
            run("Get-CIVAppNetwork -VApp web -Name inner | Set-CIVAppNetwork -DnsSuffix web.example -Confirm:$false");
            Assert.Empty(ps.Streams.Error);
            Assert.Equal("web.example", web.Networks.Single(n => n.Name == "inner").DnsSuffix);

            // The NICs: read on two VMs, one moved to the new network with a fixed address.
            Assert.Equal(new[] { "10.0.0.11", "10.0.0.21" }, run("Get-CIVM web-1,db-1 | Get-CINetworkAdapter").Select(a => a.Properties["IPAddress"].Value.ToString()));
            // web-2's adapter is moved to inner with a manual address and disconnected.
            var nic = run("Get-CIVM web-2 | Get-CINetworkAdapter | Set-CINetworkAdapter -VAppNetwork (Get-CIVAppNetwork -VApp web -Name inner) " +
               "-IPAddressAllocationMode Manual -IPAddress 192.168.5.20 -Connected:$false -Confirm:$false");
            Assert.Empty(ps.Streams.Error);
            Assert.Equal("inner", Assert.Single(nic).Properties["VAppNetwork"].Value.ToString());
            // The server keeps the allocation mode in upper case, "MANUAL".
            Assert.Equal(("inner", "192.168.5.20", "MANUAL", false), web.Vms[1].Nics.Select(n => (n.Network, n.IpAddress, n.AllocationMode, n.Connected)).Single());

            run("Get-CIVAppNetwork -VApp web -Name inner | Remove-CIVAppNetwork -Confirm:$false");
            // inner cannot go while web-2's adapter still uses it.
            Assert.Contains("web-2 is connected to cannot be removed", Error(ps));
            run("Get-CIVAppNetwork -VApp db -Name lab | Remove-CIVAppNetwork -Confirm:$false");
            Assert.Empty(ps.Streams.Error);
            // db keeps only onet after lab is removed.
            Assert.Equal(new[] { "onet" }, inventory.VApps.Single(v => v.Name == "db").Networks.Select(n => n.Name));

            run("Get-CIVM web-1 | Get-CINetworkAdapter | Set-CINetworkAdapter -IPAddress 10.0.0.99 -Confirm:$false");
            // web-1's adapter is still in Pool mode, so an address without a mode change is
            // refused.
            Assert.Contains("cannot be set with the IP address allocation mode 'Pool'", Error(ps));
         });
      }
   

      [Fact]
      public void VAppNetworksOnTheOrgVdcNetworkKeepTheirNatFirewallAndStaticIPPool()
      {
         Run((inventory, run, ps) =>
         {
            // Three networks are made on ovdc-net: rnet on web with a static pool, a direct
            // network on db that takes the parent's name, and rnet on db with its firewall
            // disabled.
            run("New-CIVAppNetwork -VApp (Get-CIVApp web) -Routed -Name rnet -Gateway 172.16.0.1 -Netmask 255.255.255.0 -ParentOrgVdcNetwork (Get-OrgVdcNetwork ovdc-net) " +
               "-StaticIPPool '172.16.0.10 - 172.16.0.20' -Confirm:$false; New-CIVAppNetwork -VApp (Get-CIVApp db) -Direct -ParentOrgVdcNetwork (Get-OrgVdcNetwork ovdc-net) -Confirm:$false;" +
               "New-CIVAppNetwork -VApp (Get-CIVApp db) -Routed -Name rnet -Gateway 172.16.1.1 -Netmask 255.255.255.0 -ParentOrgVdcNetwork (Get-OrgVdcNetwork ovdc-net) -DisableFirewall -Confirm:$false");
            Assert.Empty(ps.Streams.Error);
            // The pool is interpolated into a string, which gives empty text when there is no
            // pool, and Trim drops the trailing space that leaves.
            Func<string[]> networks = () => run("Get-CIVAppNetwork -Name rnet, ovdc-net | ForEach-Object { '{0} {1} {2} {3} {4} {5} {6}' -f $_.Name, $_.VApp.Name, " +
               "$_.ConnectionType, $_.ParentOrgVdcNetwork.Name, $_.NatEnabled, $_.FirewallEnabled, \"$($_.StaticIPPool)\" }").Select(n => n.ToString().Trim()).ToArray();
            // The direct network reports NAT and firewall off, and the routed ones report both on
            // unless -DisableFirewall was given.
            Assert.Equal(new[] { "ovdc-net db Direct ovdc-net False False", "rnet web Routed ovdc-net True True 172.16.0.10 - 172.16.0.20", "rnet db Routed ovdc-net True False" }, networks());

            // Selecting by name alone matches rnet in both vApps, so each change applies to both.
            run("Get-CIVAppNetwork -Name rnet | Set-CIVAppNetwork -NatEnabled $false -FirewallEnabled $true -Confirm:$false;" +
               "Get-CIVAppNetwork -Name rnet | Set-CIVAppNetwork -StaticIPPool '172.16.0.30 - 172.16.0.40' -Confirm:$false");
            Assert.Empty(ps.Streams.Error);
            // db's rnet, which had no pool, now holds the same pool as web's.
            Assert.Equal(new[] { "ovdc-net db Direct ovdc-net False False", "rnet web Routed ovdc-net False True 172.16.0.30 - 172.16.0.40",
               "rnet db Routed ovdc-net False True 172.16.0.30 - 172.16.0.40" }, networks());
            run("New-CIVAppNetwork -VApp (Get-CIVApp web) -Routed -Name rnet -Gateway 172.16.2.1 -Netmask 255.255.255.0 -ParentOrgVdcNetwork (Get-OrgVdcNetwork ovdc-net) -Confirm:$false");
            // The exact message is compared, not a fragment.
            Assert.Equal("An object named 'rnet' of type 'CIVAppNetwork' already exists.", Error(ps));
         });
      }
   }
}
