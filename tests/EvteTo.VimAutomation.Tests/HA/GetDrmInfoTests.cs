/*
 * Runs Get-DrmInfo in a PowerShell session with the HA module imported and checks which error it
 * reports. ImportHA gives each test a fresh session with the module loaded. InvokeForError returns
 * the single error record whether the cmdlet fails with a terminating error or a non-terminating
 * one.
 */
using System;
using System.Linq;
using System.Management.Automation;
using System.Management.Automation.Runspaces;
using EvteTo.VimAutomation.HA.Commands;
using Xunit;

namespace EvteTo.VimAutomation.Tests.HA
{
   [Collection("SdkCoreService")]
   public class GetDrmInfoTests
   {
      /// <summary>
      /// The caller owns the returned session and has to dispose it.
      /// </summary>
      private static PowerShell ImportHA()
      {
         var ps = PowerShell.Create(InitialSessionState.CreateDefault2());
         ps.AddCommand("Import-Module").AddParameter("Name", typeof(GetDrmInfo).Assembly.Location).Invoke();
         ps.Commands.Clear();
         return ps;
      }

      /// <summary>
      /// WarningAction is added as a parameter of the last command added, so it must be called
      /// after AddCommand. A terminating error arrives as a RuntimeException that carries its
      /// record; otherwise exactly one record must be in the Error stream.
      /// </summary>
      private static ErrorRecord InvokeForError(PowerShell ps)
      {
         ps.AddParameter("WarningAction", ActionPreference.SilentlyContinue);
         try
         {
            ps.Invoke();
         }
         catch (RuntimeException e)
         {
            return e.ErrorRecord;
         }
         return Assert.Single(ps.Streams.Error);
      }

      [Fact]
      public void StartLaterThanFinishIsRejectedWithTheHAMessage()
      {
         using var ps = ImportHA();
         var now = DateTime.Now;
         // Finish is set one day before Start, so the time interval check fails before any
         // connection is needed.
         ps.AddCommand("Get-DrmInfo").AddParameter("Start", now).AddParameter("Finish", now.AddDays(-1));

         var error = InvokeForError(ps);

         Assert.StartsWith("GetDrmInfo_InputParameters_InvalidTimeInterval", error.FullyQualifiedErrorId);
         // The text comes from the part's own resource.
         Assert.Contains("cannot set start date later than finish", error.Exception.Message);
      }

      [Fact]
      public void ValidParametersWithoutAConnectionGiveTheNotConnectedError()
      {
         using var ps = ImportHA();
         // NumFiles is valid on its own, and no server has been connected in this session.
         ps.AddCommand("Get-DrmInfo").AddParameter("NumFiles", 3);

         var error = InvokeForError(ps);

         Assert.StartsWith("Sdk_BaseCmdlet_NotConnected", error.FullyQualifiedErrorId);
      }
   }
}
