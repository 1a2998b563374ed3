/*
 * Detaches host physical network adapters from their virtual switches as a confirmable cmdlet on
 * BaseCmdlet. The base class takes the adapters through GetMoListFromCmdletParameter and passes
 * them to DoWork. DoWork asks for confirmation of each adapter before calling the virtual network
 * service to detach it. The service call yields no task, so DoWork returns null rather than a task
 * list.
 */
using System;
using System.Collections.Generic;
using System.Management.Automation;

using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Host.Networking.Nic;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Types.V1.Host.Networking.Nic;

using EvteTo.VimAutomation.ViCore.Util10Ps;

using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.Sdk.Util10;
using MoHelper = EvteTo.VimAutomation.Sdk.Util10.MoHelper;
using ViCoreResources = EvteTo.VimAutomation.ViCore.Cmdlets.Resources.Strings;
using EvteTo.VimAutomation.ViCore.Util10;
using EvteTo.VimAutomation.Sdk.Interop.V1;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands
{
   [Cmdlet(VerbsCommon.Remove, "VirtualSwitchPhysicalNetworkAdapter", ConfirmImpact = ConfirmImpact.High,
      SupportsShouldProcess = true)]
   [OutputType(typeof(void))]
   public class RemoveVirtualSwitchPhysicalNetworkAdapter : ViCore.Util10Ps.BaseCmdlet.BaseCmdlet
   {
      #region Paramters

      [Parameter(Mandatory = true, ValueFromPipeline = true, Position = 0)]
      [ValidateNotNullOrEmpty]
      public PhysicalNic[] VMHostNetworkAdapter { get; set; }

      #region Overridden Methods

      protected override void GetMoListFromCmdletParameter(out IList<EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop> moList, out string parameterName, out bool isServerParameterObnOnly)
      {
         parameterName = "VMHostNetworkAdapter";
         // Converts the bound adapters for the base class and names VMHostNetworkAdapter as the
         // parameter they came from.
         moList = MoHelper.ConvertToVersion<EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop>(VMHostNetworkAdapter);
         isServerParameterObnOnly = true;
      }

      protected override Type[] AffectedObjectTypes
      {
         get
         {
            // The getter returns null, so this cmdlet declares no affected object types.
            return null;
         }
      }

      protected override List<TaskInterop> DoWork(VIAutomation client, List<EvteTo.VimAutomation.ViCore.Interop.V1.VIObjectCoreInterop> moList)
      {
         // The foreach casts each item to PhysicalNicInterop, so the list must contain only
         // physical adapters.
         foreach (PhysicalNicInterop moItem in moList)
         {
            string target = moItem.Name;
            string action = ViCoreResources.ViCore_RemoveVirtualSwitchPhysicalNetworkAdapter_Action;
            // The two-argument form shows the adapter name as the target and the resource text as
            // the action; a declined or WhatIf run skips the adapter.
            if (ShouldProcess(target, action))
            {
               try
               {
                  client.VirtualNetworkService.RemoveVirtualSwitchPhysicalNetworkAdapter(moItem);
               }
               catch (VimException ex)
               {
                  // VIM faults go to the shared error service and the loop moves on to the next
                  // adapter; exceptions of other types are not caught here.
                  CoreServiceFactory.CoreService.ErrorService.ProcessError(ex);
               }
            }
         }

         // The removal call returns nothing to collect, so no task list is handed back.
         return null;
      }
      #endregion
      #endregion
   }
}
