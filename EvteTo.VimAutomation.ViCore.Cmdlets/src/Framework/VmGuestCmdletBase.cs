/*
 * Base for cmdlets that run one operation per virtual machine, taking either VM objects with
 * optional servers or VMGuest objects as two parameter sets. The framework takes the managed
 * objects from GetMoListFromCmdletParameter and passes them to DoWork. DoWork resolves each object
 * into a VM uid and display name, asks ShouldProcess and calls the derived ExecuteCmdlet with the
 * uid. Returned tasks are collected. A failure on one VM is written as a non-terminating error,
 * with a VimException rebuilt by CreateVmSpecificException to name the operation and VM, so the
 * remaining VMs are still processed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;

using EvteTo.Vim;
using EvteTo.VimAutomation.Sdk.Interop;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Interop.V1.Views;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
using EvteTo.VimAutomation.ViCore.Cmdlets.Resources;
using EvteTo.VimAutomation.ViCore.Impl.V1.VM.Guest;
using EvteTo.VimAutomation.ViCore.Impl.V1.VM.Guest.ProcessManager;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Interop.V1.VM.Guest;
using EvteTo.VimAutomation.ViCore.Impl.V1.Service.View;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using VirtualMachine = EvteTo.VimAutomation.ViCore.Types.V1.Inventory.VirtualMachine;
using EvteTo.VimAutomation.ViCore.Types.V1.VM.Guest;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.Sdk.Util10;
using VIObjectCoreInterop = EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Framework
{
   /// <summary>
   /// Base class for cmdlets with "VM" or "VMGuest" parameters.
   /// </summary>
   public abstract class VmGuestCmdletBase : ViCore.Util10Ps.BaseCmdlet.BaseCmdlet
   {
      #region Constants

      /// <summary>
      /// Constant name for parameter set (used in Guest Operations related classes) with VM parameter.
      /// </summary>
      protected const string VM_PARAMETER_SET_NAME = "Vm";

      /// <summary>
      /// Constant name for parameter set (used in Guest Operations related classes) with VMGuest parameter.
      /// </summary>
      protected const string VM_GUEST_PARAMETER_SET_NAME = "VMGuest";

      #endregion

      #region Fields

      /// <summary>
      /// Set by the Guest parameter; when non-null it is chosen over _vm in
      /// GetMoListFromCmdletParameter.
      /// </summary>
      private VMGuest[] _guest;
      /// <summary>
      /// Set by the VM parameter and used only when _guest is null.
      /// </summary>
      private VirtualMachine[] _vm;

      #endregion

      /// <summary>
      /// Executes the guest operation against the virtual machine with the given uid.
      /// </summary>
      protected abstract TaskInterop ExecuteCmdlet(string vmUid);

      #region Cmdlet's parameters

      /// <summary>
      /// Specifies the VM guest location where the cmdlet will run.
      /// </summary>
      [Parameter(Position = 0, ValueFromPipeline = true, ParameterSetName=VM_GUEST_PARAMETER_SET_NAME)]
      [ValidateNotNullOrEmpty]
      public VMGuest[] Guest
      {
         get { return _guest; }
         set { _guest = value; }
      }

      /// <summary>
      /// Shares position 0 and pipeline input with Guest; PowerShell picks between them through the
      /// parameter set.
      /// </summary>
      [Parameter(Position = 0, ValueFromPipeline = true, ParameterSetName = VM_PARAMETER_SET_NAME)]
      [ValidateNotNullOrEmpty]
      [ObnArgumentTransformation(new Type[] { typeof(VirtualMachine) })]
      public VirtualMachine[] VM
      {
         get { return _vm; }
         set { _vm = value; }
      }

      /// <summary>
      /// Exists only in the Vm set, so the Guest set has no Server parameter.
      /// </summary>
      [Parameter(ParameterSetName = VM_PARAMETER_SET_NAME, Position = 1)]
      [ObnArgumentTransformation(new Type[] { typeof(VIServer) }, Critical = true)]
      public VIServer[] Server { get; set; }
      #endregion

      #region Abstract CmdletBase class' members needs to be implemented

      /// <summary>
      /// Fills the VIObjectCoreInterop moList parameter with the VIObjectCoreInterop instances 
      /// to be processed in the base cmdlet DoWork method. 
      /// Sets the parameterName to the name of the cmdlet parameter whose value is set to the returned MoRef object.
      /// </summary>
      protected override void GetMoListFromCmdletParameter(out IList<VIObjectCoreInterop> moList, out string parameterName, out bool isServerParameterObnOnly)
      {
         // validate
         if (_guest == null || _guest.Length == 0)
         {
            // Both inputs are null or empty, leaving nothing to act on, so the command ends with a
            // terminating, recoverable invalid-argument error.
            if (_vm == null || _vm.Length == 0)
            {
               throw ExceptionHelper.MakeDistributedTerminatingError<EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.VimException>(
                  new EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.VimException("Core_VmGuestCmdletBase_GetMoListFromCmdletParameter_InvalidArgument",
                    EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory.InvalidArgument,
                    Resources.Strings.Core_VmGuestCmdletBase_GetMoListFromCmdletParameter_InvalidArgument,
                    EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.VimExceptionSeverity.Recoverable,
                    null,
                    null,
                    Resources.Strings.Core_VmGuestCmdletBase_GetMoListFromCmdletParameter_RecommandedAction,
                    null
                 ));
            }
         }

         // get managed objects
         if (_guest != null)
         {
            // parameterName tells the base cmdlet which parameter the objects came from.
            moList = MoHelper.ConvertToVersion<VMGuestInterop>(_guest).ToArray();
            parameterName = "Guest";
         }
         else
         {
            moList = MoHelper.ConvertToVersion<VirtualMachineInterop>(_vm).ToArray();
            parameterName = "VM";
         }

         isServerParameterObnOnly = false;
      }

      protected override Type[] AffectedObjectTypes
      {
         get
         {
            // Reported as VirtualMachine even for Guest input, since each guest is resolved to its
            // VM in DoWork.
            return new Type[] { typeof(VirtualMachine) };
         }
      }

      /// <summary>
      /// Returns only non-null tasks; a null or empty moList yields an empty list.
      /// </summary>
      protected override List<TaskInterop> DoWork(VIAutomation client, List<ViCore.Interop.V1.VIObjectCoreInterop> moList)
      {
         var taskList = new List<TaskInterop>();

         if (moList != null)
         {
            foreach (var o in moList)
            {
               // Each item is converted to the ViCore interop version first, because the type
               // checks and casts below run on s.
               var s = o.ConvertToVersion<ViCore.Interop.V1.VIObjectCoreInterop>();

               string vmId = null;
               string vmName = "";

               // A VM gives its own uid and Name. A guest gives its VmName and a uid taken from
               // GetParentDn on the guest uid with "VirtualMachine". If neither type matches, vmId
               // stays null and vmName empty, and both still reach ShouldProcess and
               // ExecuteCmdlet.
               if (s.IsConvertableTo(typeof(VirtualMachine)))
               {
                  vmId = s.Uid;
                  vmName = (s as VirtualMachine).Name;
               }
               else if (s.IsConvertableTo(typeof(VMGuest)))
               {
                  vmId = DistinguishedName.GetParentDn(s.Uid, "VirtualMachine");
                  vmName = (s as VMGuest).VmName;
               }

               // The same text serves as both description and warning for ShouldProcess; when it
               // returns false, for example under WhatIf, nothing runs for this VM.
               string actionMessage = string.Format(Strings.Core_VmGuestCmdletBase_DoWork_ActionMessage, _opName, vmName);
               string actionCaption = Strings.Core_VmGuestCmdletBase_DoWork_ActionCaption;
               
               if (ShouldProcess(actionMessage, actionMessage, actionCaption))
               {
                  try
                  {
                     TaskInterop task = ExecuteCmdlet(vmId);
                     // A null task means there is nothing to track, so it is not added.
                     if (task != null) taskList.Add(task);
                  }
                  catch (EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.VimException ex)
                  {
                     // The error stays non-terminating, so the loop goes on to the next VM.
                     EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.VimException specialEx = CreateVmSpecificException(_opName, vmName, ex);
                     _messageHelper.WriteNonTerminatingError(specialEx);
                  }
                  catch (Exception ex)
                  {
                     // Other exceptions go through the static MessageHelper with the client's
                     // connection id and without the VM name.
                     MessageHelper.WriteNonTerminatingError(ex, client.ConnectionId);
                  }
               }
            }
         }

         return taskList;
      }

      /// <summary>
      /// Creates new VimException which has the same properties as the given ex, except command description and vm name in exception message.
      /// </summary>
      /// <param name="operationName"></param>
      /// <param name="vmName"></param>
      /// <param name="ex"></param>
      /// <returns></returns>
      public static EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.VimException CreateVmSpecificException(string operationName, string vmName, EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.VimException ex)
      {
         // Only the message changes: the resource format receives the operation name, VM name and
         // original message. Every other property, connection id included, is copied from ex.
         string errorMessageWithVmInfo = string.Format(EvteTo.VimAutomation.ViCore.Cmdlets.Resources.Strings.Core_VmGuestCmdletBase_CreateVmSpecificException_VmSpecificErrorMessage, operationName, vmName, ex.Message);
         return new EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.VimException(ex.ErrorId, ex.ErrorCategory, errorMessageWithVmInfo, ex.Severity, ex.TargetObject, ex.InnerException, ex.RecommendedAction, ex.ConnectionId);
      }
      #endregion
   }
}
