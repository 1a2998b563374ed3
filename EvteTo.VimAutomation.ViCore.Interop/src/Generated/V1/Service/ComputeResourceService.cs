using System.Collections.Generic;
using EvteTo.VimAutomation.ViCore.Interop.V1.Cluster;
using EvteTo.VimAutomation.ViCore.Interop.V1.Host;
using EvteTo.VimAutomation.ViCore.Interop.V1.Host.Profile;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.Cluster;
using EvteTo.VimAutomation.ViCore.Types.V1.Host;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Types.V1.Vsan;

namespace EvteTo.VimAutomation.ViCore.Interop.V1.Service
{
   public partial interface ComputeResourceService
   {
      /// <summary>
      /// Validates in a fixed order: location, allowed container type, resource pool under a
      /// cluster, host name, then user name. Only hostName and userName are checked for null. A
      /// null password is passed through to the server unchanged.
      /// </summary>
      TaskInterop AddVmHost(VIContainerInterop location, string hostName, int? port, string userName, string password, bool force, bool isRequestedAsync);

      TaskInterop ApplyDrsRecommendation(DrsRecommendationInterop recommendation, bool isRequestedAsync);

      bool ClusterContainsVmHosts(ClusterInterop cluster);

      /// <inheritdoc />
      /// <returns>Dictionary with the required properties</returns>
      Dictionary<string, object> GetComputeResourceVMHostProperties(global::EvteTo.Vim.ManagedObjectReference computeResourceMoRef);

      List<DrsClusterGroupInterop> GetDrsClusterGroup(string[] name, ClusterInterop cluster, DrsClusterGroupType? type, IList<InventoryItemInterop> inventoryList);

      List<DrsRecommendationInterop> GetDrsRecommendation(ClusterInterop cluster, IList<int> priorityList, bool refresh);

      /// <summary>
      /// Gets a set of DRS rules applied to a certain cluster
      /// </summary>
      /// <param name="cluster">The cluster</param>
      /// <param name="nameList">The name list of the rules</param>
      /// <param name="vmList">The list of VMs in those rules</param>
      /// <param name="hostList">The list of hosts in those rules</param>
      /// <param name="typeList">The list of rule types</param>
      /// <returns>A list of DRS rules</returns>
      List<DrsRuleInterop> GetDrsRule(ClusterInterop cluster, string[] nameList, IEnumerable<VirtualMachineInterop> vmList, VMHost[] hostList, ResourceSchedulingRuleType[] typeList);

      /// <summary>
      /// Gets a set of DRS Virtual Machine-Host group rules applied to a certain cluster
      /// </summary>
      /// <param name="cluster">The cluster</param>
      /// <param name="nameList">The name list of the rules</param>
      /// <param name="vmGroups">The list of virtual machine cluster groups to search rules for</param>
      /// <param name="vmHostGroups">The list of virtual machine host cluster groups to search rules for</param>
      /// <param name="type">The list of rule types</param>
      /// <returns>A list of DrsVMHostRuleInterop</returns>
      IEnumerable<DrsVMHostRuleInterop> GetDrsVMHostRule(ClusterInterop cluster, string[] nameList, IList<DrsClusterVMGroupInterop> vmGroups, IList<DrsClusterVMHostGroupInterop> vmHostGroups, DrsVMHostRuleType[] type);

      /// <inheritdoc />
      VMHostState GetHostConnectionState(VMHostInterop host);

      /// <summary>
      /// Throws for a host id that does not resolve, with the error converted. The returned
      /// string is the raw product version the host reports.
      /// </summary>
      string GetVMHostVersion(string hostId);

      /// <summary>
      /// A standalone host has a plain compute resource as its parent, while a host in a cluster
      /// has a cluster as its parent.
      /// </summary>
      bool IsHostStandalone(VMHostInterop host);

      bool IsVMHostVersionSupported(string hostId, int major, int? minor);

      /// <summary>
      /// Move a cluster into an existing datacenter or cluster. Delegates to MoveIntoFolder method
      /// </summary>
      /// <param name="toMove">Cluster to move</param>
      /// <param name="destination">Destination folder</param>
      /// <param name="isRequestedAsync">Whether the task should be executed async.</param>
      TaskInterop MoveCluster(ClusterInterop toMove, VIContainerInterop destination, bool isRequestedAsync);

      TaskInterop MoveResourcePool(ResourcePoolInterop resPool, VIContainerInterop destination, bool isRequestedAsync);

      TaskInterop MoveVMHost(VIContainerInterop destination, VMHostInterop hostToMove, bool isRequestedAsync);

      ClusterInterop NewCluster(string name, VIContainerInterop location, bool? haEnabled, bool? haAdmissionControlEnabled, int? haFailoverLevel, bool? drsEnabled, DrsAutomationLevel? drsAutomationLevel, HARestartPriority? haRestartPriority, HAIsolationResponse? haIsolationResponse, VMSwapfilePolicy? vmSwapfilePolicy);

      ClusterInterop NewCluster(string name, VIContainerInterop location, bool? haEnabled, bool? haAdmissionControlEnabled, int? haFailoverLevel, bool? drsEnabled, DrsAutomationLevel? drsAutomationLevel, HARestartPriority? haRestartPriority, HAIsolationResponse? haIsolationResponse, VMSwapfilePolicy? vmSwapfilePolicy, bool? vsanEnabled, VsanDiskClaimMode? diskClaimMode);

      ClusterInterop NewCluster(string name, VIContainerInterop location, bool? haEnabled, bool? haAdmissionControlEnabled, int? haFailoverLevel, bool? drsEnabled, DrsAutomationLevel? drsAutomationLevel, HARestartPriority? haRestartPriority, HAIsolationResponse? haIsolationResponse, VMSwapfilePolicy? vmSwapfilePolicy, bool? vsanEnabled, VsanDiskClaimMode? diskClaimMode, string evcMode);

      TaskInterop NewDrsClusterGroup(string name, ClusterInterop cluster, IList<InventoryItemInterop> itemList, bool isRequestedAsync);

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
      TaskInterop NewDrsRule(ClusterInterop cluster, string name, bool enabled, bool keepTogether, IEnumerable<VirtualMachineInterop> vmList, bool isRequestedAsync);

      TaskInterop NewDrsVMHostRule(string name, bool enabled, DrsVMHostRuleType type, DrsClusterVMGroupInterop vmGroup, DrsClusterVMHostGroupInterop vmHostGroup, bool isRequestedAsync);

      ResourcePoolInterop NewResourcePool(VIContainerInterop destination, string name, int? numCpuShares, long? cpuReservationMhz, bool? cpuExpandableReservation, long? cpuLimitMhz, global::EvteTo.VimAutomation.ViCore.Types.V1.SharesLevel? cpuSharesLevel, int? numMemShares, long? memReservationMB, bool? memExpandableReservation, long? memLimitMB, global::EvteTo.VimAutomation.ViCore.Types.V1.SharesLevel? memSharesLevel);

      TaskInterop RemoveCluster(ClusterInterop clusterToRemove, bool isRequestedAsync);

      /// <summary>
      /// Removes DRS cluster groups
      /// </summary>
      /// <param name="groupsOnSingleCluster">DRS cluster groups representing a single cluster which is pointed by first group object</param>
      /// <param name="isRequestedAsync">Indicates whether the request should be asynchronous</param>
      /// <returns>Task interop</returns>
      TaskInterop RemoveDrsClusterGroup(IList<DrsClusterGroupInterop> groupsOnSingleCluster, bool isRequestedAsync);

      TaskInterop RemoveDrsRule(DrsRuleInterop rule, bool isRequestedAsync);

      TaskInterop RemoveDrsVMHostRule(List<DrsVMHostRuleInterop> rules, bool isRequestedAsync);

      TaskInterop RemoveResourcePool(ResourcePoolInterop resourcePool, bool isRequestedAsync);

      /// <inheritdoc />
      TaskInterop RemoveVmHost(VMHostInterop vmHost, bool isRequestedAsync);

      TaskInterop RestartVmHost(VMHostInterop host, bool force, bool evacuate);

      TaskInterop SetCluster(ClusterInterop clusterToUpdate, string name, bool? haEnabled, bool? haAdmissionControlEnabled, int? haFailoverLevel, HARestartPriority? haRestartPriority, HAIsolationResponse? haIsolationResponse, VMSwapfilePolicy? vmSwapfilePolicy, bool? drsEnabled, DrsAutomationLevel? drsAutomationLevel, bool isRequestedAsync);

      TaskInterop SetCluster(ClusterInterop clusterToUpdate, string name, bool? haEnabled, bool? haAdmissionControlEnabled, int? haFailoverLevel, HARestartPriority? haRestartPriority, HAIsolationResponse? haIsolationResponse, VMSwapfilePolicy? vmSwapfilePolicy, bool? drsEnabled, DrsAutomationLevel? drsAutomationLevel, bool isRequestedAsync, bool? vsanEnabled, VsanDiskClaimMode? diskClaimMode);

      TaskInterop SetCluster(ClusterInterop clusterToUpdate, string name, bool? haEnabled, bool? haAdmissionControlEnabled, int? haFailoverLevel, HARestartPriority? haRestartPriority, HAIsolationResponse? haIsolationResponse, VMSwapfilePolicy? vmSwapfilePolicy, bool? drsEnabled, DrsAutomationLevel? drsAutomationLevel, bool? vsanEnabled, VsanDiskClaimMode? diskClaimMode, bool evcModeSpecified, string evcMode);

      TaskInterop SetDrsClusterGroup(DrsClusterGroupInterop drsClusterGroup, IList<InventoryItemInterop> itemList, SetDrsClusterGroupOperationType operationType, bool isRequestedAsync);

      /// <summary>
      /// Sets properties of DRS rule
      /// </summary>
      /// <param name="rule">DRS rule to be set with new properties</param>
      /// <param name="name">New rule name</param>
      /// <param name="enabled">New rule value for enabled property</param>
      /// <param name="vmList">New list of VMs to be grouped in the specified rule</param>
      /// <param name="isRequestedAsync">Whether the task should be executed async.</param>
      /// <returns>The task of the operation</returns>
      TaskInterop SetDrsRule(DrsRuleInterop rule, string name, bool? enabled, IEnumerable<VirtualMachineInterop> vmList, bool isRequestedAsync);

      TaskInterop SetDrsVMHostRule(List<DrsVMHostRuleInterop> rules, bool? enabled, string name, DrsVMHostRuleType? type, DrsClusterVMGroupInterop vmGroup, DrsClusterVMHostGroupInterop vmHostGroup, bool isRequestedAsync);

      TaskInterop ShutdownVmHost(VMHostInterop host, bool force);

      TaskInterop StartVmHost(VMHostInterop host, int timeoutSeconds);

      TaskInterop SuspendVmHost(VMHostInterop host, int timeoutSeconds, bool evacuate);

      void TryValidateVMHostVersionSupported(string hostId, int major, int? minor);

      ResourcePoolInterop UpdateResourcePool(ResourcePoolInterop target, string name, int? numCpuShares, long? cpuReservationMhz, bool? cpuExpandableReservation, long? cpuLimitMhz, global::EvteTo.VimAutomation.ViCore.Types.V1.SharesLevel? cpuSharesLevel, int? numMemShares, long? memReservationMB, bool? memExpandableReservation, long? memLimitMB, global::EvteTo.VimAutomation.ViCore.Types.V1.SharesLevel? memSharesLevel);

      TaskInterop UpdateVmHost(VMHostInterop host, VMHostState? state, bool isRequestedAsync, VMSwapfilePolicy? vmSwapfilePolicy, string vmSwapfileDatastoreId, VMHostProfileInterop profile, bool profileSpecified, bool evacuate, VMHostTimeZoneInterop timeZone, string licenseKey, VsanDataMigrationMode? vsanDataMigrationMode = null);
   }
}
