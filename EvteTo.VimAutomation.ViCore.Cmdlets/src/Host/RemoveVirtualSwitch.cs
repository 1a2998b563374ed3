/*
 * Removes virtual switches, confirming each one separately. GetMoListFromCmdletParameter converts
 * the VirtualSwitch array into list form named VirtualSwitch, and ConnectionListFromParameter
 * takes connections from the Server property. DoWork downcasts its list to switch objects and asks
 * the virtual network service to remove each confirmed switch. A failure on one switch becomes a
 * non-terminating error, with VimException going through the instance message helper and anything
 * else through MessageHelper with the connection id, so the remaining switches are still
 * attempted. No task objects are returned.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Management.Automation;

using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.ViCore.Interop.V1.Host.Networking;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.ViCore.Types.V1.Host;
using EvteTo.VimAutomation.ViCore.Types.V1.Host.Networking;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet;
using BaseCmdlet = EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Host;
using EvteTo.VimAutomation.ViCore.Cmdlets.Utilities;


namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands.Host
{
   [Cmdlet("Remove", "VirtualSwitch",
      SupportsShouldProcess = true, ConfirmImpact = ConfirmImpact.High)]
   [OutputType(new[] { typeof(void) })]
   public class RemoveVirtualSwitch : BaseCmdlet
   {
      #region Cmdlet parameters

      // No Mandatory flag is set on the PowerShell Parameter attribute, so the PowerShell binder
      // itself does not prompt for a missing value; ValidateNotNullOrEmpty still rejects a null or
      // empty array.
      [Parameter(Position = 0,
         ValueFromPipeline = true)]
      [ValidateNotNullOrEmpty]
      [ObnArgumentTransformation(new Type[] {typeof(VirtualSwitch)})]
      [ViParameter(Mandatory = true)]
      public VirtualSwitch[] VirtualSwitch
      {
         get { return _virtualSwitch; }
         set { _virtualSwitch = value; }
      }

      [Parameter(Mandatory = false)]
      [ObnArgumentTransformation(new[] { typeof(VIServer) }, Critical = true)]
      public VIServer[] Server
      {
         get
         {
            return _server;
         }
         set
         {
            _server = value;
         }
      }

      #endregion

      private VirtualSwitch[] _virtualSwitch;
      private VIServer[] _server;

      public RemoveVirtualSwitch()
      {
         // Sets _opName, which DoWork places first in each confirmation message.
         _opName = Resources.Strings.Core_RemoveVirtualSwitch_OperationName;
      }

      #region BaseCmdlet implementation

      // Reports VMHost as the affected type, while the objects removed are switches.
      protected override Type[] AffectedObjectTypes { get { return new[] {typeof (VMHost)}; } }

      protected override void GetMoListFromCmdletParameter(out IList<VIObjectCoreInterop> moList, out string parameterName, out bool isServerParameterObnOnly)
      {
         moList = MoHelper.ConvertToVersion<VIObjectCoreInterop>(_virtualSwitch);
         parameterName = "VirtualSwitch";
         isServerParameterObnOnly = false;
      }

      public override List<VIConnection> ConnectionListFromParameter
      {
         get
         {
            // Reads through the Server property, which returns _server unchanged.
            return GetConnectionListFromParameter(Server);
         }
      }

      protected override List<EvteTo.VimAutomation.ViCore.Interop.V1.Task.TaskInterop> DoWork(EvteTo.VimAutomation.ViCore.Interop.V1.VIAutomation client, List<EvteTo.VimAutomation.ViCore.Interop.V1.VIObjectCoreInterop> moList)
      {
         string verbName = Resources.Strings.Core_RemoveVirtualSwitch_DoWork_ActionCaption;
         string msgFormat = Resources.Strings.Core_RemoveVirtualSwitch_DoWork_ActionMessage_VirtualSwitch;

         foreach (var spec in CommonUtil.DowncastList<EvteTo.VimAutomation.ViCore.Interop.V1.VIObjectCoreInterop, VirtualSwitchInterop>(CommonUtil.NullToDefault(moList)))
         {
            // msgFormat is filled with the operation name and the switch's name, so each prompt
            // names one switch.
            string msg = string.Format(msgFormat, _opName, spec.Name);

            // Declining here or running with -WhatIf skips only this switch, and the loop
            // continues.
            if (ShouldProcess(msg, msg, verbName))
            {
               try
               {
                  client.VirtualNetworkService.RemoveVirtualSwitch(spec);
               }
               catch (VimException vimException)
               {
                  _messageHelper.WriteNonTerminatingError(vimException);
               }
               catch (System.Exception e)
               {
                  MessageHelper.WriteNonTerminatingError(e, client.ConnectionId);
               }
            }
         }

         // This cmdlet does not return Task object(s)
         return (new List<TaskInterop>());
      }
      #endregion
   }
}
