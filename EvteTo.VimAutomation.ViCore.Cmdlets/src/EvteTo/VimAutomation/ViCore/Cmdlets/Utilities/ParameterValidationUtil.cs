/*
 * Checks cmdlet arguments against cluster membership and re-reads DRS VM-host rules from the
 * server. The two Validate methods throw a client-side error for the first object that fails,
 * naming it and the cluster. The rules method passes an error for each rule no longer on the
 * cluster to the error service and returns the rules that remain.
 */
using System.Collections.Generic;
using System.Linq;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Cluster;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Cmdlets.Utilities
{
    public static class ParameterValidationUtil
    {
        public static void ValidateVMInCluster(VirtualMachine[] vms, Cluster cluster)
        {
            if (vms.HasValue())
            {
                // A VM counts as in the cluster when its host's ParentId equals the cluster Id.
                // Only the first mismatch is reported: with VM A inside and B and C outside, the
                // error names B alone.
                var invalidVM = vms.FirstOrDefault(vm => vm.VMHost.ParentId != cluster.Id);
                if (invalidVM != null)
                {
                    throw ExceptionHelper.CreateClientSideException(
                        "Core_ParameterValidationUtil_VMNotInCluster",
                        ErrorCategory.InvalidArgument,
                        null, null, typeof(ViError),
                        ResourceHelper.ResourceService, null,
                        invalidVM.Name, cluster.Name);
                }
            }
        }

        public static void ValidateVMHostInCluster(VMHost[] vmHosts, Cluster cluster)
        {
            if (vmHosts.HasValue())
            {
                // Here the host's own ParentId must equal the cluster Id.
                var invalidVmHost = vmHosts.FirstOrDefault(vmHost => vmHost.ParentId != cluster.Id);
                if (invalidVmHost != null)
                {
                    throw ExceptionHelper.CreateClientSideException(
                        "Core_ParameterValidationUtil_VMHostNotInCluster",
                        ErrorCategory.InvalidArgument,
                        null, null, typeof(ViError),
                        ResourceHelper.ResourceService, null,
                        invalidVmHost.Name, cluster.Name);
                }
            }
        }


        public static List<DrsVMHostRuleInterop> UpdateRulesAndAlertForAlreadyRemoved(
            VIAutomation client, 
            List<DrsVMHostRuleInterop> rules)
        {
            // Reads rules[0].Cluster, so an empty list throws, and every rule is looked up on that
            // first rule's cluster. The server is queried once for all rules.
            var existingRulesOnCluster = client.ComputeResourceService.GetDrsVMHostRule(
                rules[0].Cluster.ConvertToVersion<ClusterInterop>(), null, null, null, null).ToList();
            var result = new List<DrsVMHostRuleInterop>();
            foreach (var rule in rules)
            {
                var ruleOnCluster = existingRulesOnCluster.FirstOrDefault(ruleExistingOnCluster =>
                      ruleExistingOnCluster.Uid == rule.Uid);
                if (ruleOnCluster == null)
                {
                    var error = ExceptionHelper.CreateClientSideException(
                        "ViCore_ParameterValidationUtil_ObjectRemoved",
                        ErrorCategory.InvalidArgument,
                        null, null, typeof(InvalidArgument),
                        ResourceHelper.ResourceService, client.ConnectionId,
                        rule.Name);

                    CoreServiceFactory.CoreService.ErrorService.ProcessError(error);
                    continue;
                }

                // Adds the copy read from the cluster, not the passed-in rule, in input order. For
                // rules A, B and C with B deleted, the result holds the cluster's A and C, and one
                // error names B.
                result.Add(ruleOnCluster);
            }
            return result;
        }
    }
}
