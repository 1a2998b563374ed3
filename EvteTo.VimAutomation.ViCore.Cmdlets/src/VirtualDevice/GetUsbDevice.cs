using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands.VirtualDevice
{
   using System;
   using System.Collections.Generic;
   using System.Management.Automation;

   using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
   using EvteTo.VimAutomation.ViCore.Interop.V1.VirtualDevice;
   using EvteTo.VimAutomation.ViCore.Interop.V1.VM.Device;
   using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
   using EvteTo.VimAutomation.ViCore.Types.V1.VirtualDevice;
   using EvteTo.VimAutomation.ViCore.Types.V1.VM.Device;
   using Sdk.Interop.V1;
   using EvteTo.VimAutomation.Sdk.Util10;

   /// <summary>
   /// <para type="synopsis">
   ///    Gets USB devices.
   /// </para>
   /// <para type="description">
   ///    The Get-UsbDevice cmdlet retrieves USB devices for virtual machines.
   /// </para>
   /// <para type="link">(Add-UsbDevice)</para>
   /// <para type="link">(Remove-UsbDevice)</para>
   /// <para type="link">(Set-UsbDevice)</para>
   /// <para type="link">(Get-VIAccount)</para>
   /// </summary>
   /// <example>
   ///  <code>PS C:\> Get-VM Win2008R2 | Get-UsbDevice</code>
   ///  <para>This command retrieves the USB devices for the Win2008R2 virtual machines.</para>
   /// </example>
   [Cmdlet(VerbsCommon.Get, "UsbDevice", ConfirmImpact = ConfirmImpact.None)]
   [OutputType(typeof(UsbDevice))]
   public class GetUsbDevice : VirtualDeviceGetter, ParallelConnectionExecutor
   {
      #region Properties

      /// <summary>
      /// <para type="description">Id of the USB device to return.</para>
      /// </summary>
      [Parameter]
      [ValidateNotNullOrEmpty]
      public String[] Id
      {
         // Id keeps the prior value in _previousIdValue each time it is set, so the last value
         // before the current one stays readable.
         get { return _id; }
         set
         {
            _previousIdValue = _id;
            _id = value;
         }
      }

      /// <summary>
      /// <para type="description">The vCenter Server or ESXi host in which the 
      /// USB device is located.</para>
      /// </summary>
      [Parameter]
      [ObnArgumentTransformation(typeof(VIServer), Critical = true)]
      public VIServer[] Server { get; set; }

      #endregion

      #region BaseCmdlet Methods

      /// <summary>
      /// Never called: the ParallelConnectionExecutor path creates a worker per connection through
      /// CreateWorker, and the worker's DoWork does the real lookup.
      /// </summary>
      protected override List<TaskInterop> DoWork(VIAutomation client, List<EvteTo.VimAutomation.ViCore.Interop.V1.VIObjectCoreInterop> moList)
      {
         throw new NotImplementedException("The cmdlet logic is implemented in GetUsbDeviceWorker class");
      }

      #endregion

      #region IConnectionParallelCmdlet method

      /// <summary>
      /// Runs once per connection; each worker gets only that connection's objects, downcast to the
      /// ViCore interop type, plus the Name and Id filters.
      /// </summary>
      public CmdletWorker CreateWorker(ThreadSafeList outputSink, string connectionId, List<VIObjectCoreInterop> moList)
      {
         return new GetUsbDeviceWorker(outputSink, connectionId, CommonUtil.DowncastList<VIObjectCoreInterop, EvteTo.VimAutomation.ViCore.Interop.V1.VIObjectCoreInterop>(moList), Name, Id);
      }

      #endregion

      #region CmdletWorkerOutputSink methods

      /// <summary>
      /// Use this method to write output in the parallel workers                             
      /// </summary>
      public void WriteOutput(object obj)
      {
         // Workers send results here so that WriteObject is called from the cmdlet itself.
         WriteObject(obj);
      }

      #endregion
   }
   /// <summary>
   /// Runs the USB device lookup for the objects of one connection.
   /// </summary>
   public class GetUsbDeviceWorker : EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.CmdletWorker
   {
      readonly string[] _name;
      readonly string[] _id;

      public GetUsbDeviceWorker(ThreadSafeList outputSink, string connectionId, List<EvteTo.VimAutomation.ViCore.Interop.V1.VIObjectCoreInterop> moList, string[] name, string[] id)
        : base(outputSink, connectionId, moList)
      {
         _name = name;
         _id = id;
      }
   
      protected override List<TaskInterop> DoWork(List<EvteTo.VimAutomation.ViCore.Interop.V1.VIObjectCoreInterop> moList)
      {
         // The service takes machine Uids, not the objects themselves, so they are collected
         // first.
         var vmIds = new List<string>();
         foreach (var vm in moList)
         {
            vmIds.Add(vm.Uid);
         }
            
         try
         {
            // The null argument and the name and id filters go to the service unchanged, so a null
            // filter array passes through as null.
            var usbDevices = Client.VirtualDeviceService.GetVirtualUsbDevice(vmIds, null, _name, _id);
            foreach (VirtualDeviceInterop usbDevice in usbDevices)
            {
               WriteOutput(usbDevice);
            }
         }
         catch (VimException vmex)
         {
            EvteTo.VimAutomation.Sdk.Interop.V1.CoreServiceFactory.CoreService.ErrorService.ProcessError(vmex);
         }

         // Results are written directly as they come, so no tasks are returned for the caller to
         // wait on.
         return null;
      }
   }
}
