/*
 * Merges the VM and VMGuest pipeline inputs into one array of virtual machines that the rest of
 * the cmdlet works on. During record validation, each guest is resolved through its own client's
 * inventory service to the VM it belongs to. That VM is appended after any VMs given directly, and
 * the merged list overwrites the VM field. The object-list hook then hands that field to the base
 * class under the parameter name "VM", so guest input is processed as VM input. An empty result is
 * reported as a non-terminating error and does not stop the record.
 */
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Interop.V1.VM.Guest;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Types.V1.VM.Guest;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Framework
{
   /// <summary>
   /// Base class for guest operations cmdlets
   /// </summary>
   public abstract class GetVmGuestInfoBaseCmdlet : VmGuestNetworkBaseCmdlet
   {
      /// <summary>
      /// Holds the direct VM input until validation replaces it with the merged list, after which
      /// the VM property getter returns the merged list too.
      /// </summary>
      protected VirtualMachine[] _vm;
      protected VMGuest[] _vmGuest;
      private VIServer[] _server;

      #region Parameters

      /// <summary>
      /// One or more virtual machines to run the cmdlet on.
      /// </summary>
      [Parameter(ValueFromPipeline = true, Position = 0)]
      [ObnArgumentTransformation(typeof(VirtualMachine))]
      public VirtualMachine[] VM
      {
         get { return _vm; }
         set { _vm = value; }
      }

      /// <summary>
      /// One or more VMGuests to run the cmdlet on.
      /// </summary>
      [Parameter(ValueFromPipeline = true)]
      public VMGuest[] VMGuest
      {
         get { return _vmGuest; }
         set { _vmGuest = value; }
      }

      /// <summary>
      /// One or more servers to run the cmdlet on.
      /// </summary>
      [Parameter]
      [ObnArgumentTransformation(typeof(VIServer), Critical = true)]
      public VIServer[] Server
      {
         get { return _server; }
         set { _server = value; }
      }

      #endregion

      protected override bool TryValidateParameterListEx_OnProcessRecord()
      {
         base.TryValidateParameterListEx_OnProcessRecord();

         // The cmdlet is implemented for virtual machine, but accepts both virtual machine and VM guest
         var listOfVms = new List<VirtualMachine>();

         if (_vm != null)
         {
            listOfVms.AddRange(_vm);
         }

         if (_vmGuest != null)
         {
            // Each guest looks up its VM by VmId. A VimException for one guest is reported and the
            // loop moves on, so an unresolved guest drops only its own VM.
            foreach (var vmGuestInterop in MoHelper.ConvertToVersion<VMGuestInterop>(_vmGuest))
            {
               try
               {
                  listOfVms.AddRange(vmGuestInterop.GetClient().InventoryService.GetVM(
                     new string[] { ((VMGuest)vmGuestInterop).VmId }, null, null, null, true, null, null));
               }
               catch (EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.VimException ex)
               {
                  WriteNonTerminatingEventToUi(ex);
               }
            }
         }

         // Nothing is deduplicated, so a VM passed both directly and through its guest appears
         // twice; for example, two VMs plus one guest give three entries.
         _vm = listOfVms.ToArray();

         if (_vm.Length < 1)
         {
            WriteNonTerminatingEventToUi(ExceptionHelper.CreateClientSideException(
               "Core_GetVmGuestInfoBaseCmdlet_ValidateParameters_MandatoryParameters",
               EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory.InvalidArgument,
               null,
               null,
               typeof(EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.VimException),
               ResourceHelper.ResourceService,
               null));
         }

         // The method returns true even when the list is empty, having only reported the error.
         return true;
      }

      /// <summary>
      /// Exposes whatever the VM field holds at call time as a non-scalar list, so it includes
      /// guest-resolved VMs only once validation has rewritten the field.
      /// </summary>
      protected override void GetMoListFromCmdletParameter(out System.Collections.Generic.IList<EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop> moList, out string parameterName, out bool isScalarCmdlet)
      {
         moList = MoHelper.ConvertToVersion<EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop>(_vm);
         parameterName = "VM";
         isScalarCmdlet = false;
      }
   }
}
