using System.IO;
using System.Linq;
using System.Management.Automation;
using System.Management.Automation.Runspaces;
using EvteTo.VimAutomation.Tests.ViCoreHelpers;
using EvteTo.VimAutomation.ViCore;
using EvteTo.VimAutomation.ViCore.Cmdlets.Commands;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Util10;
using Xunit;
using Xunit.Abstractions;
using Xunit.Sdk;

[assembly: TestCollectionOrderer("EvteTo.VimAutomation.Tests.ViCoreCmdlets.ModuleCollectionFirst", "EvteTo.VimAutomation.Tests")]

namespace EvteTo.VimAutomation.Tests.ViCoreCmdlets
{
   /// <summary>
   /// One runspace for the class: the providers keep their drives in a process-wide registry, so a second import
   /// in the same process fails to create vi:, vis:, vmstore: and vmstores: again.
   /// </summary>
   public sealed class ViCoreModuleSession : System.IDisposable
   {
      private PowerShell _ps;

      /// <summary>
      /// Imports the cmdlet assembly, as the other parts' tests do, on first use (after ScratchFolders has redirected
      /// the settings folders). Not Sdk.Util10Ps: these cmdlets reach ViCoreServiceFactory without the components,
      /// and its module initializer would start every component of the test's output folder in this process, whose
      /// real providers then answer (and fail on) the null connection lists of the Sdk core service tests.
      /// </summary>
      public PowerShell Shell
      {
         get
         {
            if (_ps == null)
            {
               _ps = PowerShell.Create(InitialSessionState.CreateDefault2());
               _ps.AddCommand("Import-Module").AddParameter("Name", typeof(GetViToolkitVersion).Assembly.Location).Invoke();
               Assert.Empty(_ps.Streams.Error);
            }
            return _ps;
         }
      }

      public void Dispose()
      {
         _ps?.Dispose();
      }
   }

   /// <summary>
   /// Runs the module's collection before the others (in their default order): the module must be the first import in
   /// the process, before a job test's import makes the providers' drives.
   /// </summary>
   public sealed class ModuleCollectionFirst : ITestCollectionOrderer
   {
      private readonly DefaultTestCollectionOrderer _default = new DefaultTestCollectionOrderer();

      public System.Collections.Generic.IEnumerable<ITestCollection> OrderTestCollections(System.Collections.Generic.IEnumerable<ITestCollection> testCollections)
      {
         return _default.OrderTestCollections(testCollections).OrderBy(c => c.DisplayName != "ViCoreModule");
      }
   }

   // Settings go to a temp dir: ScratchFolders re-points SettingsManager's folders (settable statics) per test, and its collection runs alone.
   [Collection("ViCoreModule")]
   public class ViCoreCmdletsModuleTests : ScratchFolders, IClassFixture<ViCoreModuleSession>
   {
      private readonly PowerShell ps;

      public ViCoreCmdletsModuleTests(ViCoreModuleSession session)
      {
         ps = session.Shell;
      }

      private PSObject[] Run(string script)
      {
         ps.Commands.Clear();
         ps.Streams.ClearStreams();
         var output = ps.AddScript(script).Invoke().ToArray();
         Assert.Empty(ps.Streams.Error);
         return output;
      }

      [Fact]
      public void ImportListsEveryCmdletBothProvidersAndTheirDrives()
      {
         var assembly = typeof(GetViToolkitVersion).Assembly;
         var declared = assembly.GetExportedTypes().Count(t => !t.IsAbstract && t.IsDefined(typeof(CmdletAttribute), false));

         var commands = Run("Get-Command -Module " + assembly.GetName().Name);
         var providers = Run("Get-PSProvider").Select(p => ((ProviderInfo)p.BaseObject).Name).ToArray();
         var drives = Run("Get-PSDrive -Name vi, vis, vmstore, vmstores").Select(d => ((PSDriveInfo)d.BaseObject).Name).ToArray();

         Assert.True(declared > 280, "cmdlet types found by reflection: " + declared);
         Assert.Equal(declared, commands.Length);
         Assert.Contains("VimInventory", providers);
         Assert.Contains("VimDatastore", providers);
         Assert.Equal(new[] { "vi", "vis", "vmstore", "vmstores" }, drives.OrderBy(n => n).ToArray());
      }

      [Fact]
      public void GetPowerCLIVersionNamesTheModuleWithoutAServer()
      {
         var version = Assert.IsAssignableFrom<PowerCLIVersion>(Assert.Single(Run("Get-PowerCLIVersion")).BaseObject);

         Assert.StartsWith("EvteTo.VimAutomation ", version.UserFriendlyVersion);
         Assert.Equal(ProductInfo.MajorVersion, version.Major);
         Assert.Single(ps.Streams.Warning); // the cmdlet's obsolete warning
      }

      [Fact]
      public void GetPowerCLIConfigurationListsSessionUserAndAllUsers()
      {
         var rows = Run("Get-PowerCLIConfiguration").Select(r => (PowerCLIConfiguration)r.BaseObject).ToArray();

         Assert.Equal(new[] { ConfigurationScope.Session, ConfigurationScope.User, ConfigurationScope.AllUsers }, rows.Select(r => r.Scope));
         // The session row shows the values in force (defaults here); the empty stored scopes show nothing set.
         Assert.Equal(SettingsManager.DefaultWebOperationTimeoutSeconds, rows[0].WebOperationTimeoutSeconds);
         Assert.Null(rows[1].WebOperationTimeoutSeconds);
         Assert.Null(rows[2].InvalidCertificateAction);
      }

      [Fact]
      public void SetPowerCLIConfigurationForTheUserIsSavedAndReadBack()
      {
         Run("Set-PowerCLIConfiguration -Scope User -WebOperationTimeoutSeconds 123 -Confirm:$false");
         SettingsManager.Reset(); // read back from the file, not from the store in memory
         var row = (PowerCLIConfiguration)Assert.Single(Run("Get-PowerCLIConfiguration -Scope User")).BaseObject;

         Assert.True(File.Exists(Path.Combine(UserDir, "Settings.xml")));
         Assert.Equal(ConfigurationScope.User, row.Scope);
         Assert.Equal(123, row.WebOperationTimeoutSeconds);
      }
   }
}
