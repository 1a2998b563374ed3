/*
 * Defines the Get-VDBlockedPolicy cmdlet by supplying only the per-connection worker to the shared
 * policy-reading base class. CreateWorker looks up the client for the given connection id and
 * takes its policy service. It then builds a GetVDPolicyWorker from that service's blocked-policy
 * reads, the objects to query and the shared output list.
 */
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.Vds.Interop.V1.Service;
using System;
using EvteTo.VimAutomation.Vds.Commands.Util;
using EvteTo.VimAutomation.Vds.Types.V1.Policy;
using System.Management.Automation;

namespace EvteTo.VimAutomation.Vds.Commands.Cmdlets.Policies
{
   [Cmdlet(VerbsCommon.Get, "VDBlockedPolicy", ConfirmImpact = ConfirmImpact.None)]
   [OutputType(new Type[] { typeof(BlockedPolicy) })]
   public class GetVDBlockedPolicy : GetVDPolicyBaseCmdlet
   {
      /// <summary>
      /// The worker of one connection, reading the policies through that connection's policy service.
      /// </summary>
      public override CmdletWorker CreateWorker(ThreadSafeList outputSink, string connectionId, List<Sdk.Interop.V1.VIObjectCoreInterop> moList)
      {
         var policyService = VDServiceFactory.VDCoreService.ClientManager.GetClientByConnectionId(connectionId).VDPolicyService;
         // The same method name is passed three times, and each argument binds to whichever
         // GetVDBlockedPolicy overload fits that parameter's delegate type.
         return new GetVDPolicyWorker(moList, policyService.GetVDBlockedPolicy, policyService.GetVDBlockedPolicy, policyService.GetVDBlockedPolicy, connectionId, outputSink);
      }

      public GetVDBlockedPolicy() : base()
      { }
   };
}
