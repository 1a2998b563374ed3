/*
 * Adds, removes and edits DRS rules on a cluster by sending cluster reconfiguration requests. Each
 * public method builds one or more rule specs, wraps them in a ClusterConfigSpec and calls
 * ReconfigureCluster_Task on the cluster's managed object. The returned task reference is turned
 * into a TaskInterop, then handed to ClientSideTaskImpl.Run with a callback that gives the result
 * once the task completes. Creating a VM-to-host rule first checks the cluster and the rule name.
 * CreateRuleInfo and ModifyRuleInfo turn a rule type into a host group field plus a Mandatory
 * flag, and submission failures pass through ErrorService.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;

using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10.Task;
using EvteTo.VimAutomation.ViCore.Interop;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Interop.V1.Service;
using EvteTo.VimAutomation.ViCore.Interop.V1.Cluster;
using EvteTo.VimAutomation.ViCore.Interop.V1.View;
using EvteTo.VimAutomation.ViCore.Interop.V1.VICollection;
using EvteTo.VimAutomation.ViCore.Types.V1.Cluster;
using EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Types.V1.View;
using EvteTo.VimAutomation.ViCore.Types.V1.VICollection;
using EvteTo.VimAutomation.ViCore.Util10;
using EvteTo.VimAutomation.ViCore.Util10.Task;
using EvteTo.VimAutomation.ViCore.Util10.VersionAgnostic.Interop;

using EvteTo.VimAutomation.Sdk.Interop.V1.Inventory;
using EvteTo.VimAutomation.Sdk.Interop.V1.View;
using EvteTo.VimAutomation.Sdk.Interop.V1.VICollection;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Types.V1.Error;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;

using EvteTo.VimAutomation.ViCore.Impl.V1.ErrorHandling.InventoryException;
using EvteTo.VimAutomation.ViCore.Impl.V1.ErrorHandling.TaskException;
using EvteTo.VimAutomation.ViCore.Impl.V1.Task;
using EvteTo.VimAutomation.ViCore.Impl.V1.View;
using ClientSideTaskImpl = EvteTo.VimAutomation.ViCore.Util10.Task.ClientSideTaskImpl;

using SdkExceptionHelper = EvteTo.VimAutomation.Sdk.Util10.ErrorHandling.ExceptionHelper;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.Service
{
    public partial class ComputeResourceServiceImpl : ComputeResourceService
    {
        // _client is declared in ComputeResourceServiceImpl.cs.

        #region New-DrsVMHostRule

        public TaskInterop NewDrsVMHostRule(string name, bool enabled, DrsVMHostRuleType type,
            DrsClusterVMGroupInterop vmGroup, DrsClusterVMHostGroupInterop vmHostGroup, bool isRequestedAsync)
        {
            // The cluster check runs before the name check, so a missing or DRS-disabled cluster
            // is reported before its rules are read. Both checks use the VM group's cluster.
            TryValidateDrsRuleCluster(vmGroup.Cluster.Id);
            TryValidateDrsRuleName(vmGroup.Cluster.Id, name);

            var ruleSpec = new Vim.ClusterRuleSpec();
            // An add spec carries no RemoveKey, and Info holds the whole new rule.
            ruleSpec.Operation = Vim.ArrayUpdateOperation.add;

            Vim.ClusterVmHostRuleInfo ruleInfo = CreateRuleInfo(name, enabled, type, vmGroup, vmHostGroup);

            ruleSpec.Info = ruleInfo;

            var clusterConfigSpec = new Vim.ClusterConfigSpec();
            // The array has a single element, so this reconfiguration touches only the new rule.
            clusterConfigSpec.RulesSpec = new Vim.ClusterRuleSpec[] {ruleSpec};

            // The provider tags the server task with the cmdlet task name and the caller's async
            // flag.
            CmdletTaskInfoProvider taskInfoProvider = task => 
                new CmdletTaskInfoImpl(CmdletTaskNameListViCore.NEW_DRSVMHOSTRULE, isRequestedAsync);

            // The cluster ID is converted to a managed object reference and bound to the current
            // connection's client.
            var vimMoClusterReference = new Vim.ClusterComputeResource(
                _client.ConnectivityService.ViNetClient,
                vmGroup.Cluster.Id.ConvertToMoRef());

            TaskInterop rawTask;

            try
            {
                // The true argument asks vSphere for an incremental change, so the parts of the
                // cluster configuration not named in the spec keep their values.
                Vim.ManagedObjectReference taskMoRef = vimMoClusterReference.ReconfigureCluster_Task(clusterConfigSpec, true);
                // The task reference becomes a uid of type "Task" before the task is fetched. The
                // task is fetched with the provider above so that it carries the cmdlet metadata.
                rawTask = _client.TaskService.GetTaskById(_client.MoService.MoRefToUid(taskMoRef, "Task"), taskInfoProvider);
            }
            catch (Exception ex)
            {
                // Exceptions from submission or task lookup are converted with a method-specific
                // message key. Validation errors thrown earlier escape unchanged.
                throw _client.ErrorService.ConvertRawServerException("Client20_ComputeResourceServiceImpl_NewDrsVMHostRule_ViError", ex);
            }

            // Once the task finishes, the rule is read back by name from the cluster, so the
            // result shows what the server stored. If no rule with that name is found, the result
            // is null.
            return ClientSideTaskImpl.Run(null, rawTask, null, (t, o) =>
                GetDrsVMHostRule(vmGroup.Cluster.ConvertToVersion<ClusterInterop>(), new[] {name}).FirstOrDefault());
        }

        /// <summary>
        /// Builds the rule info for a new VM-to-host rule without a Key, and marks it UserCreated.
        /// The Must types set Mandatory to true and the Should types set it to false. The NotRunOn
        /// types put the host group name in AntiAffineHostGroupName, and the RunOn types put it in
        /// AffineHostGroupName. For example, ShouldNotRunOn with host group "G" gives
        /// AntiAffineHostGroupName "G" and Mandatory false. A type value outside the four cases
        /// leaves both host group names unset and Mandatory at its default.
        /// </summary>
        internal static Vim.ClusterVmHostRuleInfo CreateRuleInfo(string name, bool enabled, DrsVMHostRuleType type,
            DrsClusterVMGroupInterop vmGroup, DrsClusterVMHostGroupInterop vmHostGroup)
        {
            var drsClusterVMHostRule = new Vim.ClusterVmHostRuleInfo();
            drsClusterVMHostRule.Name = name;
            drsClusterVMHostRule.Enabled = enabled;
            drsClusterVMHostRule.VmGroupName = vmGroup.Name;
            drsClusterVMHostRule.UserCreated = true;

            switch (type)
            {
                case DrsVMHostRuleType.MustNotRunOn:
                    drsClusterVMHostRule.AntiAffineHostGroupName = vmHostGroup.Name;
                    drsClusterVMHostRule.Mandatory = true;
                    break;
                case DrsVMHostRuleType.MustRunOn:
                    drsClusterVMHostRule.AffineHostGroupName = vmHostGroup.Name;
                    drsClusterVMHostRule.Mandatory = true;
                    break;
                case DrsVMHostRuleType.ShouldNotRunOn:
                    drsClusterVMHostRule.AntiAffineHostGroupName = vmHostGroup.Name;
                    drsClusterVMHostRule.Mandatory = false;
                    break;
                case DrsVMHostRuleType.ShouldRunOn:
                    drsClusterVMHostRule.AffineHostGroupName = vmHostGroup.Name;
                    drsClusterVMHostRule.Mandatory = false;
                    break;
            }

            return drsClusterVMHostRule;
        }

        /// <summary>
        /// Validates whether the provided cluster has DRS enabled.
        /// Throws InvalidArgument if DRS is switched off in this cluster.
        /// </summary>
        /// <param name="clusterId">Cluster identifier object.</param>
        private void TryValidateDrsRuleCluster(string clusterId)
        {
            // The variable starts as null so that a lookup returning null skips the DRS check at
            // the end.
            ClusterInterop cluster = null;
            try
            {
                cluster = _client.MoService.GetMoById<ClusterInterop>(clusterId, true);
            }
            catch (VimException ex)
            {
                // Only a VimException from the lookup becomes the ClusterNotFound InvalidArgument
                // error, with the cluster ID as its argument. Other exceptions propagate as they
                // are.
                throw SdkExceptionHelper.CreateClientSideException(
                    "Client20_ComputeResourceServiceImpl_TryValidateCluster_ClusterNotFound",
                    ErrorCategory.InvalidArgument, null, ex, typeof(VimException),
                    ResourceHelper.ResourceService, _client.ConnectionId, clusterId);
            }

            // The exception carries the cluster object as its target and the cluster's name as its
            // message argument.
            if (cluster != null && !cluster.DrsEnabled)
            {
                throw SdkExceptionHelper.CreateClientSideException("Client20_ComputeResourceServiceImpl_TryValidateCluster_DrsNotEnabled",
                    ErrorCategory.InvalidArgument, cluster, null,
                    typeof(VimException), ResourceHelper.ResourceService,
                    _client.ConnectionId, cluster.Name);
            }
        }

        /// <summary>
        /// Validates whether the provided drs rule name is in use in the current cluster.
        /// Throws DuplicateName if the name exists in this cluster.
        /// </summary>
        /// <param name="clusterId">Cluster identifier object.</param>
        /// <param name="drsRuleName">New drs rule name to validate.</param>
        private void TryValidateDrsRuleName(string clusterId, string drsRuleName)
        {
            // A null rule list counts as no rules, so any name is accepted.
            var clusterRules = GetClusterRuleInfo(clusterId);
            if (clusterRules == null) return;

            foreach (var p in clusterRules)
            {
                // The comparison uses ordinal, case-sensitive string equality, so "Rule1" and
                // "rule1" are not treated as duplicates here.
                if (p.Name == drsRuleName)
                {
                    // The error category is InvalidArgument, while the exception type is recorded
                    // as DuplicateName. The rule name and cluster ID are passed as the message
                    // arguments.
                    throw SdkExceptionHelper.CreateClientSideException(
                        "ViCore_ComputeResourceServiceImpl_TryValidateDrsRuleName_DuplicateName",
                        ErrorCategory.InvalidArgument,
                        drsRuleName,
                        null,
                        typeof(DuplicateName),
                        ResourceHelper.ResourceService, _client.ConnectionId,
                        drsRuleName, clusterId);
                }
            }
        }

        #endregion

        #region Remove-DrsRule

        /// <summary>
        /// Only VM affinity and VM anti-affinity rules are accepted. Any other rule kind throws
        /// InvalidArgument before anything is sent to the server.
        /// </summary>
        public TaskInterop RemoveDrsRule(DrsRuleInterop rule, bool isRequestedAsync)
        {
            if (!(rule is DrsVMAffinityRule || rule is DrsVMAntiAffinityRule))
            {
                throw ExceptionHelper.NewInvalidArgument("ViCore_ComputeResourceServiceImpl_RemoveDrsRule_UnsupportedRuleType", "rule");
            }

            var ruleSpec = new Vim.ClusterRuleSpec();
            ruleSpec.Operation = Vim.ArrayUpdateOperation.remove;
            // RemoveKey comes from the rule as the caller passed it, before UpdateDrsRuleData
            // replaces the variable below.
            ruleSpec.RemoveKey = rule.Key;

            // From here on, Type, Name, Key, VMIds and Cluster all come from the object that
            // UpdateDrsRuleData returns.
            rule = UpdateDrsRuleData(rule);

            // Both specs are created, but only the one matching the rule type is attached to
            // ruleSpec.Info.
            var drsClusterAffinityRule = new Vim.ClusterAffinityRuleSpec();
            var drsClusterAntiAffinityRule = new Vim.ClusterAntiAffinityRuleSpec();

            if (rule.Type == ResourceSchedulingRuleType.VMAffinity)
            {
                var drsVMAffinityRuleInterop = (DrsVMAffinityRuleInterop) rule;
                ruleSpec.Info = drsClusterAffinityRule;
                // The rule's VM IDs are converted to managed object references for the affinity
                // spec.
                drsClusterAffinityRule.Vm = ((DrsVMAffinityRule) drsVMAffinityRuleInterop).VMIds.ConvertToMoRef();
            }
            else if (rule.Type == ResourceSchedulingRuleType.VMAntiAffinity)
            {
                var drsVMAntiAffinityRuleInterop = (DrsVMAntiAffinityRuleInterop) rule;
                ruleSpec.Info = drsClusterAntiAffinityRule;
                drsClusterAntiAffinityRule.Vm = ((DrsVMAntiAffinityRule) drsVMAntiAffinityRuleInterop).VMIds.ConvertToMoRef();
            }

            // Along with RemoveKey, Info carries the rule's name and key.
            ruleSpec.Info.Name = rule.Name;
            ruleSpec.Info.Key = rule.Key;

            var clusterConfigSpec = new Vim.ClusterConfigSpec();
            clusterConfigSpec.RulesSpec = new Vim.ClusterRuleSpec[] {ruleSpec};

            CmdletTaskInfoProvider taskInfoProvider = task =>
                new CmdletTaskInfoImpl(CmdletTaskNameListViCore.REMOVE_DRSRULE, isRequestedAsync);

            var vimMoClusterReference = new Vim.ClusterComputeResource(
                _client.ConnectivityService.ViNetClient,
                rule.Cluster.Id.ConvertToMoRef());

            TaskInterop rawTask;

            try
            {
                Vim.ManagedObjectReference taskMoRef = vimMoClusterReference.ReconfigureCluster_Task(clusterConfigSpec, true);
                rawTask = _client.TaskService.GetTaskById(_client.MoService.MoRefToUid(taskMoRef, "Task"), taskInfoProvider);
            }
            catch (Exception ex)
            {
                throw _client.ErrorService.ConvertRawServerException("Client20_ComputeResourceServiceImpl_RemoveDrsRule_ViError", ex);
            }

            // Removal produces no object, so the completion callback returns null.
            return ClientSideTaskImpl.Run(null, rawTask, null, (t, o) => null);
        }

        #endregion

        #region Remove-DrsVMHostRule
        
        public TaskInterop RemoveDrsVMHostRule(List<DrsVMHostRuleInterop> rules,
            bool isRequestedAsync)
        {
            // Only rules in the same cluster as the first rule are removed. For example, rules in
            // clusters A, A and B produce two remove specs sent to A, and the rule in B is dropped
            // without notice.
            List<DrsVMHostRuleInterop> rulesConsolidated =
                rules.Where(p => p.Cluster.Id == rules[0].Cluster.Id).ToList();

            var ruleSpecs = new List<Vim.ClusterRuleSpec>();

            foreach (var rule in rulesConsolidated)
            {
                var ruleSpec = new Vim.ClusterRuleSpec();
                ruleSpec.Operation = Vim.ArrayUpdateOperation.remove;
                // The key is read from the server-side data behind each rule. A cast error is
                // thrown if ExtensionData is not a ClusterRuleInfo.
                ruleSpec.RemoveKey = ((Vim.ClusterRuleInfo) rule.ExtensionData).Key;

                ruleSpecs.Add(ruleSpec);
            }

            var clusterConfigSpec = new Vim.ClusterConfigSpec();
            // All removals go into one reconfiguration, so they are submitted together as a single
            // task.
            clusterConfigSpec.RulesSpec = ruleSpecs.ToArray();

            CmdletTaskInfoProvider taskInfoProvider = task =>
                new CmdletTaskInfoImpl(CmdletTaskNameListViCore.REMOVE_DRSVMHOSTRULE, isRequestedAsync);

            // At least one rule is required, because rules[0] is indexed here to choose the
            // cluster.
            var vimMoClusterReference = new Vim.ClusterComputeResource(
                _client.ConnectivityService.ViNetClient,
                rules[0].Cluster.Id.ConvertToMoRef());

            TaskInterop rawTask;

            try
            {
                Vim.ManagedObjectReference taskMoRef = vimMoClusterReference.ReconfigureCluster_Task(clusterConfigSpec, true);
                rawTask = _client.TaskService.GetTaskById(_client.MoService.MoRefToUid(taskMoRef, "Task"), taskInfoProvider);
            }
            catch (Exception ex)
            {
                throw _client.ErrorService.ConvertRawServerException("Client20_ComputeResourceServiceImpl_RemoveDrsVMHostRule_ViError", ex);
            }

            return ClientSideTaskImpl.Run(null, rawTask, null, (t, o) => null);
        }
        #endregion

        #region Set-DrsVMHostRule
        
        public TaskInterop SetDrsVMHostRule(List<DrsVMHostRuleInterop> rules,
            bool? enabled, string name, DrsVMHostRuleType? type,
            DrsClusterVMGroupInterop vmGroup, DrsClusterVMHostGroupInterop vmHostGroup,
            bool isRequestedAsync)
        {
            // When HasValue reports no rules, no task is created and null is returned.
            if (!rules.HasValue()) return null;

            // By default only rules in the first rule's cluster are edited.
            List<DrsVMHostRuleInterop> rulesConsolidated =
                rules.Where(p => p.Cluster.Id == rules[0].Cluster.Id).ToList();

            if (vmGroup != null)
            {
                // A supplied VM group replaces that filter with the VM group's cluster. The filter
                // is applied to the full input list, not to the first filtered list.
                rulesConsolidated = rules.Where(p => p.Cluster.Id == vmGroup.Cluster.Id).ToList();
            }
            
            if (vmHostGroup != null)
            {
                // A supplied host group replaces the filter again, so its cluster wins when both
                // groups are given. For example, with rules in A and B and vmHostGroup in B, only
                // B's rules are edited. If nothing matches, no edit specs are sent.
                rulesConsolidated = rules.Where(p => p.Cluster.Id == vmHostGroup.Cluster.Id).ToList();
            }

            var ruleSpecs = new List<Vim.ClusterRuleSpec>();

            foreach (DrsVMHostRuleInterop rule in rulesConsolidated)
            {
                var ruleSpec = new Vim.ClusterRuleSpec();
                // An edit spec is matched to the existing rule by the Key that ModifyRuleInfo
                // copies into Info.
                ruleSpec.Operation = Vim.ArrayUpdateOperation.edit;

                Vim.ClusterVmHostRuleInfo ruleInfo =
                    ModifyRuleInfo(rule, name, enabled, type, vmGroup, vmHostGroup);

                ruleSpec.Info = ruleInfo;

                ruleSpecs.Add(ruleSpec);
            }

            var clusterConfigSpec = new Vim.ClusterConfigSpec();
            // All edits are submitted together as a single reconfiguration task.
            clusterConfigSpec.RulesSpec = ruleSpecs.ToArray();

            CmdletTaskInfoProvider taskInfoProvider = task =>
                new CmdletTaskInfoImpl(CmdletTaskNameListViCore.SET_DRSVMHOSTRULE, isRequestedAsync);

            // The target cluster is taken from the first selected rule only.
            var vimMoClusterReference = new Vim.ClusterComputeResource(
                _client.ConnectivityService.ViNetClient,
                (rulesConsolidated.Count > 0 ? rulesConsolidated[0] : rules[0]).Cluster.Id.ConvertToMoRef());

            TaskInterop rawTask;

            try
            {
                Vim.ManagedObjectReference taskMoRef = vimMoClusterReference.ReconfigureCluster_Task(clusterConfigSpec, true);
                rawTask = _client.TaskService.GetTaskById(_client.MoService.MoRefToUid(taskMoRef, "Task"), taskInfoProvider);
            }
            catch (Exception ex)
            {
                throw _client.ErrorService.ConvertRawServerException("Client20_ComputeResourceServiceImpl_SetDrsVMHostRule_ViError", ex);
            }
            
            // After completion, each edited rule is read back from its own cluster.
            return ClientSideTaskImpl.Run(null, rawTask, null,
                (t, o) =>
                {
                    var drsVMHostRules = new List<DrsVMHostRuleInterop>();
                    foreach (DrsVMHostRuleInterop rule in rulesConsolidated)
                    {
                        // The lookup uses the new name when one was given and the old name
                        // otherwise. If several rules are renamed to "X", each lookup asks for
                        // "X". Rules that are not found add null entries.
                        drsVMHostRules.Add(GetDrsVMHostRule(rule.Cluster.ConvertToVersion<ClusterInterop>(),
                            new[] {string.IsNullOrEmpty(name) ? rule.Name : name}).FirstOrDefault());
                    }
                    return drsVMHostRules.ToArray();
                });
        }

        /// <summary>
        /// Builds a complete replacement rule info, not a partial patch. The Key comes from the
        /// existing server data, and each field takes the supplied value when there is one and the
        /// rule's current value otherwise. UserCreated is always set to true.
        /// </summary>
        internal static Vim.ClusterVmHostRuleInfo ModifyRuleInfo(DrsVMHostRuleInterop rule, string name,
            bool? enabled, DrsVMHostRuleType? type,
            DrsClusterVMGroupInterop vmGroup, DrsClusterVMHostGroupInterop vmHostGroup)
        {
            var drsClusterVMHostRule = new Vim.ClusterVmHostRuleInfo();
            var oldDrsClusterVMHostRule = (Vim.ClusterVmHostRuleInfo) rule.ExtensionData;

            drsClusterVMHostRule.Key = oldDrsClusterVMHostRule.Key;
            drsClusterVMHostRule.Name = string.IsNullOrEmpty(name) ? rule.Name : name;
            // A null enabled flag keeps the rule's current Enabled state.
            drsClusterVMHostRule.Enabled = enabled ?? rule.Enabled;
            drsClusterVMHostRule.VmGroupName = vmGroup != null ? vmGroup.Name : rule.VMGroup.Name;
            drsClusterVMHostRule.UserCreated = true;

            // With a type given, the host group name goes only into the field for that type, and
            // the other field stays null. Changing MustRunOn to ShouldNotRunOn therefore moves the
            // group name from AffineHostGroupName to AntiAffineHostGroupName and clears Mandatory.
            if(type != null)
            {
                switch ((DrsVMHostRuleType)type)
                {
                    case DrsVMHostRuleType.MustNotRunOn:
                        drsClusterVMHostRule.AntiAffineHostGroupName =
                        vmHostGroup != null ? vmHostGroup.Name : rule.VMHostGroup.Name;
                        drsClusterVMHostRule.Mandatory = true;
                        break;
                    case DrsVMHostRuleType.MustRunOn:
                        drsClusterVMHostRule.AffineHostGroupName =
                            vmHostGroup != null ? vmHostGroup.Name : rule.VMHostGroup.Name;
                        drsClusterVMHostRule.Mandatory = true;
                        break;
                    case DrsVMHostRuleType.ShouldNotRunOn:
                        drsClusterVMHostRule.AntiAffineHostGroupName =
                            vmHostGroup != null ? vmHostGroup.Name : rule.VMHostGroup.Name;
                        drsClusterVMHostRule.Mandatory = false;
                        break;
                    case DrsVMHostRuleType.ShouldRunOn:
                        drsClusterVMHostRule.AffineHostGroupName =
                            vmHostGroup != null ? vmHostGroup.Name : rule.VMHostGroup.Name;
                        drsClusterVMHostRule.Mandatory = false;
                        break;
                }
            }
            else
            {
                // Without a type, the rule keeps its current kind: whichever host group field was
                // set stays set, holding the new host group's name if one was given. If neither
                // field was set, both stay null.
                if (oldDrsClusterVMHostRule.AffineHostGroupName != null)
                {
                    drsClusterVMHostRule.AffineHostGroupName =
                        vmHostGroup != null ? vmHostGroup.Name : oldDrsClusterVMHostRule.AffineHostGroupName;
                }
                else if (oldDrsClusterVMHostRule.AntiAffineHostGroupName != null)
                {
                    drsClusterVMHostRule.AntiAffineHostGroupName =
                        vmHostGroup != null ? vmHostGroup.Name : oldDrsClusterVMHostRule.AntiAffineHostGroupName;
                }

                // Without a new type, the Mandatory flag is copied from the existing rule.
                drsClusterVMHostRule.Mandatory = oldDrsClusterVMHostRule.Mandatory;
            }

            return drsClusterVMHostRule;
        }
        #endregion
    }
}
