using System.IO;
using System.Linq;
using System.Management.Automation;
using System.Management.Automation.Runspaces;
using EvteTo.VimAutomation.Sdk.Util10Ps.ComponentManagement;
using EvteTo.VimAutomation.Tests.ViCoreHelpers;
using EvteTo.VimAutomation.ViCore.Cmdlets;
using EvteTo.VimAutomation.ViCore.Impl;
using EvteTo.VimAutomation.ViCore.Cmdlets.Commands;
using EvteTo.VimAutomation.Vds.Commands;
using EvteTo.VimAutomation.Vds.Impl.V1;
using ViServer;
using Xunit;

// The job tests share the process's connections, task providers and settings: collections run one after another
// (a job test starts by dropping the connections earlier ones left).
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace EvteTo.VimAutomation.Tests.ViServerJobs
{
   /// <summary>What the VI job tests share: the stand-in hosted in process and a PowerShell with the module's cmdlets.</summary>
   internal static class ViServerJob
   {
      /// <summary>
      /// The stand-in on a free port with a fresh inventory (the host data, or the data file named), and a PowerShell with the module's ViCore and
      /// distributed switch cmdlets imported (started as the module's import starts them).
      /// </summary>
      internal static (Inventory, ViServerHost, PowerShell) Start(string dataFile = "inventory.json")
      {
         // connections an earlier test left open (to a stand-in now stopped) would answer its name lookups
         foreach (var connection in EvteTo.VimAutomation.Sdk.Interop.V1.CoreServiceFactory.CoreService.ConnectionService.ConnectionList)
         {
            EvteTo.VimAutomation.Sdk.Interop.V1.CoreServiceFactory.CoreService.ConnectionService.UnregisterConnection(connection.Id);
         }
         var inventory = Inventory.Load(Path.Combine(Path.GetDirectoryName(typeof(ViServerHost).Assembly.Location), dataFile));
         var server = new ViServerHost(inventory);
         server.Start(LoopbackServer.FreePort());

         // What the module's start does on import: the ViCore component (its object and task providers) and the
         // ViCore cmdlets component.
         ComponentManager.StartComponents(new[] { typeof(ViCoreComponentImpl), typeof(ViCoreCmdletsComponentImpl), typeof(VDComponentImpl), typeof(VDCommandsComponentImpl) });

         var ps = PowerShell.Create(InitialSessionState.CreateDefault2());
         // The providers' drives may exist already from another test's import in this process.
         ps.AddCommand("Import-Module").AddParameter("Name", typeof(GetViToolkitVersion).Assembly.Location).Invoke();
         ps.Commands.Clear();
         ps.AddCommand("Import-Module").AddParameter("Name", typeof(VDCommandsComponentImpl).Assembly.Location).Invoke();
         return (inventory, server, ps);
      }

      internal static PSObject[] RunScript(PowerShell ps, string script)
      {
         ps.Commands.Clear();
         ps.Streams.ClearStreams();
         var output = ps.AddScript(script).Invoke().ToArray();
         Assert.True(ps.Streams.Error.Count == 0, script + ": " + string.Join("\n", ps.Streams.Error.Select(e => e.ToString())));
         return output;
      }

      /// <summary>
      /// Runs the jobs of one family against the data file: connected, with the test's checks (each script run after
      /// the prefix, its output as text); disconnects at the end.
      /// </summary>
      internal static void Jobs(string dataFile, string prefix, System.Action<System.Func<string, string[]>, Inventory> checks)
      {
         var (inventory, server, ps) = Start(dataFile);
         using var _ = server;
         using var __ = ps;
         string[] Run(string script) => RunScript(ps, prefix + script).Select(o => o?.ToString()).ToArray();
         RunScript(ps, $"Connect-VIServer -Server 127.0.0.1 -Port {server.Port} -Protocol http -User u -Password p");
         try
         {
            checks(Run, inventory);
         }
         finally
         {
            RunScript(ps, "Disconnect-VIServer -Confirm:$false");
         }
      }

      /// <summary>The drives are registered once per process: those of an earlier test's session go, so the next session's are made.</summary>
      internal static void DropInventoryDrives()
      {
         foreach (var drive in new[] { "vi", "vis" })
         {
            try
            {
               EvteTo.VimAutomation.ViCore.Cmdlets.Provider.DriveRegistry.InventoryDrives.UnregisterDrive(drive);
            }
            catch (System.Exception)
            {
            }
         }
      }

      /// <summary>The message of the first error of a script run through a Jobs run.</summary>
      internal static string Error(System.Func<string, string[]> run, string script)
      {
         return run("try { $ErrorActionPreference = 'Stop'; " + script + " } catch { $_.Exception.Message }").Single();
      }

      /// <summary>The output's items as text.</summary>
      internal static string[] Lines(PSObject[] output)
      {
         return output.Select(o => o.ToString()).ToArray();
      }

      /// <summary>The script's output as text (no error allowed).</summary>
      internal static string[] Lines(PowerShell ps, string script)
      {
         return Lines(RunScript(ps, script));
      }

      /// <summary>Runs a script that should fail; the text of its errors (or of the exception that stopped it).</summary>
      internal static string Fails(PowerShell ps, string script)
      {
         ps.Commands.Clear();
         ps.Streams.ClearStreams();
         try
         {
            ps.AddScript(script).Invoke();
         }
         catch (RuntimeException e)
         {
            return e.Message;
         }
         return string.Join("\n", ps.Streams.Error.Select(e => e.ToString()));
      }
   }
}
