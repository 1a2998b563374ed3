/*
 * Defines Get-AlarmDefinition, which returns alarm definitions filtered by name, id, enabled state
 * and the inventory items or datastores they apply to. Entity values are checked for alarm support
 * as they are bound, then turned into core interop objects by GetMoListFromCmdletParameter.
 * CreateWorker gives each connection a GetAlarmDefinitionWorker that carries the name, enabled and
 * id filters, and results come back through WriteOutput. After processing, the requested names go
 * to the output helper before the base end-of-processing step runs.
 */
namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Alarm {
   using System;
   using System.Collections.Generic;
   using System.Management.Automation;

   using Sdk.Interop.V1;
   using Sdk.Types.V1;
   using Sdk.Util10;
   using MoHelper = EvteTo.VimAutomation.Sdk.Util10.MoHelper;
   using Sdk.Util10Ps.BaseCmdlet;
   using ViCore.Cmdlets.Utilities;
   using ViCore.Interop.V1;
   using ViCore.Interop.V1.Alarm;
   using ViCore.Interop.V1.Service;
   using ViCore.Interop.V1.Task;
   using ViCore.Types.V1;
   using ViCore.Types.V1.Alarm;
   using ViCore.Types.V1.DatastoreManagement;
   using ViCore.Types.V1.Inventory;
   using ViCore.Util10;
   using ViCore.Util10Ps.BaseCmdlet;
   using BaseCmdlet = EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.BaseCmdlet;
   using ViCore.Util10Ps.Provider;
   using CmdletWorker = Sdk.Util10Ps.BaseCmdlet.CmdletWorker;
   using VIObjectCoreInterop = Sdk.Interop.V1.VIObjectCoreInterop;

   ///<summary>
   /// Gets an alarm definition
   ///</summary>
   [Cmdlet(VerbsCommon.Get, "AlarmDefinition"),
    OutputType(typeof (AlarmDefinition))]
   public class GetAlarmDefinition : BaseCmdlet, ParallelConnectionExecutor {

      private string[] _name;

      /// <summary>
      /// <para type="description">The names of the alarms.</para>
      /// </summary>
      [Parameter(Position = 0)]
      public string[] Name {
         get { return _name; }
         set { _name = value; }
      }

      /// <summary>
      /// Holds the entities bound from the pipeline or by position; it stays null when omitted,
      /// which means no entity filter is applied.
      /// </summary>
      private VIObject[] _entity;

      /// <summary>
      /// <para type="description">The object for which alarms are returned. This can be an InventoryItem or Datastore object.</para>
      /// </summary>
      [Parameter(Position = 1, ValueFromPipeline = true),
       ProviderContext(SearchUp = false),
       ObnArgumentTransformation(typeof(Cluster),
                                 typeof(Datacenter),
                                 typeof(Folder),
                                 typeof(ResourcePool),
                                 typeof(Template),
                                 typeof(VApp),
                                 typeof(VirtualMachine),
                                 typeof(VMHost),
                                 typeof(Datastore),
                                 typeof(DatastoreCluster),
                                 Critical = true)]
      public VIObject[] Entity {
         get { return _entity; }
         set {
            // Null or empty arrays are stored without any check.
            if (!CommonUtil.IsEmpty(value)) {
               foreach (VIObject vio in value) {
                  // Check if not string wrapper (used by some providers)
                  var vioStringWrapper = vio as StringWrapper;
                  // Only string wrappers skip the alarm support check. Every other object is
                  // converted to the core version and asserted, so an unsupported type fails
                  // during binding before anything is stored.
                  if (vioStringWrapper == null) {
                     SharedParameterHelper.AssertPowerCliObjectSupportsAlarms(MoHelper.ConvertToVersion<VIObjectCoreInterop>(vio));
                  }
               }
            }
            _entity = value;
         }
      }

      /// <summary>
      /// Nullable so that an omitted switch can be told apart from an explicit false.
      /// </summary>
      private bool? _enabled;

      /// <summary>
      /// <para type="description">Returns only alarms that are enabled, if set to true.</para>
      /// </summary>
      [Parameter, ProviderContext(SearchUp = false)]
      public bool Enabled {
         // Reads back false when the switch was never set.
         get { return _enabled ?? false; }
         set { _enabled = value; }
      }

      /// <summary>
      /// When the parameter is given, ValidateNotNullOrEmpty rejects a null or empty array.
      /// </summary>
      string[] _id;

      /// <summary>
      /// <para type="description">The identifiers of the alarms.</para>
      /// </summary>
      [Parameter, ValidateNotNullOrEmpty]
      public string[] Id {
         get { return _id; }
         set { _id = value; }
      }

      /// <summary>
      /// Holds the target servers, which ConnectionListFromParameter turns into connections through
      /// GetConnectionListFromParameter.
      /// </summary>
      protected VIServer[] _server;

      /// <summary>
      /// <para type="description">Specifies the vCenter Server systems on which you want to run the cmdlet</para>
      /// </summary>
      [Parameter, ObnArgumentTransformation(typeof (VIServer), Critical = true)]
      public VIServer[] Server {
         get { return _server; }
         set { _server = value; }
      }

      #region Overriding methods

      protected override Type[] AffectedObjectTypes {
         // Not applicable for this cmdlet.
         get { return null; }
      }

      protected override void GetMoListFromCmdletParameter(out IList<VIObjectCoreInterop> moList, out string parameterName, out bool isServerParameterObnOnly) {
         // A null list means no entities were given, and the worker then requests definitions
         // without an entity filter.
         if (_entity == null) {
            moList = null;
         }
         else {
            moList = MoHelper.ConvertToVersion<VIObjectCoreInterop>(_entity).ToArray();
         }
         parameterName = "Entity";
         isServerParameterObnOnly = false;
      }

      protected override List<TaskInterop> DoWork(VIAutomation client,
                                                  List<ViCore.Interop.V1.VIObjectCoreInterop> moList) {
         // Always throws, because the work is done by the worker from CreateWorker.
         throw new NotImplementedException("The cmdlet logic is implemented in GetAlarmDefinitionWorker class");
      }

      protected override void EndProcessingErrorHandled() {
         // Passes the requested names to ReportErrorIfNotFound before the base class finishes its
         // end processing.
         _outputHelper.ReportErrorIfNotFound(_name);
         base.EndProcessingErrorHandled();
      }

      public override List<VIConnection> ConnectionListFromParameter {
         get { return GetConnectionListFromParameter(Server); }
      }

      #endregion

      #region ParallelConnectionExecutor interface

      public CmdletWorker CreateWorker(ThreadSafeList outputSink, string connectionId, List<VIObjectCoreInterop> moList) {
         // The raw _enabled field is passed rather than Enabled, so an unset switch reaches the
         // worker as null instead of as a false filter.
         return new GetAlarmDefinitionWorker(outputSink, connectionId, moList.DowncastList<VIObjectCoreInterop, ViCore.Interop.V1.VIObjectCoreInterop>(), _name, _enabled, _id);
      }

      public void WriteOutput(object obj) {
         // Receives worker results and writes them to the pipeline.
         WriteObject(obj);
      }

      #endregion
   }
}
