// Stands in for the VI server's SOAP endpoint (/sdk, urn:vim25): distributed switches and their port groups
// changed in place (name, ports, MTU, uplinks, contact, version, binding), their default port settings (VLAN and
// policies) and port group override policy kept in the entity's props (config.defaultPortConfig.<policy>,
// config.policy), the switch's private VLAN map (config.pvlanConfig), and the switch manager's export and import
// of their backups (a backup's config blob is the switch's or port group's data as JSON), applied to them or
// imported as new ones; a rollback restores a switch or port group as it was before its last reconfiguration.
// The switch's host members (its data's hosts, config.host) and, on a host's network system, its proxy switches (the
// adapters a distributed switch uses on the host, in config.network's proxySwitch). The switch's ports (its data's
// ports, each with its own setting) fetched and edited.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Xml.Linq;

namespace ViServer
{
   public sealed partial class ViServerHost
   {
      /// <summary>The types of the data objects a request's port settings hold, by "OwnerType.field".</summary>
      private static readonly Dictionary<string, string> VdsFieldTypes = new Dictionary<string, string>
      {
         ["EvteToDVSPortSetting.blocked"] = "BoolPolicy",
         ["EvteToDVSPortSetting.securityPolicy"] = "DVSSecurityPolicy",
         ["DVSSecurityPolicy.allowPromiscuous"] = "BoolPolicy",
         ["DVSSecurityPolicy.forgedTransmits"] = "BoolPolicy",
         ["DVSSecurityPolicy.macChanges"] = "BoolPolicy",
         ["EvteToDVSPortSetting.inShapingPolicy"] = "DVSTrafficShapingPolicy",
         ["EvteToDVSPortSetting.outShapingPolicy"] = "DVSTrafficShapingPolicy",
         ["DVSTrafficShapingPolicy.enabled"] = "BoolPolicy",
         ["DVSTrafficShapingPolicy.averageBandwidth"] = "LongPolicy",
         ["DVSTrafficShapingPolicy.peakBandwidth"] = "LongPolicy",
         ["DVSTrafficShapingPolicy.burstSize"] = "LongPolicy",
         ["EvteToDVSPortSetting.lacpPolicy"] = "EvteToUplinkLacpPolicy",
         ["EvteToUplinkLacpPolicy.enable"] = "BoolPolicy",
         ["EvteToUplinkLacpPolicy.mode"] = "StringPolicy",
         ["EvteToDVSPortSetting.uplinkTeamingPolicy"] = "EvteToUplinkPortTeamingPolicy",
         ["EvteToUplinkPortTeamingPolicy.policy"] = "StringPolicy",
         ["EvteToUplinkPortTeamingPolicy.reversePolicy"] = "BoolPolicy",
         ["EvteToUplinkPortTeamingPolicy.notifySwitches"] = "BoolPolicy",
         ["EvteToUplinkPortTeamingPolicy.rollingOrder"] = "BoolPolicy",
         ["EvteToUplinkPortTeamingPolicy.failureCriteria"] = "DVSFailureCriteria",
         ["DVSFailureCriteria.checkBeacon"] = "BoolPolicy",
         ["EvteToUplinkPortTeamingPolicy.uplinkPortOrder"] = "EvteToUplinkPortOrderPolicy",
         ["EvteToDVSPvlanConfigSpec.pvlanEntry"] = "EvteToDVSPvlanMapEntry",
         ["EvteToDistributedVirtualSwitchTrunkVlanSpec.vlanId"] = "NumericRange"
      };

      private static JsonNode VdsTyped(JsonNode node, string type)
      {
         if (node is JsonObject obj && obj["_ref"] == null && obj["_prim"] == null)
         {
            if (obj["_type"] == null && type != null)
            {
               obj["_type"] = type;
            }
            foreach (var field in obj.Where(f => !f.Key.StartsWith("_")).ToList())
            {
               VdsFieldTypes.TryGetValue((string)obj["_type"] + "." + field.Key, out var fieldType);
               foreach (var item in Items(field.Value))
               {
                  VdsTyped(item, fieldType);
               }
            }
         }
         return node;
      }

      private SwitchData DistributedSwitch(Ref self)
      {
         return Inventory.Data.DistributedSwitches.FirstOrDefault(d => self?.Type == Inventory.SwitchType && d.Id == self.Value) ?? throw NotFound(self);
      }

      private PortgroupData DistributedPortgroup(Ref self)
      {
         return Inventory.Data.Portgroups.FirstOrDefault(g => self?.Type == Inventory.PortgroupType && g.Id == self.Value) ?? throw NotFound(self);
      }

      private SwitchData SwitchByUuid(string uuid)
      {
         return Inventory.Data.DistributedSwitches.FirstOrDefault(d => d.Uuid == uuid)
            ?? throw new VimFaultException("NotFound", "The distributed switch '" + uuid + "' was not found.");
      }

      /// <summary>
      /// Sets the port setting's parts given on the held setting (each policy by its own key after the prefix: the
      /// entity's props or a port's setting; a field of a policy given replaces that field, a policy handed back to
      /// its parent is replaced whole). A VLAN id goes to the typed data where there is a setVlanId.
      /// </summary>
      private static void ApplyPortSetting(JsonObject held, string prefix, XElement setting, Action<int> setVlanId)
      {
         if (setting == null)
         {
            return;
         }
         var given = (JsonObject)VdsTyped(Json.FromXml(setting), "EvteToDVSPortSetting");
         foreach (var part in given.Where(p => !p.Key.StartsWith("_")).ToList())
         {
            var key = prefix + part.Key;
            var value = part.Value.DeepClone();
            if (part.Key == "vlan" && (string)value["_type"] == "EvteToDistributedVirtualSwitchVlanIdSpec" && setVlanId != null)
            {
               setVlanId(int.Parse((string)value["vlanId"] ?? "0"));
               held.Remove(key);
               continue;
            }
            if (value is JsonObject policy && held[key] is JsonObject current && (string)current["_type"] == (string)policy["_type"]
               && (string)policy["inherited"] != "true")
            {
               foreach (var field in policy.Where(f => !f.Key.StartsWith("_")).ToList())
               {
                  current[field.Key] = field.Value.DeepClone();
               }
               current["inherited"] = policy["inherited"]?.DeepClone();
               continue;
            }
            held[key] = value;
         }
      }

      [Operation("ReconfigureDvs_Task")]
      private WireValue ReconfigureDvs(Ref self, XElement operation, Session session)
      {
         var sw = DistributedSwitch(self);
         // The spec's configVersion is never read here, so a stale spec is applied as it stands,
         // whereas a real server requires it to match the switch's current version. Spec members
         // the task below does not read, such as policy, are also accepted and dropped.
         var spec = operation.Element(Vim + "spec");
         var name = (string)spec.Element(Vim + "name");
         if (name != null && name != sw.Name && Inventory.Data.DistributedSwitches.Any(d => d.Name == name))
         {
            throw new VimFaultException("DuplicateName", "The name '" + name + "' already exists.", ("name", WireValue.Str(name)), ("object", self));
         }
         var pvlans = spec.Elements(Vim + "pvlanConfigSpec").Select(p => (JsonObject)VdsTyped(Json.FromXml(p), "EvteToDVSPvlanConfigSpec")).ToList();
         var held = (sw.Props["config.pvlanConfig"]?["items"] as JsonArray)?.Select(e => e.DeepClone()).ToList() ?? new List<JsonNode>();
         foreach (var change in pvlans)
         {
            var entry = (JsonObject)change["pvlanEntry"];
            var same = held.FirstOrDefault(e => (string)e["secondaryVlanId"] == (string)entry["secondaryVlanId"]);
            var adding = (string)change["operation"] == "add";
            if (adding == (same != null))
            {
               throw new VimFaultException("InvalidArgument", "A specified parameter was not correct: pvlanConfigSpec (secondary VLAN "
                  + (string)entry["secondaryVlanId"] + (adding ? " exists already)" : " does not exist)"), ("invalidProperty", WireValue.Str("pvlanConfigSpec")));
            }
            held.Remove(same);
            if (adding || (string)change["operation"] == "edit")
            {
               held.Add(entry.DeepClone());
            }
         }
         var members = sw.Hosts.ToList();
         foreach (var change in spec.Elements(Vim + "host"))
         {
            var host = (string)change.Element(Vim + "host");
            // Any operation other than add, edit included, counts as a removal in this stub: the
            // host must be a member and leaves the member list. On a real server, edit keeps the
            // host and changes its backing, and none of the member spec's pnic backing is taken
            // here.
            var adding = (string)change.Element(Vim + "operation") == "add";
            if (adding == members.Contains(host) || !Inventory.Data.Hosts.Any(h => h.Id == host))
            {
               throw new VimFaultException("InvalidArgument", "A specified parameter was not correct: host (HostSystem:" + host + (adding ? " is a member already)" : " is not a member)"),
                  ("invalidProperty", WireValue.Str("host")));
            }
            members.Remove(host);
            if (adding)
            {
               members.Add(host);
            }
         }
         return Inventory.RunTask("ReconfigureDvs_Task", "DistributedVirtualSwitch.reconfigure", self, sw.Name, session.UserName, () =>
         {
            _vdsBefore[sw.Id] = JsonSerializer.Serialize(sw, BackupJson);
            sw.Hosts = members;
            sw.Name = name ?? sw.Name;
            sw.MaxPorts = (int?)spec.Element(Vim + "maxPorts") ?? sw.MaxPorts;
            sw.Mtu = (int?)spec.Element(Vim + "maxMtu") ?? sw.Mtu;
            sw.Description = (string)spec.Element(Vim + "description") ?? sw.Description;
            var contact = spec.Element(Vim + "contact");
            sw.ContactName = (string)contact?.Element(Vim + "name") ?? sw.ContactName;
            sw.ContactDetails = (string)contact?.Element(Vim + "contact") ?? sw.ContactDetails;
            var discovery = spec.Element(Vim + "linkDiscoveryProtocolConfig");
            sw.LinkDiscoveryProtocol = (string)discovery?.Element(Vim + "protocol") ?? sw.LinkDiscoveryProtocol;
            sw.LinkDiscoveryOperation = (string)discovery?.Element(Vim + "operation") ?? sw.LinkDiscoveryOperation;
            var uplinks = spec.Element(Vim + "uplinkPortPolicy")?.Elements(Vim + "uplinkPortName").Select(u => (string)u).ToList();
            if (uplinks != null && uplinks.Count > 0)
            {
               sw.Uplinks = uplinks;
               var uplinkGroup = Inventory.Data.Portgroups.FirstOrDefault(g => g.Switch == sw.Id && g.Uplink);
               if (uplinkGroup != null)
               {
                  uplinkGroup.NumPorts = uplinks.Count;
               }
            }
            ApplyPortSetting(sw.Props, "config.defaultPortConfig.", spec.Element(Vim + "defaultPortConfig"), v => sw.VlanId = v);
            if (pvlans.Count > 0)
            {
               sw.Props["config.pvlanConfig"] = new JsonObject { ["_arrayOf"] = "EvteToDVSPvlanMapEntry", ["items"] = new JsonArray(held.ToArray()) };
            }
            return (null, null);
         });
      }

      [Operation("PerformDvsProductSpecOperation_Task")]
      private WireValue PerformDvsProductSpecOperation(Ref self, XElement operation, Session session)
      {
         var sw = DistributedSwitch(self);
         var version = (string)operation.Element(Vim + "productSpec")?.Element(Vim + "version");
         // Only the upgrade operation is accepted, and only the version of the product spec is
         // kept. The other operations a real server takes here, such as preInstall or
         // proceedWithUpgrade, are refused with InvalidArgument.
         if ((string)operation.Element(Vim + "operation") != "upgrade" || string.Compare(version, sw.Version, StringComparison.Ordinal) < 0)
         {
            throw new VimFaultException("InvalidArgument", "A specified parameter was not correct: productSpec.version", ("invalidProperty", WireValue.Str("productSpec.version")));
         }
         return Inventory.RunTask("PerformDvsProductSpecOperation_Task", "DistributedVirtualSwitch.performProductSpecOperation", self, sw.Name, session.UserName, () =>
         {
            sw.Version = version;
            return (null, null);
         });
      }

      [Operation("ReconfigureDVPortgroup_Task")]
      private WireValue ReconfigureDVPortgroup(Ref self, XElement operation, Session session)
      {
         var portgroup = DistributedPortgroup(self);
         // As with the switch, the spec's configVersion is ignored, so there is no
         // ConcurrentAccess check. A real server requires the version to match the port group's
         // current one.
         var spec = operation.Element(Vim + "spec");
         var name = (string)spec.Element(Vim + "name");
         if (name != null && name != portgroup.Name && Inventory.NetworksIn(Inventory.NetworkFolderOf(portgroup)).Any(n => n.Name == name))
         {
            throw new VimFaultException("DuplicateName", "The name '" + name + "' already exists.", ("name", WireValue.Str(name)), ("object", self));
         }
         return Inventory.RunTask("ReconfigureDVPortgroup_Task", "dvs.DistributedVirtualPortgroup.reconfigure", self, portgroup.Name, session.UserName, () =>
         {
            _vdsBefore[portgroup.Id] = JsonSerializer.Serialize(portgroup, BackupJson);
            portgroup.Name = name ?? portgroup.Name;
            var numPorts = (int?)spec.Element(Vim + "numPorts");
            if (numPorts != null)
            {
               var sw = Inventory.Data.DistributedSwitches.FirstOrDefault(d => d.Id == portgroup.Switch);
               if (sw != null)
               {
                  sw.NumPorts += numPorts.Value - portgroup.NumPorts;
               }
               portgroup.NumPorts = numPorts.Value;
            }
            portgroup.Type = (string)spec.Element(Vim + "type") ?? portgroup.Type;
            portgroup.Description = (string)spec.Element(Vim + "description") ?? portgroup.Description;
            ApplyPortSetting(portgroup.Props, "config.defaultPortConfig.", spec.Element(Vim + "defaultPortConfig"), v => portgroup.VlanId = v);
            if (spec.Element(Vim + "policy") is XElement policy)
            {
               portgroup.Props["config.policy"] = Json.FromXml(policy);
            }
            return (null, null);
         });
      }

      // ---- ports ------------------------------------------------------------------------------------

      /// <summary>
      /// The switch's ports the criteria select (by key, port group, uplink port group, connected, link up), each with
      /// its own setting; a VLAN it does not set is its port group's, inherited.
      /// </summary>
      [Operation("FetchDVPorts")]
      private WireValue FetchDVPorts(Ref self, XElement operation, Session session)
      {
         var sw = DistributedSwitch(self);
         var criteria = operation.Element(Vim + "criteria");
         var keys = criteria?.Elements(Vim + "portKey").Select(k => (string)k).ToList() ?? new List<string>();
         var groups = criteria?.Elements(Vim + "portgroupKey").Select(k => (string)k).ToList() ?? new List<string>();
         bool? Flag(string name) => (bool?)criteria?.Element(Vim + name);
         var uplinks = Inventory.Data.Portgroups.Where(g => g.Switch == sw.Id && g.Uplink).Select(g => g.Id).ToList();
         // Only portKey, portgroupKey, uplinkPort, connected and active are matched. The
         // criteria's inside, host and scope members are ignored, so a request using them gets
         // ports a real server would leave out.
         var ports = sw.Ports.Where(p => (keys.Count == 0 || keys.Contains(Text(p["key"]))) && (groups.Count == 0 || groups.Contains(Text(p["portgroupKey"])))
            && (Flag("uplinkPort") == null || Flag("uplinkPort") == uplinks.Contains(Text(p["portgroupKey"])))
            && (Flag("connected") == null || Flag("connected") == (p["connectee"] != null))
            && (Flag("active") == null || Flag("active") == (Text(p["state"]?["runtimeInfo"]?["linkUp"]) == "true")));
         return new Arr("DistributedVirtualPort", ports.Select(held =>
         {
            var port = (JsonObject)held.DeepClone();
            var config = port["config"] as JsonObject ?? new JsonObject();
            var setting = (JsonObject)VdsTyped(config["setting"] ?? new JsonObject(), "EvteToDVSPortSetting");
            var group = Inventory.Data.Portgroups.FirstOrDefault(g => g.Id == Text(port["portgroupKey"]));
            if (setting["vlan"] == null && group != null)
            {
               setting["vlan"] = group.Props["config.defaultPortConfig.vlan"]?.DeepClone()
                  ?? new JsonObject { ["_type"] = "EvteToDistributedVirtualSwitchVlanIdSpec", ["vlanId"] = (long)group.VlanId };
               setting["vlan"]["inherited"] = true;
            }
            config["setting"] = setting;
            config["configVersion"] ??= "1";
            port["config"] = config;
            port["_type"] = "DistributedVirtualPort";
            port["dvsUuid"] = sw.Uuid;
            // Conflict is a fixed false for every port, where a real server reports true for ports
            // in conflict.
            port["conflict"] = false;
            return Json.ToWire(port);
         }).ToList());
      }

      /// <summary>
      /// Edits the switch's ports: name, description and the parts of their own setting given. A port not of the
      /// switch is NotFound; a spec of another configuration version than the port's is ConcurrentAccess.
      /// </summary>
      [Operation("ReconfigureDVPort_Task")]
      private WireValue ReconfigureDVPort(Ref self, XElement operation, Session session)
      {
         var sw = DistributedSwitch(self);
         // Each port spec's operation member is never read, so every spec edits an existing port;
         // add and remove are not carried out as a real server does. A key the switch lacks is
         // NotFound even when the operation is add.
         var changes = operation.Elements(Vim + "port").Select(spec =>
         {
            var key = (string)spec.Element(Vim + "key");
            var port = sw.Ports.FirstOrDefault(p => Text(p["key"]) == key)
               ?? throw new VimFaultException("NotFound", "The port '" + key + "' of '" + sw.Name + "' was not found.");
            var version = Text(port["config"]?["configVersion"]) ?? "1";
            if ((string)spec.Element(Vim + "configVersion") is string given && given != version)
            {
               throw new VimFaultException("ConcurrentAccess", "The port '" + key + "' was changed by another operation (version " + version + ", not " + given + ").");
            }
            return (port, spec, version);
         }).ToList();
         return Inventory.RunTask("ReconfigureDVPort_Task", "DistributedVirtualSwitch.reconfigureDVPort", self, sw.Name, session.UserName, () =>
         {
            foreach (var (port, spec, version) in changes)
            {
               var config = port["config"] as JsonObject ?? new JsonObject();
               port["config"] = config;
               config["name"] = (string)spec.Element(Vim + "name") ?? Text(config["name"]);
               config["description"] = (string)spec.Element(Vim + "description") ?? Text(config["description"]);
               var setting = config["setting"] as JsonObject ?? new JsonObject();
               config["setting"] = setting;
               ApplyPortSetting(setting, "", spec.Element(Vim + "setting"), null);
               config["configVersion"] = (int.Parse(version) + 1).ToString();
            }
            return (null, null);
         });
      }

      /// <summary>
      /// Applies a network config's proxy switch changes to the host's network: each one's uplinks (the adapters of
      /// its pnic backing) replaced; a switch the host has no proxy of yet gets one. An adapter a standard switch
      /// uses is refused.
      /// </summary>
      private void UpdateProxySwitches(JsonObject info, JsonObject config)
      {
         foreach (var change in Items(config["proxySwitch"]).OfType<JsonObject>())
         {
            var uuid = Text(change["uuid"]);
            var sw = SwitchByUuid(uuid);
            var devices = Items(change["spec"]?["backing"]?["pnicSpec"]).Select(p => Text(p["pnicDevice"])).ToList();
            var used = List(info, "vswitch").SelectMany(v => Items(v["spec"]?["bridge"]?["nicDevice"]).Select(Text)).FirstOrDefault(devices.Contains);
            if (used != null)
            {
               throw new VimFaultException("ResourceInUse", "The physical adapter '" + used + "' is in use by a standard switch.", ("name", WireValue.Str(used)));
            }
            var proxies = List(info, "proxySwitch");
            var proxy = proxies.OfType<JsonObject>().FirstOrDefault(p => Text(p["dvsUuid"]) == uuid);
            if (proxy == null)
            {
               proxy = new JsonObject { ["_type"] = "HostProxySwitch", ["dvsUuid"] = uuid, ["dvsName"] = sw.Name, ["key"] = uuid, ["numPorts"] = (long)sw.NumPorts };
               proxies.Add(proxy);
            }
            proxy["pnic"] = new JsonObject { ["_arrayOf"] = "string", ["items"] = new JsonArray(devices.Select(d => (JsonNode)(PnicKey + d)).ToArray()) };
            proxy["spec"] = new JsonObject { ["_type"] = "HostProxySwitchSpec", ["backing"] = new JsonObject
            {
               ["_type"] = "DistributedVirtualSwitchHostMemberPnicBacking",
               ["pnicSpec"] = new JsonObject { ["_arrayOf"] = "DistributedVirtualSwitchHostMemberPnicSpec", ["items"] = new JsonArray(devices.Select(d =>
                  (JsonNode)new JsonObject { ["_type"] = "DistributedVirtualSwitchHostMemberPnicSpec", ["pnicDevice"] = d }).ToArray()) }
            } };
         }
      }

      /// <summary>The switches' and port groups' data before their last reconfiguration, by id (what a rollback restores).</summary>
      private readonly Dictionary<string, string> _vdsBefore = new Dictionary<string, string>();

      /// <summary>Restores a switch or port group as it was before its last reconfiguration; none to undo is a RollbackFailure.</summary>
      [Operation("DVSRollback_Task", "DVPortgroupRollback_Task")]
      private WireValue Rollback(Ref self, XElement operation, Session session)
      {
         var isSwitch = operation.Name.LocalName == "DVSRollback_Task";
         EntityData entity = isSwitch ? DistributedSwitch(self) : DistributedPortgroup(self);
         // The optional entityBackup argument is ignored. The only state restored is the one saved
         // by the last reconfiguration in this process, whereas a real server can roll back to a
         // backup given in the request.
         if (!_vdsBefore.TryGetValue(entity.Id, out var before))
         {
            throw new VimFaultException("RollbackFailure", "No configuration of '" + entity.Name + "' to roll back to.",
               ("entityName", WireValue.Str(entity.Name)), ("entityType", WireValue.Str(isSwitch ? "distributedVirtualSwitch" : "distributedVirtualPortgroup")));
         }
         return Inventory.RunTask(operation.Name.LocalName, isSwitch ? "DistributedVirtualSwitch.rollback" : "dvs.DistributedVirtualPortgroup.rollback", self, entity.Name, session.UserName, () =>
         {
            _vdsBefore.Remove(entity.Id);
            if (entity is SwitchData sw)
            {
               Inventory.Data.DistributedSwitches[Inventory.Data.DistributedSwitches.IndexOf(sw)] = JsonSerializer.Deserialize<SwitchData>(before, BackupJson);
            }
            else
            {
               Inventory.Data.Portgroups[Inventory.Data.Portgroups.IndexOf((PortgroupData)entity)] = JsonSerializer.Deserialize<PortgroupData>(before, BackupJson);
            }
            return (null, null);
         });
      }

      // ---- backups ---------------------------------------------------------------------------------

      private static readonly JsonSerializerOptions BackupJson = new JsonSerializerOptions { PropertyNameCaseInsensitive = true };

      /// <summary>Exports the switches and port groups selected: each one's data as the config blob of its backup entry.</summary>
      [Operation("DVSManagerExportEntity_Task")]
      private WireValue DVSManagerExportEntity(Ref self, XElement operation, Session session)
      {
         var entries = new List<WireValue>();
         foreach (var selection in operation.Elements(Vim + "selectionSet"))
         {
            var uuid = (string)selection.Element(Vim + "dvsUuid");
            var sw = SwitchByUuid(uuid);
            var keys = selection.Elements(Vim + "portgroupKey").Select(k => (string)k).ToList();
            var items = keys.Count == 0 ? new List<(string, string, string, object)> { ("distributedVirtualSwitch", sw.Uuid, sw.Name, sw) }
               : keys.Select(k => Inventory.Data.Portgroups.FirstOrDefault(g => g.Id == k && g.Switch == sw.Id)
                     ?? throw new VimFaultException("NotFound", "The port group '" + k + "' was not found."))
                  .Select(g => ("distributedVirtualPortgroup", g.Id, g.Name, (object)g)).ToList();
            entries.AddRange(items.Select(i => (WireValue)new Data("EntityBackupConfig")
               .Set("entityType", WireValue.Str(i.Item1))
               .Set("configBlob", new Prim("xsd:base64Binary", Convert.ToBase64String(Encoding.UTF8.GetBytes(JsonSerializer.Serialize(i.Item4, i.Item4.GetType(), BackupJson)))))
               .Set("key", WireValue.Str(i.Item2))
               .Set("name", WireValue.Str(i.Item3))));
         }
         var task = Inventory.RunTask("DVSManagerExportEntity_Task", "dvs.DistributedVirtualSwitchManager.exportEntity", self, "DVSManager", session.UserName, () => (null, null));
         Inventory.SetTaskResult(task, new Arr("EntityBackupConfig", entries));
         return task;
      }

      /// <summary>
      /// Imports backups: applyToEntitySpecified applies each to the switch or port group it names (the settings are
      /// taken, the identity stays); the create types add them as new switches (in the network folder) and port groups
      /// (of their container, else of the switch imported with them), with new identifiers or the original ones. A
      /// new switch imported without an uplink port group gets one.
      /// </summary>
      [Operation("DVSManagerImportEntity_Task")]
      private WireValue DVSManagerImportEntity(Ref self, XElement operation, Session session)
      {
         var type = (string)operation.Element(Vim + "importType");
         var create = type != "applyToEntitySpecified";
         var changes = new List<Action>();
         SwitchData newSwitch = null;
         foreach (var entry in operation.Elements(Vim + "entityBackup"))
         {
            var key = (string)entry.Element(Vim + "key");
            var name = (string)entry.Element(Vim + "name");
            var blob = Encoding.UTF8.GetString(Convert.FromBase64String((string)entry.Element(Vim + "configBlob")));
            var isSwitch = (string)entry.Element(Vim + "entityType") == "distributedVirtualSwitch";
            if (create && Inventory.Data.Networks.Concat(Inventory.Data.Portgroups).Concat(Inventory.Data.DistributedSwitches).Any(n => n.Name == name))
            {
               throw new VimFaultException("DuplicateName", "The name '" + name + "' already exists.", ("name", WireValue.Str(name)), ("object", self));
            }
            if (create && isSwitch)
            {
               var saved = JsonSerializer.Deserialize<SwitchData>(blob, BackupJson);
               (saved.Name, saved.Hosts, saved.Folder) = (name, new List<string>(), null);
               if (type != "createEntityWithOriginalIdentifier" || Inventory.Data.DistributedSwitches.Any(d => d.Uuid == saved.Uuid))
               {
                  var bytes = Guid.NewGuid().ToByteArray();
                  saved.Id = "dvs-" + Guid.NewGuid().ToString("N").Substring(0, 8);
                  saved.Uuid = string.Join(" ", bytes.Take(8).Select(b => b.ToString("x2"))) + "-" + string.Join(" ", bytes.Skip(8).Select(b => b.ToString("x2")));
               }
               newSwitch = saved;
               changes.Add(() => Inventory.Data.DistributedSwitches.Add(saved));
            }
            else if (create)
            {
               var saved = JsonSerializer.Deserialize<PortgroupData>(blob, BackupJson);
               var container = (string)entry.Element(Vim + "container");
               var owner = container != null ? DistributedSwitch(new Ref(Inventory.SwitchType, container))
                  : newSwitch ?? throw new VimFaultException("InvalidArgument", "A specified parameter was not correct: container", ("invalidProperty", WireValue.Str("container")));
               saved.Name = name;
               if (type != "createEntityWithOriginalIdentifier" || Inventory.Data.Portgroups.Any(g => g.Id == saved.Id))
               {
                  saved.Id = "dvportgroup-" + Guid.NewGuid().ToString("N").Substring(0, 8);
               }
               changes.Add(() =>
               {
                  saved.Switch = owner.Id;
                  Inventory.Data.Portgroups.Add(saved);
               });
            }
            else if (isSwitch)
            {
               var sw = SwitchByUuid(key);
               var saved = JsonSerializer.Deserialize<SwitchData>(blob, BackupJson);
               changes.Add(() =>
               {
                  (saved.Id, saved.Uuid, saved.Hosts, saved.Folder) = (sw.Id, sw.Uuid, sw.Hosts, sw.Folder);
                  Inventory.Data.DistributedSwitches[Inventory.Data.DistributedSwitches.IndexOf(sw)] = saved;
               });
            }
            else
            {
               var portgroup = Inventory.Data.Portgroups.FirstOrDefault(g => g.Id == key) ?? throw new VimFaultException("NotFound", "The port group '" + key + "' was not found.");
               var saved = JsonSerializer.Deserialize<PortgroupData>(blob, BackupJson);
               changes.Add(() =>
               {
                  (saved.Id, saved.Switch) = (portgroup.Id, portgroup.Switch);
                  Inventory.Data.Portgroups[Inventory.Data.Portgroups.IndexOf(portgroup)] = saved;
               });
            }
         }
         // The task ends with no result here. A real server's import task gives a result naming
         // the switches and port groups it created and any faults per entity.
         return Inventory.RunTask("DVSManagerImportEntity_Task", "dvs.DistributedVirtualSwitchManager.importEntity", self, "DVSManager", session.UserName, () =>
         {
            changes.ForEach(c => c());
            if (newSwitch != null && !Inventory.Data.Portgroups.Any(g => g.Switch == newSwitch.Id && g.Uplink))
            {
               Inventory.Data.Portgroups.Add(new PortgroupData
               {
                  Id = "dvportgroup-" + Guid.NewGuid().ToString("N").Substring(0, 8), Name = newSwitch.Name + "-DVUplinks", Switch = newSwitch.Id,
                  NumPorts = newSwitch.Uplinks.Count, Uplink = true
               });
            }
            return (null, null);
         });
      }
   }
}
