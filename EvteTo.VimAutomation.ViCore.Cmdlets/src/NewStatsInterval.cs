/*
 * Creates a performance statistics interval on one or more servers from a name, a sampling period
 * and a storage time, all in seconds. The servers to use come from the Server parameter through
 * ConnectionListFromParameter. Parameter checks run first in
 * TryValidateParameterListEx_OnProcessRecord and throw invalid-argument errors before any server
 * is contacted. DoWork then confirms the action, asks the client's RuntimeDataService to create
 * the interval, and writes the result straight to the pipeline. Failures in DoWork are reported as
 * non-terminating errors instead of being thrown.
 */
using System;
using System.Collections.Generic;
using System.Management.Automation;
using EvteTo.VimAutomation.ViCore.Util10Ps;
using EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.Stat;
using VIAutomation = EvteTo.VimAutomation.ViCore.Interop.V1.VIAutomation;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using BaseCmdlets = EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.ViCore.Util10;
using EvteTo.VimAutomation.ViCore.Interop.V1.Stat;
using EvteTo.VimAutomation.ViCore.Cmdlets.Resources;
using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
using ExceptionHelper = EvteTo.VimAutomation.ViCore.Util10.ExceptionHelper;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands {
   [Cmdlet(VerbsCommon.New, "StatInterval", SupportsShouldProcess = true,
      ConfirmImpact = ConfirmImpact.High)]
   [OutputType(typeof(StatInterval))]
   public class NewStatsInterval : BaseCmdlet {

      #region Parameters

      /// <summary>
      /// The name of the creteted interval.
      /// <para>The interval name is limited to 80 characters.</para>
      /// </summary>
      [Parameter(Position = 0, Mandatory = true)]
      public string Name {
         get { return _name; }
         set { _name = value; }
      }
      private string _name;

      /// <summary>
      /// The length of the collection interval in seconds.
      /// </summary>
      [Parameter(Position = 1, Mandatory = true)]
      public int SamplingPeriodSecs {
         get { return _samplingPeriodSecs; }
         set { _samplingPeriodSecs = value; }
      }
      private int _samplingPeriodSecs;


      /// <summary>
      /// The length of time to save the statistics data of the created interval.
      /// </summary>
      [Parameter(Position = 2, Mandatory = true)]
      public int StorageTimeSecs {
         get { return _storageTimeSecs; }
         set { _storageTimeSecs = value; }
      }
      private int _storageTimeSecs;


      /// <summary>
      /// Servers on which to create the performance statistics interval.
      /// </summary>
      [Parameter(ValueFromPipeline = true, Position = 3)]
      [BaseCmdlets.ObnArgumentTransformation(typeof(VIServer), Critical = true)]
      public VIServer[] Server {
         get { return _server; }
         set { _server = value; }
      }
      private VIServer[] _server;

      #endregion


      #region Overriden methods

      protected override Type[] AffectedObjectTypes {
         get {
            return null;
         }
      }

      public override List<VIConnection> ConnectionListFromParameter {
         get {
            List<VIConnection> connectionList = null;
            if (_server != null) {
               // The identity lambda copies each server into a new list typed as VIConnection;
               // when Server is not given, the property yields null.
               connectionList = new List<VIConnection>(Array.ConvertAll(_server, input => input));
            }
            return connectionList;
         }
      }

      protected override bool TryValidateParameterListEx_OnProcessRecord() {
         // The name is capped at 80 characters, so an 81-character name throws here and nothing is
         // created.
         if (Name.Length > 80) {
            throw ExceptionHelper.NewInvalidArgument("Core_NewStatsInterval_TryValidateParameterList_NameTooLong", "Name");
         }

         // Both durations must be at least one second; for example, SamplingPeriodSecs 300 with
         // StorageTimeSecs 0 is rejected.
         if (_samplingPeriodSecs < 1 || _storageTimeSecs < 1) {
            throw ExceptionHelper.NewInvalidArgument(
               "Core_NewStatsInterval_TryValidateParameterList_InvalidSetting",
               "SamplingPeriodSecs");
         }
         return true;
      }

      protected override List<TaskInterop> DoWork(VIAutomation client, List<Interop.V1.VIObjectCoreInterop> moList) {
         try {
            // The prompt text lists the name, period and storage time; because ConfirmImpact is
            // High, PowerShell asks for confirmation under the default preference.
            var actionMessageText = string.Format(
               Strings.Core_NewStatsInterval_DoWork_ActionMessage,
               _name,
               _samplingPeriodSecs,
               _storageTimeSecs);
            if (ShouldProcess(actionMessageText)) {
               // The created interval is written to the pipeline as soon as the service returns
               // it.
               var statIntervalInterop = client.RuntimeDataService.NewStatsInterval(Name, SamplingPeriodSecs, StorageTimeSecs);
               WriteObject(statIntervalInterop);
            }
         } catch (VimException e) {
           // Server-side VimException errors are reported without stopping the cmdlet; any other
           // exception goes through MessageHelper together with the client's connection id.
           _messageHelper.WriteNonTerminatingError(e);
         } catch (Exception e) {
            MessageHelper.WriteNonTerminatingError(e, client.ConnectionId);
         }
         // No task list is returned, because the interval object has already been written above.
         return null;
      }

      #endregion

   }
}
