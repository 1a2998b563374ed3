/*
 * Implements Get-HAPrimaryVMHost, which streams the HA primary hosts of clusters. The cmdlet
 * reports the Cluster parameter as its only object list and takes its connections from Server.
 * CreateWorker hands the list to a GetHAPrimaryVMHostWorker, which casts the entries to cluster
 * interop objects and writes each host the inventory service returns.
 */
using System;
using System.Collections.Generic;
using System.Management.Automation;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using VIAutomation = EvteTo.VimAutomation.ViCore.Interop.V1.VIAutomation;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Util10Ps.Provider;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using CmdletWorker = EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet.CmdletWorker;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Types.V1;
using ViCoreObjectInterop = EvteTo.VimAutomation.ViCore.Interop.V1.VIObjectCoreInterop;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands
{
   [Cmdlet("Get", "HAPrimaryVMHost", ConfirmImpact = ConfirmImpact.None)]
   [OutputType(typeof(VMHost))]
   public class GetHAPrimaryVMHost : EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.BaseCmdlet, ParallelConnectionExecutor
   {
      #region Parameters

      private Cluster[] _cluster;

      /// <summary>
      /// The Cluster(s) from which the primary VMHosts will be retrieved.
      /// </summary>
      [Parameter(ValueFromPipeline = true, Position = 0)]
      [ObnArgumentTransformation(typeof(Cluster))]
      [ValidateNotNullOrEmpty]
      [ProviderContext(SearchUp = false)]
      public Cluster[] Cluster
      {
         get { return _cluster; }
         set { _cluster = value; }
      }

      private VIServer[] _server;

      ///<summary>
      /// The servers on which the cmdlet will operate. If no server is specified the cmdlet will operate on the last added server.
      ///</summary>
      [Parameter]
      [ObnArgumentTransformation(new[] { typeof(VIServer) }, Critical = true)]
      public VIServer[] Server
      {
         get { return _server; }
         set { _server = value; }
      }

      /// <summary>
      /// Override the base functionality for reflecting the Server  parameter
      /// </summary>
      public override List<VIConnection> ConnectionListFromParameter
      {
         // Connections come only from the bound Server values through
         // GetConnectionListFromParameter.
         get { return GetConnectionListFromParameter(_server); }
      }

      /// <summary>
      /// Override the base functionality for processing inventory parameters
      /// </summary>
      protected override void GetMoListFromCmdletParameter(out IList<VIObjectCoreInterop> moList, out string parameterName, out Boolean isServerParameterObnOnly)
      {
         // The base implementation is not called, so Cluster is the only source of objects and the
         // name reported for it.
         parameterName = "Cluster";
         moList = MoHelper.ConvertToVersion<VIObjectCoreInterop>(_cluster);

         //Since this paramater is specified, disregard the Server parameter.
         isServerParameterObnOnly = true;
      }

      #endregion

      protected override Type[] AffectedObjectTypes
      {
         get
         {
            return null;
         }
      }


      protected override List<TaskInterop> DoWork(VIAutomation client, List<ViCoreObjectInterop> moList)
      {
         throw new NotImplementedException("The cmdlet logic is implemented in GetHAPrimaryVMHostWorker class");
      }

      public CmdletWorker CreateWorker(ThreadSafeList outputSink, string connectionId, List<VIObjectCoreInterop> moList)
      {
         // No filter values are needed, so only the object list is forwarded.
         return new GetHAPrimaryVMHostWorker(outputSink, connectionId, CommonUtil.DowncastList<VIObjectCoreInterop, VIObjectCoreInterop>(moList));
      }

      public void WriteOutput(Object obj)
      {
         WriteObject(obj);
      }
   }

   public class GetHAPrimaryVMHostWorker : EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.CmdletWorker
   {
      public GetHAPrimaryVMHostWorker(ThreadSafeList outputSink, string connectionId, List<VIObjectCoreInterop> moList)
         : base(outputSink, connectionId, moList)
      {
      }

      protected override List<TaskInterop> DoWork(List<ViCoreObjectInterop> moList)
      {  // Call the Service.
         ClusterInterop[] clusters = null;
         // A null list is passed on to the service as null clusters, and no cast is attempted.
         if (moList != null)
         {
            // The entries are the converted Cluster objects from GetMoListFromCmdletParameter,
            // cast down to ClusterInterop.
            clusters = CommonUtil.DowncastList<ViCoreObjectInterop, ClusterInterop>(moList).ToArray();
         }
         foreach (var activeHost in Client.InventoryService.GetHAPrimaryVMHostStream(clusters))
         {
            WriteOutput(activeHost);
         }
         // The work produces no tasks, so null is returned.
         return null;
      }
   }
}
