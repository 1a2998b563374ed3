namespace EvteTo.VimAutomation.Vds.Commands.Cmdlets
{
   using System.Collections.Generic;
   using System.Management.Automation;

   using EvteTo.VimAutomation.Sdk.Util10;
   using EvteTo.VimAutomation.Vds.Interop.V1.Service;

   using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
   using EvteTo.VimAutomation.Vds.Commands.Cmdlets.Policies;
   using EvteTo.VimAutomation.Vds.Types.V1;

   /// <summary>
   /// Gets the configuration of a distributed port group uplink teaming and failover.
   /// </summary>
   [Cmdlet(VerbsCommon.Get, "VDUplinkTeamingPolicy", ConfirmImpact = ConfirmImpact.None)]
   [OutputType(typeof(UplinkTeamingPolicy))]
   public class GetVDUplinkTeamingPolicy : GetVDPolicyBaseCmdlet, ParallelConnectionExecutor
   {
      /// <summary>
      /// The worker of one connection, reading the policies through that connection's policy service.
      /// </summary>
      public override CmdletWorker CreateWorker(ThreadSafeList outputSink, string connectionId, List<Sdk.Interop.V1.VIObjectCoreInterop> moList)
      {
         var policyService = VDServiceFactory.VDCoreService.ClientManager.GetClientByConnectionId(connectionId).VDPolicyService;
         return new GetVDPolicyWorker(moList, policyService.GetVDSwitchUplinkTeamingPolicy, policyService.GetVDPortgroupUplinkTeamingPolicy, policyService.GetVDPortUplinkTeamingPolicy, connectionId, outputSink);
      }
   }
}
