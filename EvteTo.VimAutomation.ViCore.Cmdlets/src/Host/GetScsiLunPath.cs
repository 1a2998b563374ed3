using System;
using System.Collections.Generic;

using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Host.Storage.Scsi;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.Host.Storage;
using EvteTo.VimAutomation.ViCore.Types.V1.Host.Storage.Scsi;
using EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet;
using BaseCmdlet = EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.BaseCmdlet;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10Ps;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using System.Management.Automation;
using VIObjectCoreInterop = EvteTo.VimAutomation.ViCore.Interop.V1.VIObjectCoreInterop;
using CmdletWorker = EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.CmdletWorker;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Host
{
   /// <summary>
   /// <para type="synopsis">Retrieves all available SCSI paths (LUN to HBA).</para>
   /// <para type="description">The Get-ScsiLunPath cmdlet retrieves all available SCSI paths (LUN to HBA).</para>
   /// </summary>
   /// 
   /// <example>
   ///   <code>PS C:\>Get-ScsiLun -VMHost "my-host-44" | Get-ScsiLunPath</code>
   ///   <para>Get paths for all LUNs on host "my-host-44".</para>
   /// </example>
   /// <example>
   ///   <code>PS C:\> Get-VMHostHba -VMHost "my-host-44" -Device "vmhba65" | Get-ScsiLun | Get-ScsiLunPath -Name 'vmhba65:C0:T0:L0'</code>
   ///   <para>Get SCSI path from HBA "vmhba65" on host "my-host-44" to a SCSI LUN named "vmhba65:C0:T0:L0".</para>
   /// </example>
   [Cmdlet(VerbsCommon.Get, "ScsiLunPath")]
   [OutputType(typeof(ScsiLunPath))]
   public class GetScsiLunPath : BaseCmdlet, ParallelConnectionExecutor
   {
      private ScsiLun[] _scsiLun;

      /// <summary>
      /// <para type="description">Name parameter allows you to enumerate paths from SCSI LUN to HBA by their name, belonging to a host.</para>
      /// </summary>
      [Parameter(Position = 0)]
      [ValidateNotNullOrEmpty]
      public string[] Name
      {
         get { return _name; }

         set { _name = value; }
      }
      private string[] _name;

      /// <summary>
      /// <para type="description">Get-ScsiLunPath cmdlet expects SCSI LUN objects to pipe in.</para>
      /// </summary>
      [Parameter(Mandatory = true, Position = 1, ValueFromPipeline = true)]
      public ScsiLun[] ScsiLun
      {
         get { return _scsiLun; }
         set { _scsiLun = value; }
      }

      protected override Type[] AffectedObjectTypes
      {
         get { return null; }
      }

      protected override void GetMoListFromCmdletParameter(out IList<EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop> moList, out string parameterName, out bool isServerParameterObnOnly)
      {
         // Piped LUNs are the only source of objects, so "ScsiLun" is the parameter name reported
         // with them.
         moList = MoHelper.ConvertToVersion<EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop>(_scsiLun);
         parameterName = "ScsiLun";
         isServerParameterObnOnly = false;
      }

      /// <summary>
      /// Work is done by GetScsiLunPathWorker, created in CreateWorker. This override must not be
      /// reached.
      /// </summary>
      protected override List<TaskInterop> DoWork(VIAutomation client, List<VIObjectCoreInterop> moList)
      {
         throw new NotImplementedException("The cmdlet logic is implemented in GetScsiLunPathWorker class");
      }

      /// <summary>
      /// Runs after all input is processed, so a requested Name that matched no path in any LUN is
      /// reported once here, not per LUN.
      /// </summary>
      protected override void EndProcessingErrorHandled()
      {
         _outputHelper.ReportErrorIfNotFound(Name);
         base.EndProcessingErrorHandled();
      }

      public EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet.CmdletWorker CreateWorker(ThreadSafeList outputSink, string connectionId, List<EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop> moList)
      {
         // Name is passed through unchanged. A null Name is allowed when the parameter is omitted,
         // and it goes to GetScsiLunPath as is.
         return new GetScsiLunPathWorker(outputSink, connectionId,
                                         EvteTo.VimAutomation.Sdk.Util10.CommonUtil.DowncastList<EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop, VIObjectCoreInterop>(moList), Name);
      }

      #region OutputWriter members

      // methods implemented below provide the output writer interface

      public void WriteOutput(object obj)
      {
         WriteObject(obj);
      }

      #endregion OutputWriter members
   }

   /// <summary>
   /// Worker that lists the paths of each piped LUN, optionally filtered by Name.
   /// </summary>
   public class GetScsiLunPathWorker : CmdletWorker
   {
      private readonly string[] _name;

      public GetScsiLunPathWorker(ThreadSafeList outputSink, string connectionId, List<VIObjectCoreInterop> moList, string[] name)
         : base(outputSink, connectionId, moList)
      {
         _name = name;
      }

      protected override List<TaskInterop> DoWork(List<VIObjectCoreInterop> moList)
      {
         // Every element of moList must be a ScsiLunInterop. Any other type throws
         // InvalidCastException here, and the VimException handler does not catch it.
         foreach (ScsiLunInterop scsiLun in moList)
         {
            try
            {
               WriteOutput(Client.StorageService.GetScsiLunPath(scsiLun, _name), true);
            }
            catch (VimException e)
            {
               CoreServiceFactory.CoreService.ErrorService.ProcessError(e);
            }
         }

         return null;
      }
   }
}
