using System;
using System.Collections.Generic;
using System.Management.Automation;

using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Types.V1.VirtualDevice;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.VirtualDevice;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Interop.V1;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands.VirtualDevice
{
   /// <summary>
   /// <para type="synopsis">Gets the CD drive of a virtual machine.</para>
   /// <para type="description">The Get-CDDrive cmdlet returns the CDDrive object for a virtual machine.
   /// </para>
   /// </summary>
   /// 
   /// <para type="link">about_Common_Parameters</para>
   /// <para type="link">New-VM</para>
   /// <para type="link">Get-CDDrive</para>
   /// <para type="link">New-CDDrive</para>
   /// <para type="link">Set-CDDrive</para>
   [Cmdlet(VerbsCommon.Get, "CDDrive", ConfirmImpact = ConfirmImpact.None)]
   [OutputType(typeof(CDDrive))]
   public class GetCDDrive : VirtualDeviceGetter, ParallelConnectionExecutor
   {
      #region Parameters
      /// <summary>
      /// <para type="description">The CD drive Id to get.</para>
      /// </summary>
      [Parameter]
      [ValidateNotNullOrEmpty]
      public string[] Id
      {
         get { return _id; }
         set
         {
            // The previous Id value is stored before the new one is set, for use by the
            // VirtualDeviceGetter base.
            _previousIdValue = _id;
            _id = value;
         }
      }

      /// <summary>
      /// <para type="description">The vCenter Server systems or ESX hosts on which you want to 
      /// run the cmdlet. If no value is passed to this parameter, the command runs 
      /// on the default servers. For more information about default servers, see the 
      /// description of Connect-VIServer.</para>
      /// </summary>
      [Parameter]
      [ObnArgumentTransformation(typeof(VIServer), Critical = true)]
      public VIServer[] Server { get; set; }
      #endregion
      
      #region CmdletGetVirtualDevice overrides
      /// <summary>
      /// <para type="description">Executes service logic and returns objects to be passed to the output pipeline.</para>
      /// </summary>
      /// <param name="client">The currently connected client.</param>
      /// <param name="moList">The list of MOs that should be passed to the service for batch output retrieval.</param>
      /// <returns>A list of objects to be sent to the output stream.</returns>
      protected override List<TaskInterop> DoWork(ViCore.Interop.V1.VIAutomation client, List<ViCore.Interop.V1.VIObjectCoreInterop> moList)
      {
         // Work is done per connection by GetCDDriveWorker through ParallelConnectionExecutor;
         // this override is not the path used.
         throw new NotImplementedException("The cmdlet logic is implemented in GetCDDriveWorker class");
      }
      #endregion

      #region ParallelConnectionExecutor implementation
      public CmdletWorker CreateWorker(ThreadSafeList outputSink, string connectionId, List<Sdk.Interop.V1.VIObjectCoreInterop> moList)
      {
         // Name and Id are passed in as they stand when the worker is created, one worker per
         // connection.
         return new GetCDDriveWorker(
                                    outputSink: outputSink,
                                    connectionId: connectionId,
                                    moList: CommonUtil.DowncastList<Sdk.Interop.V1.VIObjectCoreInterop, ViCore.Interop.V1.VIObjectCoreInterop>(moList),
                                    name: Name,
                                    id: Id);
      }

      public void WriteOutput(object obj)
      {
         WriteObject(obj);
      }
      #endregion
   }
}
