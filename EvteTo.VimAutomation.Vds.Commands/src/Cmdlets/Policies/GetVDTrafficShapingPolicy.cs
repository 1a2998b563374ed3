using VIObjectCoreInterop = EvteTo.VimAutomation.Sdk.Interop.V1.VIObjectCoreInterop;
using System.Collections.Generic;
using System.Management.Automation;
using EvteTo.VimAutomation.Vds.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.Vds.Commands.Interop.V1;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Interop.V1.Task;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.Vds.Interop.V1;
using EvteTo.VimAutomation.Vds.Interop.V1.Service;
using EvteTo.VimAutomation.Vds.Interop.V1.VDGlueTypes;
using System.Collections.Generic;
using System.Linq;
using EvteTo.VimAutomation.Sdk.Util10.ComponentModel;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Vds.Types.V1.Policy;
using EvteTo.VimAutomation.Sdk.Interop.V1.Host.Networking;
using EvteTo.VimAutomation.ViCore.Types.V1.Host.Networking;
using EvteTo.VimAutomation.Vds.Commands.Util;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Host.Networking;
using EvteTo.VimAutomation.Vds.Commands.Cmdlets.Common;
using ost = EvteTo.VimAutomation.ViCore.Interop.V1.Host.Networking;


#region The Testing Part

using EvteTo.VimAutomation.Sdk.Interop;
using EvteTo.VimAutomation.Sdk.Util10.Output;
using EvteTo.VimAutomation.Sdk.Util10Loc;

#endregion

namespace EvteTo.VimAutomation.Vds.Commands.Cmdlets.Policies
{
   /// <summary>
   /// <para type="synopsis">Gets traffic shaping policy settings for a distributed switch, distributed port group, or distributed port (VDPort object)</para>
   /// <para type="description">The Get-VDTrafficShapingPolicy cmdlet retrieves the EvteTo vNetwork Distributed Switch (VDS) traffic shaping policies for ports on the destination object, corresponding to the container object which was a parameter for the cmdlet.
   /// </para>
   /// </summary>
   /// <example>
   ///    <code>PS C:\> Get-VDSwitch -Name vds | Get-VDTrafficShapingPolicy -Direction In | Select -Property AverageBandwidth, PeakBandwidth, BurstSize</code>
   ///    <para>Retrieves the legacy ingress traffic shaping policies for the EvteTo vNetwork Distributed Switch (VDS)</para>
   /// </example>
   /// <example>
   ///    <code>PS C:\> Get-VDPortgroup -Name vdpg | Get-VDTrafficShapingPolicy -Direction In</code>
   ///    <para>Retrieves the legacy ingress traffic shaping policies for the distributed port groups.</para>
   /// </example>
   [Cmdlet(VerbsCommon.Get, "VDTrafficShapingPolicy",
        ConfirmImpact = ConfirmImpact.None)]
   [OutputType(typeof(TrafficShapingPolicy))]
   public class GetVDTrafficShapingPolicy : GetVDPolicyBaseCmdlet
   {
      /// <summary>
      /// <para type="description">Specify the direction of redirected port group policy traffic.</para>
      /// </summary>
      [Parameter(Mandatory = true)]
      [ViParameter(Mandatory = true)]
      [ValidateNotNullOrEmpty]
      public TrafficDirection Direction { get; set; }

      /// <summary>
      /// Direction is captured here at worker creation so each connection's worker keeps its own
      /// copy.
      /// </summary>
      public override CmdletWorker CreateWorker(ThreadSafeList outputSink, string connectionId, List<VIObjectCoreInterop> moList)
      {
         return new GetVDTrafficShapingPolicyWorker(moList, Direction, connectionId, outputSink);
      }
   }
   /// <summary>
   /// Same split-by-kind logic as GetVDPolicyWorker, but the service is called directly with the
   /// direction added.
   /// </summary>
   public class GetVDTrafficShapingPolicyWorker : VDCmdletWorker
   {
      #region Implementation

      private readonly TrafficDirection _direction;

      private readonly VDSwitchInterop[] _switches;
      private readonly VDPortgroupInterop[] _portgroups;
      private readonly VDPortInterop[] _ports;

      public GetVDTrafficShapingPolicyWorker(
          List<VIObjectCoreInterop> moList,
          TrafficDirection direction,
          string connectionId,
          ThreadSafeList outputSink)
      : base(outputSink, connectionId, moList)
      {
         _direction = direction;

         var vdsList = new List<VDSwitchInterop>();
         var vdpgList = new List<VDPortgroupInterop>();
         var vdPortList = new List<VDPortInterop>();

         if (!CommonUtil.IsEmpty(moList))
         {
            foreach (var item in moList)
            {
               // The type test is on the DistributedSwitchInterop and DistributedPortGroupInterop
               // types while the casts target VDSwitchInterop and VDPortgroupInterop; an item
               // passing the test must also be castable to the target or the constructor throws
               // InvalidCastException.
               if (item is DistributedSwitchInterop)
               {
                  vdsList.Add((VDSwitchInterop)item);
               }
               else if (item is DistributedPortGroupInterop)
               {
                  vdpgList.Add((VDPortgroupInterop)item);
               }
               else if (item is VDPortInterop)
               {
                  vdPortList.Add((VDPortInterop)item);
               }
            }
         }

         _switches = vdsList.ToArray();
         _portgroups = vdpgList.ToArray();
         _ports = vdPortList.ToArray();
      }

      protected override List<TaskInterop> DoWork(List<VIObjectCoreInterop> moList)
      {
         // Only the first non-empty kind is processed, in switch, port group, port order.
         if (CommonUtil.HasValue(_switches))
         {
            foreach (VDSwitchPolicy policy in Client.VDPolicyService.GetVDTrafficShapingPolicyPolicy(_switches, _direction))
            {
               WriteOutput(policy);
            }
         }
         else if (CommonUtil.HasValue(_portgroups))
         {
            foreach (VDPortgroupPolicy policy in Client.VDPolicyService.GetVDTrafficShapingPolicyPolicy(_portgroups, _direction))
            {
               WriteOutput(policy);
            }
         }
         else if (CommonUtil.HasValue(_ports))
         {
            foreach (VDPortPolicy policy in Client.VDPolicyService.GetVDTrafficShapingPolicyPolicy(_ports, _direction))
            {
               WriteOutput(policy);
            }
         }
         // Returning null reports that no tasks were started, since this is a read.
         return null;
      }

      #endregion
   }
}
