/*
 * Removes network adapters from virtual machines. GetMoListFromCmdletParameter gives BaseCmdlet
 * the bound NetworkAdapter objects as a managed-object list. DoWork downcasts them to
 * NetworkAdapterInterop and asks once, listing every adapter name. If confirmed, it removes all
 * adapters in a single VirtualDeviceService call and returns the resulting tasks to the base
 * class. The operation name loaded in the constructor supplies the prompt's action text.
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
using NetworkAdapter = EvteTo.VimAutomation.ViCore.Types.V1.VirtualDevice.NetworkAdapter;
using EvteTo.VimAutomation.ViCore.Util10;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands
{
   /// <summary>
   /// With ConfirmImpact High, a prompt appears before removal under PowerShell's default
   /// $ConfirmPreference.
   /// </summary>
   [Cmdlet(VerbsCommon.Remove, "NetworkAdapter", ConfirmImpact = ConfirmImpact.High, SupportsShouldProcess = true)]
   [OutputType(typeof(void))]
   public class RemoveNetworkAdapter : BaseCmdlet
   {
      #region Parameters

      private NetworkAdapter[] _nics = null;
      [Parameter(Position = 0, Mandatory = true, ValueFromPipeline = true)]
      [ValidateNotNullOrEmpty]
      public NetworkAdapter[] NetworkAdapter
      {
         get { return _nics; }
         set { _nics = value; }
      }

      #endregion

      #region Cmdlet Helpers

      protected override void GetMoListFromCmdletParameter(out IList<EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop> moList,
          out string parameterName, out bool isServerParameterObnOnly)
      {
         moList = MoHelper.ConvertToVersion<EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop>(NetworkAdapter);
         parameterName = "NetworkAdapter";
         isServerParameterObnOnly = false;
      }

      /// <summary>
      /// The object type reported as affected is the virtual machine that owns the adapters.
      /// </summary>
      protected override Type[] AffectedObjectTypes { get { return new Type[] { typeof(VM) }; } }

      #endregion

      public RemoveNetworkAdapter()
      {
         _opName = ResourceHelper.ResourceService.GetString("Core_RemoveNetworkAdapter_Ctor_OperationName");
      }

      protected override List<TaskInterop> DoWork(VIAutomation client, List<VIObjectCoreInterop> moList)
      {
        var tasks = new List<TaskInterop>();

        var nics = CommonUtil.DowncastList<VIObjectCoreInterop, NetworkAdapterInterop>(
            CommonUtil.NullToDefault(moList));
        // The adapters are upcast to NamedObject only to produce the comma-style name list for
        // ShouldProcess.
        var nicsAsNamedObjects = CommonUtil.UpcastList<NetworkAdapterInterop, NamedObject>(nics);

        if (ShouldProcess(FormattingHelper.NamesToString(nicsAsNamedObjects), _opName))
        {
          // One call removes every adapter. Any exception from it is not caught here, so it
          // propagates from DoWork.
          tasks.AddRange(client.VirtualDeviceService.RemoveVirtualDevice(nics.ToArray(), ShouldRunAsync));
        }

        return tasks;
      }
   }
}
