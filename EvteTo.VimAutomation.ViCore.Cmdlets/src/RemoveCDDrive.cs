/*
 * Removes CD drives from their virtual machines through a PowerShell cmdlet built on BaseCmdlet.
 * GetMoListFromCmdletParameter hands the bound CDDrive objects to the base class. DoWork then
 * receives them as interop objects, asks for one confirmation that covers every drive, and removes
 * all of them in a single VirtualDeviceService call. The constructor sets the operation name,
 * which becomes the action text of that confirmation.
 */
using System;
using System.Collections.Generic;
using System.Management.Automation;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Interop.V1.VirtualDevice;
using VM = EvteTo.VimAutomation.ViCore.Types.V1.Inventory.VirtualMachine;
using CDDrive = EvteTo.VimAutomation.ViCore.Types.V1.VirtualDevice.CDDrive;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands
{
   /// <summary>
   /// With ConfirmImpact High, PowerShell prompts before removal under the default
   /// $ConfirmPreference unless -Confirm:$false is given.
   /// </summary>
   [Cmdlet(VerbsCommon.Remove, "CDDrive", ConfirmImpact = ConfirmImpact.High, SupportsShouldProcess = true)]
   [OutputType(typeof(void))]
   public class RemoveCDDrive : BaseCmdlet
   {
      #region Parameters

      private CDDrive[] _cds = null;
      [Parameter(Position = 0, Mandatory = true, ValueFromPipeline = true)]
      [ValidateNotNullOrEmpty]
      public CDDrive[] CD
      {
         get { return _cds; }
         set { _cds = value; }
      }

      #endregion

      #region Cmdlet Helpers

      protected override void GetMoListFromCmdletParameter(out IList<EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop> moList,
          out string parameterName, out bool isServerParameterObnOnly)
      {
         moList = MoHelper.ConvertToVersion<EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop>(CD);
         parameterName = "CD";
         isServerParameterObnOnly = false;
      }

      /// <summary>
      /// Reports the owning virtual machine type, not CDDrive, as the object type this cmdlet
      /// affects.
      /// </summary>
      protected override Type[] AffectedObjectTypes { get { return new Type[] { typeof(VM) }; } }
      #endregion

      public RemoveCDDrive()
      {
         _opName = ResourceHelper.ResourceService.GetString("Core_RemoveCDDrive_Ctor_OperationName");
      }

      protected override List<TaskInterop> DoWork(VIAutomation client, List<VIObjectCoreInterop> moList)
      {
         var tasks = new List<TaskInterop>();

         var cds = CommonUtil.DowncastList<VIObjectCoreInterop, CDDriveInterop>(CommonUtil.NullToDefault(moList));
         var cdsAsNamedObjects = CommonUtil.UpcastList<CDDriveInterop, NamedObject>(cds);
         // One prompt lists the names of all drives. Declining it skips removal for every drive,
         // so the returned task list stays empty.
         if (ShouldProcess(FormattingHelper.NamesToString(cdsAsNamedObjects), _opName))
         {
            tasks.AddRange(client.VirtualDeviceService.RemoveVirtualDevice(cds.ToArray(), ShouldRunAsync));
         }

         return tasks;
      }
   }
}
