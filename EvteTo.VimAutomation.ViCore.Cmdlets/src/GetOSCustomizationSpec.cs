/*
 * Defines the command that lists OS customization specs, filtered by name, by id and optionally by
 * type, on the connections chosen through Server. The cmdlet only collects parameters. For each
 * connection, CreateWorker copies the id, name and type filters into a
 * GetOSCustomizationSpecWorker, which performs the lookup. An enum cannot be left unset, so the
 * Type setter records a flag that travels to the worker with the value. After all input is
 * processed, EndProcessingErrorHandled reports requested ids that were not found.
 */
using System;
using System.Collections.Generic;
using System.Management.Automation;

using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Types.V1.OSCustomization;
using SdkInterop = EvteTo.VimAutomation.Sdk.Interop.V1;
using VIConnection = EvteTo.VimAutomation.Sdk.Types.V1.VIConnection;
using VIObject = EvteTo.VimAutomation.Sdk.Types.V1.VIObject;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands
{
   [Cmdlet(VerbsCommon.Get, "OSCustomizationSpec", ConfirmImpact = ConfirmImpact.Low, DefaultParameterSetName = "DefaultSet")]
   [OutputType(typeof(OSCustomizationSpec))]
   public class GetOSCustomizationSpec : EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.BaseCmdlet, ParallelConnectionExecutor
   {
      #region cmdlet parameters

      [Parameter(Position = 1)]
      [ObnArgumentTransformationAttribute(typeof(VIServer), Critical = true)]
      public VIServer[] Server
      {
         get { return _server; }
         set { _server = value; }
      }

      /// <summary>
      /// Gets the list of connections.
      /// </summary>
      /// <remarks>
      /// This is overriden because the Server
      /// parameter should ignore the default connections.
      /// </remarks>
      public override List<VIConnection> ConnectionListFromParameter
      {
         get
         {
            return GetConnectionListFromParameter(Server);
         }
      }

      [Parameter(ParameterSetName = "DefaultSet", Position = 0)]
      [ValidateNotNullOrEmpty]
      public String[] Name
      {
         get { return _name; }
         set { _name = value; }
      }

      [Parameter(ParameterSetName = "DefaultSet")]
      public String[] Id
      {
         get { return _id; }
         set { _id = value; }
      }

      [Parameter(ParameterSetName = "DefaultSet")]
      public OSCustomizationSpecType Type
      {
         get { return _osCustomizationSpecType; }
         // PowerShell runs this setter only when -Type is bound, so _typeSpecified separates an
         // explicit value from the enum default held in _osCustomizationSpecType.
         set
         {
            _osCustomizationSpecType = value;
            _typeSpecified = true;
         }
      }

      #endregion

      protected override Type[] AffectedObjectTypes
      {
         get { return null; }
      }


      protected override ConnectionDispatchHelper CreateConnectionDispatchHelper(
         WriteNonTerminatingErrorDelegate writeNonTerminatingErrorDelegate)
      {
         // Passes the non-terminating error writer through and builds the helper with
         // throwOriginalErrorWhenSingle turned off.
         return new ConnectionDispatchHelper(writeNonTerminatingErrorDelegate, throwOriginalErrorWhenSingle: false);
      }


      public GetOSCustomizationSpec()
         : base()
      {
         // Type is put on the backup helper's skip list; whether a type was given is carried
         // separately by _typeSpecified.
         _parameterBackupHelper.SetPropertySkipList(new string[] {
            "Type"
         });
      }

      protected override List<TaskInterop> DoWork(VIAutomation client, List<VIObjectCoreInterop> moList)
      {
         throw new NotImplementedException("The cmdlet logic is implemented in GetOSCustomizationSpecWorker class");
      }

      protected override void EndProcessingErrorHandled()
      {
         // Asks the output helper to report an error for Id values that were not found, matching
         // on VIObject's Id property; this runs before the base end-of-processing step.
         _outputHelper.ReportErrorIfNotFound(Id, typeof(VIObject).GetProperty("Id"));

         base.EndProcessingErrorHandled();
      }

      public EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet.CmdletWorker CreateWorker(ThreadSafeList outputSink, string connectionId, List<SdkInterop.VIObjectCoreInterop> moList)
      {
         // The filters are handed over as they stand; the worker stores them in readonly fields.
         return new GetOSCustomizationSpecWorker(outputSink, connectionId, CommonUtil.DowncastList<SdkInterop.VIObjectCoreInterop, VIObjectCoreInterop>(moList), _id, _name, _osCustomizationSpecType, _typeSpecified);
      }

      public void WriteOutput(object obj)
      {
         WriteObject(obj);
      }

      #region Fields
      private String[] _id;
      private String[] _name;
      private OSCustomizationSpecType _osCustomizationSpecType;
      /// <summary>
      /// True only after the Type setter has run; false means no type filter applies.
      /// </summary>
      private bool _typeSpecified;
      private VIServer[] _server;
      #endregion
   }
}
