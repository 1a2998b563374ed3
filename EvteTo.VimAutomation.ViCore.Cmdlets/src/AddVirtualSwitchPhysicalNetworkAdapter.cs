/*
 * Implements a PowerShell cmdlet that attaches physical network adapters to a virtual switch,
 * optionally together with VMkernel adapters and their standard port groups. Checks run in two
 * stages. TryValidateParameterList_OnBeginProcessing checks only the shape of the arguments, which
 * is how VMkernel adapters and port groups pair up. DoWork runs after the switch has been resolved
 * and checks that every object comes from the switch's server and host, and that every port group
 * belongs to that switch. Only after these checks and a ShouldProcess confirmation does it call
 * the virtual network service. Server errors from that call go to the error service, and no task
 * list is returned.
 */
using System;
using System.Collections.Generic;
using System.Management.Automation;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.Sdk.Util10;
using MoHelper = EvteTo.VimAutomation.Sdk.Util10.MoHelper;
using CommonUtil = EvteTo.VimAutomation.Sdk.Util10.CommonUtil;
using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
using EvteTo.VimAutomation.ViCore.Cmdlets.Infrastructure.ErrorHandling;
using EvteTo.VimAutomation.ViCore.Cmdlets.Resources;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Host.Networking;
using EvteTo.VimAutomation.ViCore.Interop.V1.Host.Networking.Nic;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling;
using EvteTo.VimAutomation.ViCore.Types.V1.Host.Networking;
using EvteTo.VimAutomation.ViCore.Types.V1.Host.Networking.Nic;
using EvteTo.VimAutomation.ViCore.Util10;
using SharedParameterHelper = EvteTo.VimAutomation.ViCore.Util10.SharedParameterHelper;
using EvteTo.VimAutomation.ViCore.Util10Ps;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet;
using BaseCmdlet = EvteTo.VimAutomation.ViCore.Util10Ps.BaseCmdlet.BaseCmdlet;
using ExceptionHelper = EvteTo.VimAutomation.ViCore.Util10.ExceptionHelper;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Commands
{
   /// <summary>
   /// Adds a physical network adapter to a virtual switch.
   /// </summary>
   [Cmdlet(VerbsCommon.Add, "VirtualSwitchPhysicalNetworkAdapter",
      SupportsShouldProcess = true,
      ConfirmImpact = ConfirmImpact.High)]
   [OutputType(typeof(void))]
   public class AddVirtualSwitchPhysicalNetworkAdapter : BaseCmdlet
   {
      #region Parameters

      /// <summary>
      /// Specifies the virtual switch to which you want to add the network adapters.
      /// </summary>
      [Parameter(
         Position = 1,
         ValueFromPipeline = true,
         Mandatory = true)]
      [ObnArgumentTransformation(typeof(VirtualSwitch))]
      [ViParameter(Mandatory = true)]
      [ValidateNotNullOrEmpty]
      public VirtualSwitch VirtualSwitch { get; set; }

      /// <summary>
      /// Specifies the physical network adapters you want to add.
      /// </summary>
      [Parameter(
         Position = 0,
         Mandatory = true)]
      [ViParameter(Mandatory = true)]
      [ValidateNotNullOrEmpty]
      public PhysicalNic[] VMHostPhysicalNic
      {
         get;
         set;
      }

      /// <summary>
      /// The VMkernel network adapter to attach to the standard virtual switch or standard port group.
      /// </summary>
      [Parameter]
      [ValidateNotNullOrEmpty]
      public HostVirtualNic[] VMHostVirtualNic
      {
         get;
         set;
      }

      /// <summary>
      /// The name of the standard port group through which the VMkernel network adapter exports features.
      /// The number of specified port groups must be equal to the number of specified VMkernel network adapters.
      /// The Cmdlet does not validate that the VMkernel network adapters match the port groups.
      /// </summary>
      [Parameter]
      [ValidateNotNullOrEmpty]
      [ObnArgumentTransformation(typeof(VirtualPortGroup), ContextPrincipalName = "VirtualSwitch")]
      public VirtualPortGroup[] VirtualNicPortgroup { get; set; }

      /// <summary>
      /// Specifies the vCenter Server systems on which you want to run the cmdlet.
      /// </summary>
      [Parameter]
      [ObnArgumentTransformation(typeof(VIServer), Critical = true)]
      public VIServer[] Server { get; set; }
      #endregion

      #region Cmdlet Infrastructure

      protected override void TryValidateParameterList_OnBeginProcessing()
      {
         // The base checks run first, so this cmdlet's own rules only see arguments that already
         // passed them.
         base.TryValidateParameterList_OnBeginProcessing();

         // Port groups are only meaningful when paired with VMkernel adapters, so giving port
         // groups alone is rejected, while giving VMkernel adapters without port groups is
         // allowed.
         if(CommonUtil.HasValue(VMHostVirtualNic))
         {
            ValidateVirtualNicPortGroupsCount();
         }
         else if(CommonUtil.HasValue(VirtualNicPortgroup))
         {
            throw ExceptionHelper.NewInvalidArgument("ViCore_AddVirtualSwitchPhysicalNetworkAdapter_TryValidateParameterList_OnBeginProcessing_VirtualNicsMissing", "VMHostVirtualNic");
         }
      }

      /// <summary>
      /// Every port group, VMkernel adapter and physical adapter must share the client of the
      /// target switch. The InvalidArgument from the first mismatch is rethrown as a distributed
      /// terminating error, which ends the cmdlet instead of skipping one object.
      /// </summary>
      private void ValidateAllObjectsBelongToTheSameServer()
      {
         VirtualSwitchInterop vSwitchInterop = MoHelper.ConvertToVersion<VirtualSwitchInterop>(VirtualSwitch);
         try
         {
            if(VirtualNicPortgroup != null)
            {
               foreach(var virtualPortGroup in MoHelper.ConvertToVersion<VirtualPortGroupInterop>(VirtualNicPortgroup))
               {
                  SharedParameterHelper.AssertSameClient(virtualPortGroup, virtualPortGroup.Name, vSwitchInterop.GetClient());
               }
            }
            if(VMHostVirtualNic != null)
            {
               foreach(var virtualNic in MoHelper.ConvertToVersion<HostVirtualNicInterop>(VMHostVirtualNic))
               {
                  SharedParameterHelper.AssertSameClient(virtualNic, virtualNic.Name, vSwitchInterop.GetClient());
               }
            }
            // VMHostPhysicalNic needs no null check here because it is a mandatory parameter
            // validated as not null or empty.
            foreach(var nic in MoHelper.ConvertToVersion<PhysicalNicInterop>(VMHostPhysicalNic))
            {
               SharedParameterHelper.AssertSameClient(nic, nic.Name, vSwitchInterop.GetClient());
            }
         }
         catch(InvalidArgument ex)
         {
            throw EvteTo.VimAutomation.Sdk.Util10.ErrorHandling.ExceptionHelper.MakeDistributedTerminatingError(ex);
         }
      }

      /// <summary>
      /// Port groups are matched to the switch by Uid rather than by name. The first port group on
      /// a different switch raises an error that names both that port group and the target switch.
      /// </summary>
      private void ValidateAllPortgroupsBelongToVirtualSwitch(VirtualPortGroup[] virtualPortgroups, VirtualSwitch virtualSwitch)
      {
         foreach(var virtualPortgroup in virtualPortgroups)
         {
            if(virtualPortgroup.VirtualSwitch.Uid != virtualSwitch.Uid)
            {
               throw ExceptionHelper.NewInvalidArgument("ViCore_AddVirtualSwitchPhysicalNetworkAdapter_ValidateAllPortgroupsBelongToVirtualSwitch_PortFromDifferentSwitch", "VirtualNicPortgroup",
                  virtualPortgroup.Name, virtualSwitch.Name);
            }
         }
      }

      private void ValidateAllNicsBelongToOneHost()
      {
         // Both physical and VMkernel adapters must belong to the same host as the switch. The
         // adapters' VMHostId values are compared with the switch's VMHostId.
         string hostId = VirtualSwitch.VMHostId;
         // The flag stays true while every adapter matches the host and becomes false at the first
         // mismatch. Only a false value leads to the exception below.
         bool validateFailed = true;
         foreach(var nic in VMHostPhysicalNic)
         {
            if(nic.VMHostId != hostId)
            {
               validateFailed = false;
               break;
            }
         }

         // VMkernel adapters are only examined if all physical adapters matched and some VMkernel
         // adapters were given.
         if(validateFailed && VMHostVirtualNic != null)
         {
            foreach(var nic in VMHostVirtualNic)
            {
               if(nic.VMHostId != hostId)
               {
                  validateFailed = false;
                  break;
               }
            }
         }

         if(!validateFailed)
         {
            throw EvteTo.VimAutomation.Sdk.Util10.ErrorHandling.ExceptionHelper.MakeDistributedTerminatingError(ExceptionHelper.NewInvalidArgument("ViCore_AddVirtualSwitchPhysicalNetworkAdapter_ValidateAllNicsBelongToOneHost_AllNicsShouldBelongToSingleHost", "VMHostPhysicalNic/VMHostVirtualNic"));
         }
      }

      /// <summary>
      /// If virtual nics were specified - check that their count is equal to the count of virtual PortGroups
      /// </summary>
      private void ValidateVirtualNicPortGroupsCount()
      {
         // The lengths are compared only when port groups are present. For example, two VMkernel
         // adapters with one port group throws, and two VMkernel adapters with no port groups
         // passes. As the parameter help says, it does not check which adapter goes with which
         // port group.
         if(!CommonUtil.IsEmpty(VirtualNicPortgroup) && VMHostVirtualNic.Length != VirtualNicPortgroup.Length)
         {
            throw ExceptionHelper.NewInvalidArgument("ViCore_AddVirtualSwitchPhysicalNetworkAdapter_ValidateVirtualNicPortGroups_PortGroupsCountDoesntMatch", "VirtualNicPortgroup");
         }
      }

      protected override Type[] AffectedObjectTypes
      {
         get { return null; }
      }

      /// <summary>
      /// Only the switch is listed as the managed object, under the parameter name VirtualSwitch,
      /// so the base class resolves just that object.
      /// </summary>
      protected override void GetMoListFromCmdletParameter(out IList<EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop> moList, out string parameterName, out bool isServerParameterObnOnly)
      {
         moList = new List<EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop>();
         moList.Add(MoHelper.ConvertToVersion<EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop>(VirtualSwitch));
         parameterName = "VirtualSwitch";
         isServerParameterObnOnly = true;
      }

      protected override List<TaskInterop> DoWork(VIAutomation client, List<EvteTo.VimAutomation.ViCore.Interop.V1.VIObjectCoreInterop> moList)
      {
         // The cast relies on the list built by GetMoListFromCmdletParameter, whose first and only
         // entry is the switch.
         var interop = (VirtualSwitchInterop)moList[0];
         // These checks run before ShouldProcess, so a mismatched server, host or port group fails
         // before the user is prompted. The same-server check comes first because the host and
         // switch comparisons below assume the objects come from the same server.
         ValidateAllObjectsBelongToTheSameServer();

         ValidateAllNicsBelongToOneHost();

         // The resolved switch interop is passed as the switch whose Uid each port group must
         // match.
         if(!CommonUtil.IsEmpty(VirtualNicPortgroup))
         {
            ValidateAllPortgroupsBelongToVirtualSwitch(VirtualNicPortgroup, interop);
         }

         var operatedObjectName = interop.Name;

         // The action text joins the physical adapter names with commas. For example, adapters
         // vmnic1 and vmnic2 produce "vmnic1,vmnic2" in the formatted resource string.
         var actionDescription = string.Format(Resources.Strings.ViCore_AddVirtualSwitchPhysicalNetworkAdapter_Action, string.Join(",",
            Array.ConvertAll(VMHostPhysicalNic, input => input.Name)));
         // High ConfirmImpact combined with SupportsShouldProcess means the user is normally asked
         // to confirm, and -WhatIf skips the service call.
         if(ShouldProcess(operatedObjectName, actionDescription))
         {
            try
            {
               // All three arrays are converted to interop versions. The VMkernel adapter and port
               // group arrays can be empty or absent, which attaches only the physical adapters.
               client.VirtualNetworkService.AddVirtualSwitchPhysicalNetworkAdapter(
                  MoHelper.ConvertToVersion<PhysicalNicInterop>(VMHostPhysicalNic),
                  MoHelper.ConvertToVersion<HostVirtualNicInterop>(VMHostVirtualNic),
                  MoHelper.ConvertToVersion<VirtualPortGroupInterop>(VirtualNicPortgroup), interop);
            }
            catch(VimException vimException)
            {
               // A VimException from the service is reported through the error service rather than
               // thrown, so the method still returns normally.
               CoreServiceFactory.CoreService.ErrorService.ProcessError(vimException);
            }
         }
         // The call is not tracked as a task, so no task list is handed back to the base class.
         return null;
      }

      #endregion
   }
}
