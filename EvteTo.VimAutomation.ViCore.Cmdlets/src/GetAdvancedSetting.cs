/*
 * Reads advanced settings of clusters, servers, datastore clusters, hosts and virtual machines,
 * optionally narrowed by Name. The class binds parameters and supplies the object list and the
 * connections to the base class. DoWork throws, so the work runs through the
 * ParallelConnectionExecutor members. CreateWorker builds a GetAdvancedSettingWorker for a given
 * connection id with the downcast objects and the Name values, and WriteOutput passes each result
 * to WriteObject.
 */
using System;
using System.Collections.Generic;
using System.Management.Automation;

using SdkInterop = EvteTo.VimAutomation.Sdk.Interop.V1;
using VIObjectCoreInterop = EvteTo.VimAutomation.ViCore.Interop.V1.VIObjectCoreInterop;

using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Util10;
using MoHelper = EvteTo.VimAutomation.Sdk.Util10.MoHelper;
using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using CmdletWorker = EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet.CmdletWorker;
using EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Authentication;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Types.V1.Advanced_Settings;
using EvteTo.VimAutomation.ViCore.Types.V1.DatastoreManagement;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Util10;
using EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet;
using BaseCmdlet = EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.BaseCmdlet;
using Util = EvteTo.VimAutomation.Sdk.Util10.CommonUtil;
using EvteTo.VimAutomation.ViCore.Util10Ps.Provider;
using EvteTo.VimAutomation.ViCore.Types.V1;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands
{
   [Cmdlet(VerbsCommon.Get,
           Utils.SingularNouns.AdvancedSetting,
           ConfirmImpact = ConfirmImpact.None)]
   [OutputType(typeof(AdvancedSetting))]
   public class GetAdvancedSetting : BaseCmdlet, ParallelConnectionExecutor
   {
      private VIObject[] _entity;
      private String[] _name;
      private VIServer[] _server;

      #region Parameters

      /// <summary>
      /// Optional, so it is left null when not bound, and it is passed unchanged to each worker.
      /// When it is given, ValidateNotNullOrEmpty rejects an empty array or an empty element.
      /// </summary>
      [Parameter(Mandatory = false, Position = 0)]
      [ValidateNotNullOrEmpty]
      public String[] Name
      {
         get { return _name; }
         set { _name = value; }
      }

      /// <summary>
      /// String arguments are converted by ObnArgumentTransformation into objects of the five
      /// listed types. These objects become moList in GetMoListFromCmdletParameter.
      /// </summary>
      [Parameter(Position = 1, ValueFromPipeline = true)]
      [ObnArgumentTransformation(new Type[] {
         typeof(Cluster),
         typeof(VIServer),
         typeof(DatastoreCluster),
         typeof(VMHost),
         typeof(VirtualMachine)
      })]
      [ViParameter(Mandatory = true)]
      [ValidateNotNullOrEmpty]
      [ProviderContext(SearchUp = false)]
      public VIObject[] Entity
      {
         get { return _entity; }
         set { _entity = value; }
      }

      [Parameter]
      [ObnArgumentTransformation(typeof(VIServer), Critical = true)]
      public VIServer[] Server
      {
         get { return _server; }
         set { _server = value; }
      }

      #endregion


      #region BaseCmdlet overrides

      protected override Type[] AffectedObjectTypes
      {
         get { return null; }
      }

      /// <summary>
      /// Connections are taken only from Server, not from the entities.
      /// </summary>
      public override List<VIConnection> ConnectionListFromParameter
      {
         get {
            return GetConnectionListFromParameter(Server);
         }
      }

      protected override void GetMoListFromCmdletParameter(
         out IList<SdkInterop.VIObjectCoreInterop> moList,
         out String parameterName,
         out Boolean isScalarCmdlet)
      {
         // The entities, converted to the SDK interop type, form the object list under the
         // parameter name Entity.
         moList = MoHelper.ConvertToVersion<SdkInterop.VIObjectCoreInterop>(_entity);
         parameterName = "Entity";
         isScalarCmdlet = false;
      }

      protected override List<TaskInterop> DoWork(VIAutomation client, List<VIObjectCoreInterop> moList)
      {
         // This throws whenever it is reached, so results must come from the worker path instead.
         throw new NotImplementedException("The cmdlet logic is implemented in GetAdvancedSettingWorker class");
      }

      public CmdletWorker CreateWorker(ThreadSafeList outputSink, string connectionId, List<SdkInterop.VIObjectCoreInterop> moList)
      {
         // moList arrives as SDK interop objects and is downcast to the ViCore interop type the
         // worker takes. outputSink and connectionId pass through unchanged.
         return new GetAdvancedSettingWorker(outputSink, connectionId,
                                             moList.DowncastList<SdkInterop.VIObjectCoreInterop, VIObjectCoreInterop>(),
                                             _name);
      }

      public void WriteOutput(object obj)
      {
         // Forwards each object to WriteObject without changing it.
         WriteObject(obj);
      }

      #endregion
   }
}
