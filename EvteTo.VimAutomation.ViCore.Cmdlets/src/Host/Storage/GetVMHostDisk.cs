using System;
using System.Linq;
using System.Management.Automation;
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Host.Storage;
using EvteTo.VimAutomation.ViCore.Interop.V1.Host.Storage.Scsi;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.Host;
using EvteTo.VimAutomation.ViCore.Types.V1.Host.Storage;
using EvteTo.VimAutomation.ViCore.Types.V1.Host.Storage.Scsi;
using EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Base;
using EvteTo.VimAutomation.ViCore.Cmdlets.Utilities.Repositories;
using EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using CommonUtil = EvteTo.VimAutomation.Sdk.Util10.CommonUtil;
using PsCommonUtil = EvteTo.VimAutomation.Sdk.Util10Ps.CommonUtil;
using BaseCmdlet = EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.BaseCmdlet;
using CmdletWorker = EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.CmdletWorker;
using SdkCmdletWorker = EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet.CmdletWorker;
using VIObjectCoreInterop = EvteTo.VimAutomation.ViCore.Interop.V1.VIObjectCoreInterop;
using SdkVIObjectCoreInterop = EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop;


namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Host.Storage
{
   /// <summary>
   /// <para type="synopsis">
   /// Gets the virtual disk which backs the specified storage device.
   /// </para>
   /// 
   /// <para type="description">
   /// The Get-VMHostDisk cmdlet returns information about the virtual
   /// disk(s) backing the specified SCSI LUN(s).
   /// </para>
   /// 
   /// <para type="link">(Export-VMHost)</para>
   /// <para type="link">(Get-VMHost)</para>
   /// </summary>
   /// 
   /// <example>
   /// <para>
   /// The first command retrieves the host named Host-1 from vCenter Server. The second command 
   /// gets the virtual disk of LUN 9 on Host-1.
   /// </para>
   /// <code>C:\PS> Get-VMHost -Name Host-1 *** Get-ScsiLun -CanonicalName "naa.600508e000000000be9e45d5ef62f302" | Get-VMHostDisk</code>
   /// </example>
   /// <example>
   /// <para>
   ///  The first command retrieves the host named Host-1 from vCenter Server. The second command 
   ///  gets the virtual disk of all LUNs on Host-1.
   /// </para>
   /// 
   /// <code>C:\PS> Get-VMHost -Name Host-1 *** Get-ScsiLun | Get-VMHostDisk</code>
   /// </example>
   /// 
   /// <para type="description">
   /// This cmdlet gets the VMHostDisk which back the specified SCSI LUN(s). To retrieve the SCSI LUN(s) 
   /// that back a VMHostDisk use the Get-ScsiLun cmdlet with the <c>HostDisk</c> switch.
   /// </para>
   /// <example>
   /// <code>C:\PS> Get-VMHostDisk</code>
   /// </example>
   /// 	<example>
   /// <para>
   ///  The following example gets the host disk with name "Captain_Host_naa.6006048000008699b8b1286ab85ca857".
   /// </para>
   /// 	<code>PS C:\&gt; Get-VMHostDisk -Id "Captain_Host_naa.6006048000008699b8b1286ab85ca857"</code>
   /// 	</example>

   [Cmdlet(VerbsCommon.Get, "VMHostDisk", DefaultParameterSetName = VMHOST_PARAMETER_SET, ConfirmImpact = ConfirmImpact.None)]
   [OutputType(typeof(VMHostDisk))] 
   public class GetVMHostDisk : BaseCmdlet, ParallelConnectionExecutor
   {
      #region Parameters and their aliases

      /// <summary>
      /// This is the default set, so a call with no parameters lists the disks of every host.
      /// </summary>
      internal const string VMHOST_PARAMETER_SET = "vmhost";
      private const string SCSI_LUN_PARAMETER_SET = "scsilun";
      internal const string ID_PARAMETER_SET = "byId";

      private string[] _id;
      /// <summary>
      /// <para type="description">
      /// Specifies the id of the host disk you want to retrieve.
      /// </para>
      /// <para type="description">
      /// Note that the id can contain globbing characters.
      /// </para>
      /// </summary>
      [Parameter(ParameterSetName = ID_PARAMETER_SET)]
      [ViParameter(Mandatory = true)]
      public String[] Id
      {
         get { return _id; }
         set { _id = value; }
      }

      private VIServer[] _server;
      /// <summary>
      /// <para type="description">
      /// Specifies vCenter Server systems on which you want to perform this operation.
      /// </para>
      /// </summary>
      [Parameter(ParameterSetName = VMHOST_PARAMETER_SET)]
      [Parameter(ParameterSetName = ID_PARAMETER_SET)]
      [ObnArgumentTransformation(new[] { typeof(VIServer) }, Critical = true)]
      public VIServer[] Server
      {
         get { return _server; }
         set { _server = value; }
      }

      private VMHost[] _vmHost;
      /// <summary>
      /// <para type="description">
      /// Specifies the host from which you want to retrieve the SCSI LUN information.
      /// </para>
      /// 
      /// <para type="description">
      /// You can also provide hosts thorugh the pipeline, and you can use the "*" wildcard character.
      /// </para>
      /// </summary>
      [Parameter(ParameterSetName = VMHOST_PARAMETER_SET, ValueFromPipeline = true, Position = 0)]
      [ObnArgumentTransformation(new[] { typeof(VMHost) }, Critical = true)]
      public VMHost[] VMHost
      {
         get { return _vmHost; }
         set { _vmHost = value; }
      }

      private ScsiLun[] _scsiLun;
      /// <summary>
      /// <para type="description">
      /// Specifies the SCSI LUN whose host disks you want to retrieve. 
      /// </para>
      /// 
      /// <para type="description">
      /// You can also provide SCSI LUN information thorugh the pipeline.
      /// </para>
      /// </summary>
      [Parameter(ParameterSetName = SCSI_LUN_PARAMETER_SET, ValueFromPipeline = true, Position = 0)]
      public ScsiLun[] ScsiLun
      {
         get { return _scsiLun; }
         set { _scsiLun = value; }
      }

      #endregion

      public GetVMHostDisk()
      {
         // Full ids are kept, because Id filtering and not-found reporting compare against the
         // full disk Id.
         _uidDispatchHelper.SimplifyIds = false;
      }

      #region BaseCmdlet implementation
      protected override Type[] AffectedObjectTypes
      {
         get { return null; }
      }

      protected override void GetMoListFromCmdletParameter(out IList<SdkVIObjectCoreInterop> moList, out string parameterName, out bool isServerParameterObnOnly)
      {
         if(ParameterSetName == VMHOST_PARAMETER_SET)
         {
            // With no VMHost given, the list is null, and the worker then walks every host on the
            // connection.
            moList = MoHelper.ConvertToVersion<SdkVIObjectCoreInterop>(_vmHost);
            parameterName = "VMHost";
            isServerParameterObnOnly = false;
         }
         else
         {
            // Every set other than vmhost ends up here, including byId, which binds no ScsiLun, so
            // the list stays null there as well.
            moList = MoHelper.ConvertToVersion<SdkVIObjectCoreInterop>(_scsiLun);
            parameterName = "ScsiLun";
            isServerParameterObnOnly = false;
         }
      }

      protected override List<TaskInterop> DoWork(VIAutomation client, List<VIObjectCoreInterop> moList)
      {
         throw new NotImplementedException("The cmdlet logic is implemented in GetVMHostDiskWorker class");
      }
      #endregion BaseCmdlet implementation

      #region GetVMHostDiskExecuter implementation
      public SdkCmdletWorker CreateWorker(ThreadSafeList outputSink, String connectionId, List<SdkVIObjectCoreInterop> moList)
      {
          // The parameter set name is passed along because the worker cannot tell host objects
          // from LUN objects in a non-null list.
          return new GetVMHostDiskWorker(outputSink, connectionId, CommonUtil.DowncastList<SdkVIObjectCoreInterop, VIObjectCoreInterop>(moList), _id, ParameterSetName);
      }

      public void WriteOutput(object obj)
      {
         WriteObject(obj);
      }
      #endregion GetVMHostDiskExecuter implementation

      protected override void EndProcessingErrorHandled()
      {
         // Each Id pattern that matched no returned disk's Id property is reported after all the
         // workers have finished.
         _outputHelper.ReportErrorIfNotFound(Id, typeof (VMHostDisk).GetProperty("Id"));
         base.EndProcessingErrorHandled();
      }
   }

   public class GetVMHostDiskWorker : CmdletWorker
   {
      private readonly String _parameterSetName;
      private readonly String[] _id;

      public GetVMHostDiskWorker(ThreadSafeList outputSink,
         String connectionId, List<VIObjectCoreInterop> moList, String[] id, String parameterSetName)
         : base(outputSink, connectionId, moList)
      {
         _id = id;
         _parameterSetName = parameterSetName;
      }

      #region BaseCmdletWorker Implementation

      override protected List<TaskInterop> DoWork(List<VIObjectCoreInterop> moList)
      {
         // A null list covers both the byId set and the default set when called with no arguments:
         // every host is scanned.
         if (moList == null)
         {
            // The filter arguments are all null, so all hosts on this connection are enumerated.
            foreach (VMHostInterop vmHost in Client.InventoryService.GetVMHost(null, null, null, true, null, null, null, null, null))
            {
               // Only Connected or Maintenance hosts are queried, so hosts in other states are
               // skipped silently instead of causing errors.
               if (((VMHost)vmHost).ConnectionState == VMHostState.Connected ||
                  ((VMHost)vmHost).ConnectionState == VMHostState.Maintenance)
               {
                  foreach (var scsiLun in Client.StorageService.GetScsiLun(vmHost, null, null, null))
                  {
                     RetrieveAndWriteResult(Client, scsiLun);
                  }
               }
            }               
         }
         else if (_parameterSetName == GetVMHostDisk.VMHOST_PARAMETER_SET)
         {
            // Hosts given explicitly are queried whatever their connection state.
            foreach (VMHostInterop vmHost in moList)
            {
					foreach (ScsiLunInterop scsiLun in Client.StorageService.GetScsiLun(vmHost, null, null, null))
					{
                  RetrieveAndWriteResult(Client, scsiLun);
					}
            }
         }
         else
         {
            // The ScsiLun set is the only remaining case where the list entries are LUNs.
            foreach (ScsiLunInterop scsiLun in moList)
            {
               RetrieveAndWriteResult(Client, scsiLun);
            }
         }
         return null;
      }

      private void RetrieveAndWriteResult(VIAutomation client, ScsiLunInterop scsiLun)
      {
         try
         {
            // The matchers are built from _id. When no Id was given, the filter has to match
            // everything for the VMHost and ScsiLun sets to return results.
            var matchers = PsCommonUtil.CreateMatcher(_id);
            foreach (var disk in client.StorageService.GetVMHostDisk(scsiLun))
            {
               // A disk is output when a pattern matches either its Id or its Uid.
               if (PsCommonUtil.MatchAny(matchers, disk.Id) || PsCommonUtil.MatchAny(matchers, disk.Uid))
               {
                  WriteOutput(disk);
               }
            }
         }
         catch (VimException e)
         {
            // Errors are caught for each LUN, so one failing LUN does not stop the scan.
            CoreServiceFactory.CoreService.ErrorService.ProcessError(e);
         }
      }     
      #endregion BaseCmdletWorker implementation
   }
}
