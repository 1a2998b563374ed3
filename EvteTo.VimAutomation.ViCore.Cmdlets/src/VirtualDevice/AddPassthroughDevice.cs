using System;
using System.Management.Automation;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Cmdlets.Resources;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Interop.V1.VirtualDevice;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Types.V1.VirtualDevice;
using ErrorCategory = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands.VirtualDevice
{
   /// <summary>
   /// <para type="synopsis">Adds a host PCI device to a virtual machine.</para>
   /// <para type="description">The Add-PassthroughDevice PowerCLI cmdlet can be used to add host PCI devices to virtual machines for direct passthrough I/O.</para>
   /// </summary>
   /// 
   /// <example>
   ///    <code>PS C:\> Get-VMHost -Name 'MyEsxHost' | Get-PassthroughDevice | ? {$_.Name -like 'Display controller: NVIDIA*'} | Add-PassthroughDevice -VM 'MyVm'</code>
   ///    <para>This example adds all NVIDIA PCI devices from the 'MyEsxHost' host to 'MyVm' virtual machine.</para>
   ///    <para>The output is one new PciPassthroughDevice object for each PCI devices added.</para>
   /// </example>
   [Cmdlet(VerbsCommon.Add, "PassthroughDevice", ConfirmImpact = ConfirmImpact.Low, SupportsShouldProcess = true)]
   [OutputType(typeof(PassThroughDevice))]
   public class AddPassthroughDevice : ViCore.Util10Ps.BaseCmdlet.BaseCmdlet
   {
      #region fields
      private VirtualMachine[] _vm;
      private PassThroughDevice[] _passthroughDevice;
      private VIServer[] _server;
      #endregion

      #region parameters
      /// <summary>
      /// <para type="description">The virtual machine to which to add the specified host PCI devices.</para>
      /// </summary>
      [Parameter(
         Position = 0,
         ValueFromPipeline = true)]
      [ValidateNotNullOrEmpty]
      [ObnArgumentTransformation(typeof(VirtualMachine))]
      [ViParameter(Mandatory = true)]
      public VirtualMachine[] VM
      {
         get { return _vm; }
         set { _vm = value; }
      }

      /// <summary>
      /// <para type="description">Host PCI devices that should be added to the specified virtual machine.</para>
      /// </summary>
      [Parameter(
         Position = 1,
         Mandatory = true,
         ValueFromPipeline = true)]
      [Alias("Device")]
      [ValidateNotNullOrEmpty]
      public PassThroughDevice[] PassthroughDevice
      {
         get { return _passthroughDevice; }
         set { _passthroughDevice = value; }
      }

      /// <summary>
      /// <para type="description">The vCenter Server systems or ESX hosts on which you want to 
      /// run the cmdlet. If no value is passed to this parameter, the command runs 
      /// on the default servers. For more information about default servers, see the 
      /// description of Connect-VIServer.</para>
      /// </summary>
      [Parameter]
      [ObnArgumentTransformation(typeof(VIServer), Critical = true)]
      public VIServer[] Server
      {
         get { return _server; }
         set { _server = value; }
      }
      #endregion

      #region CmdletGetVirtualDevice overrides
      /// <summary>
      /// <para type="description">Specifies the type of affected objects. This type is used by the ShouldProcess method. Override this method if the cmdlet's affected objects are not Virtual Machine objects.</para>
      /// </summary>
      /// <returns>The type of the affected objects. Used by the ShouldProcess method.</returns>
      protected override Type[] AffectedObjectTypes
      {
         get
         {
            // Returning null means ShouldProcess does not rely on a list of affected object types
            // here.
            return null;
         }
      }

      /// <summary>
      /// <para type="description">Converts the PowerCLI VM objects to the mo objects.</para>
      /// </summary>
      /// <param name="moList">List of either VirtualMachineImpl objects's names.</param>
      /// <param name="parameterName">Name of the Powercli parameter.</param>
      /// <param name="isServerParameterObnOnly">Returns true if the server parameters have Obn transformation attribute only, false otherwise.</param>
      protected override void GetMoListFromCmdletParameter(out System.Collections.Generic.IList<Sdk.Interop.V1.VIObjectCoreInterop> moList, out string parameterName, out bool isServerParameterObnOnly)
      {
         // Only the VM parameter feeds the MO list; passthrough devices are taken from the
         // property inside DoWork.
         moList = MoHelper.ConvertToVersion<Sdk.Interop.V1.VIObjectCoreInterop>(_vm);
         parameterName = "VM";
         // Pipeline binding for VM is obn only (every obn type that can be bound to VM can be converted to VM)
         isServerParameterObnOnly = true;
      }

      /// <summary>
      /// <para type="description">Executes service logic and returns objects to be passed to the output pipeline.</para>
      /// </summary>
      /// <param name="client">The currently connected client.</param>
      /// <param name="moList">The list of MOs that should be passed to the service for batch output retrieval.</param>
      /// <returns>A list of objects to be sent to the output stream.</returns>
      protected override System.Collections.Generic.List<TaskInterop> DoWork(ViCore.Interop.V1.VIAutomation client, System.Collections.Generic.List<ViCore.Interop.V1.VIObjectCoreInterop> moList)
      {
         // The message and caption resources are read once here and reused for every
         // machine/device pair below.
         var actionMessage = Strings.Core_AddPassthroughDevice_DoWork_ActionMessage;
         var actionCaption = Strings.Core_AddPassthroughDevice_DoWork_ActionCaption;

         // Every VM gets every passed device, so two VMs and three devices give six ShouldProcess
         // prompts and up to six add calls.
         foreach (VirtualMachineInterop machine in moList)
         {
            // The device array is converted again for each machine; order of output follows
            // machine first, then device.
            foreach (var device in MoHelper.ConvertToVersion<PassThroughDeviceInterop>(PassthroughDevice))
            {
               var message = string.Format(actionMessage, device.Name, machine.Name);
               if (ShouldProcess(message, message, actionCaption))
               {
                  // Adding a PCI device from different host is not supported
                  if (device.VMHostId != machine.VMHostId || device.GetClient().ConnectionId != machine.GetClient().ConnectionId)
                  {
                     // A mismatch is reported as a non-terminating error so the remaining pairs
                     // are still processed.
                     _messageHelper.WriteNonTerminatingError(ExceptionHelper.CreateClientSideException("Core_AddPassthroughDevice_DoWork_ForeignHostDevice", 
                                        ErrorCategory.InvalidArgument, device, null, typeof(ViError), ResourceHelper.ResourceService,
                                        client.ConnectionId, new object[]{device.Name, machine.Name, device.VMHostId, machine.VMHostId}));
                  }
                  else
                  {
                     try
                     {
                        // The second argument to WriteObject enumerates the returned collection,
                        // so each added device is written as its own pipeline object.
                        WriteObject(client.VirtualDeviceService.AddPassthroughDevice(machine, device), true);
                     }
                     catch (VimException vimException)
                     {
                        // Failures are written per pair and never stop the loops; VimException is
                        // caught first so it is reported as is, before the general handler
                        // attaches the connection id.
                        _messageHelper.WriteNonTerminatingError(vimException);
                     }
                     catch (Exception ex)
                     {
                        _messageHelper.WriteNonTerminatingError(ex, client.ConnectionId);
                     }
                  }
               }
            }
         }
         // Results are written directly above, so an empty task list is returned rather than tasks
         // for the base class to wait on.
         return new System.Collections.Generic.List<TaskInterop>();
      }
      #endregion
   }
}
