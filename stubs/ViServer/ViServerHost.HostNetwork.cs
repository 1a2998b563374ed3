// Stands in for the VI server's SOAP endpoint (/sdk, urn:vim25): a host's network system (HostNetworkSystem)
// changing the host's network held in its data (its props' config.network, the network system's networkInfo):
// standard switches with their physical adapters, MTU, ports and policies, port groups with their VLAN and
// policies, virtual (VMkernel) adapters, DNS, default gateway and routes; and its virtual adapter manager
// (HostVirtualNicManager), which picks the adapters of each traffic type (management, vMotion, ...).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Nodes;
using System.Xml.Linq;

namespace ViServer
{
   public sealed partial class ViServerHost
   {
      private const string SwitchKey = "key-vim.host.VirtualSwitch-";
      private const string PortgroupKey = "key-vim.host.PortGroup-";
      private const string PnicKey = "key-vim.host.PhysicalNic-";
      private const string VnicKey = "key-vim.host.VirtualNic-";

      /// <summary>The types of the data objects a request's network specs hold, by "OwnerType.field".</summary>
      private static readonly Dictionary<string, string> NetworkFieldTypes = new Dictionary<string, string>
      {
         ["HostVirtualSwitchSpec.policy"] = "HostNetworkPolicy",
         ["HostVirtualSwitchBondBridge.beacon"] = "HostVirtualSwitchBeaconConfig",
         ["HostPortGroupSpec.policy"] = "HostNetworkPolicy",
         ["HostNetworkPolicy.security"] = "HostNetworkSecurityPolicy",
         ["HostNetworkPolicy.nicTeaming"] = "HostNicTeamingPolicy",
         ["HostNicTeamingPolicy.failureCriteria"] = "HostNicFailureCriteria",
         ["HostNicTeamingPolicy.nicOrder"] = "HostNicOrderPolicy",
         ["HostVirtualNicSpec.ip"] = "HostIpConfig",
         ["HostVirtualNicSpec.distributedVirtualPort"] = "DistributedVirtualSwitchPortConnection",
         ["HostIpConfig.ipV6Config"] = "HostIpConfigIpV6AddressConfiguration",
         ["HostIpConfigIpV6AddressConfiguration.ipV6Address"] = "HostIpConfigIpV6Address",
         ["HostNetworkConfig.vswitch"] = "HostVirtualSwitchConfig",
         ["HostVirtualSwitchConfig.spec"] = "HostVirtualSwitchSpec",
         ["HostNetworkConfig.portgroup"] = "HostPortGroupConfig",
         ["HostPortGroupConfig.spec"] = "HostPortGroupSpec",
         ["HostNetworkConfig.vnic"] = "HostVirtualNicConfig",
         ["HostVirtualNicConfig.spec"] = "HostVirtualNicSpec",
         ["HostNetworkConfig.dnsConfig"] = "HostDnsConfig",
         ["HostNetworkConfig.ipRouteConfig"] = "HostIpRouteConfig",
         ["HostIpRouteTableConfig.ipRoute"] = "HostIpRouteOp",
         ["HostIpRouteTableConfig.ipv6Route"] = "HostIpRouteOp",
         ["HostIpRouteOp.route"] = "HostIpRouteEntry"
      };

      // ---- standard switches -------------------------------------------------------------------------

      [Operation("AddVirtualSwitch")]
      private WireValue AddVirtualSwitch(Ref self, XElement operation, Session session)
      {
         AddSwitch(HostNetwork(self).Info, (string)operation.Element(Vim + "vswitchName"), NetworkSpec(operation, "spec", "HostVirtualSwitchSpec"));
         return null;
      }

      [Operation("UpdateVirtualSwitch")]
      private WireValue UpdateVirtualSwitch(Ref self, XElement operation, Session session)
      {
         EditSwitch(HostNetwork(self).Info, (string)operation.Element(Vim + "vswitchName"), NetworkSpec(operation, "spec", "HostVirtualSwitchSpec"));
         return null;
      }

      [Operation("RemoveVirtualSwitch")]
      private WireValue RemoveVirtualSwitch(Ref self, XElement operation, Session session)
      {
         RemoveSwitch(HostNetwork(self).Info, (string)operation.Element(Vim + "vswitchName"));
         return null;
      }

      /// <summary>A new switch: its ports (128 when not given), MTU (1500), bridged physical adapters (free ones) and policy.</summary>
      private static void AddSwitch(JsonObject info, string name, JsonObject spec)
      {
         if (string.IsNullOrEmpty(name) || name.Length > 32)
         {
            throw new VimFaultException("InvalidArgument", "A specified parameter was not correct: vswitchName", ("invalidProperty", WireValue.Str("vswitchName")));
         }
         if (FindSwitch(info, name) != null)
         {
            throw new VimFaultException("AlreadyExists", "The specified key, name, or identifier '" + name + "' already exists.", ("name", WireValue.Str(name)));
         }
         spec["numPorts"] = spec["numPorts"]?.DeepClone() ?? 128L;
         spec["mtu"] = spec["mtu"]?.DeepClone() ?? 1500L;
         CheckBridge(info, name, spec);
         if (!(spec["policy"] is JsonObject policy) || policy["nicTeaming"] == null)
         {
            spec["policy"] = new JsonObject
            {
               ["_type"] = "HostNetworkPolicy",
               ["security"] = new JsonObject { ["_type"] = "HostNetworkSecurityPolicy", ["allowPromiscuous"] = false, ["macChanges"] = false, ["forgedTransmits"] = false },
               ["nicTeaming"] = new JsonObject
               {
                  ["_type"] = "HostNicTeamingPolicy", ["policy"] = "loadbalance_srcid", ["notifySwitches"] = true, ["rollingOrder"] = false,
                  ["failureCriteria"] = new JsonObject { ["_type"] = "HostNicFailureCriteria", ["speed"] = 10L, ["fullDuplex"] = false, ["percentage"] = 0L, ["checkBeacon"] = false },
                  ["nicOrder"] = new JsonObject { ["_type"] = "HostNicOrderPolicy", ["activeNic"] = new JsonArray() }
               }
            };
         }
         List(info, "vswitch").Add(new JsonObject { ["_type"] = "HostVirtualSwitch", ["name"] = name, ["spec"] = spec });
         KeepNicOrder(spec);
         Refresh(info);
      }

      /// <summary>
      /// A switch's new spec: its bridge and policy as given (a spec without a policy keeps the switch's), its
      /// ports and MTU where given.
      /// </summary>
      private static void EditSwitch(JsonObject info, string name, JsonObject spec)
      {
         var vswitch = FindSwitch(info, name) ?? throw NetworkNotFound("virtual switch", name);
         var old = (JsonObject)vswitch["spec"];
         foreach (var kept in new[] { "numPorts", "mtu", "policy" })
         {
            spec[kept] = spec[kept] is JsonObject || (spec[kept] != null && Text(spec[kept]) != "") ? spec[kept].DeepClone() : old[kept]?.DeepClone();
         }
         CheckBridge(info, name, spec);
         vswitch["spec"] = spec;
         KeepNicOrder(spec);
         Refresh(info);
      }

      /// <summary>Removes a switch with its port groups; one whose port groups still hold virtual adapters is in use.</summary>
      private static void RemoveSwitch(JsonObject info, string name)
      {
         var vswitch = FindSwitch(info, name) ?? throw NetworkNotFound("virtual switch", name);
         var portgroups = List(info, "portgroup").Where(g => Text(g["spec"]?["vswitchName"]) == name).ToList();
         if (List(info, "vnic").Any(n => portgroups.Any(g => Text(g["spec"]?["name"]) == Text(n["portgroup"]))))
         {
            throw new VimFaultException("ResourceInUse", "The resource '" + name + "' is in use.", ("name", WireValue.Str(name)));
         }
         foreach (var portgroup in portgroups)
         {
            List(info, "portgroup").Remove(portgroup);
         }
         List(info, "vswitch").Remove(vswitch);
         Refresh(info);
      }

      /// <summary>The bridge's adapters must be physical adapters of the host that no other switch bridges.</summary>
      private static void CheckBridge(JsonObject info, string name, JsonObject spec)
      {
         foreach (var nic in Items(spec["bridge"]?["nicDevice"]).Select(Text))
         {
            if (!List(info, "pnic").Any(p => Text(p["device"]) == nic))
            {
               throw NetworkNotFound("physical network adapter", nic);
            }
            if (List(info, "vswitch").Any(v => Text(v["name"]) != name && Items(v["spec"]?["bridge"]?["nicDevice"]).Any(n => Text(n) == nic)))
            {
               throw new VimFaultException("ResourceInUse", "The resource '" + nic + "' is in use.", ("name", WireValue.Str(nic)));
            }
         }
      }

      /// <summary>The teaming order names only the bridged adapters; a bridged adapter it does not name becomes active.</summary>
      private static void KeepNicOrder(JsonObject spec)
      {
         var nics = Items(spec["bridge"]?["nicDevice"]).Select(Text).ToList();
         if (!(spec["policy"]?["nicTeaming"] is JsonObject teaming) || !(teaming["nicOrder"] is JsonObject order))
         {
            return;
         }
         var active = Items(order["activeNic"]).Select(Text).Where(nics.Contains).ToList();
         var standby = Items(order["standbyNic"]).Select(Text).Where(nics.Contains).ToList();
         active.AddRange(nics.Where(n => !active.Contains(n) && !standby.Contains(n)));
         order["activeNic"] = new JsonArray(active.Select(n => (JsonNode)n).ToArray());
         order["standbyNic"] = new JsonArray(standby.Select(n => (JsonNode)n).ToArray());
      }

      // ---- port groups -------------------------------------------------------------------------------

      [Operation("AddPortGroup")]
      private WireValue AddPortGroup(Ref self, XElement operation, Session session)
      {
         AddPortgroup(HostNetwork(self).Info, NetworkSpec(operation, "portgrp", "HostPortGroupSpec"));
         return null;
      }

      [Operation("UpdatePortGroup")]
      private WireValue UpdatePortGroup(Ref self, XElement operation, Session session)
      {
         EditPortgroup(HostNetwork(self).Info, (string)operation.Element(Vim + "pgName"), NetworkSpec(operation, "portgrp", "HostPortGroupSpec"));
         return null;
      }

      [Operation("RemovePortGroup")]
      private WireValue RemovePortGroup(Ref self, XElement operation, Session session)
      {
         RemovePortgroup(HostNetwork(self).Info, (string)operation.Element(Vim + "pgName"));
         return null;
      }

      /// <summary>A new port group on a switch of the host; its name is unique on the host, its VLAN 0 to 4095.</summary>
      private static void AddPortgroup(JsonObject info, JsonObject spec)
      {
         var name = Text(spec["name"]);
         CheckPortgroupSpec(info, spec, null);
         List(info, "portgroup").Add(new JsonObject { ["_type"] = "HostPortGroup", ["key"] = PortgroupKey + name, ["spec"] = spec });
         Refresh(info);
      }

      /// <summary>A port group's new spec (its name, VLAN, switch and policy as given); its adapters follow a new name.</summary>
      private static void EditPortgroup(JsonObject info, string name, JsonObject spec)
      {
         var portgroup = FindPortgroup(info, name) ?? throw NetworkNotFound("port group", name);
         spec["vswitchName"] = spec["vswitchName"]?.DeepClone() ?? portgroup["spec"]["vswitchName"].DeepClone();
         CheckPortgroupSpec(info, spec, name);
         portgroup["spec"] = spec;
         foreach (var vnic in List(info, "vnic").Where(n => Text(n["portgroup"]) == name))
         {
            vnic["portgroup"] = Text(spec["name"]);
            vnic["spec"]["portgroup"] = Text(spec["name"]);
         }
         Refresh(info);
      }

      /// <summary>Removes a port group; one that holds a virtual adapter is in use.</summary>
      private static void RemovePortgroup(JsonObject info, string name)
      {
         var portgroup = FindPortgroup(info, name) ?? throw NetworkNotFound("port group", name);
         if (List(info, "vnic").Any(n => Text(n["portgroup"]) == name))
         {
            throw new VimFaultException("ResourceInUse", "The resource '" + name + "' is in use.", ("name", WireValue.Str(name)));
         }
         List(info, "portgroup").Remove(portgroup);
         Refresh(info);
      }

      private static void CheckPortgroupSpec(JsonObject info, JsonObject spec, string oldName)
      {
         var name = Text(spec["name"]);
         if (string.IsNullOrEmpty(name))
         {
            throw new VimFaultException("InvalidArgument", "A specified parameter was not correct: portgrp.name", ("invalidProperty", WireValue.Str("portgrp.name")));
         }
         if (name != oldName && FindPortgroup(info, name) != null)
         {
            throw new VimFaultException("AlreadyExists", "The specified key, name, or identifier '" + name + "' already exists.", ("name", WireValue.Str(name)));
         }
         if (FindSwitch(info, Text(spec["vswitchName"])) == null)
         {
            throw NetworkNotFound("virtual switch", Text(spec["vswitchName"]));
         }
         if (!int.TryParse(Text(spec["vlanId"]) ?? "0", out var vlan) || vlan < 0 || vlan > 4095)
         {
            throw new VimFaultException("InvalidArgument", "A specified parameter was not correct: portgrp.vlanId", ("invalidProperty", WireValue.Str("portgrp.vlanId")));
         }
         spec["vlanId"] = (long)vlan;
         spec["policy"] = spec["policy"] as JsonObject ?? new JsonObject { ["_type"] = "HostNetworkPolicy" };
      }

      // ---- virtual adapters --------------------------------------------------------------------------

      [Operation("AddVirtualNic")]
      private WireValue AddVirtualNic(Ref self, XElement operation, Session session)
      {
         return WireValue.Str(AddVnic(HostNetwork(self).Info, (string)operation.Element(Vim + "portgroup"), NetworkSpec(operation, "nic", "HostVirtualNicSpec")));
      }

      [Operation("UpdateVirtualNic")]
      private WireValue UpdateVirtualNic(Ref self, XElement operation, Session session)
      {
         EditVnic(HostNetwork(self).Info, (string)operation.Element(Vim + "device"), NetworkSpec(operation, "nic", "HostVirtualNicSpec"));
         return null;
      }

      [Operation("RemoveVirtualNic")]
      private WireValue RemoveVirtualNic(Ref self, XElement operation, Session session)
      {
         var (host, info) = HostNetwork(self);
         RemoveVnic(host, info, (string)operation.Element(Vim + "device"));
         return null;
      }

      /// <summary>
      /// A new VMkernel adapter (the next vmkN) on a port group that has none yet: its address (static or by DHCP),
      /// MAC (made when not given) and MTU (1500); answers its device name.
      /// </summary>
      private static string AddVnic(JsonObject info, string portgroup, JsonObject spec)
      {
         if (FindPortgroup(info, portgroup) == null)
         {
            throw NetworkNotFound("port group", portgroup);
         }
         if (List(info, "vnic").Any(n => Text(n["portgroup"]) == portgroup))
         {
            throw new VimFaultException("AlreadyExists", "The specified key, name, or identifier '" + portgroup + "' already exists.", ("name", WireValue.Str(portgroup)));
         }
         CheckIp(spec);
         var index = List(info, "vnic").Select(n => int.TryParse(Text(n["device"]).Substring(3), out var i) ? i + 1 : 0).DefaultIfEmpty(0).Max();
         var device = "vmk" + index;
         spec["mac"] = spec["mac"]?.DeepClone() ?? "00:50:56:6" + (index % 10) + ":" + new Random().Next(0x100).ToString("x2") + ":" + new Random().Next(0x100).ToString("x2");
         spec["mtu"] = spec["mtu"]?.DeepClone() ?? 1500L;
         spec["portgroup"] = portgroup;
         List(info, "vnic").Add(new JsonObject { ["_type"] = "HostVirtualNic", ["device"] = device, ["portgroup"] = portgroup, ["spec"] = spec });
         Refresh(info);
         return device;
      }

      /// <summary>A VMkernel adapter's new settings: those the spec gives replace the adapter's (its address as a whole).</summary>
      private static void EditVnic(JsonObject info, string device, JsonObject spec)
      {
         var vnic = FindVnic(info, device) ?? throw NetworkNotFound("virtual network adapter", device);
         if (spec["ip"] != null)
         {
            CheckIp(spec);
         }
         foreach (var field in spec.Where(f => !f.Key.StartsWith("_")).ToList())
         {
            vnic["spec"][field.Key] = field.Value?.DeepClone();
         }
         Refresh(info);
      }

      /// <summary>Removes a VMkernel adapter, with its traffic types.</summary>
      private void RemoveVnic(HostData host, JsonObject info, string device)
      {
         var vnic = FindVnic(info, device) ?? throw NetworkNotFound("virtual network adapter", device);
         List(info, "vnic").Remove(vnic);
         foreach (var config in Items(host.Props["config.virtualNicManagerInfo"]?["netConfig"]).OfType<JsonObject>())
         {
            SelectVnic(host, Text(config["nicType"]), device, false);
         }
         Refresh(info);
      }

      /// <summary>A static address is an IPv4 address with its subnet mask.</summary>
      private static void CheckIp(JsonObject spec)
      {
         var ip = spec["ip"] as JsonObject;
         if (ip != null && Text(ip["dhcp"]) != "true" && ip["ipAddress"] != null
            && (!System.Net.IPAddress.TryParse(Text(ip["ipAddress"]), out _) || !System.Net.IPAddress.TryParse(Text(ip["subnetMask"]) ?? "", out _)))
         {
            throw new VimFaultException("InvalidArgument", "A specified parameter was not correct: nic.ip", ("invalidProperty", WireValue.Str("nic.ip")));
         }
      }

      // ---- physical adapters -------------------------------------------------------------------------

      [Operation("UpdatePhysicalNicLinkSpeed")]
      private WireValue UpdatePhysicalNicLinkSpeed(Ref self, XElement operation, Session session)
      {
         var info = HostNetwork(self).Info;
         var device = (string)operation.Element(Vim + "device");
         var pnic = List(info, "pnic").OfType<JsonObject>().FirstOrDefault(p => Text(p["device"]) == device) ?? throw NetworkNotFound("physical network adapter", device);
         var speed = Json.FromXml(operation.Element(Vim + "linkSpeed")) as JsonObject;
         pnic["spec"]["linkSpeed"] = speed == null ? null : new JsonObject { ["_type"] = "PhysicalNicLinkInfo", ["speedMb"] = long.Parse(Text(speed["speedMb"])), ["duplex"] = Text(speed["duplex"]) == "true" };
         // An adapter set to auto-negotiate (no linkSpeed given) reports a fixed running speed of
         // 10000 Mb at full duplex here, rather than whatever speed the real server would report
         // for its link.
         pnic["linkSpeed"] = pnic["spec"]["linkSpeed"]?.DeepClone() ?? new JsonObject { ["_type"] = "PhysicalNicLinkInfo", ["speedMb"] = 10000L, ["duplex"] = true };
         return null;
      }

      // ---- the network as a whole, DNS, gateway and routes -------------------------------------------

      /// <summary>
      /// Applies a network config: its switches, port groups and VMkernel adapters added, edited or removed, its DNS,
      /// gateway and IPv6 switch; answers the devices of the adapters added.
      /// </summary>
      [Operation("UpdateNetworkConfig")]
      private WireValue UpdateNetworkConfig(Ref self, XElement operation, Session session)
      {
         var (host, info) = HostNetwork(self);
         // The request's changeMode is never read, so each change is applied one by one as in
         // modify mode, where the real server's replace mode sets the host's network to the given
         // config as a whole.
         var config = NetworkSpec(operation, "config", "HostNetworkConfig");
         JsonObject Own(JsonNode spec) => (JsonObject)spec?.DeepClone();
         var added = new List<string>();
         foreach (var change in Items(config["vswitch"]).OfType<JsonObject>())
         {
            var name = Text(change["name"]);
            var spec = Own(change["spec"]) ?? new JsonObject { ["_type"] = "HostVirtualSwitchSpec" };
            switch (Text(change["changeOperation"]))
            {
               case "add": AddSwitch(info, name, spec); break;
               case "remove": RemoveSwitch(info, name); break;
               default: EditSwitch(info, name, spec); break;
            }
         }
         foreach (var change in Items(config["portgroup"]).OfType<JsonObject>())
         {
            var spec = Own(change["spec"]);
            switch (Text(change["changeOperation"]))
            {
               case "add": AddPortgroup(info, spec); break;
               case "remove": RemovePortgroup(info, Text(spec?["name"])); break;
               default: EditPortgroup(info, Text(spec?["name"]), spec); break;
            }
         }
         foreach (var change in Items(config["vnic"]).OfType<JsonObject>())
         {
            var spec = Own(change["spec"]) ?? new JsonObject { ["_type"] = "HostVirtualNicSpec" };
            switch (Text(change["changeOperation"]))
            {
               case "add": added.Add(AddVnic(info, Text(change["portgroup"]), spec)); break;
               case "remove": RemoveVnic(host, info, Text(change["device"])); break;
               default: EditVnic(info, Text(change["device"]), spec); break;
            }
         }
         UpdateProxySwitches(info, config);
         // The config's pnic and routeTableConfig fields are not applied, unlike on the real
         // server: physical adapter speeds change here only through UpdatePhysicalNicLinkSpeed and
         // routes only through UpdateIpRouteTableConfig.
         if (config["dnsConfig"] is JsonObject dns)
         {
            info["dnsConfig"] = dns.DeepClone();
         }
         if (config["ipRouteConfig"] is JsonObject route)
         {
            SetGateway(info, route);
         }
         if (config["ipV6Enabled"] != null)
         {
            info["ipV6Enabled"] = Text(config["ipV6Enabled"]) == "true";
         }
         return new Data("HostNetworkConfigResult").Set("vnicDevice", new Arr("string", added.Select(d => (WireValue)WireValue.Str(d))));
      }

      [Operation("UpdateDnsConfig")]
      private WireValue UpdateDnsConfig(Ref self, XElement operation, Session session)
      {
         var info = HostNetwork(self).Info;
         var dns = NetworkSpec(operation, "config", "HostDnsConfig");
         if (Text(dns["dhcp"]) != "true" && string.IsNullOrEmpty(Text(dns["hostName"])))
         {
            throw new VimFaultException("InvalidArgument", "A specified parameter was not correct: config.hostName", ("invalidProperty", WireValue.Str("config.hostName")));
         }
         info["dnsConfig"] = dns;
         return null;
      }

      [Operation("UpdateIpRouteConfig")]
      private WireValue UpdateIpRouteConfig(Ref self, XElement operation, Session session)
      {
         SetGateway(HostNetwork(self).Info, NetworkSpec(operation, "config", "HostIpRouteConfig"));
         return null;
      }

      /// <summary>The default gateway (an IPv4 address) and its device; the default route of the route table follows it.</summary>
      private static void SetGateway(JsonObject info, JsonObject route)
      {
         var gateway = Text(route["defaultGateway"]);
         if (gateway != null && (!System.Net.IPAddress.TryParse(gateway, out var address) || address.AddressFamily != System.Net.Sockets.AddressFamily.InterNetwork))
         {
            throw new VimFaultException("InvalidArgument", "A specified parameter was not correct: config.defaultGateway", ("invalidProperty", WireValue.Str("config.defaultGateway")));
         }
         info["ipRouteConfig"] = route.DeepClone();
         var table = RouteTable(info);
         var routes = List(table, "ipRoute");
         routes.Where(r => Text(r["network"]) == "0.0.0.0" && Text(r["prefixLength"]) == "0").ToList().ForEach(r => routes.Remove(r));
         if (gateway != null)
         {
            routes.Insert(0, new JsonObject { ["_type"] = "HostIpRouteEntry", ["network"] = "0.0.0.0", ["prefixLength"] = 0L, ["gateway"] = gateway, ["deviceName"] = Text(route["gatewayDevice"]) ?? "vmk0" });
         }
      }

      /// <summary>The host's route table (made when the network holds none).</summary>
      private static JsonObject RouteTable(JsonObject info)
      {
         return info["routeTableInfo"] as JsonObject ?? (JsonObject)(info["routeTableInfo"] = new JsonObject { ["_type"] = "HostIpRouteTableInfo" });
      }

      /// <summary>Adds and removes routes (IPv4 and IPv6); a route is its network and prefix length.</summary>
      [Operation("UpdateIpRouteTableConfig")]
      private WireValue UpdateIpRouteTableConfig(Ref self, XElement operation, Session session)
      {
         var info = HostNetwork(self).Info;
         var config = NetworkSpec(operation, "config", "HostIpRouteTableConfig");
         var table = RouteTable(info);
         foreach (var family in new[] { "ipRoute", "ipv6Route" })
         {
            var routes = List(table, family);
            foreach (var op in Items(config[family]).OfType<JsonObject>())
            {
               var entry = (JsonObject)op["route"];
               var same = routes.FirstOrDefault(r => Text(r["network"]) == Text(entry["network"]) && Text(r["prefixLength"]) == Text(entry["prefixLength"]));
               if (Text(op["changeOperation"]) == "remove")
               {
                  routes.Remove(same ?? throw NetworkNotFound("route", Text(entry["network"]) + "/" + Text(entry["prefixLength"])));
                  continue;
               }
               if (same != null)
               {
                  throw new VimFaultException("AlreadyExists", "The specified key, name, or identifier '" + Text(entry["network"]) + "/" + Text(entry["prefixLength"]) + "' already exists.",
                     ("name", WireValue.Str(Text(entry["network"]))));
               }
               if (!System.Net.IPAddress.TryParse(Text(entry["network"]), out var network) || !System.Net.IPAddress.TryParse(Text(entry["gateway"]), out var gateway)
                  || network.AddressFamily != gateway.AddressFamily)
               {
                  throw new VimFaultException("InvalidArgument", "A specified parameter was not correct: config." + family + ".route", ("invalidProperty", WireValue.Str("config." + family + ".route")));
               }
               entry["deviceName"] = entry["deviceName"]?.DeepClone() ?? Text(info["ipRouteConfig"]?["gatewayDevice"]) ?? "vmk0";
               routes.Add(entry.DeepClone());
            }
         }
         return null;
      }

      // ---- traffic types (the virtual adapter manager) -----------------------------------------------

      [Operation("SelectVnicForNicType", "DeselectVnicForNicType")]
      private WireValue SelectVnicForNicType(Ref self, XElement operation, Session session)
      {
         var host = self?.Type == "HostVirtualNicManager" ? Inventory.Data.Hosts.FirstOrDefault(h => "virtualNicManager-" + h.Id == self.Value) : null;
         var device = (string)operation.Element(Vim + "device");
         if (host == null)
         {
            throw NotFound(self);
         }
         if (FindVnic(HostNetwork(new Ref("HostNetworkSystem", "networkSystem-" + host.Id)).Info, device) == null)
         {
            throw NetworkNotFound("virtual network adapter", device);
         }
         SelectVnic(host, (string)operation.Element(Vim + "nicType"), device, operation.Name.LocalName == "SelectVnicForNicType");
         return null;
      }

      /// <summary>Adds or takes an adapter to or from a traffic type (the host's config.virtualNicManagerInfo; vMotion's also its vMotion system).</summary>
      private void SelectVnic(HostData host, string nicType, string device, bool selected)
      {
         var config = Items(host.Props["config.virtualNicManagerInfo"]?["netConfig"]).OfType<JsonObject>().FirstOrDefault(c => Text(c["nicType"]) == nicType)
            ?? throw new VimFaultException("InvalidArgument", "A specified parameter was not correct: nicType", ("invalidProperty", WireValue.Str("nicType")));
         var key = nicType + "." + VnicKey + device;
         var list = List(config, "selectedVnic");
         list.Where(k => Text(k) == key).ToList().ForEach(k => list.Remove(k));
         if (selected)
         {
            list.Add(key);
         }
         if (nicType == "vmotion" && Inventory.Object(new Ref("HostVMotionSystem", "vmotionSystem-" + host.Id)) is JsonObject vmotion
            && (selected || Text(vmotion["netConfig"]?["selectedVnic"]) == VnicKey + device))
         {
            vmotion["netConfig"] = new JsonObject { ["_type"] = "HostVMotionNetConfig", ["selectedVnic"] = selected ? VnicKey + device : null };
         }
      }

      // ---- helpers -----------------------------------------------------------------------------------

      /// <summary>The host of a network system and its network held in its data; faults for another object or a host whose network is not held.</summary>
      private (HostData Host, JsonObject Info) HostNetwork(Ref self)
      {
         var host = self?.Type == "HostNetworkSystem" ? Inventory.Data.Hosts.FirstOrDefault(h => "networkSystem-" + h.Id == self.Value) : null;
         if (host == null)
         {
            throw NotFound(self);
         }
         return (host, host.Props["config.network"] as JsonObject
            ?? throw new VimFaultException("NotSupported", "The network of host '" + host.Name + "' cannot be changed on this server."));
      }

      /// <summary>A request's spec as JSON with the type of each data object.</summary>
      private static JsonObject NetworkSpec(XElement operation, string name, string type)
      {
         return NetworkTyped(Json.FromXml(operation.Element(Vim + name)) as JsonObject ?? new JsonObject(), type) as JsonObject;
      }

      private static JsonNode NetworkTyped(JsonNode node, string type)
      {
         if (node is JsonObject obj)
         {
            obj["_type"] = (string)obj["_type"] ?? type;
            foreach (var field in obj.ToList())
            {
               if (NetworkFieldTypes.TryGetValue((string)obj["_type"] + "." + field.Key, out var fieldType))
               {
                  if (field.Value is JsonValue && Text(field.Value) == "")
                  {
                     obj[field.Key] = new JsonObject { ["_type"] = fieldType };
                  }
                  foreach (var item in Items(obj[field.Key]))
                  {
                     NetworkTyped(item, fieldType);
                  }
               }
            }
         }
         return node;
      }

      /// <summary>
      /// Brings what the network derives up to date: each switch's key, ports, MTU, port group keys and physical adapter
      /// keys, each port group's key, switch and computed policy (the switch's with the port group's own over it), each
      /// adapter's key.
      /// </summary>
      private static void Refresh(JsonObject info)
      {
         foreach (var vswitch in List(info, "vswitch").OfType<JsonObject>())
         {
            var name = Text(vswitch["name"]);
            vswitch["key"] = SwitchKey + name;
            vswitch["numPorts"] = long.Parse(Text(vswitch["spec"]["numPorts"]));
            // Available ports are always the switch's ports less 8, whatever is connected, where
            // the real server's count drops as ports come into use.
            vswitch["numPortsAvailable"] = long.Parse(Text(vswitch["spec"]["numPorts"])) - 8;
            vswitch["mtu"] = long.Parse(Text(vswitch["spec"]["mtu"]));
            vswitch["portgroup"] = new JsonArray(List(info, "portgroup").Where(g => Text(g["spec"]["vswitchName"]) == name).Select(g => (JsonNode)(PortgroupKey + Text(g["spec"]["name"]))).ToArray());
            vswitch["pnic"] = new JsonArray(Items(vswitch["spec"]["bridge"]?["nicDevice"]).Select(n => (JsonNode)(PnicKey + Text(n))).ToArray());
         }
         foreach (var portgroup in List(info, "portgroup").OfType<JsonObject>())
         {
            var vswitch = FindSwitch(info, Text(portgroup["spec"]["vswitchName"]));
            portgroup["key"] = PortgroupKey + Text(portgroup["spec"]["name"]);
            portgroup["vswitch"] = SwitchKey + Text(vswitch["name"]);
            portgroup["computedPolicy"] = Merge(vswitch["spec"]["policy"], portgroup["spec"]["policy"]);
         }
         foreach (var vnic in List(info, "vnic").OfType<JsonObject>())
         {
            vnic["key"] = VnicKey + Text(vnic["device"]);
         }
      }

      /// <summary>
      /// A copy of <paramref name="under"/> with the fields <paramref name="over"/> sets put over it; a NIC order is taken
      /// whole (an adapter it does not name is unused).
      /// </summary>
      private static JsonNode Merge(JsonNode under, JsonNode over)
      {
         var merged = under?.DeepClone();
         if (!(merged is JsonObject target) || !(over is JsonObject source) || (string)source["_type"] == "HostNicOrderPolicy")
         {
            return over?.DeepClone() ?? merged;
         }
         foreach (var field in source.Where(f => !f.Key.StartsWith("_") && f.Value != null))
         {
            target[field.Key] = Merge(target[field.Key], field.Value);
         }
         return target;
      }

      private static JsonObject FindSwitch(JsonObject info, string name)
      {
         return List(info, "vswitch").OfType<JsonObject>().FirstOrDefault(v => Text(v["name"]) == name);
      }

      private static JsonObject FindPortgroup(JsonObject info, string name)
      {
         return List(info, "portgroup").OfType<JsonObject>().FirstOrDefault(g => Text(g["spec"]?["name"]) == name);
      }

      private static JsonObject FindVnic(JsonObject info, string device)
      {
         return List(info, "vnic").OfType<JsonObject>().FirstOrDefault(n => Text(n["device"]) == device);
      }

      private static VimFaultException NetworkNotFound(string what, string name)
      {
         return new VimFaultException("NotFound", "The " + what + " '" + name + "' was not found.");
      }

      /// <summary>The array a field holds (made one when it holds a single item or nothing).</summary>
      private static JsonArray List(JsonObject owner, string name)
      {
         if (!(owner[name] is JsonArray list))
         {
            list = new JsonArray(Items(owner[name]).Select(i => i?.DeepClone()).ToArray());
            owner[name] = list;
         }
         return list;
      }

      /// <summary>The items of a field: those of an array (also an _arrayOf's), a single value alone, none for null.</summary>
      private static IEnumerable<JsonNode> Items(JsonNode node)
      {
         node = node is JsonObject wrapped && wrapped["_arrayOf"] != null ? wrapped["items"] : node;
         return node is JsonArray array ? array.Where(i => i != null).ToList() : node == null ? Enumerable.Empty<JsonNode>() : new[] { node };
      }

      /// <summary>A value's text (a number or flag as the wire writes it); null for null.</summary>
      private static string Text(JsonNode node)
      {
         return node == null ? null : node is JsonValue value && value.TryGetValue(out string text) ? text : node.ToJsonString();
      }
   }
}
