// Stands in for the cloud (CI) server's REST API as an organization user works with it: new vApps (composed empty
// or instantiated from a template), their changes (name, description, owner) and removal; the power actions of vApps
// and VMs (power/action/powerOn, powerOff, reset, reboot, shutdown, suspend, and undeploy with the suspend and
// shutdown actions); vApp templates (captured from vApps into a catalog, renamed, removed with their catalog items)
// and their VMs (listed by the query service, added to vApps by recomposing them); the vApps' start rules
// (startupSection); the sharing of vApps and catalogs (controlAccess); the vApps' networks (query records, the
// networks, networkConfigSection) and the VMs' network connections (networkConnectionSection). Each change is made
// to the inventory at once and answered with a task that has already succeeded.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace CiServer
{
   public sealed partial class CloudApi
   {
      private static readonly XNamespace Ovf = "http://schemas.dmtf.org/ovf/envelope/1";

      /// <summary>The tenant calls this part answers; null hands the request on to the rest of the API.</summary>
      private ApiResponse HandleTenant(ApiRequest request, UserEntry user, string path, string api)
      {
         string[] segments = path.Split('/');
         if (request.Method == "POST" && segments.Length == 5 && segments[0] == "vApp" && segments[2] == "power" && segments[3] == "action")
         {
            return Power(request, user, segments[1], segments[4], false, api);
         }
         if (request.Method == "POST" && segments.Length == 4 && segments[0] == "vApp" && segments[2] == "action" && segments[3] == "undeploy")
         {
            string action = (string)Child(ParseBody(request), "UndeployPowerAction");
            if (action == "suspend" || action == "shutdown")
            {
               return Power(request, user, segments[1], action, true, api);
            }
         }
         if (request.Method == "POST" && segments.Length == 4 && segments[0] == "vdc" && segments[2] == "action"
             && (segments[3] == "composeVApp" || segments[3] == "instantiateVAppTemplate"))
         {
            return NewVApp(request, user, segments[1], segments[3] == "composeVApp", api);
         }
         if ((segments.Length == 2 || (segments.Length == 3 && segments[2] == "owner")) && segments[0] == "vApp"
             && segments[1].StartsWith("vapp-", StringComparison.Ordinal) && (request.Method == "PUT" || request.Method == "DELETE"))
         {
            return ChangeVApp(request, user, segments, api);
         }
         if (request.Method == "POST" && segments.Length == 4 && segments[0] == "vdc" && segments[2] == "action" && segments[3] == "captureVApp")
         {
            return CaptureVApp(request, user, segments[1], api);
         }
         if (request.Method == "POST" && segments.Length == 3 && segments[0] == "catalog" && segments[2] == "catalogItems")
         {
            return AddCatalogItem(request, user, segments[1], api);
         }
         if (segments.Length == 2 && segments[0] == "vAppTemplate" && segments[1].StartsWith("vappTemplate-", StringComparison.Ordinal)
             && (request.Method == "PUT" || request.Method == "DELETE"))
         {
            return ChangeTemplate(request, user, segments[1].Substring("vappTemplate-".Length), api);
         }
         if (request.Method == "DELETE" && segments.Length == 2 && segments[0] == "catalogItem")
         {
            CatalogEntry holder = _inventory.Catalogs.FirstOrDefault(c => InOrg(user, c.Org) && c.Items.Any(i => SameName(i.Id, segments[1])));
            if (holder == null)
            {
               return NotFound(request);
            }
            lock (_inventory)
            {
               holder.Items.RemoveAll(i => SameName(i.Id, segments[1]));
            }
            return new ApiResponse(204, null, null);
         }
         if (request.Method == "GET" && segments.Length == 2 && segments[0] == "vAppTemplate" && segments[1].StartsWith("vm-", StringComparison.Ordinal))
         {
            var (catalog, item, vm) = FindTemplateVm(segments[1].Substring(3));
            return vm == null || !CanSee(user, catalog) ? NotFound(request) : Ok(TemplateMedia, TemplateVmElement(catalog, item, vm, api));
         }
         if (request.Method == "POST" && segments.Length == 4 && segments[0] == "vApp" && segments[2] == "action" && segments[3] == "recomposeVApp")
         {
            return RecomposeVApp(request, user, segments[1], api);
         }
         ApiResponse life = VAppLifeCall(request, user, segments, api);
         if (life != null)
         {
            return life;
         }
         ApiResponse network = NetworkCall(request, user, segments, api);
         if (network != null)
         {
            return network;
         }
         if (segments.Length == 3 && segments[0] == "vApp" && segments[1].StartsWith("vapp-", StringComparison.Ordinal) && segments[2] == "startupSection")
         {
            return StartupSectionCall(request, user, segments[1].Substring(5), api);
         }
         if (segments.Length >= 3 && segments[0] == "vApp" && segments[1].StartsWith("vapp-", StringComparison.Ordinal)
             && string.Join("/", segments.Skip(2)) == (request.Method == "GET" ? "controlAccess" : "action/controlAccess"))
         {
            VAppEntry vApp = _inventory.FindVApp(segments[1].Substring(5));
            return vApp == null || !InOrg(user, vApp.Org) ? NotFound(request)
               : ControlAccessCall(request, vApp.Org, () => (vApp.SharedToEveryone, vApp.EveryoneAccessLevel, vApp.AccessSettings),
                  (shared, level) => { vApp.SharedToEveryone = shared; vApp.EveryoneAccessLevel = level; }, api);
         }
         if (segments.Length >= 5 && segments[0] == "org" && segments[2] == "catalog"
             && string.Join("/", segments.Skip(4)) == (request.Method == "GET" ? "controlAccess" : "action/controlAccess"))
         {
            CatalogEntry catalog = _inventory.FindCatalog(segments[3]);
            OrgEntry org = _inventory.FindOrg(segments[1]);
            return catalog == null || org == null || !SameName(org.Name, catalog.Org) || !InOrg(user, catalog.Org) ? NotFound(request)
               : ControlAccessCall(request, catalog.Org, () => (catalog.Shared, catalog.EveryoneAccessLevel, catalog.AccessSettings),
                  (shared, level) => { catalog.Shared = shared; catalog.EveryoneAccessLevel = level; }, api);
         }
         return null;
      }

      #region Access control

      /// <summary>
      /// GET .../controlAccess (the entity's sharing: to everyone in its organization, and to single users) and
      /// POST .../action/controlAccess (the whole sharing replaced by the one sent, which is answered).
      /// </summary>
      private ApiResponse ControlAccessCall(ApiRequest request, string org, Func<(bool Shared, string Level, List<AccessEntry> Settings)> read,
         Action<bool, string> write, string api)
      {
         if (request.Method == "POST")
         {
            XElement body = ParseBody(request);
            var settings = new List<AccessEntry>();
            foreach (XElement setting in (Child(body, "AccessSettings")?.Elements() ?? Enumerable.Empty<XElement>()))
            {
               string subject = (string)Child(setting, "Subject")?.Attribute("href") ?? "";
               UserEntry seen = _inventory.FindUserById(subject.Substring(subject.LastIndexOf('/') + 1));
               if (seen == null || !SameName(seen.Org, org))
               {
                  return Error(400, "BAD_REQUEST", "The subject " + subject + " is not a user of the organization " + org + ".");
               }
               settings.Add(new AccessEntry { User = seen.Name, AccessLevel = (string)Child(setting, "AccessLevel") });
            }
            lock (_inventory)
            {
               write("true".Equals((string)Child(body, "IsSharedToEveryone"), StringComparison.OrdinalIgnoreCase),
                  (string)Child(body, "EveryoneAccessLevel") ?? "ReadOnly");
               List<AccessEntry> kept = read().Settings;
               kept.Clear();
               kept.AddRange(settings);
            }
         }
         else if (request.Method != "GET")
         {
            return Error(405, "METHOD_NOT_ALLOWED", "The operation " + request.Method + " is not supported on " + request.Path + ".");
         }
         var (shared, level, entries) = read();
         var element = new XElement(VCloud + "ControlAccessParams", new XAttribute("type", ControlAccessMedia),
            new XElement(VCloud + "IsSharedToEveryone", shared ? "true" : "false"));
         if (shared)
         {
            element.Add(new XElement(VCloud + "EveryoneAccessLevel", level ?? "ReadOnly"));
         }
         if (entries.Count > 0)
         {
            element.Add(new XElement(VCloud + "AccessSettings", entries.Select(e =>
            {
               UserEntry seen = _inventory.FindUserByName(e.User, org);
               return new XElement(VCloud + "AccessSetting",
                  new XElement(VCloud + "Subject", new XAttribute("type", UserMedia), new XAttribute("name", e.User),
                     new XAttribute("href", api + "admin/user/" + seen?.Id)),
                  new XElement(VCloud + "AccessLevel", e.AccessLevel));
            })));
         }
         return Ok(ControlAccessMedia, element);
      }

      #endregion

      /// <summary>The sections a vApp carries: its networks and start rules.</summary>
      private IEnumerable<XElement> TenantSections(VAppEntry vApp, string api)
      {
         yield return NetworkConfigSection(vApp, api);
         yield return LeaseSettingsSection(vApp, api);
         yield return StartupSection(vApp, api);
      }

      #region Leases, suspended state and copies of vApps

      private const string LeaseMedia = MediaPrefix + "leaseSettingsSection+xml";

      private static XElement LeaseSettingsSection(VAppEntry vApp, string api)
      {
         return new XElement(VCloud + "LeaseSettingsSection",
            new XAttribute(XNamespace.Xmlns + "ovf", Ovf), new XAttribute(Ovf + "required", "false"),
            new XAttribute("type", LeaseMedia), new XAttribute("href", api + "vApp/vapp-" + vApp.Id + "/leaseSettingsSection/"),
            new XElement(Ovf + "Info", "Lease settings section"),
            new XElement(VCloud + "DeploymentLeaseInSeconds", vApp.RuntimeLeaseSeconds),
            new XElement(VCloud + "StorageLeaseInSeconds", vApp.StorageLeaseSeconds));
      }

      /// <summary>
      /// GET and PUT vApp/vapp-&lt;id&gt;/leaseSettingsSection, POST .../action/discardSuspendedState (the suspended
      /// VMs are powered off) and POST vdc/&lt;id&gt;/action/cloneVApp (a copy of the source vApp's VMs and networks).
      /// </summary>
      private ApiResponse VAppLifeCall(ApiRequest request, UserEntry user, string[] segments, string api)
      {
         if (request.Method == "POST" && segments.Length == 4 && segments[0] == "vdc" && segments[2] == "action" && segments[3] == "cloneVApp")
         {
            XElement body = ParseBody(request);
            string source = (string)Child(body, "Source")?.Attribute("href") ?? "";
            VAppEntry original = _inventory.FindVApp(source.Substring(source.LastIndexOf("vapp-", StringComparison.Ordinal) + 5));
            if (original == null || !InOrg(user, original.Org))
            {
               return Error(400, "BAD_REQUEST", "The source " + source + " is not a vApp.");
            }
            ApiResponse made = NewVApp(request, user, segments[1], true, api, "vdcCopyVapp");
            VAppEntry copy = _inventory.VApps.LastOrDefault(v => SameName(v.Name, (string)body.Attribute("name")));
            if (made.Status == 201 && copy != null)
            {
               lock (_inventory)
               {
                  copy.Vms.AddRange(original.Vms.Select(CopyVm));
                  copy.Networks.AddRange(original.Networks.Select(n => new VAppNetworkEntry { Id = Guid.NewGuid().ToString(), Name = n.Name,
                     Description = n.Description, FenceMode = n.FenceMode, ParentNetwork = n.ParentNetwork, IsInherited = n.IsInherited,
                     Gateway = n.Gateway, Netmask = n.Netmask, Dns1 = n.Dns1, Dns2 = n.Dns2, DnsSuffix = n.DnsSuffix }));
               }
            }
            return made;
         }
         if (segments.Length < 3 || segments[0] != "vApp" || !segments[1].StartsWith("vapp-", StringComparison.Ordinal))
         {
            return null;
         }
         string rest = string.Join("/", segments.Skip(2));
         if (rest != "leaseSettingsSection" && !(rest == "action/discardSuspendedState" && request.Method == "POST"))
         {
            return null;
         }
         VAppEntry vApp = _inventory.FindVApp(segments[1].Substring(5));
         if (vApp == null || !InOrg(user, vApp.Org))
         {
            return NotFound(request);
         }
         if (rest == "action/discardSuspendedState")
         {
            lock (_inventory)
            {
               if (!vApp.Vms.Any(m => m.Status == 3))
               {
                  return Error(400, "BAD_REQUEST", "The vApp " + vApp.Name + " has no suspended VM.");
               }
               vApp.Vms.Where(m => m.Status == 3).ToList().ForEach(m => m.Status = 8);
               vApp.Status = vApp.Vms.All(m => m.Status == vApp.Vms[0].Status) ? vApp.Vms[0].Status : 10;
            }
            return Accepted(NewTask(user, "vappDiscardSuspendedState", "Discarded the suspended state of vApp " + vApp.Name, vApp.Name,
               api + "vApp/vapp-" + vApp.Id, VAppMedia), api);
         }
         if (request.Method == "PUT")
         {
            XElement body = ParseBody(request);
            lock (_inventory)
            {
               vApp.RuntimeLeaseSeconds = (int?)Child(body, "DeploymentLeaseInSeconds") ?? vApp.RuntimeLeaseSeconds;
               vApp.StorageLeaseSeconds = (int?)Child(body, "StorageLeaseInSeconds") ?? vApp.StorageLeaseSeconds;
            }
            return Accepted(NewTask(user, "vdcUpdateVapp", "Updated the leases of vApp " + vApp.Name, vApp.Name,
               api + "vApp/vapp-" + vApp.Id, VAppMedia), api);
         }
         return request.Method == "GET" ? Ok(LeaseMedia, LeaseSettingsSection(vApp, api))
            : Error(405, "METHOD_NOT_ALLOWED", "The operation " + request.Method + " is not supported on " + request.Path + ".");
      }

      #endregion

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
                  if (string.IsNullOrEmpty(name) || (parent.Length > 0 && (parentNetwork == null || !SameName(parentNetwork.Org, vApp.Org))))
                  {
                     return Error(400, "BAD_REQUEST", "The network configuration of " + (name ?? "a network") + " is not valid.");
                  }
                  networks.Add(new VAppNetworkEntry
                  {
                     Id = vApp.Networks.FirstOrDefault(n => SameName(n.Name, name))?.Id ?? Guid.NewGuid().ToString(),
                     Name = name,
                     Description = (string)Child(item, "Description"),
                     FenceMode = (string)Child(configuration, "FenceMode") ?? "isolated",
                     ParentNetwork = parentNetwork?.Name,
                     IsInherited = "true".Equals((string)Child(scope, "IsInherited"), StringComparison.OrdinalIgnoreCase),
                     Gateway = (string)Child(scope, "Gateway"),
                     Netmask = (string)Child(scope, "Netmask"),
                     Dns1 = (string)Child(scope, "Dns1"),
                     Dns2 = (string)Child(scope, "Dns2"),
                     DnsSuffix = (string)Child(scope, "DnsSuffix"),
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
                     MacAddress = string.IsNullOrEmpty(mac) ? "00:50:56:" + Guid.NewGuid().ToString("N").Substring(0, 6).ToUpperInvariant().Insert(4, ":").Insert(2, ":") : mac,
                  });
               }
               vm.Nics = nics;
            }
         }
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
            network.DnsSuffix != null ? new XElement(VCloud + "DnsSuffix", network.DnsSuffix) : null);
         var configuration = new XElement(VCloud + "Configuration", new XElement(VCloud + "IpScopes", scope));
         OrgNetworkEntry parent = _inventory.OrgNetworks.FirstOrDefault(n => SameName(n.Name, network.ParentNetwork) && SameName(n.Org, vApp.Org));
         if (parent != null)
         {
            configuration.Add(new XElement(VCloud + "ParentNetwork", new XAttribute("type", NetworkMedia), new XAttribute("name", parent.Name),
               new XAttribute("href", api + "network/" + parent.Id)));
         }
         configuration.Add(new XElement(VCloud + "FenceMode", network.FenceMode ?? "isolated"));
         return configuration;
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

      #region Start rules

      /// <summary>The vApp's start rules, one Item per VM (by name) with its group, actions and delays.</summary>
      private static XElement StartupSection(VAppEntry vApp, string api)
      {
         return new XElement(Ovf + "StartupSection",
            new XAttribute(XNamespace.Xmlns + "vcloud", VCloud), new XAttribute(XNamespace.Xmlns + "ovf", Ovf),
            new XAttribute(VCloud + "type", MediaPrefix + "startupSection+xml"),
            new XAttribute(VCloud + "href", api + "vApp/vapp-" + vApp.Id + "/startupSection/"),
            new XElement(Ovf + "Info", "VApp startup section"),
            vApp.Vms.Select(m => new XElement(Ovf + "Item", new XAttribute(Ovf + "id", m.Name), new XAttribute(Ovf + "order", m.StartOrder),
               new XAttribute(Ovf + "startAction", m.StartAction ?? "powerOn"), new XAttribute(Ovf + "startDelay", m.StartDelay),
               new XAttribute(Ovf + "stopAction", m.StopAction ?? "powerOff"), new XAttribute(Ovf + "stopDelay", m.StopDelay))));
      }

      /// <summary>GET and PUT vApp/vapp-&lt;id&gt;/startupSection: the PUT's items set the rules of the VMs they name.</summary>
      private ApiResponse StartupSectionCall(ApiRequest request, UserEntry user, string vAppId, string api)
      {
         VAppEntry vApp = _inventory.FindVApp(vAppId);
         if (vApp == null || !InOrg(user, vApp.Org))
         {
            return NotFound(request);
         }
         if (request.Method == "GET")
         {
            return Ok(MediaPrefix + "startupSection+xml", StartupSection(vApp, api));
         }
         if (request.Method != "PUT")
         {
            return Error(405, "METHOD_NOT_ALLOWED", "The operation " + request.Method + " is not supported on " + request.Path + ".");
         }
         XElement body = ParseBody(request);
         lock (_inventory)
         {
            foreach (XElement item in (body?.Elements() ?? Enumerable.Empty<XElement>()).Where(e => e.Name.LocalName == "Item"))
            {
               VmEntry vm = vApp.Vms.FirstOrDefault(m => SameName(m.Name, (string)item.Attribute(Ovf + "id")));
               if (vm == null)
               {
                  return Error(400, "BAD_REQUEST", "The vApp " + vApp.Name + " has no VM named " + (string)item.Attribute(Ovf + "id") + ".");
               }
               vm.StartOrder = (int?)item.Attribute(Ovf + "order") ?? vm.StartOrder;
               vm.StartAction = (string)item.Attribute(Ovf + "startAction") ?? vm.StartAction;
               vm.StartDelay = (int?)item.Attribute(Ovf + "startDelay") ?? vm.StartDelay;
               vm.StopAction = (string)item.Attribute(Ovf + "stopAction") ?? vm.StopAction;
               vm.StopDelay = (int?)item.Attribute(Ovf + "stopDelay") ?? vm.StopDelay;
            }
         }
         return Accepted(NewTask(user, "vdcUpdateVapp", "Updated the start rules of vApp " + vApp.Name, vApp.Name,
            api + "vApp/vapp-" + vApp.Id, VAppMedia), api);
      }

      #endregion

      #region vApp templates and their VMs

      /// <summary>Templates captured and not yet put in a catalog, by template id, with the VDC of the source vApp.</summary>
      private readonly Dictionary<string, (CatalogItemEntry Item, VdcEntry Vdc)> _captured = new Dictionary<string, (CatalogItemEntry, VdcEntry)>(StringComparer.OrdinalIgnoreCase);

      /// <summary>POST vdc/&lt;id&gt;/action/captureVApp: a template holding copies of the vApp's VMs, to be put in a catalog.</summary>
      private ApiResponse CaptureVApp(ApiRequest request, UserEntry user, string vdcId, string api)
      {
         VdcEntry vdc = _inventory.FindVdc(vdcId);
         XElement body = ParseBody(request);
         string source = (string)Child(body, "Source")?.Attribute("href") ?? "";
         VAppEntry vApp = _inventory.FindVApp(source.Substring(source.LastIndexOf("vapp-", StringComparison.Ordinal) + 5));
         if (vdc == null || !InOrg(user, vdc.Org))
         {
            return NotFound(request);
         }
         if (vApp == null || !InOrg(user, vApp.Org))
         {
            return Error(400, "BAD_REQUEST", "The source " + source + " is not a vApp.");
         }
         var item = new CatalogItemEntry { Id = Guid.NewGuid().ToString(), TemplateId = Guid.NewGuid().ToString(), Vdc = vdc.Name,
            Name = (string)body.Attribute("name") ?? vApp.Name, Description = (string)Child(body, "Description"),
            StorageKB = vApp.Vms.Sum(m => (long)m.MemoryMB) * 1024 };
         item.Vms.AddRange(vApp.Vms.Select(CopyVm));
         lock (_captured)
         {
            _captured[item.TemplateId] = (item, vdc);
         }
         string href = api + "vAppTemplate/vappTemplate-" + item.TemplateId;
         TaskEntry task = NewTask(user, "vdcCaptureTemplate", "Captured vApp " + vApp.Name, item.Name, href, TemplateMedia);
         var element = new XElement(VCloud + "VAppTemplate", new XAttribute("status", "0"), new XAttribute("name", item.Name),
            new XAttribute("id", "urn:vcloud:vapptemplate:" + item.TemplateId), new XAttribute("type", TemplateMedia), new XAttribute("href", href),
            Link("up", VdcMedia, api + "vdc/" + vdc.Id, vdc.Name),
            new XElement(VCloud + "Description", item.Description ?? ""),
            new XElement(VCloud + "Tasks", TaskElement(task, api)));
         return new ApiResponse(201, TemplateMedia, element.ToString(SaveOptions.DisableFormatting));
      }

      /// <summary>POST catalog/&lt;id&gt;/catalogItems: a captured template (the item's Entity) put in the catalog.</summary>
      private ApiResponse AddCatalogItem(ApiRequest request, UserEntry user, string catalogId, string api)
      {
         CatalogEntry catalog = _inventory.FindCatalog(catalogId);
         XElement body = ParseBody(request);
         if (catalog == null || !InOrg(user, catalog.Org))
         {
            return NotFound(request);
         }
         string entity = (string)Child(body, "Entity")?.Attribute("href") ?? "";
         string templateId = entity.Substring(entity.LastIndexOf("vappTemplate-", StringComparison.Ordinal) + "vappTemplate-".Length);
         (CatalogItemEntry Item, VdcEntry Vdc) captured;
         lock (_captured)
         {
            if (!_captured.Remove(templateId, out captured))
            {
               return Error(400, "BAD_REQUEST", "The entity " + entity + " is not a template outside a catalog.");
            }
         }
         captured.Item.Name = (string)body.Attribute("name") ?? captured.Item.Name;
         captured.Item.Description = (string)Child(body, "Description") ?? captured.Item.Description;
         lock (_inventory)
         {
            catalog.Items.Add(captured.Item);
         }
         return new ApiResponse(201, CatalogItemMedia, CatalogItemElement(catalog, captured.Item, api).ToString(SaveOptions.DisableFormatting));
      }

      /// <summary>
      /// PUT vAppTemplate/vappTemplate-&lt;id&gt; (a new name and description) and DELETE (the template goes, its
      /// catalog item stays until it is deleted in turn).
      /// </summary>
      private ApiResponse ChangeTemplate(ApiRequest request, UserEntry user, string templateId, string api)
      {
         var (catalog, item) = _inventory.FindTemplate(templateId);
         if (item == null || !InOrg(user, catalog.Org))
         {
            return Error(404, "RESOURCE_NOT_FOUND", "No resource at " + request.Path + ".");
         }
         string href = api + "vAppTemplate/vappTemplate-" + item.TemplateId;
         XElement body = ParseBody(request);
         lock (_inventory)
         {
            if (request.Method == "DELETE")
            {
               item.TemplateId = null;
               return Accepted(NewTask(user, "vdcDeleteTemplate", "Deleted template " + item.Name, item.Name, href, TemplateMedia), api);
            }
            string name = (string)body?.Attribute("name") ?? item.Name;
            if (catalog.Items.Any(i => i != item && SameName(i.Name, name)))
            {
               return Error(400, "DUPLICATE_NAME", "The catalog " + catalog.Name + " already has an item named " + name + ".");
            }
            item.Name = name;
            item.Description = (string)Child(body, "Description") ?? item.Description;
         }
         return Accepted(NewTask(user, "vdcUpdateTemplate", "Updated template " + item.Name, item.Name, href, TemplateMedia), api);
      }

      /// <summary>The template VM of that id with the catalog item (template) holding it, or nulls.</summary>
      private (CatalogEntry Catalog, CatalogItemEntry Item, VmEntry Vm) FindTemplateVm(string id)
      {
         foreach (CatalogEntry catalog in _inventory.Catalogs)
         {
            foreach (CatalogItemEntry item in catalog.Items.Where(i => i.TemplateId != null))
            {
               VmEntry vm = item.Vms.FirstOrDefault(m => SameName(m.Id, id));
               if (vm != null)
               {
                  return (catalog, item, vm);
               }
            }
         }
         return (null, null, null);
      }

      /// <summary>The query's VM records of the templates' VMs (isVAppTemplate true, the template as container).</summary>
      private IEnumerable<Dictionary<string, string>> TemplateVmRecords(UserEntry user, string api, bool ids)
      {
         foreach (CatalogEntry catalog in _inventory.Catalogs.Where(c => CanSee(user, c)))
         {
            foreach (CatalogItemEntry item in catalog.Items.Where(i => i.TemplateId != null))
            {
               foreach (VmEntry vm in item.Vms)
               {
                  var record = new Dictionary<string, string>
                  {
                     { "name", vm.Name },
                     { "containerName", item.Name },
                     { "container", api + "vAppTemplate/vappTemplate-" + item.TemplateId },
                     { "ownerName", catalog.Owner ?? "" },
                     { "isVAppTemplate", "true" },
                     { "isDeleted", "false" },
                     { "guestOs", vm.GuestOs ?? "" },
                     { "numberOfCpus", vm.Cpus.ToString(System.Globalization.CultureInfo.InvariantCulture) },
                     { "memoryMB", vm.MemoryMB.ToString(System.Globalization.CultureInfo.InvariantCulture) },
                     { "status", "POWERED_OFF" },
                     { "isBusy", "false" },
                     { "isDeployed", "false" },
                     { "isPublished", catalog.Published ? "true" : "false" },
                     { "hardwareVersion", vm.HardwareVersion.ToString(System.Globalization.CultureInfo.InvariantCulture) },
                     { "href", api + "vAppTemplate/vm-" + vm.Id },
                  };
                  VdcEntry vdc = _inventory.Vdcs.FirstOrDefault(d => SameName(d.Name, item.Vdc) && SameName(d.Org, catalog.Org));
                  if (vdc != null)
                  {
                     record["vdc"] = api + "vdc/" + vdc.Id;
                  }
                  if (ids)
                  {
                     record["id"] = "urn:vcloud:vm:" + vm.Id;
                  }
                  yield return record;
               }
            }
         }
      }

      /// <summary>A template's VM: its network connections and guest customization sections, which a new VM starts from.</summary>
      private XElement TemplateVmElement(CatalogEntry catalog, CatalogItemEntry item, VmEntry vm, string api)
      {
         string href = api + "vAppTemplate/vm-" + vm.Id;
         return new XElement(VCloud + "VAppTemplate",
            new XAttribute(XNamespace.Xmlns + "ovf", Ovf),
            new XAttribute("status", "8"), new XAttribute("name", vm.Name), new XAttribute("id", "urn:vcloud:vm:" + vm.Id),
            new XAttribute("type", TemplateMedia), new XAttribute("href", href),
            Link("up", TemplateMedia, api + "vAppTemplate/vappTemplate-" + item.TemplateId, item.Name),
            new XElement(VCloud + "Description", ""),
            NetworkConnectionSection(vm, href + "/networkConnectionSection/"),
            new XElement(VCloud + "GuestCustomizationSection", new XAttribute(Ovf + "required", "false"),
               new XAttribute("type", MediaPrefix + "guestCustomizationSection+xml"), new XAttribute("href", href + "/guestCustomizationSection/"),
               new XElement(Ovf + "Info", "Specifies Guest OS Customization Settings"),
               new XElement(VCloud + "Enabled", "true"),
               new XElement(VCloud + "ComputerName", vm.Name)),
            new XElement(VCloud + "VAppScopedLocalId", vm.Name));
      }

      /// <summary>
      /// POST vApp/vapp-&lt;id&gt;/action/recomposeVApp: each SourcedItem naming a template VM (vAppTemplate/vm-&lt;id&gt;)
      /// adds a copy of it, under the name the item gives, to the vApp.
      /// </summary>
      private ApiResponse RecomposeVApp(ApiRequest request, UserEntry user, string target, string api)
      {
         VAppEntry vApp = target.StartsWith("vapp-", StringComparison.Ordinal) ? _inventory.FindVApp(target.Substring(5)) : null;
         XElement body = ParseBody(request);
         if (vApp == null || !InOrg(user, vApp.Org))
         {
            return NotFound(request);
         }
         var added = new List<VmEntry>();
         foreach (XElement source in (body?.Elements() ?? Enumerable.Empty<XElement>()).Where(e => e.Name.LocalName == "SourcedItem").Select(e => Child(e, "Source")))
         {
            string href = (string)source?.Attribute("href") ?? "";
            var (catalog, _, vm) = FindTemplateVm(href.Substring(href.LastIndexOf("vm-", StringComparison.Ordinal) + 3));
            if (vm == null || !CanSee(user, catalog))
            {
               return Error(400, "BAD_REQUEST", "The source " + href + " is not a template VM.");
            }
            VmEntry copy = CopyVm(vm);
            copy.Name = (string)source.Attribute("name") ?? vm.Name;
            added.Add(copy);
         }
         lock (_inventory)
         {
            if (added.Any(m => vApp.Vms.Any(v => SameName(v.Name, m.Name))))
            {
               return Error(400, "DUPLICATE_NAME", "The vApp " + vApp.Name + " already has a VM of that name.");
            }
            vApp.Vms.AddRange(added);
         }
         return Accepted(NewTask(user, "vdcRecomposeVapp", "Recomposed vApp " + vApp.Name, vApp.Name, api + "vApp/vapp-" + vApp.Id, VAppMedia), api);
      }

      #endregion

      #region vApps

      /// <summary>
      /// POST vdc/&lt;id&gt;/action/composeVApp (an empty vApp) and instantiateVAppTemplate (a vApp holding copies
      /// of the template's VMs): the new vApp, powered off, answered with the task that made it.
      /// </summary>
      private ApiResponse NewVApp(ApiRequest request, UserEntry user, string vdcId, bool compose, string api, string operation = null)
      {
         VdcEntry vdc = _inventory.FindVdc(vdcId);
         XElement body = ParseBody(request);
         if (vdc == null || !InOrg(user, vdc.Org))
         {
            return NotFound(request);
         }
         string name = (string)body?.Attribute("name");
         if (string.IsNullOrEmpty(name))
         {
            return Error(400, "BAD_REQUEST", "The vApp's name is missing.");
         }
         var vApp = new VAppEntry { Id = Guid.NewGuid().ToString(), Name = name, Org = vdc.Org, Vdc = vdc.Name, Owner = user.Name,
            Description = (string)Child(body, "Description") };
         if (!compose)
         {
            string source = (string)Child(body, "Source")?.Attribute("href") ?? "";
            var (catalog, item) = _inventory.FindTemplate(source.Substring(source.LastIndexOf("vappTemplate-", StringComparison.Ordinal) + "vappTemplate-".Length));
            if (item == null || !CanSee(user, catalog))
            {
               return Error(400, "BAD_REQUEST", "The source " + source + " is not a vApp template.");
            }
            vApp.Vms.AddRange(item.Vms.Select(CopyVm));
         }
         lock (_inventory)
         {
            if (_inventory.VApps.Any(v => SameName(v.Name, name) && SameName(v.Vdc, vdc.Name) && SameName(v.Org, vdc.Org)))
            {
               return Error(400, "DUPLICATE_NAME", "The VDC " + vdc.Name + " already has a vApp named " + name + ".");
            }
            _inventory.VApps.Add(vApp);
         }
         TaskEntry task = NewTask(user, operation ?? (compose ? "vdcComposeVapp" : "vdcInstantiateVapp"), "Created vApp " + name, name,
            api + "vApp/vapp-" + vApp.Id, VAppMedia);
         XElement element = VAppElement(vApp, api);
         element.Element(VCloud + "Description").AddAfterSelf(new XElement(VCloud + "Tasks", TaskElement(task, api)));
         return new ApiResponse(201, VAppMedia, element.ToString(SaveOptions.DisableFormatting));
      }

      /// <summary>
      /// PUT vApp/vapp-&lt;id&gt; (a new name and description), PUT .../owner (a new owner, a user of the vApp's
      /// organization) and DELETE vApp/vapp-&lt;id&gt; (a vApp that is not running).
      /// </summary>
      private ApiResponse ChangeVApp(ApiRequest request, UserEntry user, string[] segments, string api)
      {
         VAppEntry vApp = _inventory.FindVApp(segments[1].Substring(5));
         if (vApp == null || !InOrg(user, vApp.Org))
         {
            return NotFound(request);
         }
         XElement body = ParseBody(request);
         string href = api + "vApp/vapp-" + vApp.Id;
         lock (_inventory)
         {
            if (request.Method == "DELETE" && segments.Length == 2)
            {
               if (vApp.Deployed || vApp.Vms.Any(m => m.Status == 4))
               {
                  return Error(400, "BAD_REQUEST", "The vApp " + vApp.Name + " is running: stop it before removing it.");
               }
               _inventory.VApps.Remove(vApp);
               return Accepted(NewTask(user, "vdcDeleteVapp", "Deleted vApp " + vApp.Name, vApp.Name, href, VAppMedia), api);
            }
            if (request.Method == "PUT" && segments.Length == 3)
            {
               string owner = (string)Child(body, "User")?.Attribute("href") ?? "";
               UserEntry seen = _inventory.FindUserById(owner.Substring(owner.LastIndexOf('/') + 1));
               if (seen == null || !SameName(seen.Org, vApp.Org))
               {
                  return Error(400, "BAD_REQUEST", "The owner " + owner + " is not a user of the organization " + vApp.Org + ".");
               }
               vApp.Owner = seen.Name;
               return new ApiResponse(204, null, null);
            }
            if (request.Method == "PUT" && body != null)
            {
               vApp.Name = (string)body.Attribute("name") ?? vApp.Name;
               vApp.Description = (string)Child(body, "Description") ?? vApp.Description;
               return Accepted(NewTask(user, "vdcUpdateVapp", "Updated vApp " + vApp.Name, vApp.Name, href, VAppMedia), api);
            }
         }
         return Error(405, "METHOD_NOT_ALLOWED", "The operation " + request.Method + " is not supported on " + request.Path + ".");
      }

      /// <summary>The vApp's Owner, which a PUT to its href changes.</summary>
      private XElement OwnerElement(VAppEntry vApp, string api)
      {
         var element = new XElement(VCloud + "Owner", new XAttribute("type", MediaPrefix + "owner+xml"),
            new XAttribute("href", api + "vApp/vapp-" + vApp.Id + "/owner"));
         UserEntry owner = _inventory.FindUserByName(vApp.Owner, vApp.Org);
         if (owner != null)
         {
            element.Add(new XElement(VCloud + "User", new XAttribute("type", UserMedia), new XAttribute("name", owner.Name),
               new XAttribute("href", api + "admin/user/" + owner.Id)));
         }
         return element;
      }

      /// <summary>The VM's network connections: its NICs, the first the primary one.</summary>
      private static XElement NetworkConnectionSection(VmEntry vm, string href)
      {
         return new XElement(VCloud + "NetworkConnectionSection", new XAttribute(Ovf + "required", "false"),
            new XAttribute("type", MediaPrefix + "networkConnectionSection+xml"), new XAttribute("href", href),
            new XElement(Ovf + "Info", "Specifies the available VM network connections"),
            new XElement(VCloud + "PrimaryNetworkConnectionIndex", 0),
            vm.Nics.Select((n, i) => new XElement(VCloud + "NetworkConnection", new XAttribute("network", n.Network ?? "none"),
               new XElement(VCloud + "NetworkConnectionIndex", i),
               n.IpAddress != null ? new XElement(VCloud + "IpAddress", n.IpAddress) : null,
               new XElement(VCloud + "IsConnected", n.Connected ? "true" : "false"),
               new XElement(VCloud + "MACAddress", n.MacAddress ?? ""),
               new XElement(VCloud + "IpAddressAllocationMode", n.AllocationMode ?? "NONE"))));
      }

      private static VmEntry CopyVm(VmEntry vm)
      {
         return new VmEntry { Id = Guid.NewGuid().ToString(), Name = vm.Name, Status = 8, GuestOs = vm.GuestOs, Cpus = vm.Cpus,
            MemoryMB = vm.MemoryMB, HardwareVersion = vm.HardwareVersion,
            Nics = vm.Nics.Select(n => new NicEntry { Network = n.Network, Connected = n.Connected, AllocationMode = n.AllocationMode,
               MacAddress = "00:50:56:" + Guid.NewGuid().ToString("N").Substring(0, 6).ToUpperInvariant().Insert(4, ":").Insert(2, ":") }).ToList() };
      }

      #endregion

      #region Power actions

      /// <summary>
      /// A power action on a vApp (vapp-&lt;id&gt;) or a VM (vm-&lt;id&gt;): reset and reboot need the VMs powered
      /// on and leave them so; powerOn, powerOff, shutdown and suspend set them powered on, off, off and suspended.
      /// </summary>
      private ApiResponse Power(ApiRequest request, UserEntry user, string target, string action, bool undeploy, string api)
      {
         var (vApp, vm, media) = FindVAppOrVm(target);
         if (vApp == null || !InOrg(user, vApp.Org))
         {
            return NotFound(request);
         }
         List<VmEntry> vms = vm != null ? new List<VmEntry> { vm } : vApp.Vms;
         string name = vm != null ? "VM " + vm.Name : "vApp " + vApp.Name;
         int status;
         lock (_inventory)
         {
            switch (action)
            {
               case "reset":
               case "reboot":
                  if (vms.Count == 0 || vms.Any(m => m.Status != 4))
                  {
                     return Error(400, "BAD_REQUEST", "The requested operation could not be executed since " + name + " is not powered on.");
                  }
                  status = 4;
                  break;
               case "powerOn":
                  status = 4;
                  break;
               case "powerOff":
               case "shutdown":
                  status = 8;
                  break;
               case "suspend":
                  if (vms.Count == 0 || vms.Any(m => m.Status != 4))
                  {
                     return Error(400, "BAD_REQUEST", "The requested operation could not be executed since " + name + " is not powered on.");
                  }
                  status = 3;
                  break;
               default:
                  return NotFound(request);
            }
            foreach (VmEntry each in vms)
            {
               each.Status = status;
            }
            if (vApp.Vms.Count == 0)
            {
               vApp.Status = status;
            }
            else
            {
               vApp.Status = vApp.Vms.All(m => m.Status == vApp.Vms[0].Status) ? vApp.Vms[0].Status : 10;
            }
            vApp.Deployed = vApp.Vms.Any(m => m.Status == 4);
         }
         // The server names the operations of VMs as those of vApps; the task's owner tells them apart.
         string operation = undeploy ? (action == "suspend" ? "vappUndeploySuspend" : "vappUndeployShutdown")
            : action == "reboot" ? "vappRebootGuest" : action == "shutdown" ? "vappShutdownGuest" : action == "powerOn" ? "vappDeploy"
            : "vapp" + char.ToUpperInvariant(action[0]) + action.Substring(1);
         return Accepted(NewTask(user, operation, action + " of " + name, vm != null ? vm.Name : vApp.Name, api + "vApp/" + target, media), api);
      }

      #endregion

      #region Helpers of the tenant calls

      /// <summary>The vApp (vapp-&lt;id&gt;) or the VM (vm-&lt;id&gt;) and its vApp, with the media type of the one named.</summary>
      private (VAppEntry VApp, VmEntry Vm, string Media) FindVAppOrVm(string target)
      {
         if (target.StartsWith("vm-", StringComparison.Ordinal))
         {
            var (parent, vm) = _inventory.FindVm(target.Substring(3));
            return (parent, vm, VmMedia);
         }
         if (target.StartsWith("vapp-", StringComparison.Ordinal))
         {
            return (_inventory.FindVApp(target.Substring(5)), null, VAppMedia);
         }
         return (null, null, null);
      }

      /// <summary>Records a task that has already succeeded.</summary>
      private TaskEntry NewTask(UserEntry user, string operation, string description, string ownerName, string ownerHref, string ownerMedia)
      {
         var task = new TaskEntry
         {
            Id = Guid.NewGuid().ToString(),
            Operation = operation,
            Description = description,
            OwnerName = ownerName,
            OwnerHref = ownerHref,
            OwnerMedia = ownerMedia,
            User = user,
            Started = DateTime.UtcNow,
            Ended = DateTime.UtcNow,
         };
         lock (_tasks)
         {
            _tasks[task.Id] = task;
         }
         return task;
      }

      private ApiResponse Accepted(TaskEntry task, string api)
      {
         return new ApiResponse(202, TaskMedia, TaskElement(task, api).ToString(SaveOptions.DisableFormatting));
      }

      /// <summary>The first child element of that local name, in whatever namespace.</summary>
      private static XElement Child(XElement parent, string name)
      {
         return parent?.Elements().FirstOrDefault(e => e.Name.LocalName == name);
      }

      private static XElement ParseBody(ApiRequest request)
      {
         try
         {
            return string.IsNullOrWhiteSpace(request.Body) ? null : XElement.Parse(request.Body);
         }
         catch (System.Xml.XmlException)
         {
            return null;
         }
      }

      #endregion
   }
}
