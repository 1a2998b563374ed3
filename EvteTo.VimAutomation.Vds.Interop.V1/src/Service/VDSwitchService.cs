using System;
using System.Collections.Generic;
using EvteTo.VimAutomation.ViCore.Interop.V1.Host.Networking.Nic;
using EvteTo.VimAutomation.ViCore.Interop.V1.Host.Networking;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Interop.V1.Tagging;
using EvteTo.VimAutomation.Sdk.Interop.V1.Task;
using EvteTo.VimAutomation.Vds.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.Host.Networking;
using EvteTo.VimAutomation.ViCore.Types.V1.Host.Networking.Nic;
using System.IO;

namespace EvteTo.VimAutomation.Vds.Interop.V1.Service
{
   /// <summary>
   /// Provides methods for managing VD switches.
   /// </summary>
   public interface VDSwitchService
   {
      #region Get Methods

      /// <summary>
      /// Retrieves VD switches matching the provided list of inventory locations and hosts.
      /// </summary>
      /// <param name="vdsnameList">A list of distributed switch names to retrieve. If not provided, retrieves all distributed switches.</param>
      /// <param name="locationList">A list of VIContainer  objects in which to look for datacenters.</param>
      /// <param name="hostList">List of vSphere hosts used to identify the distrbuted switches.</param>
      /// <param name="vmList">List of virtual machines used to identify the distrbuted switches.</param>
      /// <returns>A list of VD switches which match the provided list of inventory locations.</returns>
      IEnumerable<VDSwitchInterop> GetVDSwitch(
         IEnumerable<string> vdsnameList,
         IEnumerable<VIContainerInterop> locationList,
         IEnumerable<VMHostInterop> hostList,
         IEnumerable<VirtualMachineInterop> vmList);

      /// <summary>
      /// Retrieves VD switches matching the provided list of inventory locations and hosts.
      /// </summary>
      /// <param name="vdsnameList">A list of distributed switch names to retrieve. 
      /// If not provided, retrieves all distributed switches.</param>
      /// <param name="locationList">A list of VIContainer objects in which to 
      /// look for datacenters.</param>
      /// <param name="hostList">List of vSphere hosts used to identify 
      /// the distrbuted switches.</param>
      /// <param name="vmList">List of virtual machines used to identify 
      /// the distrbuted switches.</param>
      /// <param name="tagList">List of tags used to identify 
      /// the distrbuted switches.</param>
      /// <returns>A list of VD switches which match the provided 
      /// list of inventory locations.</returns>
      IEnumerable<VDSwitchInterop> GetVDSwitch(
         IEnumerable<string> vdsnameList,
         IEnumerable<VIContainerInterop> locationList,
         IEnumerable<VMHostInterop> hostList,
         IEnumerable<VirtualMachineInterop> vmList,
         IList<TagInterop> tagList);

      /// <summary>
      /// Retrieve specified VDSwitch by Id
      /// </summary>
      /// <param name="idList">List of VDSwitch ids</param>
      /// <returns>The VDSwitch with the specified ids</returns>
      IEnumerable<VDSwitchInterop> GetVDSwitchById(IEnumerable<string> idList);

      /// <summary>
      /// Gets a reference to a VDS switch supporting lazy loading
      /// </summary>
      /// <param name="uid">The ManagedObjectReference value (ManagedObject:MoRef) of the object to fetch</param>
      /// <param name="name">Optional switch name to resolve ambiguous ManagedObject matches
      /// (targeting multiple vCenter connections for example). If not provided then it must be possible
      /// to resolve the uid without ambiguity.</param>
      VDSwitchInterop GetSmartLazyVDSwitch(string uid, string name);

      #endregion
      #region New and Set Methods

      /// <summary>
      /// Creates a new distributed switch.
      /// </summary>
      /// <param name="contactDetails">Usually a phone number or email address.</param>
      /// <param name="contactName">The name of the administrator for the distributed switch.</param>
      /// <param name="linkDiscoveryProtocol">The link protocol used by the distributed switch. Must be set with linkDiscoveryOperation.</param>
      /// <param name="linkDiscoveryOperation">The link operation used by the distributed switch. Must be set with linkDiscoveryProtocol.</param>
      /// <param name="location">Select the datacenter or a folder in a datacenter (including a pod).</param>
      /// <param name="maxPorts">Specify maximum number of lower level ports that this switch can host.</param>
      /// <param name="mtu">Sets the maximum transmission unit size for the switch.</param>
      /// <param name="name">The name of the switch.</param>
      /// <param name="notes">Freeform text about the switch.</param>
      /// <param name="numUplinkPorts">Specify the number of uplink ports to create.</param>
      /// <param name="version">Specifiy the version of the distributed switch.</param>
      /// <returns>A running task.</returns>
      TaskInterop NewVds(
         string contactDetails,
         string contactName,
         LinkDiscoveryProtocol? linkDiscoveryProtocol,
         LinkDiscoveryOperation? linkDiscoveryOperation,
         VIContainerInterop location,
         int? maxPorts,
         int? mtu,
         string name,
         string notes,
         int? numUplinkPorts,
         string version);

      /// <summary>
      /// Alters the properties of a distributed switch.
      /// </summary>
      /// <param name="vdSwitch">The distributed switch on which to 
      /// perform the changes.</param>
      /// <param name="contactDetails">Sets the contact details of the switch.</param>
      /// <param name="contactName">Sets the name of the switch administrator.</param>
      /// <param name="linkDiscoveryProtocol">Sets the link discovery protocol.</param>
      /// <param name="linkDiscoveryOperation">Sets the link operation.</param>
      /// <param name="maxPorts">Sets the maximum ports the switch can host.</param>
      /// <param name="mtu">Sets the maximum transmission unit size.</param>
      /// <param name="name">Changes the name of the distributed switch.</param>
      /// <param name="notes">Sets notes on the distributed switch.</param>
      /// <param name="numUplinkPorts">Sets the number of uplink ports.</param>
      /// <param name="version">Sets the version of the distributed switch.</param>
      /// <returns>A running task.</returns>
      TaskInterop SetVds(
         VDSwitchInterop vdSwitch,
         string contactDetails,
         string contactName,
         LinkDiscoveryProtocol? linkDiscoveryProtocol,
         LinkDiscoveryOperation? linkDiscoveryOperation,
         int? maxPorts,
         int? mtu,
         string name,
         string notes,
         int? numUplinkPorts,
         string version);

      /// <summary>
      /// Reverts the switch to its previous configuration. Returns a running task.
      /// </summary>
      TaskInterop RollbackVds(
         VDSwitchInterop vdSwitch);

      /// <summary>
      /// Removes the switch. Returns a running task, so the switch is gone only once the task
      /// completes.
      /// </summary>
      TaskInterop RemoveVDSwitch(
         VDSwitchInterop vds);

      /// <summary>
      /// Adds all the listed hosts to the switch in one task.
      /// </summary>
      TaskInterop AddVDSwitchVMHost(
         VDSwitchInterop vds,
         List<VMHostInterop> vmHosts);

      /// <summary>
      /// Removes all the listed hosts from the switch in one task.
      /// </summary>
      TaskInterop RemoveVDSwtichVMHost(
         VDSwitchInterop vds,
         List<VMHostInterop> vmHosts);

      /// <summary>
      /// Kept for compatibility; new code should use the list-based overload below.
      /// </summary>
      [Obsolete("This method is deprecated. Use AddVDSwitchPhysicalNetworkAdapter(\r\n" +
         "         IList<PhysicalNicInterop> physicalNics,\r\n" +
         "         IList<HostVirtualNicInterop> virtualNics,\r\n" +
         "         IList<VDPortgroupInterop> vNicPortgroups,\r\n" +
         "         DistributedSwitchInterop distributedSwitch) instead.")]
      void AddVDSwitchPhysicalNetworkAdapter (
         PhysicalNic physicalNic,
         DistributedSwitch distributedSwitch);

      /// <summary>
      /// Attaches physical NICs to the switch. virtualNics and vNicPortgroups are passed as
      /// parallel lists, pairing each host virtual NIC with the port group it moves to.
      /// </summary>
      void AddVDSwitchPhysicalNetworkAdapter (
         IList<PhysicalNicInterop> physicalNics,
         IList<HostVirtualNicInterop> virtualNics,
         IList<VDPortgroupInterop> vNicPortgroups,
         DistributedSwitchInterop distributedSwitch);

      /// <summary>
      /// Detaches the physical NIC from the distributed switch it is connected to.
      /// </summary>
      void RemoveVDSwitchPhysicalNetworkAdapter (
         PhysicalNic physicalNic);

      /// <summary>
      /// Writes the switch configuration to destination and returns the written file. force
      /// controls whether an existing file is replaced. includePortGroups adds the port group
      /// configurations to the export.
      /// </summary>
      FileInfo ExportVDSwitch(
         VDSwitchInterop vdSwitch,
         string destination,
         bool force,
         string description,
         bool includePortGroups);

      /// <summary>
      /// Writes one port group's configuration to destination and returns the written file. force
      /// controls whether an existing file is replaced.
      /// </summary>
      FileInfo ExportVDPortGroup(
         VDPortgroupInterop portgroup,
         string destination,
         bool force,
         string description);

      /// <summary>
      /// Creates a new switch at location by copying referenceVDSwitch, optionally together with
      /// its port groups. Returns a running task.
      /// </summary>
      TaskInterop CopyVds(
         VDSwitchInterop referenceVDSwitch,
         string name,
         VIContainerInterop location,
         bool includePortgroups);

      /// <summary>
      /// Creates a new switch at location from a backup file. keepIdentifiers chooses whether the
      /// ids stored in the backup are reused. Progress messages go to writeInfoCallback.
      /// </summary>
      TaskInterop NewVds(
         string backupPath,
         string name,
         VIContainerInterop location,
         bool includePortgroups,
         bool keepIdentifiers,
         WriteInfoCallback writeInfoCallback);

      /// <summary>
      /// Overwrites an existing switch's configuration with the backup, optionally including its
      /// port groups. Progress messages go to writeInfoCallback.
      /// </summary>
      TaskInterop RestoreVDSwitch(
         VDSwitchInterop vdSwitch,
         string backupPath,
         bool includePortgroups,
         WriteInfoCallback writeInfoCallback);

      /// <summary>
      /// Filters the private VLAN entries of one switch. The id and type arrays narrow the result.
      /// </summary>
      IEnumerable<VDSwitchPrivateVlan> GetVDSwitchPrivateVlan(
         VDSwitchInterop switchObject,
         int[] primaryVlanId,
         int[] secondaryVlanId,
         PrivateVlanType[] vlanType);

      /// <summary>
      /// Adds a single primary/secondary private VLAN pair of the given type to the switch and
      /// returns the new entry.
      /// </summary>
      VDSwitchPrivateVlan NewVDSwitchPrivateVlan(
         VDSwitchInterop switchObject,
         int primaryVlanId,
         int secondaryVlanId,
         PrivateVlanType vlanType);

      /// <summary>
      /// Removes the given private VLAN entry from its switch.
      /// </summary>
      void RemoveVDSwitchPrivateVlan(
         VDSwitchPrivateVlanInterop privateVlan);


      #endregion
   }
}
