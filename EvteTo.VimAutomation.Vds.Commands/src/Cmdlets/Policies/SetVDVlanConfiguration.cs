/*
 * Defines a PowerShell cmdlet that sets VLAN settings on distributed switches, port groups or
 * individual ports. Each kind of target has its own parameter set. Validation requires exactly one
 * target kind and a consistent choice among disabling VLAN, a single VLAN id, a trunk range or a
 * private VLAN id. The target objects are gathered into one list and split again by runtime type.
 * The matching policy-service call then runs per object, after ShouldProcess, and each result is
 * written to the pipeline.
 */
using System;
using System.Collections.Generic;
using System.Management.Automation;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.Vds.Commands.Resources;
using EvteTo.VimAutomation.Vds.Interop.V1;
using EvteTo.VimAutomation.Vds.Interop.V1.Service;
using EvteTo.VimAutomation.Vds.Types.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Host.Networking;
using ErrorCategory = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory;

namespace EvteTo.VimAutomation.Vds.Commands.Cmdlets.Policies
{
   /// <summary>
   /// <para type="synopsis">Sets the configuration of vSphere distributed switches, vSphere
   /// distributed port groups, or vSphere distributed ports.</para>
   /// <para type="description">The Set-VDVlanConfiguration cmdlet sets the configuration of
   /// vSphere distributed switches, vSphere distributed port groups, or vSphere distributed
   /// ports.</para>
   /// </summary>
   [Cmdlet(VerbsCommon.Set, "VDVlanConfiguration",
      SupportsShouldProcess = true,
      ConfirmImpact = ConfirmImpact.Medium
   )]
   [OutputType(typeof(VlanConfiguration))]
   public class SetVDVlanConfiguration : VDCmdletBase
   {
      #region parameter set names

      /// <summary>
      /// These names serve both as parameter set names and as the parameterName reported by
      /// GetMoListFromCmdletParameter.
      /// </summary>
      internal const String ParamSetVDPort = "VDPort";
      internal const String ParamSetVDPortgroup = "VDPortgroup";
      internal const String ParamSetVDSwitch = "VDSwitch";

      #endregion

      #region Parameters

      /// <summary>
      /// Each of the three target parameters is mandatory only within its own parameter set, so a
      /// call binds one kind of target.
      /// </summary>
      [Parameter(
          ParameterSetName = ParamSetVDPortgroup,
          ValueFromPipeline = true,
          Mandatory = true
       )]
      [ValidateNotNullOrEmpty]
      [ViParameter(
         Mandatory = true
      )]
      [ObnArgumentTransformation(typeof(VDPortgroup))]
      public VDPortgroup[] VDPortgroup { get; set; }

      [Parameter(
           ParameterSetName = ParamSetVDSwitch,
           ValueFromPipeline = true,
           Mandatory = true
       )]
      [ValidateNotNullOrEmpty]
      [ViParameter(
         Mandatory = true
      )]
      [ObnArgumentTransformation(typeof(VDSwitch))]
      public VDSwitch[] VDSwitch { get; set; }

      [Parameter(
           ParameterSetName = ParamSetVDPort,
           ValueFromPipeline = true,
           Mandatory = true
       )]
      [ValidateNotNullOrEmpty]
      public VDPort[] VDPort { get; set; }

      /// <summary>
      /// When set, it excludes VlanId, PrivateVlanId and VlanTrunkRange, and each service call
      /// receives it as disableVlan.
      /// </summary>
      [Parameter]
      public SwitchParameter DisableVlan { get; set; }

      /// <summary>
      /// Limited to 1 through 4094. If it is not bound, the service receives null rather than 0.
      /// </summary>
      [Parameter]
      [ValidateRange(minRange: 1, maxRange: 4094)]
      public Int32 VlanId { get; set; }

      /// <summary>
      /// Passed to the service unchanged, and null when absent. Every range in it must have a start
      /// no greater than its end.
      /// </summary>
      [Parameter]
      public VlanRangeList VlanTrunkRange { get; set; }

      /// <summary>
      /// Same 1 to 4094 limit as VlanId. It becomes null when unbound.
      /// </summary>
      [Parameter]
      [ValidateRange(minRange: 1, maxRange: 4094)]
      public Int32 PrivateVlanId { get; set; }

      #endregion Parameters

      /// <summary>
      /// Collects whichever target arrays are non-empty. parameterName ends up naming the last one
      /// found, in the order switch, port group, port. moList stays null when all are empty.
      /// </summary>
      protected override void GetMoListFromCmdletParameter(out IList<VIObjectCoreInterop> moList, out String parameterName, out Boolean isServerParameterObnOnly)
      {
         List<VIObjectCoreInterop> tmpMoList = new List<VIObjectCoreInterop>();
         moList = null;
         parameterName = null;
         isServerParameterObnOnly = false;

         if (!CommonUtil.IsEmpty(VDSwitch))
         {
            parameterName = ParamSetVDSwitch;
            tmpMoList.AddRange(MoHelper.ConvertToVersion<VIObjectCoreInterop>(VDSwitch));
         }

         if (!CommonUtil.IsEmpty(VDPortgroup))
         {
            parameterName = ParamSetVDPortgroup;
            tmpMoList.AddRange(MoHelper.ConvertToVersion<VIObjectCoreInterop>(VDPortgroup));
         }

         if (!CommonUtil.IsEmpty(VDPort))
         {
            parameterName = ParamSetVDPort;
            tmpMoList.AddRange(MoHelper.ConvertToVersion<VIObjectCoreInterop>(VDPort));
         }

         if (tmpMoList.Count != 0)
            moList = tmpMoList.ToArray();
      }

      /// <summary>
      /// Three rules are checked in order. There must be exactly one target kind. DisableVlan must
      /// not come with any VLAN value. Without DisableVlan, exactly one VLAN value is needed. For
      /// example, "-VlanId 10 -PrivateVlanId 20" fails the third rule, while "-DisableVlan" alone
      /// passes.
      /// </summary>
      protected override Boolean TryValidateParameterListEx_OnProcessRecord()
      {
         if (!CommonUtil.ExactlyOneIsTrue(
             CommonUtil.HasValue(VDSwitch),
            CommonUtil.HasValue(VDPortgroup),
            CommonUtil.HasValue(VDPort)
         ))
            throw new ArgumentException("Exactly one of VDSwitch, VDPort, or VDPortgroup must be specified.");

         // The conflict check needs the switch both present and true. "-DisableVlan:$false" skips
         // it and falls through to the exactly-one rule below.
         if (DisableVlan.IsPresent)
         {
            if (DisableVlan.ToBool() == true)
            {
               // DisableVlan = True
               if (MyInvocation.BoundParameters.ContainsKey("VlanId")
                  || MyInvocation.BoundParameters.ContainsKey("PrivateVlanId")
                  || MyInvocation.BoundParameters.ContainsKey("VlanTrunkRange"))
               {
                  throw new VimException(
                     "Vds_SetVDVlanConfiguration_TryValidateParameterListEx_OnProcessRecord",
                     ErrorCategory.InvalidArgument,
                     Strings.Vds_SetVDPortgroup_TryValidateParameterList_OnBeginProcessing_DisableVlan,
                     VimExceptionSeverity.Error,
                     null,
                     null,
                     null,
                     null);
               }
            }
         }

         // Tests binding with ContainsKey, so a VlanTrunkRange bound to null still counts as the
         // one chosen value.
         if (!DisableVlan.ToBool()
            && !CommonUtil.ExactlyOneIsTrue(
                MyInvocation.BoundParameters.ContainsKey("VlanId"),
                MyInvocation.BoundParameters.ContainsKey("VlanTrunkRange"),
                MyInvocation.BoundParameters.ContainsKey("PrivateVlanId")))
         {
            throw new VimException(
               "Vds_SetVDPortgroup_TryValidateParameterList_OnBeginProcessing_BadVlanParameters",
               ErrorCategory.InvalidData,
               Strings.Vds_SetVDPortgroup_TryValidateParameterList_OnBeginProcessing_BadVlanParameters,
               VimExceptionSeverity.Error,
               null,
               null,
               null,
               null);
         }

         // Each range is checked on its own. A range of 100 to 50 throws, while 50 to 50 is
         // accepted.
         if (VlanTrunkRange != null)
         {
            foreach (VlanRange range in VlanTrunkRange)
            {
               if (range.StartVlanId > range.EndVlanId)
               {
                  throw new VimException(
                     "Vds_SewVDPortgroup_TryValidateParameterList_OnBeginProcessing_BadVlanRangeParameter",
                     ErrorCategory.InvalidData,
                     String.Format(Strings.Vds_SewVDPortgroup_TryValidateParameterList_OnBeginProcessing_BadVlanRangeParameter, range),
                     VimExceptionSeverity.Error,
                     null,
                     null,
                     null,
                     null);
               }
            }
         }

         return true;
      }

      /// <summary>
      /// Always returns null. Each result is written directly with WriteObject instead.
      /// </summary>
      protected override List<EvteTo.VimAutomation.Sdk.Interop.V1.Task.TaskInterop> DoWork(VDClient client, List<VIObjectCoreInterop> moList)
      {
         // divide moList into object types:
         List<VDSwitchInterop> vdSwitches = new List<VDSwitchInterop>();
         List<VDPortgroupInterop> vdPortgroups = new List<VDPortgroupInterop>();
         List<VDPortInterop> vdPorts = new List<VDPortInterop>();

         // Each object is sorted by its runtime type into one of three lists. An object matching
         // none of the checks is ignored.
         if (!CommonUtil.IsEmpty(moList))
         {
            foreach (VIObjectCoreInterop mo in moList)
            {
               if (mo is DistributedSwitchInterop)
                  vdSwitches.Add((VDSwitchInterop)mo);
               else if (mo is DistributedPortGroupInterop)
                  vdPortgroups.Add((VDPortgroupInterop)mo);
               else if (mo is VDPortInterop)
                  vdPorts.Add((VDPortInterop)mo);
            }
         }

         // One confirmation text, listing the four VLAN parameter names, is shared by every
         // target.
         String confimMessage = GetConfirmMessage(
            "VlanId",
            "PrivateVlanId",
            "VlanTrunkRange",
            "DisableVlan"
         );

         // Only one branch runs, with switches taking precedence over port groups and port groups
         // over ports. Validation has already ensured that only one kind is present.
         if (CommonUtil.HasValue(vdSwitches))
         {
            foreach (VDSwitchInterop vdSwitch in vdSwitches)
            {
               // A declined ShouldProcess skips that object without calling the service. The
               // service result is written without a null check.
               if (ShouldProcess(vdSwitch.Name, confimMessage))
                  WriteObject(client.VDPolicyService.SetVDSwitchVlanConfiguration(
                     vdSwitch: vdSwitch,
                     disableVlan: DisableVlan.ToBool(),
                     vlanId: MyInvocation.BoundParameters.ContainsKey("VlanId") ? VlanId : (Int32?)null,
                     vlanTrunkRange: VlanTrunkRange,
                     privateVlanId: MyInvocation.BoundParameters.ContainsKey("PrivateVlanId") ? PrivateVlanId : (Int32?)null
                  ));
            }
         }
         else if (CommonUtil.HasValue(vdPortgroups))
         {
            foreach (VDPortgroupInterop vdPortgroup in vdPortgroups)
            {
               if (ShouldProcess(vdPortgroup.Name, confimMessage))
                  WriteObject(client.VDPolicyService.SetVDPortgroupVlanConfiguration(
                     vdPortgroup: vdPortgroup,
                     disableVlan: DisableVlan.ToBool(),
                     vlanId: MyInvocation.BoundParameters.ContainsKey("VlanId") ? VlanId : (Int32?)null,
                     vlanTrunkRange: VlanTrunkRange,
                     privateVlanId: MyInvocation.BoundParameters.ContainsKey("PrivateVlanId") ? PrivateVlanId : (Int32?)null
                  ));
            }
         }
         else if (CommonUtil.HasValue(vdPorts))
         {
            foreach (VDPortInterop vdPort in vdPorts)
            {
               // Ports are identified in the prompt by ToString(), while switches and port groups
               // use their Name.
               if (ShouldProcess(vdPort.ToString(), confimMessage))
                  WriteObject(client.VDPolicyService.SetVDPortVlanConfiguration(
                     vdPort: vdPort,
                     disableVlan: DisableVlan.ToBool(),
                     vlanId: MyInvocation.BoundParameters.ContainsKey("VlanId") ? VlanId : (Int32?)null,
                     vlanTrunkRange: VlanTrunkRange,
                     privateVlanId: MyInvocation.BoundParameters.ContainsKey("PrivateVlanId") ? PrivateVlanId : (Int32?)null
                  ));
            }
         }
         // A null return means no tasks are handed back.
         return null;
      }
   }
}
