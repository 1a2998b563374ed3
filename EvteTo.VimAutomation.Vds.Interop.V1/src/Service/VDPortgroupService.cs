using System.Collections.Generic;
using EvteTo.VimAutomation.ViCore.Interop.V1.Host.Networking.Nic;
using EvteTo.VimAutomation.ViCore.Interop.V1.Tagging;
using EvteTo.VimAutomation.ViCore.Interop.V1.VirtualDevice;
using EvteTo.VimAutomation.Sdk.Interop.V1.Task;
using EvteTo.VimAutomation.Vds.Interop.V1.RelatedObject;
using EvteTo.VimAutomation.Vds.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.Host.Networking;

namespace EvteTo.VimAutomation.Vds.Interop.V1.Service
{
   /// <summary>
   /// Provides methods for managing VD port groups.
   /// </summary>
   public interface VDPortgroupService
   {
      /// <summary>
      /// Retrieves the specified VD port group(s).
      /// </summary>
      /// <param name="id">The ids of the portrgoup to retrun.</param>
      /// <returns>A list of a VD port group.</returns>
      IEnumerable<VDPortgroupInterop> GetVDPortgroup(string[] id);

      /// <summary>
      /// Retrieves VD port groups matching the provided criteria.
      /// </summary>
      /// <param name="name">One or more names of VD port groups to retrieve.</param>
      /// <param name="networkAdapter">If specified, retrieves the VD port
      /// group to which this network adapter is connected.</param>
      /// <param name="vdSwitch">If specified, retrieves the VD port groups
      /// which are part of the specified VDSwitch.</param>
      /// <param name="hostVirtualNic">If specified, retrieves the VD port
      /// group to which this host virtual NIC is connected.</param>
      /// <returns>A list of VD port groups matching the provided criteria or null if no VD port groups are found.</returns>
      IEnumerable<VDPortgroupInterop> GetVDPortgroup(
         string[] name,
         NetworkAdapterInterop[] networkAdapter,
         VDSwitchInterop[] vdSwitch,
         HostVirtualNicInterop[] hostVirtualNic);

      /// <summary>
      /// Same query as the overload without tags, further narrowed by the given tag list.
      /// </summary>
      IEnumerable<VDPortgroupInterop> GetVDPortgroup(
         string[] name,
         NetworkAdapterInterop[] networkAdapter,
         VDSwitchInterop[] vdSwitch,
         HostVirtualNicInterop[] hostVirtualNic,
         IList<TagInterop> tagList);

      /// <summary>
      /// Looks up port groups by network id rather than by port group id.
      /// </summary>
      IEnumerable<VDPortgroupInterop> GetVDPortgroupByNetworkId(string[] networkId);

      /// <summary>
      /// Gets a reference to a VDS port group supporting lazy loading
      /// </summary>
      /// <param name="uid">The ManagedObjectReference value (ManagedObject:MoRef) of the object to fetch</param>
      /// <param name="name">Optional port group name to resolve ambiguous ManagedObject matches
      /// (targeting multiple vCenter connections for example). If not provided then it must be possible
      /// to resolve the uid without ambiguity.</param>
      VDPortgroupInterop GetSmartLazyVDPortGroup(string uid, string name);

      /// <summary>
      /// Removes a distributed port group.
      /// </summary>
      /// <param name="portGroup">The distributed port group that will be removed.</param>
      /// /// <returns>A running task.</returns>
      TaskInterop RemoveVDPortGroup (
         VDPortgroupInterop portGroup);

      /// <summary>
      /// Creates a port group with no VLAN setting. numPorts may be null to use the default count.
      /// Returns a running task, so the group exists only once the task completes.
      /// </summary>
      TaskInterop NewVDPortgroup(
         VDSwitchInterop targetSwitch,
         string name,
         string notes,
         int? numPorts,
         DistributedPortGroupPortBinding portBinding);

      /// <summary>
      /// Same as the overload above, but assigns a single VLAN id.
      /// </summary>
      TaskInterop NewVDPortgroup(
         VDSwitchInterop targetSwitch,
         string name,
         string notes,
         int? numPorts,
         DistributedPortGroupPortBinding portBinding,
         int vlanId);

      /// <summary>
      /// Same as the overload above, but assigns a VLAN trunk range instead of a single id.
      /// </summary>
      TaskInterop NewVDPortgroup(
         VDSwitchInterop targetSwitch,
         string name,
         string notes,
         int? numPorts,
         DistributedPortGroupPortBinding portBinding,
         VlanRangeList vlanTrunkRange);



      /// <summary>
      /// Sets the parameters of the specified VD port group object(s).
      /// </summary>
      /// <param name="portGroup">The VD port group to modify.</param>
      /// <param name="name">Alters the name of the VD port group.</param>
      /// <param name="notes">Adds notes to the VD port group.</param>
      /// <param name="numPorts">The number of ports to be allocated by the VD port group.</param>
      /// <param name="portBinding">Port biding.</param>
      /// <param name="vlanTrunkRange">If specified, select a range of VLANs.</param>
      /// <param name="vlanId">The VLAN ID associated with the port group. Cannot be used mixed with vlanTrunkRange, 
      /// this port group will only accept a single VLANID. To disable set to disableVlan</param>
      /// <param name="privateVlanId">The private VLAN ID associated with the port group.
      /// Cannot be used mixed with vlanTrunkRange.
      /// To disable set to disableVlan</param>
      /// <param name="disableVlan">If true, will disable any current Vlan on the port group</param>
      /// /// <returns>A running task.</returns>
      TaskInterop SetVDPortgroup(
         VDPortgroupInterop portGroup,
         string name,
         string notes,
         int? numPorts,
         DistributedPortGroupPortBinding? portBinding,
         VlanRangeList vlanTrunkRange,
         int? vlanId,
         int? privateVlanId,
         bool disableVlan);

      /// <summary>
      /// Reverts the port group to its previous configuration. Returns a running task.
      /// </summary>
      TaskInterop RollbackVDPortgroup(
         VDPortgroupInterop portGroup);

      /// <summary>
      /// Creates a port group on targetSwitch from a backup file. keepIdentifiers chooses whether
      /// the ids stored in the backup are reused. Progress messages go to writeInfoCallback.
      /// </summary>
      TaskInterop NewVDPortgroup(
         string backupPath,
         VDSwitchInterop targetSwitch,
         string name,
         bool keepIdentifiers,
         WriteInfoCallback writeInfoCallback);

      /// <summary>
      /// Creates a port group on targetSwitch under the new name, copying the configuration of
      /// referencePortGroup.
      /// </summary>
      TaskInterop CloneVDPortgroup(
         VDPortgroupInterop referencePortGroup,
         VDSwitchInterop targetSwitch,
         string name);

      /// <summary>
      /// Overwrites the port group's configuration with the one stored at backupPath. Progress
      /// messages go to writeInfoCallback.
      /// </summary>
      TaskInterop SetVDPortgroup(
         VDPortgroupInterop portGroup,
         string backupPath,
         WriteInfoCallback writeInfoCallback);

      /// <summary>
      /// Retrieves a specified distributed port.
      /// </summary>
      /// <param name="key">
      /// A list of keys to search for.
      /// </param>
      IEnumerable<VDPortInterop> GetVDPort(
         VDSwitchInterop[] switches,
         VDPortgroupInterop[] portgroups,
         string[] key,
         bool? active,
         bool? connected,
         bool? uplink
         );

      /// <summary>
      /// Alters the properties of a distributed port.
      /// </summary>
      /// <param name="vdPort">
      /// The distributed port object to modify. Accepts input from the pipeline.
      /// </param>
      /// <param name="name">
      /// Sets a descriptive name for the port.
      /// </param>
      /// <param name="description">
      /// Sets a longer description about the port.
      /// </param>
      VDPortInterop SetVDPort(
         VDPortInterop vdPort,
         string name,
         string description);
   }
}
