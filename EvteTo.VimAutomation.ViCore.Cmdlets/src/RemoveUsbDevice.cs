using System;
using System.Collections.Generic;
using System.Management.Automation;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Interop.V1.VirtualDevice;
using EvteTo.VimAutomation.ViCore.Types.V1.VirtualDevice;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet;
using VirtualMachine = EvteTo.VimAutomation.ViCore.Types.V1.Inventory.VirtualMachine;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands
{
   /// <summary>
   /// <para type="synopsis">Removes virtual USB devices.</para>
   /// <para type="description">The Remove-UsbDevice cmdlet removes USB devices. To tag which devices to remove, you can pass an object of type VirtualMachine.</para>
   /// </summary>
   ///
   /// <example>
   ///   <code>PS C:\> foreach ($vm in Get-Vm) { Get-UsbDevice -VM $vm | Remove-UsbDevice -Confirm:$false }</code>
   ///   <para>Removes all USB devices from all virtual machines without prompting for confirmation.</para>
   /// </example>
   ///
   /// <example>
   ///   <code>PS C:\> Get-Vm -Name "MyVM2" | Get-UsbDevice -UsbController "Controller2" | Remove-UsbDevice</code>
   ///   <para>Removes specified USB devices attached to the "MyVM2" virtual machine.</para>
   /// </example>
   [Cmdlet(VerbsCommon.Remove, "UsbDevice",
      ConfirmImpact = ConfirmImpact.High, SupportsShouldProcess = true)]
   [OutputType(typeof(void))]
   public class RemoveUsbDevice : BaseCmdlet
   {
      #region Parameters
      private UsbDevice[] _usbDevices;

      /// <summary>
      /// <para type="description">Specifies the virtual USB devices that you want to remove.</para>
      /// </summary>
      [Parameter(Position = 0, Mandatory = true,
         ValueFromPipeline = true)]
      [ValidateNotNullOrEmpty]
      public UsbDevice[] UsbDevice
      {
         get { return _usbDevices; }
         set { _usbDevices = value; }
      }

      #endregion

      protected override void GetMoListFromCmdletParameter(
         out IList<Sdk.Interop.V1.VIObjectCoreInterop> moList,
         out string parameterName,
         out bool isServerParameterObnOnly)
      {
         // The pipeline-bound devices become the managed-object list that the base class passes to
         // DoWork; this name is the one it uses in messages about that parameter.
         moList = MoHelper.ConvertToVersion<Sdk.Interop.V1.VIObjectCoreInterop>(UsbDevice);
         parameterName = "UsbDevices";
         // False lets the devices resolve against any server, not only those named by a Server
         // parameter, which this cmdlet does not declare.
         isServerParameterObnOnly = false;
      }

      /// <summary>
      /// Removing a device changes the machine that holds it, so the affected type is the machine,
      /// not the device.
      /// </summary>
      protected override Type[] AffectedObjectTypes
      {
         get { return new[] { typeof(VirtualMachine) }; }
      }

      public RemoveUsbDevice()
      {
         _opName = ResourceHelper.ResourceService.GetString(
            "Core_RemoveUsbDevice_Ctor_OperationName");
      }
      protected override List<TaskInterop> DoWork(
         VIAutomation client,
         List<VIObjectCoreInterop> moList)
      {
         var result = new List<TaskInterop>();

         // NullToDefault turns a null list into an empty one, so the downcast and the name list
         // below never see null.
         var usbDevices = CommonUtil.DowncastList<VIObjectCoreInterop, UsbDeviceInterop>(
            (CommonUtil.NullToDefault(moList)));

         var namedObjectsList = CommonUtil.UpcastList<UsbDeviceInterop, NamedObject>(
            CommonUtil.NullToDefault(usbDevices));

         // With Confirm or WhatIf the prompt lists every device name; a refusal removes nothing
         // and returns an empty task list.
         if (ShouldProcess(FormattingHelper.NamesToString(namedObjectsList), _opName))
         {
            // One call removes all devices in the batch; ShouldRunAsync decides whether the
            // returned tasks are still running or already finished.
            result.AddRange(client.VirtualDeviceService.RemoveVirtualDevice(
               usbDevices.ToArray(), ShouldRunAsync));
         }

         return result;
      }
   }
}
