/*
 * Implements a cmdlet that gets host disk partitions, either for the VMHostDisk objects bound by
 * position or from the pipeline, or by Id patterns optionally limited to certain servers. With no
 * arguments it falls into the VMHostDisk parameter set. The cmdlet runs in parallel per
 * connection: CreateWorker hands the downcast disk list and the Id patterns to a
 * GetVMHostDiskPartitionWorker, and worker output comes back through WriteOutput. After
 * processing, EndProcessingErrorHandled reports any Id that no written partition matched.
 */
using System;
using System.Management.Automation;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Host.Storage;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Types.V1.Host.Storage;
using EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Base;
using EvteTo.VimAutomation.ViCore.Cmdlets.Utilities.Repositories;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.Sdk.Util10Ps;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.ViCore.Types.V1;
using CommonUtil = EvteTo.VimAutomation.Sdk.Util10.CommonUtil;
using BaseCmdlet = EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.BaseCmdlet;
using SdkVIObjectCoreInterop = EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Host.Storage
{
   /// <summary>
   /// <para type="synopsis">
   /// Retrieves the VMHostDiskPartition objects.
   /// </para>
   /// 	
   /// <para type="description">
   /// The Get-VMHostDiskPartition cmdlet retrieves the VMHostDiskPartition objects.
   /// </para>
   /// </summary>
   /// 
   ///	<example>
   /// <para>
   /// The following example gets partitions of specified VMHostDisk objects.
   /// </para>
   /// 	<code>PS C:\&gt; Get-VMHost | Get-ScsiLun | Get-VMHostDisk | Get-VMHostDiskPartition</code>
   /// </example>
   /// <example>
   /// <para>
   /// Get the partition with id "Captain_Host_naa.6006048000008699b8b1286ab85ca857:1".
   /// </para>
   /// 	<code>PS C:\&gt; Get-VMHostDiskPartition -Id "Captain_Host_naa.6006048000008699b8b1286ab85ca857:1"</code>
   /// </example>

   [Cmdlet(VerbsCommon.Get, "VMHostDiskPartition",
      ConfirmImpact = ConfirmImpact.None,
      DefaultParameterSetName = VMHOST_DISK_PARAM_SET)]
   [OutputType(typeof(VMHostDiskPartition))]
   public class GetVMHostDiskPartition : BaseCmdlet, ParallelConnectionExecutor

   {
      private const string ID_PARAM_SET = "byId";
      /// <summary>
      /// This is the default parameter set, so a call without -Id binds here even when VMHostDisk
      /// is left empty.
      /// </summary>
      private const string VMHOST_DISK_PARAM_SET = "byVMHostDisk";

      private String[] _id;
      private VMHostDisk[] _vmHostDisk;
      private VIServer[] _server;

      [Parameter(ParameterSetName = ID_PARAM_SET)]
      [ViParameter(Mandatory = true)]
      public string[] Id
      {
         get { return _id; }
         set { _id = value; }
      }

      [Parameter(ValueFromPipeline = true,
         Position = 0,
         ParameterSetName = VMHOST_DISK_PARAM_SET)]
      public VMHostDisk[] VMHostDisk
      {
         get { return _vmHostDisk; }
         set { _vmHostDisk = value; }
      }

      /// <summary>
      /// Server belongs only to the Id parameter set, so a connection can be chosen only when
      /// searching by Id. In the VMHostDisk set, the disks being piped in decide which objects are
      /// used.
      /// </summary>
      [Parameter(ParameterSetName = ID_PARAM_SET)]
      [ObnArgumentTransformation(new[] { typeof(VIServer) }, Critical = true)]
      public VIServer[] Server
      {
         get { return _server; }
         set { _server = value; }
      }

      public GetVMHostDiskPartition()
      {
         // The constructor runs before parameters are bound, so this setting holds for the whole
         // invocation.
         _uidDispatchHelper.SimplifyIds = false;
      }

      protected override Type[] AffectedObjectTypes
      {
         get { return null; }
      }

      protected override void GetMoListFromCmdletParameter(out IList<SdkVIObjectCoreInterop> moList, out string parameterName, out bool isServerParameterObnOnly)
      {
         // This reads _vmHostDisk in both parameter sets. In the Id set it is unbound, so the list
         // built here comes from an empty field.
         moList = MoHelper.ConvertToVersion<SdkVIObjectCoreInterop>(_vmHostDisk);
         parameterName = "VMHostDisk";
         isServerParameterObnOnly = false;
      }

      protected override List<TaskInterop> DoWork(VIAutomation client, List<VIObjectCoreInterop> moList)
      {
         throw new NotImplementedException("The cmdlet logic is implemented in GetVMHostDiskPartitionWorker class");
      }

      public CmdletWorker CreateWorker(ThreadSafeList outputSink, String connectionId,
         List<SdkVIObjectCoreInterop> moList)
      {
         // The worker constructor takes the Id patterns before the disk list, which is the reverse
         // of the order used by the other workers.
         return new GetVMHostDiskPartitionWorker(outputSink, connectionId, _id,
            CommonUtil.DowncastList<SdkVIObjectCoreInterop, VIObjectCoreInterop>(moList));
      }

      public void WriteOutput(object obj)
      {
         WriteObject(obj);
      }

      protected override void EndProcessingErrorHandled()
      {
         // Requested Ids are compared with the Id property of each VMHostDiskPartition that was
         // written. In the VMHostDisk parameter set, Id is unbound.
         _outputHelper.ReportErrorIfNotFound(Id, typeof(VMHostDiskPartition).GetProperty("Id"));
         base.EndProcessingErrorHandled();
      }
   }
}
