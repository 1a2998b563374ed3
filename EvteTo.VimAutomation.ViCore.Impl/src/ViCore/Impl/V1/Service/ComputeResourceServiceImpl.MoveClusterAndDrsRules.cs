#region Using Directives

using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Management.Automation;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10.Task;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Interop.V1.Task;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Util10Ps;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Cluster;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Interop.V1.Service;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Util10.Task;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.Cluster;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Util10;
using EvteTo.VimAutomation.ViCore.Impl.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Impl.V1.Cluster;
using EvteTo.Vim;
using TaskInterop = EvteTo.VimAutomation.ViCore.Interop.V1.Task.TaskInterop;
using ClientSideTaskImpl = EvteTo.VimAutomation.ViCore.Util10.Task.ClientSideTaskImpl;
using ClusterProfile = EvteTo.Vim.ClusterProfile;
using ClusterGroupInfo = EvteTo.Vim.ClusterGroupInfo;
using ClusterHostGroup = EvteTo.Vim.ClusterHostGroup;
using ClusterVmGroup = EvteTo.Vim.ClusterVmGroup;
using ClusterRuleSpec = EvteTo.Vim.ClusterRuleSpec;
using ClusterRuleInfo = EvteTo.Vim.ClusterRuleInfo;
using ClusterAntiAffinityRuleSpec = EvteTo.Vim.ClusterAntiAffinityRuleSpec;

#endregion

namespace EvteTo.VimAutomation.ViCore.Impl.V1.Service
{
   public partial class ComputeResourceServiceImpl : ComputeResourceService
   {
      #region MoveCluster methods

      /// <summary>
      /// Move a cluster into an existing datacenter or cluster. Delegates to MoveIntoFolder method
      /// </summary>
      /// <param name="toMove">Cluster to move</param>
      /// <param name="destination">Destination folder</param>
      /// <param name="isRequestedAsync">Whether the task should be executed async.</param>
      public TaskInterop MoveCluster(ClusterInterop toMove, VIContainerInterop destination, bool isRequestedAsync)
      {
         // If connection is broken, and credentials could not be re-acquired, the call below should fail.
         // Otherwise, a NRE will be thrown when we access the service. 
         _client.ConnectivityService.TryVerifyIsConnected();

         SharedParameterHelper.AssertSameClient(toMove, _client);
         SharedParameterHelper.AssertValidClusterContainer(destination);

         // If the arg destination is of type Datacenter we move the cluster's host folder else we move the cluster itself
         if (destination is Types.V1.Inventory.Datacenter)
         {
            // Only Folder is registered as a class, so the lookup below yields the datacenter's
            // host folder as a FolderInterop.
            Dictionary<Type, ManagedClassInfo> classInfos = new Dictionary<Type, ManagedClassInfo>
            {
               { FolderImpl.ClassInfo.Type, FolderImpl.ClassInfo }
            };

            // The first result is taken without a count check. This assumes a datacenter always
            // exposes exactly one host folder.
            destination = Sdk.Util10.CommonUtil.CollectStreamToList(new ContainerGetter<FolderInterop>()
                                                               .Get(_client, new List<VIObjectInterop>
                                                                             {
                                                                                destination
                                                                             }, false, null, new[]
                                                                                             {
                                                                                                "host"
                                                                                             }, classInfos))[0];
         }

         // The datacenter check runs after the swap, so the comparison uses the host folder and
         // not the datacenter object.
         AssertItemsAreInTheSameDatacenter(toMove, destination);

         CmdletTaskInfoProvider taskInfoProvider = new CmdletTaskInfoProvider(task => new CmdletTaskInfoImpl(CmdletTaskNameListViCore.MOVE_CLUSTER, isRequestedAsync));
         return MoveIntoFolder(toMove, destination, taskInfoProvider);
      }
      #endregion

      internal void GetClusterHAandDRSInfo(ManagedObjectReference clusterMoRef, out bool haEnabled, out bool drsEnabled)
      {
         // Both flags are read in one call. Each returned property is matched to its output by
         // name, so the order of the names in this array does not matter.
         var objectContents = _client.MoService.GetMoPropertyList(clusterMoRef, ClusterImpl.ClassInfo.TypeName, new[] { "configuration.dasConfig.enabled", "configuration.drsConfig.enabled" });
         // Both outputs default to false, so a cluster that returns no object contents or an empty
         // property set reports HA and DRS as off rather than failing.
         haEnabled = false;
         drsEnabled = false;
         if (objectContents != null && objectContents.Length != 0 && objectContents[0].PropSet != null && objectContents[0].PropSet.Length != 0)
         {
            // A property the server leaves out keeps its default of false.
            foreach (var prop in objectContents[0].PropSet)
            {
               if (prop.Name == "configuration.dasConfig.enabled")
               {
                  haEnabled = (bool)prop.Val;
               }
               else if (prop.Name == "configuration.drsConfig.enabled")
               {
                  drsEnabled = (bool)prop.Val;
               }
            }
         }
      }

      /// <summary>
      /// Gets a set of DRS rules applied to a certain cluster
      /// </summary>
      /// <param name="cluster">The cluster</param>
      /// <param name="nameList">The name list of the rules</param>
      /// <param name="vmList">The list of VMs in those rules</param>
      /// <param name="hostList">The list of hosts in those rules</param>
      /// <param name="typeList">The list of rule types</param>
      /// <returns>A list of DRS rules</returns>
      public List<DrsRuleInterop> GetDrsRule(
         ClusterInterop cluster, string[] nameList, IEnumerable<VirtualMachineInterop> vmList,
         Types.V1.Inventory.VMHost[] hostList, ResourceSchedulingRuleType[] typeList)
      {
         List<DrsRuleInterop> result = new List<DrsRuleInterop>();
         if (vmList != null)
         {
            // The result is discarded. The call is kept for its checks on the given VMs against
            // the cluster, which can throw before any rules are read.
            TryGetDrsRuleVMMoRefListByCluster(cluster, vmList);
         }

         IEnumerable<ClusterRuleInfo> ruleSpecArray = GetClusterRuleInfo(cluster.Id);
         IEnumerable<ClusterGroupInfo> clusterGroupInfoArray = GetClusterGroupInfo(cluster.Id);

         // When any host list is given, even an empty one, VM affinity and anti-affinity rules are
         // never returned, because they name no hosts. Only VM-host rules can match.
         var hostFilter = hostList != null;
         if (ruleSpecArray != null)
         {
            foreach (var spec in ruleSpecArray)
            {
               DrsRuleInterop drsRule = null;

               // A rule whose name fails the name filter is skipped before any type-specific
               // matching is done.
               if (!Sdk.Util10Ps.CommonUtil.MatchAny(nameList, spec.Name))
               {
                  continue;
               }

               if (spec is ClusterAffinityRuleSpec)
               {
                  if (!hostFilter && MatchDrsRuleByTypeList(spec, typeList))
                  {
                     if (MatchDrsAffinityRuleByVmList((ClusterAffinityRuleSpec)spec, vmList))
                     {
                        drsRule = CreateClusterVmAffinityRule(_client, cluster.Id, cluster.Uid, spec);
                     }
                  }
               }
               else if (spec is ClusterAntiAffinityRuleSpec)
               {
                  if (!hostFilter && MatchDrsRuleByTypeList(spec, typeList))
                  {
                     if (MatchDrsAntiAffinityRuleByVmList((ClusterAntiAffinityRuleSpec)spec, vmList))
                     {
                        drsRule = CreateClusterVmAffinityRule(_client, cluster.Id, cluster.Uid, spec);
                     }
                  }
               }
               else if (spec is ClusterVmHostRuleInfo
                     && MatchDrsRuleByTypeList(spec, typeList)
                     && MatchDrsVmHostAffinityRuleByVmList((ClusterVmHostRuleInfo)spec, clusterGroupInfoArray, vmList)
                     && MatchDrsVmHostAffinityRuleByHostList((ClusterVmHostRuleInfo)spec, clusterGroupInfoArray, hostList))
               {
                  drsRule = CreateVMHostAffinityRule(_client, cluster.Id, cluster.Uid,
                     (ClusterVmHostRuleInfo)spec, clusterGroupInfoArray);
               }

               if (drsRule != null)
               {
                  result.Add(drsRule);
               }
            }
         }

         return result;
      }

      /// <summary>
      /// Gets a set of DRS Virtual Machine-Host group rules applied to a certain cluster
      /// </summary>
      /// <param name="cluster">The cluster</param>
      /// <param name="nameList">The name list of the rules</param>
      /// <param name="vmGroups">The list of virtual machine cluster groups to search rules for</param>
      /// <param name="vmHostGroups">The list of virtual machine host cluster groups to search rules for</param>
      /// <param name="type">The list of rule types</param>
      /// <returns>A list of DrsVMHostRuleInterop</returns>
      public IEnumerable<DrsVMHostRuleInterop> GetDrsVMHostRule(ClusterInterop cluster, string[] nameList, IList<DrsClusterVMGroupInterop> vmGroups = null, IList<DrsClusterVMHostGroupInterop> vmHostGroups = null, DrsVMHostRuleType[] type = null)
      {
         var clusterRules = GetClusterRuleInfo(cluster.Id);
         // All groups of the cluster are fetched once and shared by every rule returned. Because
         // this method is an iterator, nothing is fetched until enumeration starts.
         var clusterGroups = _client.ComputeResourceService.GetDrsClusterGroup(null, cluster, default(DrsClusterGroupType), null);
         var nameMatcher = Sdk.Util10Ps.CommonUtil.CreateMatcher(nameList);

         foreach (var clusterRule in clusterRules)
         {
            if (!(clusterRule is ClusterVmHostRuleInfo))
            {
               continue;
            }

            var castedRuleInfo = (ClusterVmHostRuleInfo)clusterRule;

            // A null or empty group list means no filter. Groups from another cluster never match,
            // even when their names are the same.
            if (!vmGroups.HasValue() || vmGroups.Any(vmgroup => vmgroup.Name == castedRuleInfo.VmGroupName && vmgroup.Cluster.Id == cluster.Id))
            {
               // A host group matches whether the rule names it as the affine group or the
               // anti-affine group.
               if (!vmHostGroups.HasValue() || vmHostGroups.Any(vmHostGroup => (vmHostGroup.Name == castedRuleInfo.AffineHostGroupName || vmHostGroup.Name == castedRuleInfo.AntiAffineHostGroupName) && vmHostGroup.Cluster.Id == cluster.Id))
               {
                  if (type == null || type.Contains(GetVMHostRuleType(castedRuleInfo)))
                  {
                     if (nameMatcher == null || Sdk.Util10Ps.CommonUtil.MatchAny(nameMatcher, castedRuleInfo.Name))
                     {
                        // A VM-host rule sets only one of the two host group names. The affine
                        // name wins when it is not empty.
                        var vmHostGroupName = string.IsNullOrEmpty(castedRuleInfo.AffineHostGroupName)
                           ? castedRuleInfo.AntiAffineHostGroupName
                           : castedRuleInfo.AffineHostGroupName;

                        yield return new DrsVMHostRuleImpl(
                           castedRuleInfo.Name,
                           castedRuleInfo.Enabled ?? false,
                           cluster,
                           GetVMHostRuleType(castedRuleInfo),
                           (DrsClusterVMGroupInterop)clusterGroups.FirstOrDefault(group => group.Name == castedRuleInfo.VmGroupName),
                           (DrsClusterVMHostGroupInterop)clusterGroups.FirstOrDefault(group => group.Name == vmHostGroupName),
                           castedRuleInfo,
                           _client);
                     }
                  }
               }
            }
         }
      }

      internal DrsVMHostRuleType GetVMHostRuleType(ClusterVmHostRuleInfo castedRuleInfo)
      {
         // The group that is set picks between the run-on and not-run-on families. Mandatory picks
         // Must over Should, and an unset Mandatory counts as Should.
         return
            !string.IsNullOrEmpty(castedRuleInfo.AffineHostGroupName)
               ? (castedRuleInfo.Mandatory ?? false) == true ? DrsVMHostRuleType.MustRunOn : DrsVMHostRuleType.ShouldRunOn
               : (castedRuleInfo.Mandatory ?? false) == true ? DrsVMHostRuleType.MustNotRunOn : DrsVMHostRuleType.ShouldNotRunOn;
      }

      /// <summary>
      /// Sets properties of DRS rule
      /// </summary>
      /// <param name="rule">DRS rule to be set with new properties</param>
      /// <param name="name">New rule name</param>
      /// <param name="enabled">New rule value for enabled property</param>
      /// <param name="vmList">New list of VMs to be grouped in the specified rule</param>
      /// <param name="isRequestedAsync">Whether the task should be executed async.</param>
      /// <returns>The task of the operation</returns>
      public TaskInterop SetDrsRule(DrsRuleInterop rule, string name, bool? enabled, IEnumerable<VirtualMachineInterop> vmList, bool isRequestedAsync)
      {
         // Only VM-to-VM affinity and anti-affinity rules can be edited here. VM-host rules are
         // rejected before any server call is made.
         if (!(rule is DrsVMAffinityRule) && !(rule is DrsVMAntiAffinityRule))
         {
            throw ExceptionHelper.NewInvalidArgument("ViCore_ComputeResourceServiceImpl_SetDrsRule_UnsupportedRuleType", "rule", new string[0]);
         }

         TryValidateDrsRuleCluster(rule.Cluster.Id);
         TryValidateDrsRuleName(rule.Cluster.Id, name);

         ClusterRuleSpec ruleSpec = new ClusterRuleSpec();
         ruleSpec.Operation = ArrayUpdateOperation.edit;
         List<ManagedObjectReference> vmMoRefList = new List<ManagedObjectReference>();
         if (vmList != null)
         {
            vmMoRefList = TryGetDrsRuleVMMoRefListByRule(rule, vmList);
            // The minimum VM count depends on the rule type, so the current type is passed instead
            // of being taken from the new VM list.
            TryValidateDrsRuleVMCount(vmMoRefList, rule.Type == ResourceSchedulingRuleType.VMAffinity);
         }

         // The stored rule data is reloaded whenever no new name or no VMs are given, so the name
         // and VM ids used below come from the server and not from a possibly stale rule object.
         if (string.IsNullOrEmpty(name) || vmMoRefList.Count == 0)
         {
            rule = UpdateDrsRuleData(rule);
         }

         if (rule.Type == ResourceSchedulingRuleType.VMAffinity)
         {
            var affinityRule = (DrsVMAffinityRuleInterop)rule;
            // An empty VM list, whether it was omitted or resolved to nothing, keeps the rule's
            // current VMs. A non-empty list replaces them entirely.
            ManagedObjectReference[] vmMoRefArr = vmMoRefList.Count > 0 ? vmMoRefList.ToArray() : InteropHelper.ConvertToMoRef(affinityRule.VMIds);
            ruleSpec.Info = new ClusterAffinityRuleSpec();
            ((ClusterAffinityRuleSpec)ruleSpec.Info).Vm = vmMoRefArr;
         }
         else if (rule.Type == ResourceSchedulingRuleType.VMAntiAffinity)
         {
            var antiAffinityRule = (DrsVMAntiAffinityRuleInterop)rule;
            ManagedObjectReference[] vmMoRefArr = vmMoRefList.Count > 0 ? vmMoRefList.ToArray() : InteropHelper.ConvertToMoRef(antiAffinityRule.VMIds);
            ruleSpec.Info = new ClusterAntiAffinityRuleSpec();
            ((ClusterAntiAffinityRuleSpec)ruleSpec.Info).Vm = vmMoRefArr;
         }

         // An edit spec carries the whole rule. The name falls back to the existing one and the
         // key ties the edit to the rule being changed.
         ruleSpec.Info.Name = string.IsNullOrEmpty(name) ? rule.Name : name;
         ruleSpec.Info.Key = rule.Key;
         // A null enabled value is passed through as-is rather than being replaced with the rule's
         // current state.
         ruleSpec.Info.Enabled = enabled;

         ClusterConfigSpec clusterSpec = new ClusterConfigSpec();
         clusterSpec.RulesSpec = new[] { ruleSpec };

         var taskInfoFactory = new CmdletTaskInfoProvider(task => new CmdletTaskInfoImpl(
            CmdletTaskNameListViCore.SET_DRSRULE,
            isRequestedAsync));

         var cluster = new ClusterComputeResource(_client.ConnectivityService.ViNetClient, InteropHelper.ConvertToMoRef(rule.Cluster.Id));

         TaskInterop taskInterop;
         try
         {
            // ReconfigureCluster_Task is called with modify set to true, so only the given rule
            // spec changes and the rest of the cluster configuration is left alone.
            var taskMoRef = cluster.ReconfigureCluster_Task(clusterSpec, true);
            var taskUid = _client.MoService.MoRefToUid(taskMoRef, "Task");
            taskInterop = _client.TaskService.GetTaskById(taskUid, taskInfoFactory);
         }
         catch (Exception ex)
         {
            // Any failure while starting the task or looking it up is wrapped as a server error
            // with a message key specific to this operation.
            throw _client.ErrorService.ConvertRawServerException("Client20_ComputeResourceServiceImpl_SetDrsRule_ViError", ex);
         }

         // Add event handler to get the new rule object
         var clientSideTask = ClientSideTaskImpl.Run(null, taskInterop, null, (task, userData) =>
         {
            DrsRule getDrsRuleResult = null;
            var newRuleSpecArray = GetClusterRuleInfo(rule.Cluster.Id);
            foreach (var newRuleSpec in newRuleSpecArray)
            {
               var newKey = newRuleSpec.Key;
               // The edited rule is found by key and not by name, because the name may have
               // changed in this same call.
               if (newKey == rule.Key)
               {
                  // A rule whose key matches but whose type is neither affinity nor anti-affinity
                  // yields a null result, and the conflict check is then skipped.
                  if (newRuleSpec is ClusterAffinityRuleSpec || newRuleSpec is ClusterAntiAffinityRuleSpec)
                  {
                     getDrsRuleResult = CreateClusterVmAffinityRule(_client, rule.Cluster.Id, rule.Cluster.Uid, newRuleSpec);
                  }
                  break;
               }
            }

            // Check for DRS rules conflicts
            if (getDrsRuleResult != null)
            {
               CheckDrsRuleForConflicts(getDrsRuleResult, newRuleSpecArray);
            }

            return getDrsRuleResult;
         });

         return clientSideTask;
      }

      /// <summary>
      /// Creates a new DRS rule
      /// </summary>
      /// <param name="cluster">The cluster to add the DRS rule to</param>
      /// <param name="name">The name of the new DRS rule</param>
      /// <param name="enabled">Enable or disable the rule</param>
      /// <param name="keepTogether">True if we want VMs togther or false if we want them separated</param>
      /// <param name="vmList">The list of VMs that are in the DRS rule</param>
      /// <param name="isRequestedAsync">Whether the task should be executed async.</param>
      /// <returns>The task of the operation</returns>
      public TaskInterop NewDrsRule(ClusterInterop cluster, string name, bool enabled, bool keepTogether, IEnumerable<VirtualMachineInterop> vmList, bool isRequestedAsync)
      {
         TryValidateDrsRuleCluster(cluster.Id);
         TryValidateDrsRuleName(cluster.Id, name);

         ClusterRuleSpec ruleSpec = new ClusterRuleSpec();
         ruleSpec.Operation = ArrayUpdateOperation.add;
         // The VMs are resolved against the target cluster and checked for count before the spec
         // is built, so an invalid list fails before any server call.
         List<ManagedObjectReference> vmMoRefList = TryGetDrsRuleVMMoRefListByCluster(cluster, vmList);
         TryValidateDrsRuleVMCount(vmMoRefList, keepTogether);
         if (keepTogether)
         {
            ruleSpec.Info = new ClusterAffinityRuleSpec();
            ((ClusterAffinityRuleSpec)ruleSpec.Info).Vm = vmMoRefList.ToArray();
         }
         else
         {
            ruleSpec.Info = new ClusterAntiAffinityRuleSpec();
            ((ClusterAntiAffinityRuleSpec)ruleSpec.Info).Vm = vmMoRefList.ToArray();
         }

         ruleSpec.Info.Name = name;
         ruleSpec.Info.Enabled = enabled;
         // The rule is marked as created by the user, so it is kept apart from rules the system
         // generates.
         ruleSpec.Info.UserCreated = true;

         ClusterConfigSpec clusterSpec = new ClusterConfigSpec();
         clusterSpec.RulesSpec = new[] { ruleSpec };

         var taskInfoFactory = new CmdletTaskInfoProvider(task => new CmdletTaskInfoImpl(
            CmdletTaskNameListViCore.NEW_DRSRULE,
            isRequestedAsync));

         var clusterCR = new ClusterComputeResource(_client.ConnectivityService.ViNetClient, InteropHelper.ConvertToMoRef(cluster.Id));

         TaskInterop taskInterop;
         try
         {
            var taskMoRef = clusterCR.ReconfigureCluster_Task(clusterSpec, true);
            var taskUid = _client.MoService.MoRefToUid(taskMoRef, "Task");
            taskInterop = _client.TaskService.GetTaskById(taskUid, taskInfoFactory);
         }
         catch (Exception ex)
         {
            throw _client.ErrorService.ConvertRawServerException("Client20_ComputeResourceServiceImpl_NewDrsRule_ViError", ex);
         }

         // Add event handler to get the new rule object
         var clientSideTask = ClientSideTaskImpl.Run(null, taskInterop, null, (task, userData) =>
         {
            // Retrieve the newly added rule
            DrsRule getDrsRuleResult = null;
            var newRuleSpecArray = GetClusterRuleInfo(cluster.Id);
            // The loop walks the rule list backwards, so when several rules share the requested
            // name, the last one listed is the one considered.
            for (var i = newRuleSpecArray.Length; i > 0; i--)
            {
               var newRuleSpec = newRuleSpecArray[i - 1];

               if (newRuleSpec.Name.Equals(name))
               {
                  if (newRuleSpec is ClusterAffinityRuleSpec)
                  {
                     if (MatchDrsAffinityRuleByVmList((ClusterAffinityRuleSpec)newRuleSpec, vmList))
                     {
                        getDrsRuleResult = CreateClusterVmAffinityRule(_client, cluster.Id, cluster.Uid, newRuleSpec);
                     }
                  }
                  else if (newRuleSpec is ClusterAntiAffinityRuleSpec)
                  {
                     if (MatchDrsAntiAffinityRuleByVmList((ClusterAntiAffinityRuleSpec)newRuleSpec, vmList))
                     {
                        getDrsRuleResult = CreateClusterVmAffinityRule(_client, cluster.Id, cluster.Uid, newRuleSpec);
                     }
                  }

                  // A rule with a matching name but a VM list that differs from the request ends
                  // the search. Earlier rules with the same name are not tried, and the task
                  // result stays null.
                  if (getDrsRuleResult == null)
                  {
                     break;
                  }

                  // The conflict check gets the full rule list read after the task, so it sees
                  // every rule now on the cluster.
                  CheckDrsRuleForConflicts(getDrsRuleResult, newRuleSpecArray);
                  break;
               }
            }
            return getDrsRuleResult;
         });

         return clientSideTask;
      }

   }
}
