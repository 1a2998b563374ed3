/*
 * Removes floppy drives from virtual machines. GetMoListFromCmdletParameter converts the bound
 * FloppyDrive objects into a managed-object list for BaseCmdlet. DoWork casts the list back to
 * FloppyDriveInterop, shows one ShouldProcess prompt naming every drive, and sends the whole set
 * to VirtualDeviceService.RemoveVirtualDevice at once. The constructor loads the operation name
 * from resources and uses it as the prompt's action text.
 */
using System;
using System.Collections.Generic;
using System.Management.Automation;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Util10;
using MoHelper = EvteTo.VimAutomation.Sdk.Util10.MoHelper;
using EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Interop.V1.VirtualDevice;
using VM = EvteTo.VimAutomation.ViCore.Types.V1.Inventory.VirtualMachine;
using FloppyDrive = EvteTo.VimAutomation.ViCore.Types.V1.VirtualDevice.FloppyDrive;

using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.ViCore.Util10;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands
{
   [Cmdlet(VerbsCommon.Remove, "FloppyDrive", ConfirmImpact = ConfirmImpact.High, SupportsShouldProcess = true)]
   [OutputType(typeof(void))]
   public class RemoveFloppyDrive : BaseCmdlet
   {
      #region Parameters

      private FloppyDrive[] _floppies = null;
      [Parameter(Position = 0, Mandatory = true, ValueFromPipeline = true)]
      [ValidateNotNullOrEmpty]
      public FloppyDrive[] Floppy
      {
         get { return _floppies; }
         set { _floppies = value; }
      }

      #endregion

      #region Cmdlet Helpers

      protected override void GetMoListFromCmdletParameter(out IList<EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop> moList,
          out string parameterName, out bool isServerParameterObnOnly)
      {
         moList = MoHelper.ConvertToVersion<EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop>(Floppy);
         parameterName = "Floppy";
         // Unlike a server-object-only parameter, this is reported as false, the same as the other
         // remove cmdlets here.
         isServerParameterObnOnly = false;
      }

      /// <summary>
      /// The affected type is the virtual machine that holds the drive, not the FloppyDrive type
      /// itself.
      /// </summary>
      protected override Type[] AffectedObjectTypes { get { return new Type[] { typeof(VM) }; } }

      #endregion

      public RemoveFloppyDrive()
      {
         _opName = ResourceHelper.ResourceService.GetString("Core_RemoveFloppyDrive_Ctor_OperationName");
      }

      protected override List<TaskInterop> DoWork(VIAutomation client, List<VIObjectCoreInterop> moList)
      {
        // moList first passes through CommonUtil.NullToDefault, and then each entry is downcast to
        // FloppyDriveInterop.
        var floppies = CommonUtil.DowncastList<VIObjectCoreInterop, FloppyDriveInterop>(
            CommonUtil.NullToDefault(moList));

        // This NamedObject view exists only so FormattingHelper.NamesToString can build the
        // drive-name list shown in the confirmation.
        var flopiesAsNamedObjects = CommonUtil.UpcastList<FloppyDriveInterop, NamedObject>(floppies);

        var tasks = new List<TaskInterop>();

        if (ShouldProcess(FormattingHelper.NamesToString(flopiesAsNamedObjects), _opName))
        {
          // All floppies go to the service in one array and one call. ShouldRunAsync is not
          // overridden in this class, so its value comes from BaseCmdlet.
          tasks.AddRange(client.VirtualDeviceService.RemoveVirtualDevice(floppies.ToArray(), ShouldRunAsync));
        }

        return tasks;
      }
   }
}
