/*
 * Implements Remove-VDSwitchVMHost, which detaches one or more hosts from a distributed switch.
 * GetMoListFromCmdletParameter flattens the switch and the hosts into one object list for the base
 * class. DoWork receives a client and an object list, separates the switch from the hosts again,
 * asks for confirmation, and starts one removal task for all hosts together. Hosts that reach
 * DoWork without a switch are reported as errors one by one instead. The started tasks are
 * returned to the base class, and RunAsync is exposed to it through ShouldRunAsync.
 */
using System;
using System.Collections.Generic;
using System.Management.Automation;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Interop.V1.Task;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;
using VimException = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.VimAutomation.Vds.Interop.V1;
using EvteTo.VimAutomation.Vds.Types.V1;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.Vds.Commands.Util;
using EvteTo.VimAutomation.Vds.Commands.Resources;
using EvteTo.VimAutomation.ViCore.Util10;
using MoHelper = EvteTo.VimAutomation.Sdk.Util10.MoHelper;

namespace EvteTo.VimAutomation.Vds.Commands.Cmdlets
{
   /// <summary>
   /// With ConfirmImpact High, PowerShell prompts for confirmation by default, because the default
   /// $ConfirmPreference is High.
   /// </summary>
   [Cmdlet(VerbsCommon.Remove, "VDSwitchVMHost", SupportsShouldProcess = true, ConfirmImpact = ConfirmImpact.High)]
   [OutputType(new Type[] { typeof(void) })]
   public class RemoveVDSwitchVMHost : VDCmdletBase
   {
      #region Parameters

      ///////////////////////////////////////////////////////////////////////
      //
      // Cmdlet parameters
      //
      ///////////////////////////////////////////////////////////////////////

      [Parameter(ValueFromPipeline = true, Mandatory = true)]
      [ViParameter(Mandatory = true)]
      [ValidateNotNullOrEmpty]
      [ObnArgumentTransformation(typeof(VDSwitch))]
      public VDSwitch VDSwitch
      {
         get;
         set;
      }

      [Parameter(Mandatory = true)]
      [ViParameter(Mandatory = true)]
      [ValidateNotNullOrEmpty]
      [ObnArgumentTransformation(typeof(VMHost))]
      public VMHost[] VMHost
      {
         get;
         set;
      }

      [Parameter]
      [ObnArgumentTransformation(typeof(VIServer), Critical = true)]
      public VIServer[] Server
      {
         get;
         set;
      }

      [Parameter]
      public SwitchParameter RunAsync
      {
         get;
         set;
      }

      #endregion

      #region Protected members

      protected override bool ShouldRunAsync
      {
         get
         {
            return RunAsync;
         }
      }

      // Puts the switch first and the hosts after it, and parameterName lists whichever of the two
      // were set. For example, a switch plus two hosts gives three objects and "VDSwitch, VMHost",
      // while only hosts gives "VMHost".
      protected override void GetMoListFromCmdletParameter(out IList<VIObjectCoreInterop> moList, out string parameterName, out bool isServerParameterObnOnly)
      {
         List<VIObjectCore> resultMoList = new List<VIObjectCore>();
         parameterName = "";

         if (VDSwitch != null)
         {
            resultMoList.Add(VDSwitch);
            parameterName = "VDSwitch";
         }

         if (VMHost != null)
         {
            resultMoList.AddRange(VMHost);
            parameterName += (parameterName == "" ? "VMHost" : ", VMHost");
         }

         // An empty list is reported to the base class as null rather than as an empty list.
         moList = resultMoList.Count == 0 ? null : MoHelper.ConvertToVersion<VIObjectCoreInterop>(resultMoList);

         isServerParameterObnOnly = true;
      }

      protected override List<TaskInterop> DoWork(VDClient client, List<VIObjectCoreInterop> moList)
      {
         List<TaskInterop> tasks = new List<TaskInterop>();

         VDSwitchInterop dvs = null;
         List<VMHostInterop> hostList = null;
         if (moList != null)
         {
            hostList = new List<VMHostInterop>();
            foreach (VIObjectCoreInterop vid in moList)
            {
               // Sorts the mixed list back into its switch and its hosts; if more than one switch
               // were present, the last one seen would be kept.
               if (vid is VDSwitchInterop)
                  dvs = (VDSwitchInterop)vid;
               else if (vid is VMHostInterop)
                  hostList.Add((VMHostInterop)vid);
            }
         }
         try
         {
            // Removal needs both a switch and at least one host in this list.
            if (dvs != null && !CommonUtil.IsEmpty(hostList))
            {
               // Host names are joined for the prompt, so hosts esx1 and esx2 on switch dvs1 give
               // "esx1, esx2" and "dvs1".
               string message = String.Format(Strings.Vds_RemoveVDSwitchVMHost_DoWork_ActionMessage, String.Join(", ", hostList.ConvertAll<string>(input => input.Name).ToArray()), dvs.Name);
               if (ShouldProcess(dvs.Name, message))
               {
                  // All hosts go to the service in a single call, giving one task for the
                  // confirmed switch; declining the prompt adds nothing.
                  tasks.Add(client.VDSwitchService.RemoveVDSwtichVMHost(dvs, hostList));
               }
            }
            else if (!CommonUtil.IsEmpty(hostList))
            {
               // Hosts without a switch in this list are not removed. Each one gets its own
               // invalid-argument error naming the host and the switch from the VDSwitch
               // parameter, and no task is started.
               VMHostInterop host;
               foreach (VMHostInterop tempHost in hostList)
               {
                  host = tempHost;
                  CoreServiceFactory.CoreService.ErrorService.ProcessError(
                     (VimException.VimException)ExceptionHelper.NewInvalidArgument("Vds_RemoveVDSwitchVMHost_DoWork_VMHostNotAMember", "Host", host.Name, VDSwitch.Name));
               }
            }
         }
         catch(VimException.VimException viError)
         {
            // Server-side errors go to the shared error service. Any other exception becomes a
            // non-terminating error tagged with this client's connection id, so the pipeline keeps
            // running.
            CoreServiceFactory.CoreService.ErrorService.ProcessError(viError);
         }
         catch (Exception exc)
         {
            MessageHelper.WriteNonTerminatingError(exc, client.VIClient.ConnectionId);
         }

         // May be empty when the prompt was declined, the input had no switch, or the call failed.
         return tasks;
      }

      #endregion

      #region Constructors

      public RemoveVDSwitchVMHost() : base() { }

      #endregion
   }
}
