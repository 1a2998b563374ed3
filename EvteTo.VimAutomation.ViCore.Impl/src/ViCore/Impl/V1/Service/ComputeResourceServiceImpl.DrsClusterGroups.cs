/*
 * Reads, creates and edits DRS cluster groups (VM groups and host groups) on a cluster, and
 * reloads affinity rules by key. GetDrsClusterGroup is the single reader: it fetches the cluster's
 * group entries, wraps each one in a VM-group or host-group object, and filters the result by
 * kind, member inventory and name. NewDrsClusterGroup and SetDrsClusterGroup both call it twice:
 * once before the server call to check the name, and once after the task completes to return the
 * resulting group. Both writers build a ClusterConfigSpecEx holding exactly one group spec (add or
 * edit) and submit it through ReconfigureComputeResource_Task. Server errors are converted into
 * client exceptions, and the task is wrapped in a client-side task. Membership edits pass through
 * CreateClusterGroupInfo and UpdateMoRefListMembers, which refuse to leave a group with no
 * members.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using EvteTo.Vim;
using EvteTo.VimAutomation.ViCore.Impl.V1.Cluster;
using EvteTo.VimAutomation.ViCore.Impl.V1.Entity;
using EvteTo.VimAutomation.ViCore.Impl.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Interop.V1.Cluster;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Interop.V1.Service;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Types.V1.Cluster;
using EvteTo.VimAutomation.ViCore.Util10;
using EvteTo.VimAutomation.ViCore.Util10.Task;
using EvteTo.VimAutomation.Sdk.Interop.V1.Task;
using VimException = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.Sdk.Util10.Task;

using PsCommonUtil = EvteTo.VimAutomation.ViCore.Util10Ps.CommonUtil;

using CommonUtil = EvteTo.VimAutomation.Sdk.Util10.CommonUtil;
using ExceptionHelper = EvteTo.VimAutomation.Sdk.Util10.ErrorHandling.ExceptionHelper;
using EvteTo.VimAutomation.Sdk.Util10;
using ClientSideTaskImpl = EvteTo.VimAutomation.ViCore.Util10.Task.ClientSideTaskImpl;
using MoHelper = EvteTo.VimAutomation.ViCore.Util10.MoHelper;
using SdkMoHelper = EvteTo.VimAutomation.Sdk.Util10.MoHelper;
using ViCoreErrors = EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.Service
{
   // Declared inside the namespace: at file level the namespace Impl.V1.Task would be found first.
   using Task = EvteTo.VimAutomation.ViCore.Interop.V1.Task.TaskInterop;
   public partial class ComputeResourceServiceImpl : ComputeResourceService
   {
      /// <summary>
      /// Rebuilds a rule from the cluster's current configuration by matching rule.Key. Only
      /// affinity and anti-affinity specs are converted. A matching key on any other rule kind
      /// leaves full null, so the result is the same client-side exception as when the key is
      /// absent.
      /// </summary>
      private DrsRuleInterop UpdateDrsRuleData(DrsRuleInterop rule)
      {
         DrsRuleInterop full = null;
         ClusterRuleInfo[] ruleInfoList = GetClusterRuleInfo(rule.Cluster.Id);

         foreach (ClusterRuleInfo ruleInfo in ruleInfoList)
         {
            if (ruleInfo.Key == rule.Key)
            {
               if (!(ruleInfo is ClusterAffinityRuleSpec) && !(ruleInfo is ClusterAntiAffinityRuleSpec))
               {
               }
               else
               {
                  full = CreateClusterVmAffinityRule(_client, rule.Cluster.Id, rule.Cluster.Uid, ruleInfo);
               }
               // Stops at the first entry with the key, so any later entries with the same key are
               // never examined.
               break;
            }
         }

         if (full == null)
         {
            throw ExceptionHelper.CreateClientSideException("Client20_ComputeResourceServiceImpl_UpdateDrsRuleData_RuleNotFound",
                  VimException.ErrorCategory.OperationFailed, null, null, typeof(VimException.VimException),
                  ResourceHelper.ResourceService, _client.ConnectionId, rule.Name);
         }

         return full; 
      }
     
      /// <summary>
      /// Requests only the "configuration.rule" property of the cluster. Returns null when the
      /// server sends back no object or an empty property set; otherwise returns the rule array.
      /// </summary>
      private ClusterRuleInfo[] GetClusterRuleInfo(string clusterId)
      {
         ClusterRuleInfo[] ruleInfo = null;

         ObjectContent[] cluster = _client.MoService.GetMoPropertyList(InteropHelper.ConvertToMoRef(clusterId),
            ClusterImpl.ClassInfo.TypeName, new []{ "configuration.rule"});


         if (cluster != null && cluster.Length != 0 && cluster[0].PropSet != null && cluster[0].PropSet.Length != 0)
         {
            // Index 0 is safe because a single property was requested, so the first property value
            // is the rule list.
            ruleInfo = (ClusterRuleInfo[])cluster[0].PropSet[0].Val;
         }

         return ruleInfo;
      }

      #region GetDrsClusterGroup and NewDrsClusterGroup private methods
      /// <summary>
      /// True only when the group kind matches the type of the first inventory item and at least
      /// one item is a member. Example: a VM group holding vm-1 and vm-2 with inventory [vm-2,
      /// vm-7] gives true. A host list checked against that VM group gives false. The list must be
      /// non-empty because element 0 is read.
      /// </summary>
      internal bool CheckInvetoryInClusterGroup(IList<InventoryItemInterop> inventoryList, ClusterGroupInfo groupInfo)
      {
         ManagedObjectReference[] items;
         bool isMatchingType;
#pragma warning disable 618
         if (groupInfo is ClusterVmGroup)
         {
            items = ((ClusterVmGroup)groupInfo).Vm;
            isMatchingType = inventoryList[0] is VirtualMachineInterop;
         }
         else if (groupInfo is ClusterHostGroup)
         {
            items = ((ClusterHostGroup)groupInfo).Host;
            isMatchingType = inventoryList[0] is VMHostInterop;
         }
         else
         {
            items = null;
            isMatchingType = false;
         }
#pragma warning restore 618
         // The && short-circuits, so the Any scan over members runs only when the group has items
         // and the kind matches.
         return CommonUtil.HasValue(items) & isMatchingType &&
                inventoryList.Any(vm => items.Contains(MoHelper.ConvertToViNetMoRef(vm.Id)));
      }
      
      /// <summary>
      /// An empty inventoryList turns off the membership filter, and a null type means every kind.
      /// The name filter runs last, over the already built objects. A cluster with no groups yields
      /// an empty list, not null.
      /// </summary>
      public List<DrsClusterGroupInterop> GetDrsClusterGroup(string[] name, ClusterInterop cluster, 
         DrsClusterGroupType? type, IList<InventoryItemInterop> inventoryList) 
      {
         var clusterGroupInfo = GetClusterGroupInfo(cluster.Id);
         var listofdrsClusterGroups = new List<DrsClusterGroupInterop>();
         if (CommonUtil.HasValue(clusterGroupInfo))
         {

            foreach (var groupInfo in clusterGroupInfo)
            {
#pragma warning disable 618

               // The kind test comes first, so the membership check only ever receives a VM group
               // in this branch. Within each branch, membership is tested before the requested
               // type.
               if (groupInfo is ClusterVmGroup && 
                  (CommonUtil.IsEmpty(inventoryList) || CheckInvetoryInClusterGroup(inventoryList, groupInfo)))
               {
                  if (CommonUtil.IsEmpty(type) || type == DrsClusterGroupType.VMGroup || type == DrsClusterGroupType.All)
                  {
                     // The cast requires the cluster argument to be a ClusterImpl; any other
                     // ClusterInterop implementation throws InvalidCastException here.
                     var drsClusterGroupVmImpl = new DrsClusterVMGroupImpl(groupInfo.Name,
                        (ClusterImpl)cluster, (ClusterVmGroup)groupInfo, _client);
                     listofdrsClusterGroups.Add(drsClusterGroupVmImpl);
                  }
               }
               else if (groupInfo is ClusterHostGroup && 
                  (CommonUtil.IsEmpty(inventoryList) || CheckInvetoryInClusterGroup(inventoryList, groupInfo)))
               {
                  if (CommonUtil.IsEmpty(type) || type == DrsClusterGroupType.VMHostGroup || type == DrsClusterGroupType.All)
                  {
                     var drsClusterVMHostGroupimp = new DrsClusterVMHostGroupImpl(groupInfo.Name,
                        (ClusterImpl)cluster, (ClusterHostGroup)groupInfo, _client);
                     listofdrsClusterGroups.Add(drsClusterVMHostGroupimp);
                  }
               }
#pragma warning restore  618
            }
         }

         if (!CommonUtil.IsEmpty(name))
         {
            // Name filtering happens after all the wrappers are created, so unmatched groups are
            // still built and then dropped.
            listofdrsClusterGroups = PsCommonUtil.FilterCollection(listofdrsClusterGroups, name).ToList();
         }

         return listofdrsClusterGroups;
      }
      
      #endregion

      /// <summary>
      /// Looks for an existing group of either kind with this exact name and no inventory filter.
      /// Any match raises DuplicateName, with the name and cluster id as message arguments.
      /// </summary>
      private void ValidateDrsClusterGroupName(ClusterInterop cluster, string drsClusterGroupName)
      {
         if (GetDrsClusterGroup(new[]{drsClusterGroupName}, cluster, default(DrsClusterGroupType?),null).FirstOrDefault() != null)
         {
            throw ExceptionHelper.CreateClientSideException("ViCore_ComputeResourceServiceImpl_ValidateDrsClusterGroupName_DuplicateName",
               VimException.ErrorCategory.OperationFailed, drsClusterGroupName, null, typeof(ViCoreErrors.DuplicateName),
               ResourceHelper.ResourceService, _client.ConnectionId, drsClusterGroupName, cluster.Id);
         }
      }

      /// <summary>
      /// Items with a null Id are skipped rather than converted; an empty or fully filtered list
      /// yields an empty Vm array.
      /// </summary>
      internal ClusterVmGroup NewVimClusterVmGroup(IList<VirtualMachineInterop> vmList, string name)
      {
         var group = new ClusterVmGroup
         {
            Vm = vmList.Where(i => i.Id != null).Select(el => InteropHelper.ConvertToMoRef(el.Id)).ToArray(),
            Name = name
         };
         return group;
      }

      /// <summary>
      /// Same rule as the VM variant: hosts with a null Id are left out of the Host array.
      /// </summary>
      internal ClusterHostGroup NewVimClusterHostGroup(IList<VMHostInterop> vmHostList, string name)
      {
         var group = new ClusterHostGroup
         {
            Host = vmHostList.Where(i => i.Id != null).Select(el => InteropHelper.ConvertToMoRef(el.Id)).ToArray(),
            Name = name
         };
         return group;
      }

      /// <summary>
      /// The first item decides whether a VM group or a host group is built, so itemList must be
      /// non-empty.
      /// </summary>
      public Task NewDrsClusterGroup(string name, ClusterInterop cluster, IList<InventoryItemInterop> itemList, bool isRequestedAsync)
      {
         // The duplicate check runs before any spec is built or sent, so a name clash fails
         // without a server call.
         ValidateDrsClusterGroupName(cluster, name);
         ClusterConfigSpecEx ClusterSpec = new ClusterConfigSpecEx();
         ClusterSpec.GroupSpec = new ClusterGroupSpec[1];
         ClusterSpec.GroupSpec[0] = new ClusterGroupSpec();
         // The add operation asks the server to append a new group entry to the cluster
         // configuration.
         ClusterSpec.GroupSpec[0].Operation = ArrayUpdateOperation.add;
#pragma warning disable 618
         if(itemList[0] is VirtualMachineInterop)
         {
            ClusterSpec.GroupSpec[0].Info = NewVimClusterVmGroup(SdkMoHelper.ConvertToVersion<VirtualMachineInterop>(itemList).ToList(), name);
         }
         else if(itemList[0] is VMHostInterop)
         {
            ClusterSpec.GroupSpec[0].Info = NewVimClusterHostGroup(SdkMoHelper.ConvertToVersion<VMHostInterop>(itemList).ToList(), name);
         }
#pragma warning restore 618

         var clusterRef = new ClusterComputeResource(_client.ConnectivityService.ViNetClient, InteropHelper.ConvertToMoRef(cluster.Id));
         CmdletTaskInfoProvider provider = (task) => new CmdletTaskInfoImpl(CmdletTaskNameListViCore.NEW_DRS_CLUSTER_GROUP, isRequestedAsync);
         Task viImplTask;
         try
         {
            // Passing true for modify makes the server apply the spec as an incremental change to
            // the existing configuration instead of replacing it.
            var moTask = clusterRef.ReconfigureComputeResource_Task(ClusterSpec, true);
            viImplTask = _client.TaskService.GetTaskById(_client.MoService.MoRefToUid(moTask, "Task"), provider);
         }
         catch (Exception e)
         {
            // Any failure, either in the reconfigure call or in the task lookup, becomes a client
            // exception under this resource key.
            throw _client.ErrorService.ConvertRawServerException(
               "Client20_ComputeResourceServiceImpl_NewDrsClusterGroup_ViError", e);
         }
         // The continuation runs after the server task finishes and reads the group back by name,
         // so the caller receives the created group, or null if it cannot be found.
         return ClientSideTaskImpl.Run(null, viImplTask, null, (task, state) => GetDrsClusterGroup(new[]{ name}, cluster, default(DrsClusterGroupType?),null).FirstOrDefault());
      }
      
      /// <summary>
      /// Changes the list in place. Adding does not remove duplicates, so an item already in the
      /// group appears twice. Removing drops every reference found in the inventory. Example: [h1,
      /// h2] minus [h2] leaves [h1]; minus [h1, h2] leaves nothing and raises NotSupported. Any
      /// other operation type leaves the list as it is, but the emptiness check still applies.
      /// </summary>
      internal void UpdateMoRefListMembers(ref List<ManagedObjectReference> moRefList,IList<InventoryItemInterop> invenntoryItemList,SetDrsClusterGroupOperationType operationType)
      {
         List<ManagedObjectReference> inventoryItemsMoRefList = invenntoryItemList.Select(el => InteropHelper.ConvertToMoRef(el.Id)).ToList();
         
         if (operationType == SetDrsClusterGroupOperationType.AddItems)
         {
            moRefList.AddRange(inventoryItemsMoRefList);
         }
         else if (operationType == SetDrsClusterGroupOperationType.RemoveItems)
         {
            moRefList.RemoveAll(i => inventoryItemsMoRefList.Contains(i));
         }
         if (moRefList.Count == 0)
         {
            throw ExceptionHelper.CreateClientSideException("ViCore_ComputeResourceServiceImpl_UpdateMoRefListMembers_EmptyGroup",
               VimException.ErrorCategory.OperationFailed, null, null, typeof(ViCoreErrors.NotSupported),
               ResourceHelper.ResourceService, _client.ConnectionId);
         }
      }

      /// <summary>
      /// Starts from the members stored in the group's ExtensionData and applies the change. It
      /// then builds a fresh info object of the same kind with the updated members and the group's
      /// existing name.
      /// </summary>
      internal ClusterGroupInfo CreateClusterGroupInfo(DrsClusterGroupInterop group, IList<InventoryItemInterop> invenntoryItemList ,SetDrsClusterGroupOperationType operationType)
      {
         ClusterGroupInfo groupInfo = null;
         var moRefList = new List<ManagedObjectReference>();
         
         if (group is DrsClusterVMGroup)
         {
#pragma warning disable 618
            moRefList.AddRange(((ClusterVmGroup)group.ExtensionData).Vm);
            // The empty-group check inside this call throws before any spec is built, so no server
            // request is made for an update that would empty the group.
            UpdateMoRefListMembers(ref moRefList, invenntoryItemList, operationType);
            groupInfo = new ClusterVmGroup { Vm = moRefList.ToArray() };
#pragma warning restore 618
         }
         else if (group is DrsClusterVMHostGroup)
         {
#pragma warning disable 618
            moRefList.AddRange(((ClusterHostGroup)group.ExtensionData).Host);
            UpdateMoRefListMembers(ref moRefList, invenntoryItemList, operationType);
            groupInfo = new ClusterHostGroup { Host = moRefList.ToArray() };
#pragma warning restore 618
         }
         groupInfo.Name = group.Name;
         return groupInfo;
      }

      
      /// <summary>
      /// Re-reads the group from the server by name instead of trusting the passed object, so the
      /// change is applied to the current server-side member list.
      /// </summary>
      public Task SetDrsClusterGroup(DrsClusterGroupInterop drsClusterGroup, IList<InventoryItemInterop> itemList, SetDrsClusterGroupOperationType operationType, bool isRequestedAsync)
      {
         var drsClusterGroupCollection = GetDrsClusterGroup(new[] {drsClusterGroup.Name}, 
            SdkMoHelper.ConvertToVersion<ClusterInterop>(drsClusterGroup.Cluster), default(DrsClusterGroupType?), null);
         var drsClusterGroupSdk = drsClusterGroupCollection.FirstOrDefault();

         // A group that no longer exists on the cluster is reported as an invalid argument.
         if (CommonUtil.IsEmpty(drsClusterGroupSdk)) //item not found
         {
            throw ExceptionHelper.CreateClientSideException("ViCore_ComputeResourceServiceImpl_SetDrsClusterGroup_ObjectNotAvailable",
               VimException.ErrorCategory.OperationFailed, null, null, typeof(ViCoreErrors.InvalidArgument),
               ResourceHelper.ResourceService, _client.ConnectionId);
         }

         var ClusterSpec = new ClusterConfigSpecEx();
         ClusterSpec.GroupSpec = new ClusterGroupSpec[1];
         ClusterSpec.GroupSpec[0] = new ClusterGroupSpec();
         // Edit replaces the existing group entry with the rebuilt info, which carries the full
         // updated member list rather than only the difference.
         ClusterSpec.GroupSpec[0].Operation = ArrayUpdateOperation.edit;
         ClusterSpec.GroupSpec[0].Info = CreateClusterGroupInfo(drsClusterGroupSdk, itemList, operationType);

         // The target cluster comes from the freshly read group, not from the caller's object.
         var clusterRef = new ClusterComputeResource(_client.ConnectivityService.ViNetClient, InteropHelper.ConvertToMoRef(((DrsClusterGroup) drsClusterGroupSdk).Cluster.Id));
         CmdletTaskInfoProvider provider = (task) => new CmdletTaskInfoImpl(CmdletTaskNameListViCore.NEW_DRS_CLUSTER_GROUP, isRequestedAsync);

         Task viImplTask;
         try
         {
            // As in NewDrsClusterGroup, modify is true, so only this group entry is changed.
            var moTask = clusterRef.ReconfigureComputeResource_Task(ClusterSpec, true);
            viImplTask = _client.TaskService.GetTaskById(_client.MoService.MoRefToUid(moTask, "Task"), provider);
         }
         catch (Exception e)
         {
            throw _client.ErrorService.ConvertRawServerException(
               "Client20_ComputeResourceServiceImpl_SetDrsClusterGroup_ViError", e);
         }
         // After completion the group is fetched again by its name, so the returned object
         // reflects the server's updated membership.
         return ClientSideTaskImpl.Run(null, viImplTask, null, (task, state) => GetDrsClusterGroup(new[]{ drsClusterGroup.Name }, 
               SdkMoHelper.ConvertToVersion<ClusterInterop>(drsClusterGroup.Cluster), default(DrsClusterGroupType?),null).FirstOrDefault());
      }
   }
}
