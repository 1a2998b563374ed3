/*
 * Implements the DRS part of the compute-resource service: it removes cluster groups by sending a
 * reconfigure task to the server, and provides helpers that read a cluster's group list, turn
 * server rule data into rule interop objects, filter rules by VM, host and rule type, check a rule
 * against the cluster's other enabled rules for conflicts, and collect the VMs that really sit in
 * a cluster. VMs and hosts are compared by the string ID converted from their managed object
 * references, and group names case-insensitively. Each filter helper treats a null filter as
 * match-all, so callers can chain them without special cases.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using EvteTo.Vim;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.ViCore.Impl.V1.Cluster;
using EvteTo.VimAutomation.ViCore.Impl.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Interop.V1.Cluster;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Interop.V1.Service;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Types.V1.Cluster;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using VimException = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.VimException;
using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
using EvteTo.VimAutomation.Sdk.Util10.Task;
using EvteTo.VimAutomation.ViCore.Util10.Task;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Interop.V1.ErrorHandling;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using ClientSideTaskImpl = EvteTo.VimAutomation.ViCore.Util10.Task.ClientSideTaskImpl;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.Service
{
   public partial class ComputeResourceServiceImpl : ComputeResourceService
   {
      #region Service Methods
      /// <summary>
      /// Removes DRS cluster groups
      /// </summary>
      /// <param name="groupsOnSingleCluster">DRS cluster groups representing a single cluster which is pointed by first group object</param>
      /// <param name="isRequestedAsync">Indicates whether the request should be asynchronous</param>
      /// <returns>Task interop</returns>
      public TaskInterop RemoveDrsClusterGroup(IList<DrsClusterGroupInterop> groupsOnSingleCluster, bool isRequestedAsync)
      {
         // A single spec gathers one remove entry per existing group, so all groups are removed by
         // one server task rather than one task per group.
         ClusterConfigSpecEx removeSpec = new ClusterConfigSpecEx();
         List<ClusterGroupSpec> specList = new List<ClusterGroupSpec>();
         // The list must hold at least one element, since index 0 is read; the first group's
         // cluster is taken as the cluster of every group in the list, and the element must cast
         // to the concrete DrsClusterGroup type.
         Types.V1.Inventory.Cluster cluster = ((Types.V1.Cluster.DrsClusterGroup)groupsOnSingleCluster[0]).Cluster;

         // Groups of both types are listed, so a host group passed in is found as well.
         var moRefNameDictionary = _client.ComputeResourceService
            //First, get the groups that are defined on specified cluster
            .GetDrsClusterGroup(null, MoHelper.ConvertToVersion<ClusterInterop>(cluster), null, null)
            // Extract the name of the cluster group from the interop
            .Select(clGroup => clGroup.Name).ToList();

         // Groups whose names are not among the cluster's current groups are skipped without an
         // error; if none match, the spec is still sent with an empty GroupSpec array. Contains
         // here is an exact, case-sensitive string match on the names.
         foreach (DrsClusterGroupInterop clusterGroup in groupsOnSingleCluster)
         {
            // Check if the specified group exists.
            if (moRefNameDictionary.Contains(clusterGroup.Name))
            {
               //Remove DRS groups by name keys
               ClusterGroupSpec clusterGroupSpec = new ClusterGroupSpec();
               // A remove operation is keyed by RemoveKey, which for cluster groups is the group
               // name; Info is filled with the same name as well.
               clusterGroupSpec.Operation = ArrayUpdateOperation.remove;
               clusterGroupSpec.RemoveKey = clusterGroup.Name;
               clusterGroupSpec.Info = new ClusterGroupInfo();
               clusterGroupSpec.Info.Name = clusterGroup.Name;
               specList.Add(clusterGroupSpec);
            }
         }
         // The array is assigned only after the loop, so the spec holds exactly the entries
         // collected above.
         removeSpec.GroupSpec = specList.ToArray();

         // A managed-object proxy is built from the cluster's ID on the connection's client, so
         // the reconfigure call goes to that cluster on the server.
         ClusterComputeResource cluMo = new ClusterComputeResource(_client.ConnectivityService.ViNetClient, InteropHelper.ConvertToMoRef(cluster.Id));
         // The second argument true to ReconfigureComputeResource_Task asks the server to apply
         // the spec as changes to the current configuration, so groups not named in the spec are
         // kept.
         TaskInterop removeTask;
         try
         {
            // Create the info provider.
            CmdletTaskInfoProvider cmdletInfoProvider = new CmdletTaskInfoProvider(
               task => new CmdletTaskInfoImpl(CmdletTaskNameListViCore.REMOVE_DRS_CLUSTER_GROUP, isRequestedAsync));

            // Invoke the relevant method on the server.
            ManagedObjectReference taskRef = cluMo.ReconfigureComputeResource_Task(removeSpec, true);

            // The returned task reference is turned into a UID of type "Task" and looked up
            // through the task service; the info provider attaches the remove-group cmdlet name
            // and the async flag to that task.
            removeTask = _client.TaskService.GetTaskById(
               _client.MoService.MoRefToUid(taskRef, "Task"),
               cmdletInfoProvider);
         }
         catch (Exception e)
         {
            // Any failure while starting the task or looking it up is converted into a client
            // error using the remove-group resource key, and that error is thrown instead of the
            // raw exception.
            throw _client.ErrorService.ConvertRawServerException("Client20_ComputeResourceServiceImpl_RemoveDrsClusterGroup_ViError", e);
         }

         // Return the result.
         return ClientSideTaskImpl.Run(null, removeTask, null, (clientTask, state) => null);
      }

      #endregion

      /// <summary>
      /// Reads only the cluster's configurationEx property and returns its Group array. Returns
      /// null when the server returns no object, no property, or a null configuration; the Group
      /// array itself may also be null. The lookup helpers below accept a null list and then find
      /// no group.
      /// </summary>
      private ClusterGroupInfo[] GetClusterGroupInfo(string clusterId)
      {
         ClusterGroupInfo[] cgInfoList = null;
         // Get the server cluster group
         ObjectContent[] contentOfAllProps = _client.MoService.GetMoPropertyList(
            InteropHelper.ConvertToMoRef(clusterId), ClusterImpl.ClassInfo.TypeName, new String[] { "configurationEx" });

         // Get the DRS groups
         if (contentOfAllProps != null && contentOfAllProps.Length > 0 && contentOfAllProps[0].PropSet != null &&
            contentOfAllProps[0].PropSet.Length > 0)
         {
            // Only one property was requested, so the first entry of the first object's PropSet is
            // taken to be configurationEx.
            ClusterConfigInfoEx cluConfigInfoEx = (ClusterConfigInfoEx)contentOfAllProps[0].PropSet[0].Val;

            // Check only the specified group
            if (cluConfigInfoEx != null)
            {
               cgInfoList = cluConfigInfoEx.Group;
            }
         }
         return cgInfoList;
      }

      #region DRS rule helper methods

      /// <summary>
      /// Builds a VM affinity or anti-affinity rule interop from a server rule. Any other kind of
      /// rule, such as a VM-host rule, falls through both branches and null is returned. Key must
      /// have a value, because Key.Value is read directly. A missing Enabled or Mandatory flag
      /// becomes false.
      /// </summary>
      private static DrsRuleInterop CreateClusterVmAffinityRule(
         VimClient client,
         string clusterId,
         string clusterUid,
         ClusterRuleInfo ruleInfo)
      {
         if (ruleInfo == null)
         {
            throw new ArgumentNullException("ruleInfo");
         }

         DrsRuleInterop drsRule = null;
         List<string> ruleVmIdList = new List<string>();
         ManagedObjectReference[] ruleVmList = null;

         // The two constructors take their arguments in different orders: the affinity one takes
         // clusterId, clusterUid, a true flag, the VM IDs and then ruleInfo, while the
         // anti-affinity one takes ruleInfo, clusterUid, clusterId and then the VM IDs. Keep this
         // order when editing either call.
         if (ruleInfo is ClusterAffinityRuleSpec)
         {
            ruleVmList = (ruleInfo as ClusterAffinityRuleSpec).Vm;
            // A rule without VMs still yields a rule object, with an empty VM ID array rather than
            // null.
            if (ruleVmList != null)
            {
               foreach (ManagedObjectReference ruleVmMoRef in ruleVmList)
               {
                  ruleVmIdList.Add(InteropHelper.ConvertToStringId(ruleVmMoRef));
               }
            }

            drsRule = new DrsVMAffinityRuleImpl(client,
               ruleInfo.Key.Value,
               ruleInfo.Name,
               (ruleInfo.Enabled.HasValue) ? ruleInfo.Enabled.Value : false,
               (ruleInfo.Mandatory.HasValue) ? ruleInfo.Mandatory.Value : false,
               clusterId,
               clusterUid,
               true,
               ruleVmIdList.ToArray(),
               ruleInfo
               );
         }
         else if (ruleInfo is ClusterAntiAffinityRuleSpec)
         {
            ruleVmList = (ruleInfo as ClusterAntiAffinityRuleSpec).Vm;
            if (ruleVmList != null)
            {
               foreach (ManagedObjectReference ruleVmMoRef in ruleVmList)
               {
                  ruleVmIdList.Add(InteropHelper.ConvertToStringId(ruleVmMoRef));
               }
            }
            drsRule = new DrsVMAntiAffinityRuleImpl(client,
               ruleInfo.Key.Value,
               ruleInfo.Name,
               (ruleInfo.Enabled.HasValue) ? ruleInfo.Enabled.Value : false,
               (ruleInfo.Mandatory.HasValue) ? ruleInfo.Mandatory.Value : false,
               ruleInfo,
               clusterUid,
               clusterId,
               ruleVmIdList.ToArray()
               );
         }

         return drsRule;
      }

      /// <summary>
      /// Builds a VM-host rule interop by resolving the rule's VM group and its affine and
      /// anti-affine host group names against groupInfoList. Unlike the VM rule helpers, a group
      /// that is not found, or that has a null member array, gives a null ID array rather than an
      /// empty one. vmHostRuleInfo is not null-checked, and its Key must have a value.
      /// </summary>
      private static DrsVMHostAffinityRuleInterop CreateVMHostAffinityRule(
         VimClient client,
         string clusterId,
         string clusterUid,
         ClusterVmHostRuleInfo vmHostRuleInfo,
         IEnumerable<ClusterGroupInfo> groupInfoList)
      {

         // A rule usually names only one of the two host groups, so one of these lookups often
         // returns null.
         ClusterHostGroup affinityHostGroup = GetHostGroupByName(vmHostRuleInfo.AffineHostGroupName, groupInfoList);
         ClusterHostGroup antiAffinityHostGroup = GetHostGroupByName(vmHostRuleInfo.AntiAffineHostGroupName, groupInfoList);
         ClusterVmGroup vmGroup = GetVmGroupByName(vmHostRuleInfo.VmGroupName, groupInfoList);

         string[] affinityHostIdList = null;
         if (affinityHostGroup != null && affinityHostGroup.Host != null)
         {
            List<String> affinityHostIds = new List<string>();
            foreach (ManagedObjectReference hostMoRef in affinityHostGroup.Host)
            {
               affinityHostIds.Add(InteropHelper.ConvertToStringId(hostMoRef));
            }
            affinityHostIdList = affinityHostIds.ToArray();
         }

         string[] antiAffinityHostIdList = null;
         if (antiAffinityHostGroup != null && antiAffinityHostGroup.Host != null)
         {
            List<String> antiAffinityHostIds = new List<string>();
            foreach (ManagedObjectReference hostMoRef in antiAffinityHostGroup.Host)
            {
               antiAffinityHostIds.Add(InteropHelper.ConvertToStringId(hostMoRef));
            }
            antiAffinityHostIdList = antiAffinityHostIds.ToArray();
         }

         string[] ruleVmIdList = null;
         if (vmGroup != null && vmGroup.Vm != null)
         {
            List<String> ruleVmIds = new List<string>();
            ManagedObjectReference[] ruleVmMoRef = vmGroup.Vm;
            if (ruleVmMoRef != null)
            {
               foreach (ManagedObjectReference vmMoRefElem in ruleVmMoRef)
               {
                  ruleVmIds.Add(InteropHelper.ConvertToStringId(vmMoRefElem));
               }
               ruleVmIdList = ruleVmIds.ToArray();
            }
         }

         // Here client comes after ruleInfo and clusterUid before clusterId, which differs from
         // both constructors used for VM rules.
         DrsVMHostAffinityRuleInterop drsRule = new DrsVMHostAffinityRuleImpl(
            // key is not null in current case.
            vmHostRuleInfo.Key.Value,
            vmHostRuleInfo.Name,
            (vmHostRuleInfo.Enabled.HasValue) ? vmHostRuleInfo.Enabled.Value : false,
            (vmHostRuleInfo.Mandatory.HasValue) ? vmHostRuleInfo.Mandatory.Value : false,
            vmHostRuleInfo,
            client,
            clusterUid,
            clusterId,
            ruleVmIdList,
            affinityHostIdList,
            antiAffinityHostIdList);

         return drsRule;
      }

      /// <summary>
      /// With no VM filter every rule matches; otherwise the rule matches when at least one filter
      /// VM is among its VMs.
      /// </summary>
      private static bool MatchDrsAffinityRuleByVmList(ClusterAffinityRuleSpec ruleInfo,
         IEnumerable<VirtualMachineInterop> vmList)
      {
         bool bReturn = true;
         if (vmList != null)
         {
            bReturn = RuleVmsContainFilterVm(ruleInfo.Vm, vmList);
         }
         return bReturn;
      }

      /// <summary>
      /// Same rule as the affinity variant: a null VM filter matches, otherwise at least one filter
      /// VM must be in the rule.
      /// </summary>
      private static bool MatchDrsAntiAffinityRuleByVmList(ClusterAntiAffinityRuleSpec ruleInfo,
         IEnumerable<VirtualMachineInterop> vmList)
      {
         bool bReturn = true;
         if (vmList != null)
         {
            bReturn = RuleVmsContainFilterVm(ruleInfo.Vm, vmList);
         }
         return bReturn;
      }

      /// <summary>
      /// A VM-host rule lists no VMs itself, so its VMs are read from the VM group named by the
      /// rule. If that group is missing from groupInfoList, the rule VM list stays null, and any
      /// non-null filter then fails to match.
      /// </summary>
      private static bool MatchDrsVmHostAffinityRuleByVmList(ClusterVmHostRuleInfo ruleInfo,
                                                             IEnumerable<ClusterGroupInfo> groupInfoList,
                                                             IEnumerable<VirtualMachineInterop> vmList)
      {
         bool bReturn = true;

         ManagedObjectReference[] ruleVmMoRefList = null;
         ClusterVmGroup vmGroup = GetVmGroupByName(ruleInfo.VmGroupName, groupInfoList);
         if (vmGroup != null)
         {
            ruleVmMoRefList = vmGroup.Vm;
         }

         if (vmList != null)
         {
            bReturn = RuleVmsContainFilterVm(ruleVmMoRefList, vmList);
         }
         return bReturn;
      }

      /// <summary>
      /// Returns true as soon as any filter VM's ID equals one of the rule VM IDs, ignoring case. A
      /// null or empty rule VM array always gives false, even for an empty filter; filterVms must
      /// not be null, which the callers above ensure. Example: rule VMs converting to vm-1 and vm-2
      /// with filter IDs vm-3 and VM-2 gives false for the first filter VM and true for the second.
      /// </summary>
      private static bool RuleVmsContainFilterVm(
         ManagedObjectReference[] ruleVms,
         IEnumerable<VirtualMachineInterop> filterVms)
      {
         bool bReturn = false;
         if (ruleVms != null && ruleVms.Length > 0)
         {
            foreach (VirtualMachineInterop filterVm in filterVms)
            {
               ManagedObjectReference foundVmMoRef =
                  Array.Find(ruleVms, vmMoRef => (InteropHelper.ConvertToStringId(vmMoRef).Equals(filterVm.Id, StringComparison.OrdinalIgnoreCase)));

               if (foundVmMoRef != null)
               {
                  bReturn = true;
                  break;
               }
            }
         }
         return bReturn;
      }

      /// <summary>
      /// Returns the first host group whose name equals groupName, ignoring case, or null when the
      /// list is null or has no such host group. VM groups with the same name are passed over by
      /// the type test.
      /// </summary>
      private static ClusterHostGroup GetHostGroupByName(string groupName,
                                                         IEnumerable<ClusterGroupInfo> groupInfoList)
      {
         ClusterHostGroup hostGroup = null;
         if (groupInfoList != null)
         {
            foreach (var group in groupInfoList)
            {
               if (group is ClusterHostGroup && String.Equals(group.Name, groupName, StringComparison.OrdinalIgnoreCase))
               {
                  hostGroup = group as ClusterHostGroup;
                  break;
               }
            }
         }
         return hostGroup;
      }

      /// <summary>
      /// Mirror of the host group lookup: first VM group with a case-insensitively equal name, else
      /// null.
      /// </summary>
      private static ClusterVmGroup GetVmGroupByName(string groupName,
                                                     IEnumerable<ClusterGroupInfo> groupInfoList)
      {
         ClusterVmGroup vmGroup = null;
         if (groupInfoList != null)
         {
            foreach (var group in groupInfoList)
            {
               if (group is ClusterVmGroup && String.Equals(group.Name, groupName, StringComparison.OrdinalIgnoreCase))
               {
                  vmGroup = group as ClusterVmGroup;
                  break;
               }
            }
         }
         return vmGroup;
      }

      /// <summary>
      /// A null host list matches every rule. Otherwise the rule matches when any filter host is a
      /// member of either its affine or its anti-affine host group, so a host the rule keeps VMs
      /// away from also counts as a match. Missing groups simply contribute no hosts.
      /// </summary>
      private static bool MatchDrsVmHostAffinityRuleByHostList(ClusterVmHostRuleInfo vmHostRuleInfo,
                                                               IEnumerable<ClusterGroupInfo> groupInfoList,
                                                               VMHost[] hostList)
      {
         bool bReturn = true;
         if (hostList != null)
         {
            bReturn = false;

            ClusterHostGroup affinityHostGroup = GetHostGroupByName(vmHostRuleInfo.AffineHostGroupName, groupInfoList);
            ClusterHostGroup antiAffinityHostGroup = GetHostGroupByName(vmHostRuleInfo.AntiAffineHostGroupName, groupInfoList);

            ManagedObjectReference[] affinityHostMoRefList = null;
            if (affinityHostGroup != null)
            {
               affinityHostMoRefList = affinityHostGroup.Host;
            }
            ManagedObjectReference[] antiAffinityHostMoRefList = null;
            if (antiAffinityHostGroup != null)
            {
               antiAffinityHostMoRefList = antiAffinityHostGroup.Host;
            }

            foreach (VMHost filterHost in hostList)
            {
               ManagedObjectReference foundHostMoRef = null;
               if (affinityHostMoRefList != null)
               {
                  foundHostMoRef =
                     Array.Find(affinityHostMoRefList, hostMoRef => (InteropHelper.ConvertToStringId(hostMoRef).Equals(filterHost.Id, StringComparison.OrdinalIgnoreCase)));
               }
               // The anti-affine group is searched only when the host was not found in the affine
               // group.
               if (foundHostMoRef == null && antiAffinityHostMoRefList != null)
               {
                  foundHostMoRef =
                     Array.Find(antiAffinityHostMoRefList, hostMoRef => (InteropHelper.ConvertToStringId(hostMoRef).Equals(filterHost.Id, StringComparison.OrdinalIgnoreCase)));
               }

               if (foundHostMoRef != null)
               {
                  bReturn = true;
                  break;
               }
            }
         }
         return bReturn;
      }

      /// <summary>
      /// A null type list matches every rule; otherwise the rule matches when any listed type fits
      /// its class. An empty array gives false, because FindIndex returns -1. Example: the types
      /// VMAntiAffinity and VMHostAffinity match a ClusterVmHostRuleInfo at index 1, so the result
      /// is true.
      /// </summary>
      private static bool MatchDrsRuleByTypeList(ClusterRuleInfo ruleInfo, ResourceSchedulingRuleType[] typeList)
      {
         bool bReturn = true;
         if (typeList != null)
         {
            bReturn = Array.FindIndex(typeList, delegate(ResourceSchedulingRuleType type)
            {
               bool match = false;
               // Types other than the three handled cases never match.
               switch (type)
               {
                  case ResourceSchedulingRuleType.VMAffinity:
                     match = ruleInfo is ClusterAffinityRuleSpec;
                     break;
                  case ResourceSchedulingRuleType.VMAntiAffinity:
                     match = ruleInfo is ClusterAntiAffinityRuleSpec;
                     break;
                  case ResourceSchedulingRuleType.VMHostAffinity:
                     match = ruleInfo is ClusterVmHostRuleInfo;
                     break;
               }
               return match;
            }
               ) > -1;
         }
         return bReturn;
      }

      /// <summary>
      /// Compares a rule against every other enabled rule on the cluster and collects the names of
      /// those that contradict it. The rule's own entry is recognised by Key and skipped. Conflicts
      /// are reported together as one non-terminating error listing the names, and nothing is
      /// returned or thrown.
      /// </summary>
      private void CheckDrsRuleForConflicts(DrsRule rule, IEnumerable<ClusterRuleInfo> ruleInfoList)
      {
         List<string> conflictRuleNameList = new List<string>();
         foreach (var clusterRuleInfo in ruleInfoList)
         {
            // Skip the current rule from check
            if (clusterRuleInfo.Key != rule.Key)
            {
               // Only perform check among enabled rules
               if (clusterRuleInfo.Enabled.HasValue && clusterRuleInfo.Enabled.Value)
               {
                  bool bConflict;
                  List<string> drsRuleVmList = new List<string>();
                  // Against an affinity spec, an affinity rule conflicts when the two share any
                  // VM. Any other rule type is cast to an anti-affinity rule, which conflicts when
                  // the spec holds its first two VMs.
                  if (clusterRuleInfo is ClusterAffinityRuleSpec)
                  {
                     foreach (ManagedObjectReference drsMoRef in (clusterRuleInfo as ClusterAffinityRuleSpec).Vm)
                     {
                        drsRuleVmList.Add(InteropHelper.ConvertToStringId(drsMoRef));
                     }

                     if (rule.Type == ResourceSchedulingRuleType.VMAffinity)
                     {
                        bConflict =
                           CheckAffinityDrsRuleForConflict((DrsVMAffinityRule)rule, drsRuleVmList);
                     }
                     else
                     {
                        bConflict =
                           CheckAntiAffinityDrsRuleForConflict((DrsVMAntiAffinityRule)rule, drsRuleVmList);
                     }
                  }
                  else if (clusterRuleInfo is ClusterAntiAffinityRuleSpec)
                  {
                     foreach (ManagedObjectReference drsMoRef in (clusterRuleInfo as ClusterAntiAffinityRuleSpec).Vm)
                     {
                        drsRuleVmList.Add(InteropHelper.ConvertToStringId(drsMoRef));
                     }

                     // Against an anti-affinity spec, an affinity rule conflicts if the spec's
                     // first two VMs are both in it. Any other type is never reported as a conflict.
                     if (rule.Type == ResourceSchedulingRuleType.VMAffinity)
                     {
                        // Example: an affinity rule with VMs a, b and c against an anti-affinity
                        // spec listing b and a conflicts; a spec listing a and d does not, because
                        // d is missing; a spec with fewer than two VMs never conflicts.
                        var affinityVms = new List<string>(((DrsVMAffinityRule)rule).VMIds);
                        bConflict = drsRuleVmList.Count > 1 && affinityVms.Contains(drsRuleVmList[0]) && affinityVms.Contains(drsRuleVmList[1]);
                     }
                     else
                     {
                        bConflict = false;
                     }
                  }
                  else
                     bConflict = false;

                  // VM-host specs reach this point with bConflict false, so they are never listed.
                  if (bConflict)
                  {
                     conflictRuleNameList.Add(clusterRuleInfo.Name);
                  }
               }
            }
         }

         if (conflictRuleNameList.Count > 0)
         {
            // Reported as non-terminating, so the caller keeps running after the error is
            // recorded. The conflicting names are joined with a comma and a space for the message,
            // and the rule's own name is passed as well.
            CoreServiceFactory.CoreService.ErrorService.ProcessErrorEnsureNonTerminating(ExceptionHelper.CreateClientSideException(
                 "Client20_ComputeResourceServiceImpl_CheckDrsRuleForConflicts_InvalidRule",
                 Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory.InvalidArgument,
                 null,
                 null,
                 typeof(VimException),
                 ResourceHelper.ResourceService,
                 _client.ConnectionId,
                 rule.Name,
                 String.Join(", ", conflictRuleNameList.ToArray())
                 ));

         }

      }

      /// <summary>
      /// True when any VM of the affinity rule appears in vmList. An empty rule gives false.
      /// </summary>
      private static bool CheckAffinityDrsRuleForConflict(DrsVMAffinityRule rule, ICollection<string> vmList)
      {
         bool bReturn = false;
         List<string> affinityRuleVmList = new List<string>(rule.VMIds);
         foreach (string vmId in affinityRuleVmList)
         {
            if (vmList.Contains(vmId))
            {
               bReturn = true;
               break;
            }
         }
         return bReturn;
      }

      /// <summary>
      /// Only the first two VMs of the anti-affinity rule are checked, and both must appear in the
      /// given list; a rule with fewer than two VMs never conflicts. Example: rule VMs a, b and c
      /// with list b and c gives false, because a is missing.
      /// </summary>
      private static bool CheckAntiAffinityDrsRuleForConflict(DrsVMAntiAffinityRule rule, ICollection<string> affinityRuleVMList)
      {
         bool bReturn = false;
         List<string> antiAffinityRuleVmList = new List<string>(rule.VMIds);
         if (antiAffinityRuleVmList.Count > 1)
         {
            bReturn =
               affinityRuleVMList.Contains(antiAffinityRuleVmList[0]) &&
               affinityRuleVMList.Contains(antiAffinityRuleVmList[1]);
         }

         return bReturn;
      }

      /// <summary>
      /// Returns managed object references for those VMs in vmList that the inventory filter places
      /// in the given cluster. Each VM that is on another client, or outside the cluster, is
      /// reported through the error service and left out, so the result may be shorter than vmList
      /// or empty. Order follows vmList.
      /// </summary>
      private List<ManagedObjectReference> TryGetDrsRuleVMMoRefListByCluster(ClusterInterop cluster,
                                                                        IEnumerable<VirtualMachineInterop> vmList)
      {
         var ruleVms = new List<ManagedObjectReference>();
         IList<ClusterInterop> clusterList = new List<ClusterInterop>();
         clusterList.Add(cluster);

         //Filter cluster by VM and check if the current VM belongs to cluster
         foreach (VirtualMachineInterop vm in vmList)
         {
            // We shoud check if the vm and cluster  belongs to the same client 
            if (vm.GetClient().Equals(cluster.GetClient()))
            {
               // collect inner type not pending exception
               StandardErrorCallback callback = new StandardErrorCallback(null).SetCollectedType(typeof(Exception)).SetPassThroughType(typeof(Exception));
               // The filter runs on a one-element cluster list with a single VM, so a non-empty
               // result means this VM belongs to the cluster.
               IList<ClusterInterop> filteredCluster = null;
               // While the scope is active, exceptions raised by the filter are gathered in
               // callback.CollectedErrors; the check below uses them to decide whether a further
               // error is needed.
               using (new ErrorCallbackScope(callback))
               {
                  filteredCluster = _client.InventoryService.ApplyVmFilter(
                      clusterList, new VirtualMachineInterop[] { vm }).CollectStreamToList<ClusterInterop>();
               }
               // IDs are compared with ==, an exact, case-sensitive string comparison.
               if (filteredCluster.Count > 0 && filteredCluster[0].Id == cluster.Id)
               {
                  ruleVms.Add(InteropHelper.ConvertToMoRef(vm.Id));
               }
               else
               {
                  // The not-in-cluster error is raised only when the filter collected no error of
                  // its own, so a VM is not reported twice.
                  if (callback.CollectedErrors.Count == 0)
                     CoreServiceFactory.CoreService.ErrorService.ProcessError(ExceptionHelper.CreateClientSideException(
                        "Client20_ComputeResourceServiceImpl_TryGetDrsRuleVMMoRefListByCluster_InvalidVMCluster",
                        Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory.InvalidArgument,
                        null,
                        null,
                        typeof(VimException),
                        ResourceHelper.ResourceService,
                        _client.ConnectionId,
                        vm.Name,
                        cluster.Name
                        ));
               }
            }
            else
            {
               // This error passes null as the connection ID, unlike the other errors here,
               // because the VM and the cluster belong to different clients.
               CoreServiceFactory.CoreService.ErrorService.ProcessError(ExceptionHelper.CreateClientSideException(
                  "Client20_ComputeResourceServiceImpl_TryGetDrsRuleVMMoRefListByCluster_InvalidClient",
                  Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory.InvalidArgument,
                  null,
                  null,
                  typeof(VimException),
                  ResourceHelper.ResourceService,
                  null,
                  vm.Name,
                  cluster.Name
                  ));
            }
         }

         // The list holds only VMs that passed both checks; VMs that were reported above are not
         // included.
         return ruleVms;
      }
      #endregion
   }
}
