using System;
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
   /// The cloud cmdlets against the cloud server stand-in hosted in process on a free port.
   /// </summary>
   [Collection("SdkCoreService")]
   public class CiServerJobTests
   {
      [Fact]
      public void ConnectListsTheInventorysOrgsAndDisconnectEndsTheSession()
      {
         var inventory = Inventory.Load(Path.Combine(AppContext.BaseDirectory, CiServer.Program.DataFileName));
         var user = inventory.Users[0];
         using var server = new CloudApiServer(inventory);
         server.Start(LoopbackServer.FreePort());

         // Connect-CIServer always speaks https and the stand-in's certificate is self-signed: the session's
         // InvalidCertificateAction is Ignore here, as Set-PowerCLIConfiguration -Scope Session would set it.
         const string setting = nameof(SettingsManager.InvalidCertificateAction);
         string previous = SettingsManager.SessionSettings.GetSetting<string>(setting);
         SettingsManager.InvalidCertificateAction = BadCertificateAction.Ignore;
         try
         {
            ComponentManager.StartComponents(new[] { typeof(CIComponentImpl), typeof(CICmdletsComponentImpl) });
            using var ps = PowerShell.Create(InitialSessionState.CreateDefault2());
            ps.AddCommand("Import-Module").AddParameter("Name", typeof(ConnectCIServer).Assembly.Location).Invoke();

            ps.Commands.Clear();
            var connected = ps.AddCommand("Connect-CIServer").AddParameter("Server", new[] { "127.0.0.1" })
               .AddParameter("Port", server.Port).AddParameter("User", user.Name)
               .AddParameter("Password", user.Password).AddParameter("Org", user.Org).Invoke();
            Assert.Empty(ps.Streams.Error);
            var ciServer = Assert.Single(connected);
            Assert.Equal(1, server.Api.OpenSessions);

            ps.Commands.Clear();
            var orgs = ps.AddCommand("Get-Org").Invoke().Select(o => (string)o.Properties["Name"].Value).ToArray();
            Assert.Empty(ps.Streams.Error);
            Assert.Equal(inventory.Orgs.Select(o => o.Name), orgs);

            ps.Commands.Clear();
            ps.AddCommand("Disconnect-CIServer").AddParameter("Server", ciServer).AddParameter("Confirm", false).Invoke();
            Assert.Empty(ps.Streams.Error);
            Assert.Equal(0, server.Api.OpenSessions);
         }
         finally
         {
            SettingsManager.SessionSettings.AddSetting(setting, previous);
         }
      }

      [Fact]
      public void ACertificateAcceptedForTheConnectionIsNotAcceptedForOtherHostsAfterward()
      {
         var inventory = Inventory.Load(Path.Combine(AppContext.BaseDirectory, CiServer.Program.DataFileName));
         var user = inventory.Users[0];
         using var server = new CloudApiServer(inventory);
         server.Start(LoopbackServer.FreePort());

         const string setting = nameof(SettingsManager.InvalidCertificateAction);
         string previous = SettingsManager.SessionSettings.GetSetting<string>(setting);
         SettingsManager.InvalidCertificateAction = BadCertificateAction.Ignore;
         try
         {
            ComponentManager.StartComponents(new[] { typeof(CIComponentImpl), typeof(CICmdletsComponentImpl) });
            using var ps = PowerShell.Create(InitialSessionState.CreateDefault2());
            ps.AddCommand("Import-Module").AddParameter("Name", typeof(ConnectCIServer).Assembly.Location).Invoke();
            ps.Commands.Clear();
            ps.AddCommand("Connect-CIServer").AddParameter("Server", new[] { "127.0.0.1" })
               .AddParameter("Port", server.Port).AddParameter("User", user.Name)
               .AddParameter("Password", user.Password).AddParameter("Org", user.Org).Invoke();
            Assert.Empty(ps.Streams.Error);

            // Under Fail the connection goes on with the certificate accepted for it, while the same
            // self-signed certificate under another host name is refused.
            SettingsManager.InvalidCertificateAction = BadCertificateAction.Fail;
            ps.Commands.Clear();
            Assert.Equal(inventory.Orgs.Select(o => o.Name), ps.AddCommand("Get-Org").Invoke().Select(o => (string)o.Properties["Name"].Value));
            Assert.Empty(ps.Streams.Error);
            var request = System.Net.WebRequest.Create("https://localhost:" + server.Port + "/api/versions");
            Assert.Throws<System.Net.WebException>(() => request.GetResponse().Dispose());

            ps.Commands.Clear();
            ps.AddCommand("Disconnect-CIServer").AddParameter("Confirm", false).Invoke();
            Assert.Empty(ps.Streams.Error);
         }
         finally
         {
            SettingsManager.SessionSettings.AddSetting(setting, previous);
         }
      }

      [Fact]
      public void StartAndStopCIVAppChangeTheStatusOfTheVAppAndItsVMs()
      {
         var inventory = Inventory.Load(Path.Combine(AppContext.BaseDirectory, CiServer.Program.DataFileName));
         var user = inventory.Users[0];
         var vApp = inventory.VApps.First(v => v.Org == user.Org && v.Status == 8 && v.Vms.Count > 0);
         using var server = new CloudApiServer(inventory);
         server.Start(LoopbackServer.FreePort());

         const string setting = nameof(SettingsManager.InvalidCertificateAction);
         string previous = SettingsManager.SessionSettings.GetSetting<string>(setting);
         SettingsManager.InvalidCertificateAction = BadCertificateAction.Ignore;
         try
         {
            ComponentManager.StartComponents(new[] { typeof(CIComponentImpl), typeof(CICmdletsComponentImpl) });
            using var ps = PowerShell.Create(InitialSessionState.CreateDefault2());
            ps.AddCommand("Import-Module").AddParameter("Name", typeof(ConnectCIServer).Assembly.Location).Invoke();
            ps.Commands.Clear();
            ps.AddCommand("Connect-CIServer").AddParameter("Server", new[] { "127.0.0.1" })
               .AddParameter("Port", server.Port).AddParameter("User", user.Name)
               .AddParameter("Password", user.Password).AddParameter("Org", user.Org).Invoke();
            Assert.Empty(ps.Streams.Error);

            // -RunAsync: the task is returned as the server answered it.
            ps.Commands.Clear();
            var task = Assert.Single(ps.AddCommand("Get-CIVApp").AddParameter("Name", new[] { vApp.Name })
               .AddCommand("Start-CIVApp").AddParameter("RunAsync").AddParameter("Confirm", false).Invoke());
            Assert.Empty(ps.Streams.Error);
            Assert.Equal("Success", task.Properties["State"].Value.ToString());
            Assert.Equal(4, vApp.Status);
            Assert.All(vApp.Vms, vm => Assert.Equal(4, vm.Status));

            ps.Commands.Clear();
            var vms = ps.AddCommand("Get-CIVApp").AddParameter("Name", new[] { vApp.Name }).AddCommand("Get-CIVM").Invoke();
            Assert.Empty(ps.Streams.Error);
            Assert.Equal(vApp.Vms.Select(m => m.Name).OrderBy(n => n), vms.Select(m => (string)m.Properties["Name"].Value).OrderBy(n => n));
            Assert.All(vms, vm => Assert.Equal("PoweredOn", vm.Properties["Status"].Value.ToString()));

            ps.Commands.Clear();
            ps.AddCommand("Get-CIVApp").AddParameter("Name", new[] { vApp.Name })
               .AddCommand("Stop-CIVApp").AddParameter("RunAsync").AddParameter("Confirm", false).Invoke();
            Assert.Empty(ps.Streams.Error);
            Assert.Equal(8, vApp.Status);
            Assert.False(vApp.Deployed);

            // Without -Server the default connection is ended.
            ps.Commands.Clear();
            ps.AddCommand("Disconnect-CIServer").AddParameter("Confirm", false).Invoke();
            Assert.Empty(ps.Streams.Error);
            Assert.Equal(0, server.Api.OpenSessions);
         }
         finally
         {
            SettingsManager.SessionSettings.AddSetting(setting, previous);
         }
      }
   }
}
