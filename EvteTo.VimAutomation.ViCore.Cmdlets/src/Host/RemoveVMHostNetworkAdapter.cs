/*
 * Removes host virtual network adapters, with one confirmation per adapter.
 * GetMoListFromCmdletParameter converts the Nic array into list form under the name NIC. DoWork
 * downcasts its list to adapter objects and asks the virtual network service to remove each
 * confirmed one. A failure on one adapter is reported as a non-terminating error, so later
 * adapters are still processed, and no task objects are returned.
 */
using System;
using System.Management.Automation;

using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Util10.ValidationAttributes;
using EvteTo.VimAutomation.ViCore.Interop.V1.Host.Networking.Nic;
using EvteTo.VimAutomation.ViCore.Types.V1.Host.Networking.Nic;
using EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet;

using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.ViCore.Types.V1.Host;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;


namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Host
{
   [Cmdlet(VerbsCommon.Remove,
      "VMHostNetworkAdapter",
      ConfirmImpact = ConfirmImpact.High,
      SupportsShouldProcess = true)]
   [OutputType(new[] { typeof(void) })]
   public class RemoveVMHostNetworkAdapter : BaseCmdlet
   {
      // Holds the bound adapters; ValidateNotNullOrEmpty rejects a null or empty array before it
      // is stored.
      private HostVirtualNic[] _nic;

      #region Cmdlet parameters

      [Parameter(Position = 0,
         Mandatory = true, ValueFromPipeline = true)]
      [ValidateNotNullOrEmpty]
      public HostVirtualNic[] Nic
      {
         get { return _nic; }
         set { _nic = value; }
      }

      #endregion

      #region BaseCmdlet implementation

      protected override Type[] AffectedObjectTypes { get { return new Type[] { typeof(VMHost) }; } }

      protected override void GetMoListFromCmdletParameter(out System.Collections.Generic.IList<VIObjectCoreInterop> moList, out string parameterName, out bool isServerParameterObnOnly)
      {
         moList = MoHelper.ConvertToVersion<VIObjectCoreInterop>(_nic);
         parameterName = "NIC";
         isServerParameterObnOnly = false;
      }

      protected override List<EvteTo.VimAutomation.ViCore.Interop.V1.Task.TaskInterop> DoWork(EvteTo.VimAutomation.ViCore.Interop.V1.VIAutomation client, List<EvteTo.VimAutomation.ViCore.Interop.V1.VIObjectCoreInterop> moList)
      {
         string verbName = Resources.Strings.Core_RemoveVmHostNetworkAdapter_DoWork_ActionCaption;

         // The list goes through CommonUtil.NullToDefault before being downcast, and each entry is
         // handled on its own, so declining the prompt for one adapter skips only that adapter.
         foreach (var nic in CommonUtil.DowncastList<EvteTo.VimAutomation.ViCore.Interop.V1.VIObjectCoreInterop, HostVirtualNicInterop>(CommonUtil.NullToDefault(moList)))
         {
            // The message is filled from the operation name set in the constructor and the
            // adapter's name.
            string msg = String.Format(Resources.Strings.Core_RemoveVmHostNetworkAdapter_DoWork_ActionMessage, _opName, nic.Name);

            if (ShouldProcess(msg, msg, verbName))
            {
               try
               {
                  client.VirtualNetworkService.RemoveVmHostNetworkAdapter(nic);
               }
               catch (VimException vimException)
               {
                  _messageHelper.WriteNonTerminatingError(vimException);
               }
               catch (System.Exception e)
               {
                  // Any other exception is reported against the client's connection instead of
                  // stopping the loop.
                  MessageHelper.WriteNonTerminatingError(e, client.ConnectionId);
               }
            }
         }

         // This cmdlet does not return Task object(s)
         return (new List<TaskInterop>());
      }
      #endregion

      // Sets _opName, which DoWork places in every confirmation message.
      public RemoveVMHostNetworkAdapter()
      {
         _opName = Resources.Strings.Core_RemoveVmHostNetworkAdapter_Ctor_OperationName;
      }
   }
}
