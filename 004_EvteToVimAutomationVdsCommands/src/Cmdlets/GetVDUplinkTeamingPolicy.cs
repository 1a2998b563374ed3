namespace EvteTo.VimAutomation.Vds.Commands.Cmdlets
{
   using System.Management.Automation;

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
   }
}
