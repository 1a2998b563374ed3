// Stands in for the cloud (CI) server's vApp networks and the VMs' network connections: the query service's
// vAppNetwork records, the networks (and the organization VDC networks) and their entities, a vApp's networkConfigSection and a VM's
// networkConnectionSection, read and replaced.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace CiServer
{
   public sealed partial class CloudApi
   {
      #region vApp networks and the VMs' network connections

      private const string NetworkConfigMedia = MediaPrefix + "networkConfigSection+xml";
      private const string NetworkConnectionMedia = MediaPrefix + "networkConnectionSection+xml";

      /// <summary>
      /// The vApp networks' calls: GET network/&lt;id&gt; and the entity of a vApp network, GET and PUT
      /// vApp/vapp-&lt;id&gt;/networkConfigSection (the PUT's NetworkConfig list becomes the vApp's networks) and
      /// GET and PUT vApp/vm-&lt;id&gt;/networkConnectionSection (the PUT's connections become the VM's NICs).
      /// </summary>
      private ApiResponse NetworkCall(ApiRequest request, UserEntry user, string[] segments, string api)
      {
         if (request.Method == "GET" && segments.Length == 2 && (segments[0] == "network" || segments[0] == "entity"))
         {
            string id = segments[1].Substring(segments[1].LastIndexOf(':') + 1);
            var (owner, network) = FindVAppNetwork(id);
            OrgVdcNetworkEntry vdcNetwork = _inventory.OrgVdcNetworks.FirstOrDefault(n => SameName(n.Id, id));
            if (vdcNetwork != null && (segments[0] == "network" || segments[1].StartsWith("urn:vcloud:network:", StringComparison.OrdinalIgnoreCase)))
            {
               return !InOrg(user, vdcNetwork.Org) ? NotFound(request) : segments[0] == "network" ? Ok(OrgVdcNetworkMedia, OrgVdcNetworkElement(vdcNetwork, api))
                  : Ok(EntityMedia, new XElement(VCloud + "Entity", new XAttribute("name", vdcNetwork.Name), new XAttribute("id", segments[1]),
                     new XAttribute("type", EntityMedia), new XAttribute("href", api + "entity/" + segments[1]),
                     Link("alternate", OrgVdcNetworkMedia, api + "network/" + vdcNetwork.Id)));
            }
            if (network == null || (segments[0] == "entity" && !segments[1].StartsWith("urn:vcloud:network:", StringComparison.OrdinalIgnoreCase)))
            {
               return null;
            }
            if (!InOrg(user, owner.Org))
            {
               return NotFound(request);
            }
            return segments[0] == "network" ? Ok(MediaPrefix + "vAppNetwork+xml", VAppNetworkElement(owner, network, api))
               : Ok(EntityMedia, new XElement(VCloud + "Entity", new XAttribute("name", network.Name), new XAttribute("id", segments[1]),
                  new XAttribute("type", EntityMedia), new XAttribute("href", api + "entity/" + segments[1]),
                  Link("alternate", MediaPrefix + "vAppNetwork+xml", api + "network/" + network.Id)));
         }
         if (segments.Length != 3 || segments[0] != "vApp" || (segments[2] != "networkConfigSection" && segments[2] != "networkConnectionSection"))
         {
            return null;
         }
         var (vApp, vm, _) = FindVAppOrVm(segments[1]);
         if (vApp == null || !InOrg(user, vApp.Org) || (segments[2] == "networkConfigSection") != (vm == null))
         {
            return NotFound(request);
         }
         if (request.Method == "GET")
         {
            return vm == null ? Ok(NetworkConfigMedia, NetworkConfigSection(vApp, api))
               : Ok(NetworkConnectionMedia, NetworkConnectionSection(vm, api + "vApp/vm-" + vm.Id + "/networkConnectionSection/"));
         }
         if (request.Method != "PUT")
         {
            return Error(405, "METHOD_NOT_ALLOWED", "The operation " + request.Method + " is not supported on " + request.Path + ".");
         }
         XElement body = ParseBody(request);
         IEnumerable<XElement> items = (body?.Elements() ?? Enumerable.Empty<XElement>())
            .Where(e => e.Name.LocalName == (vm == null ? "NetworkConfig" : "NetworkConnection"));
         lock (_inventory)
         {
            if (vm == null)
            {
               var networks = new List<VAppNetworkEntry>();
               foreach (XElement item in items)
               {
                  XElement configuration = Child(item, "Configuration");
                  XElement scope = Child(Child(configuration, "IpScopes"), "IpScope") ?? Child(configuration, "IpScope");
                  string name = (string)item.Attribute("networkName");
                  string parent = (string)Child(configuration, "ParentNetwork")?.Attribute("href") ?? "";
                  OrgNetworkEntry parentNetwork = _inventory.FindOrgNetwork(parent.Substring(parent.LastIndexOf('/') + 1));
                  OrgVdcNetworkEntry parentVdcNetwork = _inventory.OrgVdcNetworks.FirstOrDefault(n => SameName(n.Id, parent.Substring(parent.LastIndexOf('/') + 1)));
                  if (string.IsNullOrEmpty(name) || (parent.Length > 0 && !SameName(parentNetwork?.Org ?? parentVdcNetwork?.Org, vApp.Org)))
                  {
                     return Error(400, "BAD_REQUEST", "The network configuration of " + (name ?? "a network") + " is not valid.");
                  }
                  networks.Add(new VAppNetworkEntry
                  {
                     Id = vApp.Networks.FirstOrDefault(n => SameName(n.Name, name))?.Id ?? Guid.NewGuid().ToString(),
                     Name = name,
                     Description = (string)Child(item, "Description"),
                     FenceMode = (string)Child(configuration, "FenceMode") ?? "isolated",
                     ParentNetwork = parentNetwork?.Name ?? parentVdcNetwork?.Name,
                     IsInherited = "true".Equals((string)Child(scope, "IsInherited"), StringComparison.OrdinalIgnoreCase),
                     Gateway = (string)Child(scope, "Gateway"),
                     Netmask = (string)Child(scope, "Netmask"),
                     Dns1 = (string)Child(scope, "Dns1"),
                     Dns2 = (string)Child(scope, "Dns2"),
                     DnsSuffix = (string)Child(scope, "DnsSuffix"),
                     IpRanges = IpRangesOf(scope),
                     NatEnabled = FeatureEnabled(configuration, "NatServiceType"),
                     FirewallEnabled = FeatureEnabled(configuration, "FirewallServiceType"),
                  });
               }
               VmEntry connected = vApp.Vms.FirstOrDefault(m => m.Nics.Any(n => n.Network != "none" && !networks.Any(k => SameName(k.Name, n.Network))));
               if (connected != null)
               {
                  return Error(400, "BAD_REQUEST", "A network the VM " + connected.Name + " is connected to cannot be removed.");
               }
               vApp.Networks = networks;
            }
            else
            {
               var nics = new List<NicEntry>();
               foreach (XElement item in items.OrderBy(i => (int?)Child(i, "NetworkConnectionIndex") ?? 0))
               {
                  string network = (string)item.Attribute("network") ?? "none";
                  if (network != "none" && !vApp.Networks.Any(n => SameName(n.Name, network)))
                  {
                     return Error(400, "BAD_REQUEST", "The vApp " + vApp.Name + " has no network named " + network + ".");
                  }
                  string mac = (string)Child(item, "MACAddress");
                  nics.Add(new NicEntry
                  {
                     Network = network,
                     Connected = !"false".Equals((string)Child(item, "IsConnected"), StringComparison.OrdinalIgnoreCase),
                     IpAddress = (string)Child(item, "IpAddress"),
                     AllocationMode = (string)Child(item, "IpAddressAllocationMode") ?? "NONE",
                     MacAddress = string.IsNullOrEmpty(mac) ? NewMac() : mac,
                  });
               }
               vm.Nics = nics;
            }
         }
         // The inventory is already changed when this reply goes out, so the returned task only
         // reports the change; vCloud Director instead makes the change while that task runs.
         return Accepted(NewTask(user, vm == null ? "vdcUpdateVapp" : "vappUpdateVm", "Updated the networks of " + (vm == null ? vApp.Name : vm.Name),
            vm == null ? vApp.Name : vm.Name, api + "vApp/" + segments[1], vm == null ? VAppMedia : VmMedia), api);
      }

      private (VAppEntry VApp, VAppNetworkEntry Network) FindVAppNetwork(string id)
      {
         foreach (VAppEntry vApp in _inventory.VApps)
         {
            VAppNetworkEntry network = vApp.Networks.FirstOrDefault(n => SameName(n.Id, id));
            if (network != null)
            {
               return (vApp, network);
            }
         }
         return (null, null);
      }

      /// <summary>A vApp network's Configuration: its IP scope, parent network and fence mode.</summary>
      private XElement NetworkConfiguration(VAppEntry vApp, VAppNetworkEntry network, string api)
      {
         var scope = new XElement(VCloud + "IpScope",
            new XElement(VCloud + "IsInherited", network.IsInherited ? "true" : "false"),
            network.Gateway != null ? new XElement(VCloud + "Gateway", network.Gateway) : null,
            network.Netmask != null ? new XElement(VCloud + "Netmask", network.Netmask) : null,
            network.Dns1 != null ? new XElement(VCloud + "Dns1", network.Dns1) : null,
            network.Dns2 != null ? new XElement(VCloud + "Dns2", network.Dns2) : null,
            network.DnsSuffix != null ? new XElement(VCloud + "DnsSuffix", network.DnsSuffix) : null,
            IpRangesElement(network.IpRanges));
         var configuration = new XElement(VCloud + "Configuration", new XElement(VCloud + "IpScopes", scope));
         OrgNetworkEntry parent = _inventory.OrgNetworks.FirstOrDefault(n => SameName(n.Name, network.ParentNetwork) && SameName(n.Org, vApp.Org));
         OrgVdcNetworkEntry vdcParent = _inventory.OrgVdcNetworks.FirstOrDefault(n => SameName(n.Name, network.ParentNetwork) && SameName(n.Org, vApp.Org));
         if (parent != null || vdcParent != null)
         {
            configuration.Add(new XElement(VCloud + "ParentNetwork", new XAttribute("type", parent != null ? NetworkMedia : OrgVdcNetworkMedia),
               new XAttribute("name", network.ParentNetwork), new XAttribute("href", api + "network/" + (parent?.Id ?? vdcParent.Id))));
         }
         configuration.Add(new XElement(VCloud + "FenceMode", network.FenceMode ?? "isolated"),
            Feature("FirewallServiceType", network.FirewallEnabled), Feature("NatServiceType", network.NatEnabled));
         return configuration;
      }

      /// <summary>The ranges "first - last" of an IpScope's IpRanges.</summary>
      private static List<string> IpRangesOf(XElement scope)
      {
         return (Child(scope, "IpRanges")?.Elements() ?? Enumerable.Empty<XElement>()).Where(r => r.Name.LocalName == "IpRange")
            .Select(r => (string)Child(r, "StartAddress") + " - " + (string)Child(r, "EndAddress")).ToList();
      }

      /// <summary>The IpRanges of an IpScope, from ranges "first - last"; null for none.</summary>
      private static XElement IpRangesElement(List<string> ranges)
      {
         return ranges == null || ranges.Count == 0 ? null : new XElement(VCloud + "IpRanges", ranges.Select(r => r.Split(" - ")).Select(r =>
            new XElement(VCloud + "IpRange", new XElement(VCloud + "StartAddress", r[0]), new XElement(VCloud + "EndAddress", r[r.Length - 1]))));
      }

      /// <summary>Whether the Configuration's network service (Features) of that type, such as NatServiceType, is on.</summary>
      private static bool FeatureEnabled(XElement configuration, string type)
      {
         XElement feature = configuration?.Elements().LastOrDefault(e => e.Name.LocalName == "Features"
            && ((string)e.Attribute(Xsi + "type") ?? "").EndsWith(type, StringComparison.Ordinal));
         return "true".Equals((string)Child(feature, "IsEnabled"), StringComparison.OrdinalIgnoreCase);
      }

      /// <summary>A network service (Features) of that type, on or off.</summary>
      private static XElement Feature(string type, bool enabled)
      {
         return new XElement(VCloud + "Features", new XAttribute(XNamespace.Xmlns + "vc", VCloud), new XAttribute(XNamespace.Xmlns + "xsi", Xsi),
            new XAttribute(Xsi + "type", "vc:" + type), new XElement(VCloud + "IsEnabled", enabled ? "true" : "false"));
      }

      private XElement VAppNetworkElement(VAppEntry vApp, VAppNetworkEntry network, string api)
      {
         return new XElement(VCloud + "VAppNetwork", new XAttribute("name", network.Name), new XAttribute("id", "urn:vcloud:network:" + network.Id),
            new XAttribute("type", MediaPrefix + "vAppNetwork+xml"), new XAttribute("href", api + "network/" + network.Id),
            Link("up", VAppMedia, api + "vApp/vapp-" + vApp.Id, vApp.Name),
            new XElement(VCloud + "Description", network.Description ?? ""),
            NetworkConfiguration(vApp, network, api));
      }

      private XElement NetworkConfigSection(VAppEntry vApp, string api)
      {
         return new XElement(VCloud + "NetworkConfigSection",
            new XAttribute(XNamespace.Xmlns + "ovf", Ovf), new XAttribute(Ovf + "required", "false"),
            new XAttribute("type", NetworkConfigMedia), new XAttribute("href", api + "vApp/vapp-" + vApp.Id + "/networkConfigSection/"),
            new XElement(Ovf + "Info", "The configuration parameters for logical networks"),
            vApp.Networks.Select(n => new XElement(VCloud + "NetworkConfig", new XAttribute("networkName", n.Name),
               new XElement(VCloud + "Description", n.Description ?? ""),
               NetworkConfiguration(vApp, n, api),
               new XElement(VCloud + "IsDeployed", vApp.Deployed ? "true" : "false"))));
      }

      private Dictionary<string, string> VAppNetworkRecord(VAppEntry vApp, VAppNetworkEntry network, string api, bool ids)
      {
         var record = new Dictionary<string, string>
         {
            { "name", network.Name },
            { "vApp", api + "vApp/vapp-" + vApp.Id },
            { "vAppName", vApp.Name },
            { "isIpScopeInherited", network.IsInherited ? "true" : "false" },
            { "gateway", network.Gateway ?? "" },
            { "netmask", network.Netmask ?? "" },
            { "dns1", network.Dns1 ?? "" },
            { "dns2", network.Dns2 ?? "" },
            { "dnsSuffix", network.DnsSuffix ?? "" },
            { "isBusy", "false" },
            { "isLinked", network.ParentNetwork != null ? "true" : "false" },
            { "linkNetworkName", network.ParentNetwork ?? "" },
            { "href", api + "network/" + network.Id },
         };
         if (ids)
         {
            record["id"] = "urn:vcloud:network:" + network.Id;
         }
         return record;
      }

      #endregion
   }
}
