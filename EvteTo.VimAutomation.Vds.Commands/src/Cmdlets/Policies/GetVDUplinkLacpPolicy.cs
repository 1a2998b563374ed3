using System.Collections.Generic;
using System.Management.Automation;
using EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.Vds.Commands.Interop.V1;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.Vds.Interop.V1;
using EvteTo.VimAutomation.Vds.Interop.V1.Service;
using EvteTo.VimAutomation.Vds.Interop.V1.VDGlueTypes;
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
using EvteTo.VimAutomation.Vds.Types.V1;

#region The Testing Part

using EvteTo.VimAutomation.Sdk.Interop;
using EvteTo.VimAutomation.Sdk.Util10.Output;
using EvteTo.VimAutomation.Sdk.Util10Loc;

#endregion

namespace EvteTo.VimAutomation.Vds.Commands.Cmdlets.Policies
{
   /// <summary>
   /// <para type="synopsis">Gets LACP policy settings for a distributed switch, distributed port group, or distributed port (VDPort object)</para>
   /// <para type="description">The Get-VDUplinkLacpPolicy cmdlet retrives the EvteTo vNetwork Distributed Switch (VDS) Link Aggregation Control protocol policies for ports on the destination object, corresponding to the container object which was a parameter for the cmdlet.
   /// </para>
   /// </summary>
   /// <example>
   ///    <code>PS C:\> Get-VDSwitch -Name vds | Get-VDUplinkLacpPolicy | Select -Property Enable, Mode</code>
   ///    <para>Retrieves the LACP policies for the VDS named vds.</para>
   /// </example>
   /// <example>
   ///    <code>PS C:\> Get-VDPortgroup -Name vdpg | Get-VDUplinkLacpPolicy | Select -Property Enable, Mode</code>
   ///    <para>Retrieves the LACP policies for the DPortgroup named vdpg.</para>
   /// </example>
   [Cmdlet(VerbsCommon.Get, "VDUplinkLacpPolicy",
        ConfirmImpact = ConfirmImpact.None)]
   [OutputType(typeof(UplinkLacpPolicy))]
   public class GetVDUplinkLacpPolicy : GetVDPolicyBaseCmdlet
   {
      /// <summary>
      /// The worker of one connection, reading the policies through that connection's policy service.
      /// </summary>
      public override CmdletWorker CreateWorker(ThreadSafeList outputSink, string connectionId, List<Sdk.Interop.V1.VIObjectCoreInterop> moList)
      {
         var policyService = VDServiceFactory.VDCoreService.ClientManager.GetClientByConnectionId(connectionId).VDPolicyService;
         return new GetVDPolicyWorker(moList, policyService.GetVDUplinkLacpPolicy, policyService.GetVDUplinkLacpPolicy, policyService.GetVDUplinkLacpPolicy, connectionId, outputSink);
      }
   }
}
