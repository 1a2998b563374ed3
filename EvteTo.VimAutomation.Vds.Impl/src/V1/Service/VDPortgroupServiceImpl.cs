/*
 * Serves distributed port group and port queries and changes for one client connection, and hands
 * server work back as TaskInterop objects. Lookups read port groups through VDHelper and narrow
 * them with lazily chained filters. Create, change, rollback, clone and backup-import calls start
 * a server task through Run or Import. All of them except removal attach a result reader,
 * PortgroupsNamed or Changed, which fetches the port group again once the task has ended. Port
 * queries go to the switch's FetchDVPorts, and a port edit waits for its reconfigure task before
 * it reads the port back. Server exceptions are rethrown through VDHelper.ServerError, with an
 * error id for each operation.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvteTo.VimAutomation.Sdk.Interop.V1.Task;
using EvteTo.VimAutomation.Vds.Interop.V1;
using EvteTo.VimAutomation.Vds.Interop.V1.Service;
using EvteTo.VimAutomation.Vds.Types.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Host.Networking.Nic;
using EvteTo.VimAutomation.ViCore.Interop.V1.Tagging;
using EvteTo.VimAutomation.ViCore.Interop.V1.VirtualDevice;
using EvteTo.VimAutomation.ViCore.Types.V1.Host.Networking;
using Vim = EvteTo.Vim;

namespace EvteTo.VimAutomation.Vds.Impl.V1.Service
{
   /// <summary>
   /// Distributed port group and port operations of one connection.
   /// </summary>
   public class VDPortgroupServiceImpl : VDPortgroupService
   {
      /// <summary>
      /// The connection that every server call and view lookup goes through; it is set once in the
      /// constructor.
      /// </summary>
      private readonly VDClientImpl _client;

      public VDPortgroupServiceImpl(VDClientImpl client)
      {
         _client = client;
      }

      public IEnumerable<VDPortgroupInterop> GetVDPortgroup(string[] id)
      {
         try
         {
            // ToList runs the lookups here, inside the try, so a failed lookup is wrapped with
            // this method's error id rather than surfacing later when the caller enumerates.
            return id.Select(i => (VDPortgroupInterop)VDHelper.GetPortgroup(_client, new Vim.ManagedObjectReference(i))).ToList();
         }
         catch (Exception ex)
         {
            throw VDHelper.ServerError(_client, "VdsImpl_VDPortgroupServiceImpl_GetVDPortgroup", ex);
         }
      }

      public IEnumerable<VDPortgroupInterop> GetVDPortgroup(string[] name, NetworkAdapterInterop[] networkAdapter, VDSwitchInterop[] vdSwitch,
         HostVirtualNicInterop[] hostVirtualNic)
      {
         // A null tag list skips the tag filter, so this overload filters by name, switch, adapter
         // and host NIC only.
         return GetVDPortgroup(name, networkAdapter, vdSwitch, hostVirtualNic, null);
      }

      /// <summary>
      /// All port groups, kept when the name matches (wildcards allowed), when they belong to one of the switches,
      /// when one of the adapters or host virtual NICs is connected to them and when they carry one of the tags;
      /// null when none is left.
      /// </summary>
      public IEnumerable<VDPortgroupInterop> GetVDPortgroup(string[] name, NetworkAdapterInterop[] networkAdapter, VDSwitchInterop[] vdSwitch,
         HostVirtualNicInterop[] hostVirtualNic, IList<TagInterop> tagList)
      {
         IEnumerable<VDPortgroupImpl> result;
         try
         {
            // The filters below only chain Where clauses onto this sequence; they run when the
            // list is built at the end.
            result = VDHelper.GetAllPortgroups(_client, null);
         }
         catch (Exception ex)
         {
            throw VDHelper.ServerError(_client, "VdsImpl_VDPortgroupServiceImpl_GetVDPortgroup", ex);
         }
         if (name != null && name.Length > 0)
         {
            // Each name becomes a case-insensitive wildcard pattern, and a port group is kept when
            // any one pattern matches, so "vm*" matches "VM-Net".
            var patterns = name.Select(n => new System.Management.Automation.WildcardPattern(n, System.Management.Automation.WildcardOptions.IgnoreCase)).ToList();
            result = result.Where(pg => patterns.Any(p => p.IsMatch(pg.Name)));
         }
         if (vdSwitch != null && vdSwitch.Length > 0)
         {
            // Switches are compared by the reference's Value alone, so the type part of an id does
            // not take part in the match.
            var switches = vdSwitch.Select(s => new Vim.ManagedObjectReference(s.Id).Value).ToList();
            result = result.Where(pg => pg.View.Config.DistributedVirtualSwitch != null && switches.Contains(pg.View.Config.DistributedVirtualSwitch.Value));
         }
         if (networkAdapter != null && networkAdapter.Length > 0)
         {
            // A port group is kept when its name equals an adapter's network name; the comparison
            // is ordinal and case-sensitive.
            var names = networkAdapter.Select(n => n.NetworkName).ToList();
            result = result.Where(pg => names.Contains(pg.Name));
         }
         if (hostVirtualNic != null && hostVirtualNic.Length > 0)
         {
            var names = hostVirtualNic.Select(n => n.PortGroupName).ToList();
            // A host NIC's PortGroupName is checked against both the port group's name and its
            // key, so either form matches.
            result = result.Where(pg => names.Contains(pg.Name) || names.Contains(pg.Key));
         }
         if (tagList != null && tagList.Count > 0)
         {
            var tags = tagList.Select(t => t.Name).ToList();
            // Each remaining port group costs one server read of its "tag" property. A null tag
            // array counts as having no tags, and the tag names given are compared with each tag's
            // Key.
            result = result.Where(pg => (((Vim.ManagedEntity)_client.VdsVimClient.GetView(pg.MoRef, new[] { "tag" })).Tag ?? new Vim.Tag[0]).Any(t => tags.Contains(t.Key)));
         }
         var list = result.Cast<VDPortgroupInterop>().ToList();
         // An empty match gives null, not an empty list, so callers must handle null.
         return list.Count > 0 ? list : null;
      }

      public IEnumerable<VDPortgroupInterop> GetVDPortgroupByNetworkId(string[] networkId)
      {
         // Each network id becomes a reference of type DistributedVirtualPortgroup, and its string
         // form is passed to the id overload, which turns it back into a reference.
         return GetVDPortgroup(networkId.Select(id => new Vim.ManagedObjectReference(id) { Type = "DistributedVirtualPortgroup" }.ToString()).ToArray());
      }

      public VDPortgroupInterop GetSmartLazyVDPortGroup(string uid, string name)
      {
         // Only the RDN value of uid is used, taken as the port group id, and the single port
         // group found for it is returned.
         return GetVDPortgroup(new[] { Sdk.Types.V1.DistinguishedName.GetRdnValue(uid) }).FirstOrDefault();
      }

      public TaskInterop RemoveVDPortGroup(VDPortgroupInterop portGroup)
      {
         // Run gets no result reader here, so the task ends without a port group object attached.
         return Run("VdsImpl_VDPortgroupServiceImpl_RemoveVDPortGroup", () => ((VDPortgroupImpl)portGroup).View.Destroy_Task());
      }

      public TaskInterop NewVDPortgroup(VDSwitchInterop targetSwitch, string name, string notes, int? numPorts, DistributedPortGroupPortBinding portBinding)
      {
         // Without a VLAN spec, DefaultPortConfig stays null and the new port group gets no port
         // setting from this call.
         return CreatePortgroup(targetSwitch, name, notes, numPorts, portBinding, null);
      }

      public TaskInterop NewVDPortgroup(VDSwitchInterop targetSwitch, string name, string notes, int? numPorts, DistributedPortGroupPortBinding portBinding, int vlanId)
      {
         // ToVlanSpec's arguments are, in order: disable, VLAN id, trunk ranges and private VLAN
         // id. This overload passes a single VLAN id.
         return CreatePortgroup(targetSwitch, name, notes, numPorts, portBinding, VDHelper.ToVlanSpec(false, vlanId, null, null));
      }

      public TaskInterop NewVDPortgroup(VDSwitchInterop targetSwitch, string name, string notes, int? numPorts, DistributedPortGroupPortBinding portBinding, VlanRangeList vlanTrunkRange)
      {
         // This overload passes the trunk ranges in place of a single VLAN id.
         return CreatePortgroup(targetSwitch, name, notes, numPorts, portBinding, VDHelper.ToVlanSpec(false, null, vlanTrunkRange, null));
      }

      private TaskInterop CreatePortgroup(VDSwitchInterop targetSwitch, string name, string notes, int? numPorts, DistributedPortGroupPortBinding portBinding,
         Vim.EvteToDistributedVirtualSwitchVlanSpec vlan)
      {
         var spec = new Vim.DVPortgroupConfigSpec
         {
            Name = name,
            Description = notes,
            NumPorts = numPorts,
            Type = ToBindingType(portBinding),
            DefaultPortConfig = vlan != null ? new Vim.EvteToDVSPortSetting { Vlan = vlan } : null
         };
         // The switch must be a VDSwitchImpl; the cast happens before the try, so a wrong type
         // surfaces as an InvalidCastException and not as a server error.
         var switchView = ((VDSwitchImpl)targetSwitch).View;
         try
         {
            // The new port group is found by its name on the switch once the task has ended.
            return VDHelper.ToCreateTask(_client, switchView.AddDVPortgroup_Task(new[] { spec }), createTask => PortgroupsNamed(targetSwitch, name).First());
         }
         catch (Exception ex)
         {
            throw VDHelper.ServerError(_client, "VdsImpl_VDPortgroupServiceImpl_NewVDPortgroup", ex);
         }
      }

      public TaskInterop SetVDPortgroup(VDPortgroupInterop portGroup, string name, string notes, int? numPorts, DistributedPortGroupPortBinding? portBinding,
         VlanRangeList vlanTrunkRange, int? vlanId, int? privateVlanId, bool disableVlan)
      {
         var pg = (VDPortgroupImpl)portGroup;
         return Run("VdsImpl_VDPortgroupServiceImpl_SetVDPortgroup", () =>
         {
            // The view is read again first so that the spec carries the server's current config
            // version, which a reconfigure has to match.
            pg.View.UpdateViewData(VDHelper.PortgroupProperties);
            // All four VLAN options go to ToVlanSpec. When it returns null, DefaultPortConfig
            // stays null and the VLAN setting is not sent.
            var vlan = VDHelper.ToVlanSpec(disableVlan, vlanId, vlanTrunkRange, privateVlanId);
            var spec = new Vim.DVPortgroupConfigSpec
            {
               ConfigVersion = pg.View.Config.ConfigVersion,
               Name = name,
               Description = notes,
               NumPorts = numPorts,
               Type = portBinding.HasValue ? ToBindingType(portBinding.Value) : null,
               DefaultPortConfig = vlan != null ? new Vim.EvteToDVSPortSetting { Vlan = vlan } : null
            };
            return pg.View.ReconfigureDVPortgroup_Task(spec);
         }, Changed(pg));
      }

      public TaskInterop RollbackVDPortgroup(VDPortgroupInterop portGroup)
      {
         // Both the rollback call and the result reader cast the port group, and the reader reads
         // it again by its reference once the task has ended.
         return Run("VdsImpl_VDPortgroupServiceImpl_RollbackVDPortgroup", () => ((VDPortgroupImpl)portGroup).View.DVPortgroupRollback_Task(null), Changed((VDPortgroupImpl)portGroup));
      }

      /// <summary>
      /// Imports the backup's port group into targetSwitch, renamed to name when given.
      /// </summary>
      public TaskInterop NewVDPortgroup(string backupPath, VDSwitchInterop targetSwitch, string name, bool keepIdentifiers, WriteInfoCallback writeInfoCallback)
      {
         string description;
         // Only port group entries are kept, so any switch entries in the backup are dropped.
         var entities = BackupArchive.Read(backupPath, out description).Where(e => e.EntityType == "distributedVirtualPortgroup").ToList();
         // The backup's description is handed to the callback before the import starts.
         if (writeInfoCallback != null && !string.IsNullOrEmpty(description)) writeInfoCallback(description);
         foreach (var entity in entities)
         {
            // Every kept entry is placed on the target switch, and when a name is given, every
            // entry gets that same name.
            entity.Container = ((VDSwitchImpl)targetSwitch).MoRef;
            if (!string.IsNullOrEmpty(name)) entity.Name = name;
         }
         // The task's result is the new port group, found by its name on the switch once the import has ended.
         var portgroupName = entities.Select(e => e.Name).FirstOrDefault();
         // keepIdentifiers picks between keeping the backup's identifiers and having new ones
         // assigned. FirstOrDefault makes the result null when no port group of that name is
         // found, where creating and cloning use First and throw instead.
         return Import(entities, keepIdentifiers ? "createEntityWithOriginalIdentifier" : "createEntityWithNewIdentifier", t => PortgroupsNamed(targetSwitch, portgroupName).FirstOrDefault());
      }

      public TaskInterop CloneVDPortgroup(VDPortgroupInterop referencePortGroup, VDSwitchInterop targetSwitch, string name)
      {
         var reference = (VDPortgroupImpl)referencePortGroup;
         return Run("VdsImpl_VDPortgroupServiceImpl_CloneVDPortgroup", () =>
         {
            // The reference is read again so that the copied description, port count, binding,
            // default port setting and policy are current.
            reference.View.UpdateViewData(VDHelper.PortgroupProperties);
            var config = reference.View.Config;
            var spec = new Vim.DVPortgroupConfigSpec
            {
               Name = name, Description = config.Description, NumPorts = config.NumPorts, Type = config.Type,
               DefaultPortConfig = config.DefaultPortConfig, Policy = config.Policy
            };
            // The copy is added to targetSwitch, which need not be the reference's own switch; the
            // result reader looks it up there by the new name.
            return ((VDSwitchImpl)targetSwitch).View.AddDVPortgroup_Task(new[] { spec });
         }, t => PortgroupsNamed(targetSwitch, name).First());
      }

      /// <summary>The switch's port groups of the name, read from the switch once a task that made one has ended.</summary>
      private IEnumerable<VDPortgroupImpl> PortgroupsNamed(VDSwitchInterop targetSwitch, string name)
      {
         var switchView = ((VDSwitchImpl)targetSwitch).View;
         // The switch's "portgroup" list is read again, so a port group that the finished task
         // created is included.
         switchView.UpdateViewData("portgroup");
         // Each of the switch's port groups is read from the server, and the name match is exact
         // and case-sensitive. The sequence is lazy, so nothing is read until the caller takes an
         // element.
         return switchView.Portgroup.Select(moRef => VDHelper.GetPortgroup(_client, moRef)).Where(portgroup => portgroup.Name == name);
      }

      public TaskInterop SetVDPortgroup(VDPortgroupInterop portGroup, string backupPath, WriteInfoCallback writeInfoCallback)
      {
         string description;
         var entities = BackupArchive.Read(backupPath, out description).Where(e => e.EntityType == "distributedVirtualPortgroup").ToList();
         if (writeInfoCallback != null && !string.IsNullOrEmpty(description)) writeInfoCallback(description);
         foreach (var entity in entities)
         {
            // Every entry's key is replaced with this port group's key, so with
            // applyToEntitySpecified the backup config lands on this port group, whichever one it
            // was exported from.
            entity.Key = portGroup.Key;
         }
         return Import(entities, "applyToEntitySpecified", Changed((VDPortgroupImpl)portGroup));
      }

      public IEnumerable<VDPortInterop> GetVDPort(VDSwitchInterop[] switches, VDPortgroupInterop[] portgroups, string[] key, bool? active, bool? connected, bool? uplink)
      {
         var result = new List<VDPortInterop>();
         // Each target pairs a switch with a port group key filter. A listed switch gets null,
         // meaning all its ports; a listed port group gets its own switch and key. A port group
         // whose switch is also listed has its ports added twice, because duplicates are not
         // removed.
         var targets = new List<KeyValuePair<VDSwitchImpl, string[]>>();
         foreach (var sw in switches ?? new VDSwitchInterop[0])
         {
            targets.Add(new KeyValuePair<VDSwitchImpl, string[]>((VDSwitchImpl)sw, null));
         }
         foreach (var pg in portgroups ?? new VDPortgroupInterop[0])
         {
            targets.Add(new KeyValuePair<VDSwitchImpl, string[]>((VDSwitchImpl)pg.VDSwitch, new[] { pg.Key }));
         }
         foreach (var target in targets)
         {
            // Null flags leave that criterion unset. An empty key array becomes null, so no port
            // key filter is applied.
            var criteria = new Vim.DistributedVirtualSwitchPortCriteria
            {
               Active = active, Connected = connected, UplinkPort = uplink, PortgroupKey = target.Value,
               PortKey = key != null && key.Length > 0 ? key : null
            };
            try
            {
               // A null fetch result counts as no ports, and each port is wrapped with the switch
               // it came from.
               foreach (var port in target.Key.View.FetchDVPorts(criteria) ?? new Vim.DistributedVirtualPort[0])
               {
                  result.Add(new VDPortImpl(_client, target.Key, port));
               }
            }
            catch (Exception ex)
            {
               throw VDHelper.ServerError(_client, "VdsImpl_VDPortgroupServiceImpl_GetVDPort", ex);
            }
         }
         return result;
      }

      public VDPortInterop SetVDPort(VDPortInterop vdPort, string name, string description)
      {
         var port = (VDPortImpl)vdPort;
         try
         {
            var spec = new Vim.DVPortConfigSpec
            {
               Operation = "edit", Key = port.Key, Name = name, Description = description,
               ConfigVersion = port.Port.Config != null ? port.Port.Config.ConfigVersion : null
            };
            // The reconfigure task is waited on, so the fetch that follows sees the new name and
            // description.
            VDHelper.WaitForTask(_client, port.SwitchImpl.View.ReconfigureDVPort_Task(new[] { spec }));
            var updated = port.SwitchImpl.View.FetchDVPorts(new Vim.DistributedVirtualSwitchPortCriteria { PortKey = new[] { port.Key } });
            // When the port cannot be read back, the port object that was passed in is returned
            // unchanged.
            return updated != null && updated.Length > 0 ? new VDPortImpl(_client, port.SwitchImpl, updated[0]) : port;
         }
         catch (Exception ex)
         {
            throw VDHelper.ServerError(_client, "VdsImpl_VDPortgroupServiceImpl_SetVDPort", ex);
         }
      }

      private static string ToBindingType(DistributedPortGroupPortBinding portBinding)
      {
         switch (portBinding)
         {
            case DistributedPortGroupPortBinding.Dynamic: return "lateBinding";
            case DistributedPortGroupPortBinding.Ephemeral: return "ephemeral";
            // Any other binding value, including one not named above, maps to "earlyBinding".
            default: return "earlyBinding";
         }
      }

      private TaskInterop Import(List<Vim.EntityBackupConfig> entities, string importType, Func<Vim.ManagedObjectReference, object> result)
      {
         // The import goes through the switch manager named in the service content, and Run wraps
         // any failure with the import error id.
         return Run("VdsImpl_VDPortgroupServiceImpl_Import", () =>
            new Vim.DistributedVirtualSwitchManager(_client.VdsVimClient, _client.VdsVimClient.ServiceContent.DvSwitchManager)
               .DVSManagerImportEntity_Task(entities.ToArray(), importType), result);
      }

      /// <summary>The port group as a task that changed it ends with: the task's result, which the cmdlet writes.</summary>
      private Func<Vim.ManagedObjectReference, object> Changed(VDPortgroupImpl changed)
      {
         // The task reference passed to the reader is ignored. The port group is read again by its
         // own reference, so the result reflects the change.
         return t => VDHelper.GetPortgroup(_client, changed.MoRef);
      }

      /// <summary>Starts a task; with <paramref name="result"/>, the task's result is what it reads once the task has ended.</summary>
      private TaskInterop Run(string errorId, Func<Vim.ManagedObjectReference> start, Func<Vim.ManagedObjectReference, object> result = null)
      {
         try
         {
            // start() is called inside the try, so a failure to start the task is wrapped with
            // errorId. With no reader, a plain task is returned.
            return result == null ? VDHelper.ToTask(_client, start()) : VDHelper.ToCreateTask(_client, start(), result);
         }
         catch (Exception ex)
         {
            throw VDHelper.ServerError(_client, errorId, ex);
         }
      }
   }
}
