/*
 * Serves distributed switch queries and changes for one client connection. Lookups collect
 * switches for each location into a dictionary keyed by id and narrow them with lazily chained
 * filters. Creation, reconfiguration, host membership, private VLAN changes and rollback build
 * config specs and hand the server task to VDHelper. BuildConfigSpec fills in only the values
 * given, and the switch view is read again first wherever the config version is needed. Export and
 * import pass through the DistributedVirtualSwitchManager from the service content and a
 * BackupArchive file. Physical adapter and host NIC changes are made per host through its network
 * system, not through the switch. Server errors are rewrapped by VDHelper.ServerError with an id
 * for each operation.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using EvteTo.VimAutomation.Sdk.Interop.V1.Task;
using EvteTo.VimAutomation.Vds.Interop.V1;
using EvteTo.VimAutomation.Vds.Interop.V1.Service;
using EvteTo.VimAutomation.Vds.Types.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Host.Networking;
using EvteTo.VimAutomation.ViCore.Interop.V1.Host.Networking.Nic;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Interop.V1.Tagging;
using EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling;
using EvteTo.VimAutomation.ViCore.Types.V1.Host.Networking;
using EvteTo.VimAutomation.ViCore.Types.V1.Host.Networking.Nic;
using VimExceptionNs = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using Vim = EvteTo.Vim;

namespace EvteTo.VimAutomation.Vds.Impl.V1.Service
{
   /// <summary>
   /// Distributed switch operations of one connection, over the DistributedVirtualSwitch views.
   /// </summary>
   public class VDSwitchServiceImpl : VDSwitchService
   {
      /// <summary>
      /// The connection that every server call and view lookup goes through; it is set once in the
      /// constructor.
      /// </summary>
      private readonly VDClientImpl _client;

      public VDSwitchServiceImpl(VDClientImpl client)
      {
         _client = client;
      }

      #region Get

      public IEnumerable<VDSwitchInterop> GetVDSwitch(IEnumerable<string> vdsnameList, IEnumerable<VIContainerInterop> locationList,
         IEnumerable<VMHostInterop> hostList, IEnumerable<VirtualMachineInterop> vmList)
      {
         // A null tag list skips the tag filter.
         return GetVDSwitch(vdsnameList, locationList, hostList, vmList, null);
      }

      /// <summary>
      /// Switches under the locations (all when none), kept when their name matches one of the names (wildcards
      /// allowed), when one of the hosts is a member, when one of the VMs uses one of their port groups and when
      /// they carry one of the tags; a filter left empty keeps all.
      /// </summary>
      public IEnumerable<VDSwitchInterop> GetVDSwitch(IEnumerable<string> vdsnameList, IEnumerable<VIContainerInterop> locationList,
         IEnumerable<VMHostInterop> hostList, IEnumerable<VirtualMachineInterop> vmList, IList<TagInterop> tagList)
      {
         // Keying by switch id means a switch reached from two locations is kept once; a later
         // find overwrites the earlier entry.
         var switches = new Dictionary<string, VDSwitchImpl>();
         try
         {
            var locations = locationList != null ? locationList.ToList() : new List<VIContainerInterop>();
            if (locations.Count == 0)
            {
               // With no locations given, every switch is collected, using a null root.
               foreach (var sw in VDHelper.GetAllSwitches(_client, null)) switches[sw.Id] = sw;
            }
            foreach (var location in locations)
            {
               // Each location's id becomes the root reference for that location's search, and
               // every switch found under any of them is collected.
               foreach (var sw in VDHelper.GetAllSwitches(_client, new Vim.ManagedObjectReference(location.Id))) switches[sw.Id] = sw;
            }
         }
         catch (Exception ex)
         {
            throw VDHelper.ServerError(_client, "VdsImpl_VDSwitchServiceImpl_GetVDSwitch", ex);
         }

         // The filters below chain lazily onto the collected switches and run when the final list
         // is built.
         IEnumerable<VDSwitchImpl> result = switches.Values;
         var names = vdsnameList != null ? vdsnameList.ToList() : new List<string>();
         if (names.Count > 0)
         {
            var patterns = names.Select(n => new System.Management.Automation.WildcardPattern(n, System.Management.Automation.WildcardOptions.IgnoreCase)).ToList();
            // A switch is kept when any of the case-insensitive wildcard patterns matches its
            // name, so "dvs*" matches "DVS-Prod".
            result = result.Where(sw => patterns.Any(p => p.IsMatch(sw.Name)));
         }
         var hosts = hostList != null ? hostList.Select(h => new Vim.ManagedObjectReference(h.Id).Value).ToList() : new List<string>();
         if (hosts.Count > 0)
         {
            // Hosts are compared by the reference's Value. Host members with a null config or null
            // host are skipped, and a switch with no members list is dropped.
            result = result.Where(sw => sw.View.Config.Host != null && sw.View.Config.Host.Any(m => m.Config != null && m.Config.Host != null && hosts.Contains(m.Config.Host.Value)));
         }
         var vms = vmList != null ? vmList.Select(v => new Vim.ManagedObjectReference(v.Id).Value).ToList() : new List<string>();
         if (vms.Count > 0)
         {
            // For each switch, each of its port groups is read from the server for its "vm" list
            // until one holds a listed VM. This is one read per port group, and a null list counts
            // as empty.
            result = result.Where(sw => (sw.View.Portgroup ?? new Vim.ManagedObjectReference[0]).Any(pg =>
               (((Vim.Network)_client.VdsVimClient.GetView(pg, new[] { "vm" })).Vm ?? new Vim.ManagedObjectReference[0]).Any(vm => vms.Contains(vm.Value))));
         }
         if (tagList != null && tagList.Count > 0)
         {
            var tags = tagList.Select(t => t.Name).ToList();
            // One server read of "tag" per switch; a null tag array counts as no tags. The tag
            // names given are compared with each tag's Key.
            result = result.Where(sw => (((Vim.ManagedEntity)_client.VdsVimClient.GetView(sw.MoRef, new[] { "tag" })).Tag ?? new Vim.Tag[0]).Any(t => tags.Contains(t.Key)));
         }
         // Unlike the port group lookup, no match yields an empty list, not null.
         return result.Cast<VDSwitchInterop>().ToList();
      }

      public IEnumerable<VDSwitchInterop> GetVDSwitchById(IEnumerable<string> idList)
      {
         var result = new List<VDSwitchInterop>();
         foreach (var id in idList)
         {
            try
            {
               // Each id is read separately, and the first failure aborts the whole call,
               // discarding the switches already found.
               result.Add(VDHelper.GetSwitch(_client, new Vim.ManagedObjectReference(id)));
            }
            catch (Exception ex)
            {
               throw VDHelper.ServerError(_client, "VdsImpl_VDSwitchServiceImpl_GetVDSwitchById", ex);
            }
         }
         return result;
      }

      public VDSwitchInterop GetSmartLazyVDSwitch(string uid, string name)
      {
         // Only the RDN value of uid is used, as the switch id.
         return GetVDSwitchById(new[] { Sdk.Types.V1.DistinguishedName.GetRdnValue(uid) }).FirstOrDefault();
      }

      #endregion

      #region New, Set, Remove

      public TaskInterop NewVds(string contactDetails, string contactName, LinkDiscoveryProtocol? linkDiscoveryProtocol,
         LinkDiscoveryOperation? linkDiscoveryOperation, VIContainerInterop location, int? maxPorts, int? mtu, string name,
         string notes, int? numUplinkPorts, string version)
      {
         // Passing null as the current config means the spec has no config version, and uplinks,
         // when a count is given, are named dvUplink1 to dvUplinkN.
         var spec = BuildConfigSpec(null, contactDetails, contactName, linkDiscoveryProtocol, linkDiscoveryOperation, maxPorts, mtu, name, notes, numUplinkPorts);
         var createSpec = new Vim.DVSCreateSpec { ConfigSpec = spec };
         if (!string.IsNullOrEmpty(version))
         {
            // A product spec is sent only when a version is given; otherwise none is set on the
            // create spec.
            createSpec.ProductInfo = new Vim.DistributedVirtualSwitchProductSpec { Version = version };
         }
         try
         {
            // The switch is created in the folder that GetNetworkFolder picks for the location,
            // and the returned task carries the new switch.
            var folder = new Vim.Folder(_client.VdsVimClient, GetNetworkFolder(location));
            return VDHelper.ToNewSwitchTask(_client, folder.CreateDVS_Task(createSpec));
         }
         catch (Exception ex)
         {
            throw VDHelper.ServerError(_client, "VdsImpl_VDSwitchServiceImpl_NewVds", ex);
         }
      }

      public TaskInterop SetVds(VDSwitchInterop vdSwitch, string contactDetails, string contactName, LinkDiscoveryProtocol? linkDiscoveryProtocol,
         LinkDiscoveryOperation? linkDiscoveryOperation, int? maxPorts, int? mtu, string name, string notes, int? numUplinkPorts, string version)
      {
         var sw = (VDSwitchImpl)vdSwitch;
         try
         {
            // The view is read again so that the config version, contact and uplink names
            // BuildConfigSpec takes from it are current.
            sw.View.UpdateViewData(VDHelper.SwitchProperties);
            var spec = BuildConfigSpec(sw.View.Config, contactDetails, contactName, linkDiscoveryProtocol, linkDiscoveryOperation, maxPorts, mtu, name, notes, numUplinkPorts);
            // The task's result is the switch as changed, which the cmdlet writes.
            if (string.IsNullOrEmpty(version))
            {
               return VDHelper.ToCreateTask(_client, sw.View.ReconfigureDvs_Task(spec), t => VDHelper.GetSwitch(_client, sw.MoRef));
            }
            // A version change is an upgrade of the switch's product spec, done after the other changes.
            if (contactDetails != null || contactName != null || linkDiscoveryProtocol.HasValue || linkDiscoveryOperation.HasValue
               || maxPorts.HasValue || mtu.HasValue || name != null || notes != null || numUplinkPorts.HasValue)
            {
               // The reconfigure is sent only when some value other than the version was given.
               // Waiting on it means the upgrade starts only after the reconfigure has finished.
               VDHelper.WaitForTask(_client, sw.View.ReconfigureDvs_Task(spec));
            }
            // The upgrade spec carries only the version, and the task's result is the switch as
            // read again once it ends.
            return VDHelper.ToCreateTask(_client, sw.View.PerformDvsProductSpecOperation_Task("upgrade", new Vim.DistributedVirtualSwitchProductSpec { Version = version }),
               t => VDHelper.GetSwitch(_client, sw.MoRef));
         }
         catch (Exception ex)
         {
            throw VDHelper.ServerError(_client, "VdsImpl_VDSwitchServiceImpl_SetVds", ex);
         }
      }

      public TaskInterop RollbackVds(VDSwitchInterop vdSwitch)
      {
         try
         {
            // The task's result is the switch as rolled back, which the cmdlet writes.
            return VDHelper.ToCreateTask(_client, ((VDSwitchImpl)vdSwitch).View.DVSRollback_Task(null), t => VDHelper.GetSwitch(_client, ((VDSwitchImpl)vdSwitch).MoRef));
         }
         catch (Exception ex)
         {
            throw VDHelper.ServerError(_client, "VdsImpl_VDSwitchServiceImpl_RollbackVds", ex);
         }
      }

      public TaskInterop RemoveVDSwitch(VDSwitchInterop vds)
      {
         try
         {
            // The destroy task has no result reader, so the task ends with no switch object.
            return VDHelper.ToTask(_client, ((VDSwitchImpl)vds).View.Destroy_Task());
         }
         catch (Exception ex)
         {
            throw VDHelper.ServerError(_client, "VdsImpl_VDSwitchServiceImpl_RemoveVDSwitch", ex);
         }
      }

      public TaskInterop AddVDSwitchVMHost(VDSwitchInterop vds, List<VMHostInterop> vmHosts)
      {
         return ChangeHosts(vds, vmHosts, "add");
      }

      public TaskInterop RemoveVDSwtichVMHost(VDSwitchInterop vds, List<VMHostInterop> vmHosts)
      {
         return ChangeHosts(vds, vmHosts, "remove");
      }

      private TaskInterop ChangeHosts(VDSwitchInterop vds, List<VMHostInterop> vmHosts, string operation)
      {
         var sw = (VDSwitchImpl)vds;
         try
         {
            // The view is read again so that the spec's config version matches the server's
            // current one.
            sw.View.UpdateViewData(VDHelper.SwitchProperties);
            // One member spec per host, each with the same operation; an empty host list sends an
            // empty member array.
            var spec = new Vim.EvteToDVSConfigSpec
            {
               ConfigVersion = sw.View.Config.ConfigVersion,
               Host = vmHosts.Select(h => new Vim.DistributedVirtualSwitchHostMemberConfigSpec
               {
                  Operation = operation,
                  Host = new Vim.ManagedObjectReference(h.Id)
               }).ToArray()
            };
            return VDHelper.ToTask(_client, sw.View.ReconfigureDvs_Task(spec));
         }
         catch (Exception ex)
         {
            throw VDHelper.ServerError(_client, "VdsImpl_VDSwitchServiceImpl_ChangeHosts", ex);
         }
      }

      #endregion

      #region Physical network adapters

      [Obsolete]
      public void AddVDSwitchPhysicalNetworkAdapter(PhysicalNic physicalNic, DistributedSwitch distributedSwitch)
      {
         // The single adapter is wrapped in a list with no virtual NICs, so only the uplinks
         // change.
         AddVDSwitchPhysicalNetworkAdapter(new List<PhysicalNicInterop> { (PhysicalNicInterop)physicalNic }, null, null, (DistributedSwitchInterop)distributedSwitch);
      }

      /// <summary>
      /// Per host, one "modify" network update: the host's proxy switch of this distributed switch gets the
      /// given adapters added to its uplinks, and the given virtual NICs move to their paired port groups.
      /// </summary>
      public void AddVDSwitchPhysicalNetworkAdapter(IList<PhysicalNicInterop> physicalNics, IList<HostVirtualNicInterop> virtualNics,
         IList<VDPortgroupInterop> vNicPortgroups, DistributedSwitchInterop distributedSwitch)
      {
         // The switch is read fresh by id; its Key is the uuid that the host proxy switches carry
         // as DvsUuid.
         var sw = VDHelper.GetSwitch(_client, new Vim.ManagedObjectReference(distributedSwitch.Id));
         // Host ids from both lists, de-duplicated, so each host gets exactly one network update
         // for all its adapters and NICs.
         var hostIds = (physicalNics ?? new List<PhysicalNicInterop>()).Select(n => n.VMHostId)
            .Concat((virtualNics ?? new List<HostVirtualNicInterop>()).Select(n => n.VMHostId)).Distinct().ToList();
         foreach (var hostId in hostIds)
         {
            var host = new Vim.HostSystem(_client.VdsVimClient, new Vim.ManagedObjectReference(hostId));
            try
            {
               // Only the host's network info is read, which holds its proxy switches.
               host.UpdateViewData("ConfigManager.NetworkSystem.NetworkInfo");
               var networkInfo = host.ConfigManager.LinkedView.NetworkSystem.NetworkInfo;
               var config = new Vim.HostNetworkConfig();
               var nics = (physicalNics ?? new List<PhysicalNicInterop>()).Where(n => n.VMHostId == hostId).ToList();
               if (nics.Count > 0)
               {
                  // This host's proxy switch is the one whose DvsUuid equals the switch key. When
                  // none is found, the current uplink list is empty.
                  var proxy = (networkInfo.ProxySwitch ?? new Vim.HostProxySwitch[0]).FirstOrDefault(p => p.DvsUuid == sw.Key);
                  var current = proxy != null && proxy.Spec != null && proxy.Spec.Backing is Vim.DistributedVirtualSwitchHostMemberPnicBacking
                     ? ((Vim.DistributedVirtualSwitchHostMemberPnicBacking)proxy.Spec.Backing).PnicSpec ?? new Vim.DistributedVirtualSwitchHostMemberPnicSpec[0]
                     : new Vim.DistributedVirtualSwitchHostMemberPnicSpec[0];
                  // The existing uplinks are kept and only adapters not already present by device
                  // name are appended. With vmnic0 present, adding vmnic0 and vmnic1 gives vmnic0
                  // and vmnic1.
                  var specs = current.ToList();
                  specs.AddRange(nics.Where(n => !current.Any(c => c.PnicDevice == n.DeviceName))
                     .Select(n => new Vim.DistributedVirtualSwitchHostMemberPnicSpec { PnicDevice = n.DeviceName }));
                  // The edit sends the whole pnic list as the new backing, which is why the
                  // current uplinks are copied in first.
                  config.ProxySwitch = new[]
                  {
                     new Vim.HostProxySwitchConfig
                     {
                        ChangeOperation = "edit", Uuid = sw.Key,
                        Spec = new Vim.HostProxySwitchSpec { Backing = new Vim.DistributedVirtualSwitchHostMemberPnicBacking { PnicSpec = specs.ToArray() } }
                     }
                  };
               }
               var vnics = new List<Vim.HostVirtualNicConfig>();
               // Virtual NICs and vNicPortgroups are paired by index, so vNicPortgroups must have
               // an entry at every index of virtualNics. Only this host's NICs are taken.
               for (int i = 0; virtualNics != null && i < virtualNics.Count; i++)
               {
                  if (virtualNics[i].VMHostId != hostId) continue;
                  var pg = (VDPortgroupImpl)vNicPortgroups[i];
                  vnics.Add(new Vim.HostVirtualNicConfig
                  {
                     ChangeOperation = "edit", Device = virtualNics[i].DeviceName, Portgroup = string.Empty,
                     Spec = new Vim.HostVirtualNicSpec { DistributedVirtualPort = new Vim.DistributedVirtualSwitchPortConnection { SwitchUuid = sw.Key, PortgroupKey = pg.Key } }
                  });
               }
               // Vnic stays null when this host has no NICs to move, so only the proxy switch part
               // is sent.
               if (vnics.Count > 0) config.Vnic = vnics.ToArray();
               // The "modify" mode applies the parts set on the config to the host's network
               // configuration.
               host.ConfigManager.LinkedView.NetworkSystem.UpdateNetworkConfig(config, "modify");
            }
            catch (Exception ex)
            {
               // A failure on one host stops the loop, and hosts already updated keep their
               // changes.
               throw VDHelper.ServerError(_client, "VdsImpl_VDSwitchServiceImpl_AddVDSwitchPhysicalNetworkAdapter", ex);
            }
         }
      }

      /// <summary>
      /// Takes the adapter out of the uplinks of the host's proxy switch that holds it; the other uplinks stay.
      /// Throws InvalidArgument when no distributed switch of the host holds the adapter.
      /// </summary>
      public void RemoveVDSwitchPhysicalNetworkAdapter(PhysicalNic physicalNic)
      {
         var host = new Vim.HostSystem(_client.VdsVimClient, new Vim.ManagedObjectReference(physicalNic.VMHostId));
         try
         {
            // Reading the network info has its own error id, separate from the update's.
            host.UpdateViewData("ConfigManager.NetworkSystem.NetworkInfo");
         }
         catch (Exception e)
         {
            throw VDHelper.ServerError(_client, "VdsImpl_VDSwitchServiceImpl_RemoveVDSwitchPhysicalNetworkAdapter_UpdateViewData", e);
         }
         var networkInfo = host.ConfigManager.LinkedView.NetworkSystem.NetworkInfo;
         var configs = new List<Vim.HostProxySwitchConfig>();
         // Every proxy switch whose uplinks include the adapter's device name gets an edit with
         // that device filtered out. Uplinks vmnic0 and vmnic1, with vmnic1 removed, leave vmnic0.
         foreach (var proxy in networkInfo.ProxySwitch ?? new Vim.HostProxySwitch[0])
         {
            var backing = proxy.Spec != null ? proxy.Spec.Backing as Vim.DistributedVirtualSwitchHostMemberPnicBacking : null;
            if (backing == null || backing.PnicSpec == null || !backing.PnicSpec.Any(s => s.PnicDevice == physicalNic.DeviceName)) continue;
            configs.Add(new Vim.HostProxySwitchConfig
            {
               ChangeOperation = "edit", Uuid = proxy.DvsUuid,
               Spec = new Vim.HostProxySwitchSpec
               {
                  Backing = new Vim.DistributedVirtualSwitchHostMemberPnicBacking { PnicSpec = backing.PnicSpec.Where(s => s.PnicDevice != physicalNic.DeviceName).ToArray() }
               }
            });
         }
         // When no proxy switch held the adapter, no update is sent and InvalidArgument is thrown.
         if (configs.Count == 0)
         {
            throw new InvalidArgument("VdsImpl_VDSwitchServiceImpl_RemoveVDSwitchPhysicalNetworkAdapter_AdapterNotAdded",
               VimExceptionNs.ErrorCategory.InvalidOperation,
               string.Format("The physical network adapter '{0}' is not added to a distributed switch.", physicalNic.Name),
               VimExceptionNs.VimExceptionSeverity.Error,
               null, null, null, _client.ConnectionId, null, null, null, null, null);
         }
         try
         {
            host.ConfigManager.LinkedView.NetworkSystem.UpdateNetworkConfig(new Vim.HostNetworkConfig { ProxySwitch = configs.ToArray() }, "modify");
         }
         catch (Exception e)
         {
            throw VDHelper.ServerError(_client, "VdsImpl_VDSwitchServiceImpl_RemoveVDSwitchPhysicalNetworkAdapter", e);
         }
      }

      #endregion

      #region Export, import

      /// <summary>
      /// Exports the switch (and, with includePortGroups, all its port groups) through the switch manager and
      /// writes the result to the backup zip at destination.
      /// </summary>
      public FileInfo ExportVDSwitch(VDSwitchInterop vdSwitch, string destination, bool force, string description, bool includePortGroups)
      {
         var sw = (VDSwitchImpl)vdSwitch;
         // The switch itself is always selected by its uuid.
         var selection = new List<Vim.SelectionSet> { new Vim.DVSSelection { DvsUuid = sw.Key } };
         if (includePortGroups)
         {
            // The switch's port groups are found by scanning all port groups for a matching switch
            // reference Value; uplink port groups are included.
            var keys = VDHelper.GetAllPortgroups(_client, null).Where(pg => pg.View.Config.DistributedVirtualSwitch != null
               && pg.View.Config.DistributedVirtualSwitch.Value == sw.MoRef.Value).Select(pg => pg.Key).ToArray();
            // A port group selection is added only when the switch has port groups.
            if (keys.Length > 0)
            {
               selection.Add(new Vim.DVPortgroupSelection { DvsUuid = sw.Key, PortgroupKey = keys });
            }
         }
         return Export(selection.ToArray(), destination, force, description);
      }

      public FileInfo ExportVDPortGroup(VDPortgroupInterop portgroup, string destination, bool force, string description)
      {
         var pg = (VDPortgroupImpl)portgroup;
         var sw = (VDSwitchImpl)pg.VDSwitch;
         // A single port group is exported, selected by its switch's uuid and its own key.
         return Export(new Vim.SelectionSet[] { new Vim.DVPortgroupSelection { DvsUuid = sw.Key, PortgroupKey = new[] { pg.Key } } }, destination, force, description);
      }

      private FileInfo Export(Vim.SelectionSet[] selection, string destination, bool force, string description)
      {
         Vim.EntityBackupConfig[] entities;
         try
         {
            var manager = new Vim.DistributedVirtualSwitchManager(_client.VdsVimClient, _client.VdsVimClient.ServiceContent.DvSwitchManager);
            // The export task is waited on, and its result is the array of entity configs.
            entities = (Vim.EntityBackupConfig[])VDHelper.WaitForTask(_client, manager.DVSManagerExportEntity_Task(selection));
         }
         catch (Exception ex)
         {
            throw VDHelper.ServerError(_client, "VdsImpl_VDSwitchServiceImpl_Export", ex);
         }
         // A null export result is written as an empty entity list.
         return BackupArchive.Write(destination, force, description, entities ?? new Vim.EntityBackupConfig[0]);
      }

      public TaskInterop CopyVds(VDSwitchInterop referenceVDSwitch, string name, VIContainerInterop location, bool includePortgroups)
      {
         var reference = (VDSwitchImpl)referenceVDSwitch;
         try
         {
            // The reference is read again so the copied config is current. The cast requires its
            // config to be an EvteToDVSConfigInfo.
            reference.View.UpdateViewData(VDHelper.SwitchProperties);
            var config = (Vim.EvteToDVSConfigInfo)reference.View.Config;
            // Port count, MTU, description and the new name come from the reference. No uplink
            // count is passed, so the uplink policy is set only on the next lines.
            var spec = BuildConfigSpec(null, null, null, null, null, config.MaxPorts, config.MaxMtu, name, config.Description, null);
            // Contact, uplink policy, link discovery and default port setting are copied as the
            // reference holds them.
            spec.Contact = config.Contact;
            spec.UplinkPortPolicy = config.UplinkPortPolicy;
            spec.LinkDiscoveryProtocolConfig = config.LinkDiscoveryProtocolConfig;
            spec.DefaultPortConfig = config.DefaultPortConfig;
            var folder = new Vim.Folder(_client.VdsVimClient, GetNetworkFolder(location));
            // The reference's product info is reused, so the copy is created at the reference's
            // version.
            var taskRef = folder.CreateDVS_Task(new Vim.DVSCreateSpec { ConfigSpec = spec, ProductInfo = config.ProductInfo });
            if (!includePortgroups)
            {
               // Without port groups, the create task is handed over at once as a new-switch task.
               return VDHelper.ToNewSwitchTask(_client, taskRef);
            }
            // With port groups, the creation is waited on to get the new switch's reference, so
            // the call blocks until the switch exists.
            var newSwitch = new Vim.DistributedVirtualSwitch(_client.VdsVimClient, (Vim.ManagedObjectReference)VDHelper.WaitForTask(_client, taskRef));
            // Only the reference's non-uplink port groups are copied, with their name, port count,
            // binding type, notes and default port setting.
            var specs = VDHelper.GetAllPortgroups(_client, null)
               .Where(pg => pg.View.Config.DistributedVirtualSwitch != null && pg.View.Config.DistributedVirtualSwitch.Value == reference.MoRef.Value && !pg.IsUplink)
               .Select(pg => new Vim.DVPortgroupConfigSpec { Name = pg.Name, NumPorts = pg.NumPorts, Type = pg.View.Config.Type, Description = pg.Notes, DefaultPortConfig = pg.View.Config.DefaultPortConfig })
               .ToArray();
            // With no port groups to copy, the already finished create task is returned. Either
            // way, the task's result is the new switch, read by its reference.
            return VDHelper.ToCreateTask(_client, specs.Length > 0 ? newSwitch.AddDVPortgroup_Task(specs) : taskRef, t => VDHelper.GetSwitch(_client, newSwitch.MoRef));
         }
         catch (Exception ex)
         {
            throw VDHelper.ServerError(_client, "VdsImpl_VDSwitchServiceImpl_CopyVds", ex);
         }
      }

      /// <summary>
      /// Imports the backup's switch (renamed to name when given, placed in location's network folder) and,
      /// with includePortgroups, its port groups.
      /// </summary>
      public TaskInterop NewVds(string backupPath, string name, VIContainerInterop location, bool includePortgroups, bool keepIdentifiers,
         WriteInfoCallback writeInfoCallback)
      {
         string description;
         var entities = BackupArchive.Read(backupPath, out description);
         if (writeInfoCallback != null && !string.IsNullOrEmpty(description)) writeInfoCallback(description);
         // The folder is resolved once, before the entries are changed.
         var container = GetNetworkFolder(location);
         foreach (var entity in entities)
         {
            // Only switch entries get the target folder; port group entries have their container
            // cleared.
            entity.Container = entity.EntityType == "distributedVirtualSwitch" ? container : null;
            // A given name renames only the switch entries.
            if (!string.IsNullOrEmpty(name) && entity.EntityType == "distributedVirtualSwitch") entity.Name = name;
         }
         // Without port groups, only switch entries go to the import.
         if (!includePortgroups) entities = entities.Where(e => e.EntityType == "distributedVirtualSwitch").ToList();
         // The task's result is the new switch, found by its name once the import has ended.
         var switchName = entities.Where(e => e.EntityType == "distributedVirtualSwitch").Select(e => e.Name).FirstOrDefault();
         return Import(entities, keepIdentifiers ? "createEntityWithOriginalIdentifier" : "createEntityWithNewIdentifier",
            t => VDHelper.GetAllSwitches(_client, null).FirstOrDefault(sw => sw.Name == switchName));
      }

      public TaskInterop RestoreVDSwitch(VDSwitchInterop vdSwitch, string backupPath, bool includePortgroups, WriteInfoCallback writeInfoCallback)
      {
         string description;
         var entities = BackupArchive.Read(backupPath, out description);
         if (writeInfoCallback != null && !string.IsNullOrEmpty(description)) writeInfoCallback(description);
         var sw = (VDSwitchImpl)vdSwitch;
         // Switch entries take the target switch's uuid, so the backup applies to it; port group
         // entries keep their backup keys.
         foreach (var entity in entities.Where(e => e.EntityType == "distributedVirtualSwitch")) entity.Key = sw.Key;
         if (!includePortgroups) entities = entities.Where(e => e.EntityType == "distributedVirtualSwitch").ToList();
         // applyToEntitySpecified applies each entry to the existing entity of that key, and the
         // task's result is the switch read again.
         return Import(entities, "applyToEntitySpecified", t => VDHelper.GetSwitch(_client, sw.MoRef));
      }

      /// <summary>Starts the import; the task's result is what <paramref name="result"/> reads once it has ended.</summary>
      private TaskInterop Import(List<Vim.EntityBackupConfig> entities, string importType, Func<Vim.ManagedObjectReference, object> result)
      {
         try
         {
            // The import goes through the switch manager named in the service content.
            var manager = new Vim.DistributedVirtualSwitchManager(_client.VdsVimClient, _client.VdsVimClient.ServiceContent.DvSwitchManager);
            return VDHelper.ToCreateTask(_client, manager.DVSManagerImportEntity_Task(entities.ToArray(), importType), result);
         }
         catch (Exception ex)
         {
            throw VDHelper.ServerError(_client, "VdsImpl_VDSwitchServiceImpl_Import", ex);
         }
      }

      #endregion

      #region Private VLANs

      public IEnumerable<VDSwitchPrivateVlan> GetVDSwitchPrivateVlan(VDSwitchInterop switchObject, int[] primaryVlanId, int[] secondaryVlanId, PrivateVlanType[] vlanType)
      {
         // The switch is read fresh so that the private VLAN map is current.
         var sw = VDHelper.GetSwitch(_client, ((VDSwitchImpl)switchObject).MoRef);
         var config = sw.View.Config as Vim.EvteToDVSConfigInfo;
         // A config of another type or with no map gives no entries. A null or empty filter array
         // keeps all values for that field.
         return (config != null && config.PvlanConfig != null ? config.PvlanConfig : new Vim.EvteToDVSPvlanMapEntry[0])
            .Select(e => new VDSwitchPrivateVlanImpl(sw, e))
            .Where(p => (primaryVlanId == null || primaryVlanId.Length == 0 || primaryVlanId.Contains(p.PrimaryVlanId))
               && (secondaryVlanId == null || secondaryVlanId.Length == 0 || secondaryVlanId.Contains(p.SecondaryVlanId))
               && (vlanType == null || vlanType.Length == 0 || vlanType.Contains(p.PrivateVlanType)))
            .Cast<VDSwitchPrivateVlan>().ToList();
      }

      public VDSwitchPrivateVlan NewVDSwitchPrivateVlan(VDSwitchInterop switchObject, int primaryVlanId, int secondaryVlanId, PrivateVlanType vlanType)
      {
         // The private VLAN type is sent as the enum value's name in lower case.
         var entry = new Vim.EvteToDVSPvlanMapEntry { PrimaryVlanId = primaryVlanId, SecondaryVlanId = secondaryVlanId, PvlanType = vlanType.ToString().ToLowerInvariant() };
         var sw = ChangePrivateVlan((VDSwitchImpl)switchObject, entry, "add");
         // The returned object is built from the entry sent, not read back from the switch.
         return new VDSwitchPrivateVlanImpl(sw, entry);
      }

      public void RemoveVDSwitchPrivateVlan(VDSwitchPrivateVlanInterop privateVlan)
      {
         var impl = (VDSwitchPrivateVlanImpl)privateVlan;
         // The entry to remove is rebuilt from the private VLAN's primary id, secondary id and
         // type.
         ChangePrivateVlan(impl.SwitchImpl, new Vim.EvteToDVSPvlanMapEntry
         {
            PrimaryVlanId = impl.PrimaryVlanId, SecondaryVlanId = impl.SecondaryVlanId, PvlanType = impl.PrivateVlanType.ToString().ToLowerInvariant()
         }, "remove");
      }

      private VDSwitchImpl ChangePrivateVlan(VDSwitchImpl sw, Vim.EvteToDVSPvlanMapEntry entry, string operation)
      {
         try
         {
            // The view is read again so that the config version is current, and the task is waited
            // on so the change has finished before returning.
            sw.View.UpdateViewData(VDHelper.SwitchProperties);
            var spec = new Vim.EvteToDVSConfigSpec
            {
               ConfigVersion = sw.View.Config.ConfigVersion,
               PvlanConfigSpec = new[] { new Vim.EvteToDVSPvlanConfigSpec { PvlanEntry = entry, Operation = operation } }
            };
            VDHelper.WaitForTask(_client, sw.View.ReconfigureDvs_Task(spec));
            return sw;
         }
         catch (Exception ex)
         {
            throw VDHelper.ServerError(_client, "VdsImpl_VDSwitchServiceImpl_ChangePrivateVlan", ex);
         }
      }

      #endregion

      #region Helpers

      /// <summary>
      /// The network folder for a new switch: the location itself when it is a folder, else the network folder of
      /// the datacenter given (or of the first datacenter of the inventory when no location is given).
      /// </summary>
      private Vim.ManagedObjectReference GetNetworkFolder(VIContainerInterop location)
      {
         Vim.ManagedObjectReference moRef = location != null ? new Vim.ManagedObjectReference(location.Id) : null;
         // A location whose reference type is "Folder" is used directly as the container.
         if (moRef != null && moRef.Type == "Folder")
         {
            return moRef;
         }
         // Any other location is read as a datacenter for its networkFolder. With no location, the
         // first datacenter found is used, and First throws when there is none.
         Vim.Datacenter datacenter = moRef != null
            ? (Vim.Datacenter)_client.VdsVimClient.GetView(moRef, new[] { "networkFolder" })
            : (Vim.Datacenter)_client.VdsVimClient.FindEntityViews(typeof(Vim.Datacenter), null, null, new[] { "networkFolder" }).First();
         return datacenter.NetworkFolder;
      }

      /// <summary>
      /// A config spec carrying only the values given; current (the switch's config, or null for a new switch)
      /// supplies the config version and the uplink names kept when the uplink count changes.
      /// </summary>
      private static Vim.EvteToDVSConfigSpec BuildConfigSpec(Vim.DVSConfigInfo current, string contactDetails, string contactName,
         LinkDiscoveryProtocol? linkDiscoveryProtocol, LinkDiscoveryOperation? linkDiscoveryOperation, int? maxPorts, int? mtu,
         string name, string notes, int? numUplinkPorts)
      {
         // Values not given stay null in the spec and are not sent.
         var spec = new Vim.EvteToDVSConfigSpec
         {
            ConfigVersion = current != null ? current.ConfigVersion : null,
            Name = name,
            MaxPorts = maxPorts,
            MaxMtu = mtu,
            Description = notes
         };
         // When only one contact field is given, the other is taken from the current config, so
         // setting one does not clear the other.
         if (contactDetails != null || contactName != null)
         {
            spec.Contact = new Vim.DVSContactInfo
            {
               Name = contactName ?? (current != null && current.Contact != null ? current.Contact.Name : null),
               Contact = contactDetails ?? (current != null && current.Contact != null ? current.Contact.Contact : null)
            };
         }
         // Disabled maps to "none"; other operations and protocols go as their enum names in lower
         // case.
         if (linkDiscoveryProtocol.HasValue || linkDiscoveryOperation.HasValue)
         {
            spec.LinkDiscoveryProtocolConfig = new Vim.LinkDiscoveryProtocolConfig
            {
               Protocol = linkDiscoveryProtocol.HasValue ? linkDiscoveryProtocol.Value.ToString().ToLowerInvariant() : null,
               Operation = !linkDiscoveryOperation.HasValue ? null
                  : linkDiscoveryOperation.Value == LinkDiscoveryOperation.Disabled ? "none" : linkDiscoveryOperation.Value.ToString().ToLowerInvariant()
            };
         }
         // Existing uplink names are kept by position, and new positions are named dvUplink plus
         // their 1-based number. With names "A" and "B" and a count of 4, the result is "A", "B",
         // "dvUplink3" and "dvUplink4"; a count of 1 gives "A".
         if (numUplinkPorts.HasValue)
         {
            var existing = current != null ? current.UplinkPortPolicy as Vim.DVSNameArrayUplinkPortPolicy : null;
            var names = new List<string>();
            for (int i = 0; i < numUplinkPorts.Value; i++)
            {
               names.Add(existing != null && existing.UplinkPortName != null && i < existing.UplinkPortName.Length
                  ? existing.UplinkPortName[i] : string.Format("dvUplink{0}", i + 1));
            }
            spec.UplinkPortPolicy = new Vim.DVSNameArrayUplinkPortPolicy { UplinkPortName = names.ToArray() };
         }
         return spec;
      }

      #endregion
   }
}
