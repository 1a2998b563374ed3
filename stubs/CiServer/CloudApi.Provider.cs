// Stands in for the cloud (CI) server's provider side of the REST API, as the system administrator (a user of
// the System organization) sees it: the admin root (/api/admin), the extension root (/api/admin/extension),
// admin organizations (create, edit, enable, disable, delete) and their networks (create on network pools,
// edit, delete), admin VDCs on provider VDCs (create, edit, delete), provider VDCs (adding datastores of the VI servers),
// datastores, roles, admin users, organization VDC networks and VI servers (importing their VMs as vApps, into
// vApps and as vApp templates), with their query records; the changes are made at once and answered with finished tasks.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;

namespace CiServer
{
   public sealed partial class CloudApi
   {
      private static readonly XNamespace Extension = "http://www.evteto.com/vcloud/extension/v1.5";
      private const string AdminPrefix = "application/vnd.evteto.admin.";
      private const string VCloudMedia = AdminPrefix + "vcloud+xml";
      private const string AdminOrgMedia = AdminPrefix + "organization+xml";
      private const string AdminVdcMedia = AdminPrefix + "vdc+xml";
      private const string ProviderVdcMedia = AdminPrefix + "providervdc+xml";
      private const string RoleMedia = AdminPrefix + "role+xml";
      private const string ExtensionMedia = AdminPrefix + "vellatroExtension+xml";
      private const string ExtensionProviderVdcsMedia = AdminPrefix + "vellatroProviderVdcReferences+xml";
      private const string ExtensionProviderVdcMedia = AdminPrefix + "vmwprovidervdc+xml";
      private const string DatastoreMedia = AdminPrefix + "datastore+xml";
      private const string OrgVdcNetworkMedia = MediaPrefix + "orgVdcNetwork+xml";
      private const string RightMedia = AdminPrefix + "right+xml";
      private const string VimServerMedia = AdminPrefix + "vmwvirtualcenter+xml";
      private const string NetworkPoolMedia = AdminPrefix + "networkPool+xml";
      private const string AdminOrgNetworkMedia = AdminPrefix + "orgNetwork+xml";
      private const string AdminNetworkMedia = AdminPrefix + "network+xml";
      private const string ExternalNetworkMedia = AdminPrefix + "vmwexternalnet+xml";

      /// <summary>The organization whose users are system administrators (the client knows it by this name).</summary>
      private const string SystemOrgName = "System";

      /// <summary>Whether the user is a system administrator (a user of the System organization).</summary>
      private static bool IsSystemAdmin(UserEntry user)
      {
         return SameName(user.Org, SystemOrgName);
      }

      /// <summary>The session of a system administrator links the admin and extension roots and the System organization.</summary>
      private void AddSystemLinks(XElement session, UserEntry user, string api)
      {
         if (IsSystemAdmin(user) && _inventory.SystemOrg != null)
         {
            session.Add(Link("down", VCloudMedia, api + "admin/"),
               Link("down", ExtensionMedia, api + "admin/extension"),
               Link("down", OrgMedia, api + "org/" + _inventory.SystemOrg.Id, _inventory.SystemOrg.Name));
         }
      }

      /// <summary>The provider side calls of a system administrator; null for every other call.</summary>
      private ApiResponse HandleProvider(ApiRequest request, UserEntry user, string path, string api)
      {
         if (!IsSystemAdmin(user) || _inventory.SystemOrg == null)
         {
            return null;
         }
         string[] segments = path.Split('/');
         lock (_inventory)
         {
            if (path == "admin" && request.Method == "GET")
            {
               return Ok(VCloudMedia, AdminRoot(api));
            }
            if (path == "admin/extension" && request.Method == "GET")
            {
               return Ok(ExtensionMedia, new XElement(Extension + "VELLATROExtension", new XAttribute("type", ExtensionMedia),
                  new XAttribute("href", api + "admin/extension"),
                  Link("down", ExtensionProviderVdcsMedia, api + "admin/extension/providerVdcReferences")));
            }
            if (path == "org/" + _inventory.SystemOrg.Id && request.Method == "GET")
            {
               return Ok(OrgMedia, OrgElement(_inventory.SystemOrg, api));
            }
            if (segments[0] == "entity" && request.Method == "GET")
            {
               XElement entity = AdminEntity(path.Substring("entity/".Length), api);
               if (entity != null)
               {
                  return Ok(EntityMedia, entity);
               }
            }
            if (path == "admin/orgs" && request.Method == "POST")
            {
               return NewOrg(request, user, api);
            }
            if (path == "admin/extension/providerVdcReferences" && request.Method == "GET")
            {
               return Ok(ExtensionProviderVdcsMedia, new XElement(Extension + "VELLATROProviderVdcReferences",
                  new XAttribute("type", ExtensionProviderVdcsMedia), new XAttribute("href", api + path),
                  _inventory.ProviderVdcs.Select(p => new XElement(Extension + "ProviderVdcReference", new XAttribute("type", ExtensionProviderVdcMedia),
                     new XAttribute("name", p.Name), new XAttribute("href", api + "admin/extension/providervdc/" + p.Id)))));
            }
            if (segments.Length == 4 && path.StartsWith("admin/extension/providervdc/", StringComparison.Ordinal))
            {
               ProviderVdcEntry providerVdc = _inventory.ProviderVdcs.FirstOrDefault(p => SameName(p.Id, segments[3]));
               if (providerVdc != null && request.Method == "PUT")
               {
                  return AddDatastores(request, providerVdc, api);
               }
               return providerVdc == null ? NotFound(request) : Ok(ExtensionProviderVdcMedia, ProviderVdcElement(providerVdc, api));
            }
            if (segments.Length == 5 && path.StartsWith("admin/extension/vimServer/", StringComparison.Ordinal) && request.Method == "POST")
            {
               VimServerEntry vimServer = _inventory.VimServers.FirstOrDefault(v => SameName(v.Id, segments[3]));
               if (vimServer != null && segments[4] == "importVmAsVApp")
               {
                  return ImportVApp(request, api);
               }
               if (vimServer != null && segments[4] == "importVmAsVAppTemplate")
               {
                  return ImportTemplate(request, api);
               }
               if (vimServer != null && segments[4] == "importVmIntoExistingVApp")
               {
                  return ImportVmIntoVApp(request, user, api);
               }
            }
            if (segments.Length == 4 && path.StartsWith("admin/extension/vimServer/", StringComparison.Ordinal) && request.Method == "GET")
            {
               VimServerEntry vimServer = _inventory.VimServers.FirstOrDefault(v => SameName(v.Id, segments[3]));
               // IsEnabled and IsConnected are always written as true, whatever the VI server's
               // state. The real cloud server reports whether the VI server is enabled and
               // currently connected.
               return vimServer == null ? NotFound(request) : Ok(VimServerMedia, new XElement(Extension + "VimServer",
                  new XAttribute("name", vimServer.Name), new XAttribute("id", "urn:vcloud:vimserver:" + vimServer.Id),
                  new XAttribute("type", VimServerMedia), new XAttribute("href", api + path),
                  new XElement(Extension + "IsEnabled", "true"), new XElement(Extension + "IsConnected", "true"),
                  new XElement(Extension + "Uuid", vimServer.Uuid), new XElement(Extension + "Url", vimServer.Url ?? "")));
            }
            if (segments.Length == 3 && segments[0] == "admin" && segments[1] == "user" && request.Method == "GET")
            {
               UserEntry seen = _inventory.FindUserById(segments[2]);
               RoleEntry role = seen == null ? null : _inventory.Roles.FirstOrDefault(r => SameName(r.Name, seen.Role));
               if (role != null)
               {
                  XElement element = UserElement(seen, api);
                  element.Add(new XElement(VCloud + "Role", new XAttribute("type", RoleMedia), new XAttribute("name", role.Name),
                     new XAttribute("href", api + "admin/role/" + role.Id)));
                  return Ok(UserMedia, element);
               }
            }
            if (segments.Length >= 3 && segments[0] == "admin" && segments[1] == "vdc")
            {
               VdcEntry vdc = _inventory.FindVdc(segments[2]);
               return vdc == null ? NotFound(request) : AdminVdcCall(request, user, vdc, segments.Skip(3).ToArray(), api);
            }
            if (segments.Length == 4 && segments[0] == "admin" && segments[1] == "org" && segments[3] == "networks" && request.Method == "POST")
            {
               OrgEntry org = _inventory.Orgs.FirstOrDefault(o => SameName(o.Id, segments[2]));
               return org == null ? NotFound(request) : NewOrgNetwork(request, org, api);
            }
            if (segments.Length == 3 && segments[0] == "admin" && segments[1] == "network")
            {
               OrgNetworkEntry network = _inventory.FindOrgNetwork(segments[2]);
               return network == null ? NotFound(request) : AdminOrgNetworkCall(request, user, network, api);
            }
            if (segments.Length == 4 && path.StartsWith("admin/extension/datastore/", StringComparison.Ordinal) && request.Method == "GET")
            {
               DatastoreEntry datastore = _inventory.Datastores.FirstOrDefault(d => d.Added && SameName(d.Id, segments[3]));
               // ProvisionedSpaceMb repeats the used capacity, and RequestedStorageMb is always 0.
               // The real cloud server reports provisioned and requested storage as figures of
               // their own, apart from the space in use.
               return datastore == null ? NotFound(request) : Ok(DatastoreMedia, new XElement(Extension + "Datastore",
                  new XAttribute("name", datastore.Name), new XAttribute("id", "urn:vcloud:datastore:" + datastore.Id),
                  new XAttribute("type", DatastoreMedia), new XAttribute("href", api + path),
                  new XElement(Extension + "Enabled", datastore.Enabled ? "true" : "false"), new XElement(Extension + "DatastoreFsType", datastore.Type ?? ""),
                  new XElement(Extension + "TotalCapacityMb", datastore.CapacityMB), new XElement(Extension + "UsedCapacityMb", datastore.UsedMB),
                  new XElement(Extension + "ProvisionedSpaceMb", datastore.UsedMB), new XElement(Extension + "RequestedStorageMb", 0)));
            }
            if (segments.Length == 4 && path.StartsWith("admin/extension/externalnet/", StringComparison.Ordinal) && request.Method == "GET")
            {
               OrgVdcNetworkEntry external = _inventory.ExternalNetworks.FirstOrDefault(n => SameName(n.Id, segments[3]));
               return external == null ? NotFound(request) : Ok(ExternalNetworkMedia, ExternalNetworkElement(external, api));
            }
            if (segments.Length == 4 && path.StartsWith("admin/extension/networkPool/", StringComparison.Ordinal) && request.Method == "GET")
            {
               NetworkPoolEntry pool = _inventory.NetworkPools.FirstOrDefault(n => SameName(n.Id, segments[3]));
               return pool == null ? NotFound(request) : Ok(NetworkPoolMedia, NetworkPoolElement(pool, api));
            }
            if (segments.Length == 4 && segments[0] == "admin" && segments[1] == "org" && segments[3] == "vdcs" && request.Method == "POST")
            {
               OrgEntry org = _inventory.Orgs.FirstOrDefault(o => SameName(o.Id, segments[2]));
               return org == null ? NotFound(request) : NewVdc(request, user, org, api);
            }
            if (segments.Length >= 3 && segments[0] == "admin" && segments[1] == "org")
            {
               OrgEntry org = _inventory.Orgs.FirstOrDefault(o => SameName(o.Id, segments[2]));
               return org == null ? NotFound(request) : AdminOrgCall(request, user, org, segments.Skip(3).ToArray(), api);
            }
         }
         return null;
      }

      private XElement AdminRoot(string api)
      {
         return new XElement(VCloud + "VCloud", new XAttribute("name", "vCloud"), new XAttribute("type", VCloudMedia),
            new XAttribute("href", api + "admin/"),
            Link("add", AdminOrgMedia, api + "admin/orgs"),
            new XElement(VCloud + "Description", "5.1 stand-in"),
            new XElement(VCloud + "OrganizationReferences",
               _inventory.Orgs.Select(o => new XElement(VCloud + "OrganizationReference", new XAttribute("type", AdminOrgMedia),
                  new XAttribute("name", o.Name), new XAttribute("href", api + "admin/org/" + o.Id)))),
            new XElement(VCloud + "ProviderVdcReferences",
               _inventory.ProviderVdcs.Select(p => new XElement(VCloud + "ProviderVdcReference", new XAttribute("type", ProviderVdcMedia),
                  new XAttribute("name", p.Name), new XAttribute("href", api + "admin/providervdc/" + p.Id)))),
            new XElement(VCloud + "RoleReferences",
               _inventory.Roles.Select(r => new XElement(VCloud + "RoleReference", new XAttribute("type", RoleMedia),
                  new XAttribute("name", r.Name), new XAttribute("href", api + "admin/role/" + r.Id)))));
      }

      /// <summary>
      /// The entity of an organization or VDC, as a system administrator resolves it: its alternate link is the
      /// admin view, so the object the client makes of it is the admin one; and of a provider VDC and a role.
      /// Null for other entities.
      /// </summary>
      private XElement AdminEntity(string urn, string api)
      {
         string[] parts = urn.Split(':');
         if (parts.Length != 4 || !SameName(parts[0], "urn") || !SameName(parts[1], "vcloud"))
         {
            return null;
         }
         string name = null, media = null, href = null;
         switch (parts[2].ToLowerInvariant())
         {
            case "vdc":
               VdcEntry vdc = _inventory.FindVdc(parts[3]);
               if (vdc != null)
               {
                  (name, media, href) = (vdc.Name, AdminVdcMedia, api + "admin/vdc/" + vdc.Id);
               }
               break;
            case "providervdc":
               ProviderVdcEntry providerVdc = _inventory.ProviderVdcs.FirstOrDefault(p => SameName(p.Id, parts[3]));
               if (providerVdc != null)
               {
                  (name, media, href) = (providerVdc.Name, ExtensionProviderVdcMedia, api + "admin/extension/providervdc/" + providerVdc.Id);
               }
               break;
            case "network":
               OrgVdcNetworkEntry network = _inventory.OrgVdcNetworks.FirstOrDefault(n => SameName(n.Id, parts[3]));
               OrgNetworkEntry orgNetwork = _inventory.FindOrgNetwork(parts[3]);
               if (network != null)
               {
                  (name, media, href) = (network.Name, OrgVdcNetworkMedia, api + "network/" + network.Id);
               }
               else if (orgNetwork != null)
               {
                  (name, media, href) = (orgNetwork.Name, AdminNetworkMedia, api + "admin/network/" + orgNetwork.Id);
               }
               else if (_inventory.ExternalNetworks.FirstOrDefault(n => SameName(n.Id, parts[3])) is OrgVdcNetworkEntry external)
               {
                  (name, media, href) = (external.Name, ExternalNetworkMedia, api + "admin/extension/externalnet/" + external.Id);
               }
               break;
            case "datastore":
               DatastoreEntry datastore = _inventory.Datastores.FirstOrDefault(d => d.Added && SameName(d.Id, parts[3]));
               if (datastore != null)
               {
                  (name, media, href) = (datastore.Name, DatastoreMedia, api + "admin/extension/datastore/" + datastore.Id);
               }
               break;
            case "networkpool":
               NetworkPoolEntry pool = _inventory.NetworkPools.FirstOrDefault(n => SameName(n.Id, parts[3]));
               if (pool != null)
               {
                  (name, media, href) = (pool.Name, NetworkPoolMedia, api + "admin/extension/networkPool/" + pool.Id);
               }
               break;
            case "role":
               RoleEntry role = _inventory.Roles.FirstOrDefault(r => SameName(r.Id, parts[3]));
               if (role != null)
               {
                  (name, media, href) = (role.Name, RoleMedia, api + "admin/role/" + role.Id);
               }
               break;
            case "org":
               OrgEntry org = _inventory.Orgs.FirstOrDefault(o => SameName(o.Id, parts[3]));
               if (org != null)
               {
                  (name, media, href) = (org.Name, AdminOrgMedia, api + "admin/org/" + org.Id);
               }
               break;
         }
         return href == null ? null : new XElement(VCloud + "Entity", new XAttribute("name", name), new XAttribute("id", urn),
            new XAttribute("type", EntityMedia), new XAttribute("href", api + "entity/" + urn), Link("alternate", media, href));
      }

      #region Organizations

      /// <summary>POST /api/admin/orgs with an AdminOrg: a new (disabled) organization, answered with its admin view.</summary>
      private ApiResponse NewOrg(ApiRequest request, UserEntry user, string api)
      {
         XElement body = ParseBody(request);
         string name = (string)body?.Attribute("name");
         if (string.IsNullOrEmpty(name))
         {
            return Error(400, "BAD_REQUEST", "The organization needs a name.");
         }
         if (_inventory.FindOrg(name) != null || SameName(name, _inventory.SystemOrg.Name))
         {
            return Error(400, "DUPLICATE_NAME", "The organization name " + name + " is already in use.");
         }
         // The new organization is always disabled, and only the name, FullName and Description of
         // the body are read; any IsEnabled or Settings it carries are ignored. The real cloud
         // server takes these from the AdminOrg it is sent.
         var org = new OrgEntry
         {
            Id = Guid.NewGuid().ToString(),
            Name = name,
            FullName = (string)body.Element(VCloud + "FullName") ?? name,
            Description = (string)body.Element(VCloud + "Description"),
            Enabled = false,
         };
         _inventory.Orgs.Add(org);
         return new ApiResponse(201, AdminOrgMedia, AdminOrgElement(org, api).ToString(SaveOptions.DisableFormatting));
      }

      /// <summary>GET, PUT (AdminOrg: name, full name, description) and DELETE of /api/admin/org/&lt;id&gt;, and its enable and disable actions.</summary>
      private ApiResponse AdminOrgCall(ApiRequest request, UserEntry user, OrgEntry org, string[] rest, string api)
      {
         string call = request.Method + " " + string.Join("/", rest);
         switch (call)
         {
            case "GET ":
               return Ok(AdminOrgMedia, AdminOrgElement(org, api));
            case "PUT ":
               XElement body = ParseBody(request);
               if (body == null)
               {
                  return Error(400, "BAD_REQUEST", "The request needs an AdminOrg body.");
               }
               org.Name = (string)body.Attribute("name") ?? org.Name;
               org.FullName = (string)body.Element(VCloud + "FullName") ?? org.FullName;
               org.Description = (string)body.Element(VCloud + "Description") ?? org.Description;
               return Ok(AdminOrgMedia, AdminOrgElement(org, api));
            case "POST action/enable":
            case "POST action/disable":
               org.Enabled = rest[1] == "enable";
               return new ApiResponse(204, null, null);
            case "DELETE ":
               if (org.Enabled)
               {
                  return Error(400, "BAD_REQUEST", "The organization " + org.Name + " is enabled: disable it first.");
               }
               if (_inventory.Vdcs.Any(d => SameName(d.Org, org.Name)))
               {
                  return Error(400, "BAD_REQUEST", "The organization " + org.Name + " still has VDCs.");
               }
               _inventory.Orgs.Remove(org);
               return Done("orgDelete", "Deleting organization " + org.Name, org.Name, api + "admin/org/" + org.Id, AdminOrgMedia, user, api);
         }
         return NotFound(request);
      }

      private XElement AdminOrgElement(OrgEntry org, string api)
      {
         return new XElement(VCloud + "AdminOrg",
            new XAttribute("name", org.Name),
            new XAttribute("id", "urn:vcloud:org:" + org.Id),
            new XAttribute("type", AdminOrgMedia),
            new XAttribute("href", api + "admin/org/" + org.Id),
            Link("alternate", OrgMedia, api + "org/" + org.Id),
            new XElement(VCloud + "Description", org.Description ?? ""),
            new XElement(VCloud + "FullName", org.FullName ?? org.Name),
            new XElement(VCloud + "IsEnabled", org.Enabled ? "true" : "false"),
            new XElement(VCloud + "Settings"),
            new XElement(VCloud + "Users", _inventory.Users.Where(u => SameName(u.Org, org.Name)).Select(u =>
               new XElement(VCloud + "UserReference", new XAttribute("type", UserMedia), new XAttribute("name", u.Name),
                  new XAttribute("href", api + "admin/user/" + u.Id)))),
            new XElement(VCloud + "Catalogs"),
            new XElement(VCloud + "Vdcs", _inventory.Vdcs.Where(d => SameName(d.Org, org.Name)).Select(d =>
               new XElement(VCloud + "Vdc", new XAttribute("type", AdminVdcMedia), new XAttribute("name", d.Name),
                  new XAttribute("href", api + "admin/vdc/" + d.Id)))));
      }

      #endregion

      #region VDCs and provider VDCs

      /// <summary>POST /api/admin/org/&lt;id&gt;/vdcs with an AdminVdc on a provider VDC: the new VDC, answered with its admin view.</summary>
      private ApiResponse NewVdc(ApiRequest request, UserEntry user, OrgEntry org, string api)
      {
         XElement body = ParseBody(request);
         string name = (string)body?.Attribute("name");
         string providerHref = (string)body?.Element(VCloud + "ProviderVdcReference")?.Attribute("href");
         ProviderVdcEntry providerVdc = providerHref == null ? null
            : _inventory.ProviderVdcs.FirstOrDefault(p => providerHref.EndsWith("/" + p.Id, StringComparison.OrdinalIgnoreCase));
         if (string.IsNullOrEmpty(name) || providerVdc == null)
         {
            return Error(400, "BAD_REQUEST", "The VDC needs a name and a provider VDC.");
         }
         if (_inventory.Vdcs.Any(d => SameName(d.Name, name) && SameName(d.Org, org.Name)))
         {
            return Error(400, "DUPLICATE_NAME", "The VDC name " + name + " is already in use in " + org.Name + ".");
         }
         var vdc = new VdcEntry { Id = Guid.NewGuid().ToString(), Name = name, Org = org.Name, ProviderVdc = providerVdc.Name };
         UpdateVdc(vdc, body);
         _inventory.Vdcs.Add(vdc);
         return new ApiResponse(201, AdminVdcMedia, AdminVdcElement(vdc, api).ToString(SaveOptions.DisableFormatting));
      }

      /// <summary>GET, PUT (AdminVdc, answered with a task) and DELETE (a task) of /api/admin/vdc/&lt;id&gt;.</summary>
      private ApiResponse AdminVdcCall(ApiRequest request, UserEntry user, VdcEntry vdc, string[] rest, string api)
      {
         if (rest.Length != 0)
         {
            return NotFound(request);
         }
         string href = api + "admin/vdc/" + vdc.Id;
         switch (request.Method)
         {
            case "GET":
               return Ok(AdminVdcMedia, AdminVdcElement(vdc, api));
            case "PUT":
               XElement body = ParseBody(request);
               if (body == null)
               {
                  return Error(400, "BAD_REQUEST", "The request needs an AdminVdc body.");
               }
               UpdateVdc(vdc, body);
               return Done("vdcUpdateVdc", "Updating VDC " + vdc.Name, vdc.Name, href, AdminVdcMedia, user, api);
            case "DELETE":
               if (_inventory.VApps.Any(v => SameName(v.Vdc, vdc.Name) && SameName(v.Org, vdc.Org)))
               {
                  return Error(400, "BAD_REQUEST", "The VDC " + vdc.Name + " still holds vApps.");
               }
               _inventory.Vdcs.Remove(vdc);
               return Done("vdcDeleteVdc", "Deleting VDC " + vdc.Name, vdc.Name, href, AdminVdcMedia, user, api);
         }
         return NotFound(request);
      }

      /// <summary>Takes the name, description, allocation model, capacities, quotas and enabled state an AdminVdc body gives.</summary>
      private void UpdateVdc(VdcEntry vdc, XElement body)
      {
         vdc.Name = (string)body.Attribute("name") ?? vdc.Name;
         vdc.Description = (string)body.Element(VCloud + "Description") ?? vdc.Description;
         vdc.AllocationModel = (string)body.Element(VCloud + "AllocationModel") ?? vdc.AllocationModel;
         vdc.Enabled = (bool?)body.Element(VCloud + "IsEnabled") ?? vdc.Enabled;
         vdc.VmQuota = (int?)body.Element(VCloud + "VmQuota") ?? vdc.VmQuota;
         vdc.NetworkQuota = (int?)body.Element(VCloud + "NetworkQuota") ?? vdc.NetworkQuota;
         vdc.NicQuota = (int?)body.Element(VCloud + "NicQuota") ?? vdc.NicQuota;
         TakeCapacity(vdc.Storage, body.Element(VCloud + "StorageCapacity"));
         TakeCapacity(vdc.Cpu, body.Element(VCloud + "ComputeCapacity")?.Element(VCloud + "Cpu"));
         TakeCapacity(vdc.Memory, body.Element(VCloud + "ComputeCapacity")?.Element(VCloud + "Memory"));
         vdc.GuaranteedMemory = (double?)body.Element(VCloud + "ResourceGuaranteedMemory") ?? vdc.GuaranteedMemory;
         vdc.GuaranteedCpu = (double?)body.Element(VCloud + "ResourceGuaranteedCpu") ?? vdc.GuaranteedCpu;
         vdc.VCpuMhz = (long?)body.Element(VCloud + "VCpuInMhz") ?? vdc.VCpuMhz;
         vdc.ThinProvision = (bool?)body.Element(VCloud + "IsThinProvision") ?? vdc.ThinProvision;
         vdc.FastProvisioning = (bool?)body.Element(VCloud + "UsesFastProvisioning") ?? vdc.FastProvisioning;
         string pool = (string)body.Element(VCloud + "NetworkPoolReference")?.Attribute("href");
         vdc.NetworkPool = pool == null ? vdc.NetworkPool : _inventory.NetworkPools.FirstOrDefault(n => pool.EndsWith("/" + n.Id, StringComparison.OrdinalIgnoreCase))?.Name;
      }

      private static void TakeCapacity(CapacityEntry capacity, XElement element)
      {
         if (element != null)
         {
            capacity.Allocated = (long?)element.Element(VCloud + "Allocated") ?? capacity.Allocated;
            capacity.Limit = (long?)element.Element(VCloud + "Limit") ?? capacity.Limit;
         }
      }

      private XElement AdminVdcElement(VdcEntry vdc, string api)
      {
         XElement element = VdcElement(vdc, api);
         element.Name = VCloud + "AdminVdc";
         element.SetAttributeValue("type", AdminVdcMedia);
         element.SetAttributeValue("href", api + "admin/vdc/" + vdc.Id);
         element.Add(new XElement(VCloud + "ResourceGuaranteedMemory", vdc.GuaranteedMemory), new XElement(VCloud + "ResourceGuaranteedCpu", vdc.GuaranteedCpu),
            new XElement(VCloud + "VCpuInMhz", vdc.VCpuMhz), new XElement(VCloud + "IsThinProvision", vdc.ThinProvision));
         NetworkPoolEntry pool = _inventory.NetworkPools.FirstOrDefault(n => SameName(n.Name, vdc.NetworkPool));
         if (pool != null)
         {
            element.Add(new XElement(VCloud + "NetworkPoolReference", new XAttribute("type", NetworkPoolMedia), new XAttribute("name", pool.Name),
               new XAttribute("href", api + "admin/extension/networkPool/" + pool.Id)));
         }
         ProviderVdcEntry providerVdc = _inventory.FindProviderVdc(vdc.ProviderVdc);
         if (providerVdc != null)
         {
            element.Add(new XElement(VCloud + "ProviderVdcReference", new XAttribute("type", ProviderVdcMedia), new XAttribute("name", providerVdc.Name),
               new XAttribute("href", api + "admin/providervdc/" + providerVdc.Id)));
         }
         element.Add(new XElement(VCloud + "UsesFastProvisioning", vdc.FastProvisioning));
         return element;
      }

      private Dictionary<string, string> AdminVdcRecord(VdcEntry vdc, string api, bool ids)
      {
         Dictionary<string, string> record = VdcRecord(vdc, api, ids);
         OrgEntry org = _inventory.FindOrg(vdc.Org);
         if (org != null)
         {
            record["org"] = api + "org/" + org.Id;
         }
         ProviderVdcEntry providerVdc = _inventory.FindProviderVdc(vdc.ProviderVdc);
         if (providerVdc != null)
         {
            record["providerVdcName"] = providerVdc.Name;
            record["providerVdc"] = ids ? "urn:vcloud:providervdc:" + providerVdc.Id : api + "admin/providervdc/" + providerVdc.Id;
         }
         return record;
      }

      private XElement ProviderVdcElement(ProviderVdcEntry providerVdc, string api)
      {
         Func<string, string, CapacityEntry, XElement> capacity = (name, units, c) => new XElement(VCloud + name,
            new XElement(VCloud + "Units", units), new XElement(VCloud + "Allocation", c.Allocated), new XElement(VCloud + "Total", c.Limit),
            new XElement(VCloud + "Used", c.Used), new XElement(VCloud + "Overhead", c.Overhead));
         // The status attribute is always 1, and HighestSupportedHardwareVersion is always vmx-13.
         // The real cloud server derives the highest hardware version from the hosts that back the
         // provider VDC.
         return new XElement(Extension + "VELLATROProviderVdc",
            new XAttribute("status", 1),
            new XAttribute("name", providerVdc.Name),
            new XAttribute("id", "urn:vcloud:providervdc:" + providerVdc.Id),
            new XAttribute("type", ExtensionProviderVdcMedia),
            new XAttribute("href", api + "admin/extension/providervdc/" + providerVdc.Id),
            new XElement(VCloud + "Description", providerVdc.Description ?? ""),
            new XElement(VCloud + "ComputeCapacity", capacity("Cpu", "MHz", providerVdc.Cpu), capacity("Memory", "MB", providerVdc.Memory)),
            capacity("StorageCapacity", "MB", providerVdc.Storage),
            new XElement(VCloud + "Vdcs", _inventory.Vdcs.Where(d => SameName(d.ProviderVdc, providerVdc.Name)).Select(d =>
               new XElement(VCloud + "Vdc", new XAttribute("type", AdminVdcMedia), new XAttribute("name", d.Name),
                  new XAttribute("href", api + "admin/vdc/" + d.Id)))),
            new XElement(VCloud + "IsEnabled", providerVdc.Enabled ? "true" : "false"),
            new XElement(Extension + "HighestSupportedHardwareVersion", "vmx-13"));
      }

      #endregion

      #region Roles and datastores

      /// <summary>Every right some role holds, in the order the roles name them; a right's id is its index here.</summary>
      private List<string> Rights
      {
         get { return _inventory.Roles.SelectMany(r => r.Rights).Distinct().ToList(); }
      }

      private XElement RoleElement(RoleEntry role, string api)
      {
         List<string> rights = Rights;
         // A right's href ends in its position in Rights, so the same right can get another href
         // once roles are added or changed. The real cloud server gives each right an id of its
         // own that does not move.
         return new XElement(VCloud + "Role", new XAttribute("name", role.Name), new XAttribute("id", "urn:vcloud:role:" + role.Id),
            new XAttribute("type", RoleMedia), new XAttribute("href", api + "admin/role/" + role.Id),
            new XElement(VCloud + "Description", role.Description ?? ""),
            new XElement(VCloud + "RightReferences", role.Rights.Select(r => new XElement(VCloud + "RightReference",
               new XAttribute("type", RightMedia), new XAttribute("name", r), new XAttribute("href", api + "admin/right/" + rights.IndexOf(r))))));
      }

      /// <summary>
      /// PUT /api/admin/extension/providervdc/&lt;id&gt; (the provider VDC with a datastore added to its DataStoreRefs):
      /// each datastore named by its managed object id on the VI server is added to the cloud and backs the provider VDC.
      /// </summary>
      private ApiResponse AddDatastores(ApiRequest request, ProviderVdcEntry providerVdc, string api)
      {
         XElement body = ParseBody(request);
         if (body == null)
         {
            return Error(400, "BAD_REQUEST", "The request needs a provider VDC body.");
         }
         foreach (string moref in body.Descendants(Extension + "MoRef").Select(m => m.Value))
         {
            DatastoreEntry datastore = _inventory.Datastores.FirstOrDefault(d => SameName(d.Moref, moref));
            if (datastore == null)
            {
               return Error(400, "BAD_REQUEST", "No datastore " + moref + " on the VI servers of the cloud.");
            }
            datastore.Added = true;
            if (!providerVdc.Datastores.Contains(datastore.Name))
            {
               providerVdc.Datastores.Add(datastore.Name);
            }
         }
         return Ok(ExtensionProviderVdcMedia, ProviderVdcElement(providerVdc, api));
      }

      /// <summary>A datastore's record; with a provider VDC, the record of the relation between the two.</summary>
      private static Dictionary<string, string> DatastoreRecord(DatastoreEntry datastore, ProviderVdcEntry providerVdc, string api)
      {
         var record = new Dictionary<string, string>
         {
            { "name", datastore.Name },
            { "datastoreType", datastore.Type ?? "" },
            { "isEnabled", datastore.Enabled ? "true" : "false" },
            { "isDeleted", "false" },
            { "storageMB", datastore.CapacityMB.ToString(CultureInfo.InvariantCulture) },
            { "storageUsedMB", datastore.UsedMB.ToString(CultureInfo.InvariantCulture) },
            { "provisionedStorageMB", datastore.UsedMB.ToString(CultureInfo.InvariantCulture) },
            { "requestedStorageMB", "0" },
            { "moref", datastore.Moref ?? "" },
            { "href", api + "admin/extension/datastore/" + datastore.Id },
         };
         if (providerVdc != null)
         {
            record["datastore"] = record["href"];
            record["providerVdc"] = api + "admin/providervdc/" + providerVdc.Id;
         }
         return record;
      }

      #endregion

      #region Imports from the VI server

      /// <summary>The VDC an import names (its Vdc reference), or null.</summary>
      private VdcEntry ImportVdc(XElement body)
      {
         string href = (string)Child(body, "Vdc")?.Attribute("href");
         return href == null ? null : _inventory.Vdcs.FirstOrDefault(d => href.EndsWith("/" + d.Id, StringComparison.OrdinalIgnoreCase));
      }

      /// <summary>
      /// POST /api/admin/extension/vimServer/&lt;id&gt;/importVmAsVApp (ImportVmAsVAppParams: the vApp's name and
      /// description, the VM's name and managed object id, the VDC): a new powered off vApp holding the VM.
      /// </summary>
      private ApiResponse ImportVApp(ApiRequest request, string api)
      {
         XElement body = ParseBody(request);
         VdcEntry vdc = ImportVdc(body);
         string name = (string)body?.Attribute("name");
         // VmMoRef is only checked for presence, and its value is never looked up, so any managed
         // object id is accepted. The vApp is also added at once and answered with 201. The real
         // cloud server rejects a VM it can't find on the VI server.
         if (vdc == null || string.IsNullOrEmpty(name) || Child(body, "VmMoRef") == null)
         {
            return Error(400, "BAD_REQUEST", "The import needs a name, a VM and a VDC.");
         }
         var vApp = new VAppEntry
         {
            Id = Guid.NewGuid().ToString(),
            Name = name,
            Org = vdc.Org,
            Vdc = vdc.Name,
            Description = (string)Child(body, "Description"),
            Vms = { new VmEntry { Id = Guid.NewGuid().ToString(), Name = (string)Child(body, "VmName") ?? name } },
         };
         _inventory.VApps.Add(vApp);
         return new ApiResponse(201, VAppMedia, VAppElement(vApp, api).ToString(SaveOptions.DisableFormatting));
      }

      /// <summary>
      /// POST /api/admin/extension/vimServer/&lt;id&gt;/importVmIntoExistingVApp (ImportVmIntoExistingVAppParams: the VM's
      /// managed object id and name, and the vApp): the VM is added to the vApp, answered with the task.
      /// </summary>
      private ApiResponse ImportVmIntoVApp(ApiRequest request, UserEntry user, string api)
      {
         XElement body = ParseBody(request);
         string href = (string)Child(body, "VApp")?.Attribute("href") ?? "";
         VAppEntry vApp = _inventory.FindVApp(href.Substring(href.LastIndexOf("vapp-", StringComparison.Ordinal) + 5));
         string name = (string)Child(body, "VmName");
         if (vApp == null || string.IsNullOrEmpty(name) || Child(body, "VmMoRef") == null)
         {
            return Error(400, "BAD_REQUEST", "The import needs a VM, its name and a vApp.");
         }
         if (vApp.Vms.Any(m => SameName(m.Name, name)))
         {
            return Error(400, "DUPLICATE_NAME", "The vApp " + vApp.Name + " already has a VM named " + name + ".");
         }
         vApp.Vms.Add(new VmEntry { Id = Guid.NewGuid().ToString(), Name = name });
         return Done("vdcRecomposeVapp", "Imported VM " + name + " into vApp " + vApp.Name, vApp.Name, api + "vApp/vapp-" + vApp.Id, VAppMedia, user, api);
      }

      /// <summary>
      /// POST /api/admin/extension/vimServer/&lt;id&gt;/importVmAsVAppTemplate (ImportVmAsVAppTemplateParams: as for a
      /// vApp, and the catalog): a new catalog item holding the template.
      /// </summary>
      private ApiResponse ImportTemplate(ApiRequest request, string api)
      {
         XElement body = ParseBody(request);
         VdcEntry vdc = ImportVdc(body);
         string name = (string)body?.Attribute("name");
         string catalogHref = (string)Child(body, "Catalog")?.Attribute("href");
         CatalogEntry catalog = catalogHref == null ? null
            : _inventory.Catalogs.FirstOrDefault(c => catalogHref.EndsWith("/" + c.Id, StringComparison.OrdinalIgnoreCase));
         if (vdc == null || catalog == null || string.IsNullOrEmpty(name) || Child(body, "VmMoRef") == null)
         {
            return Error(400, "BAD_REQUEST", "The import needs a name, a VM, a VDC and a catalog.");
         }
         var item = new CatalogItemEntry
         {
            Id = Guid.NewGuid().ToString(),
            Name = name,
            TemplateId = Guid.NewGuid().ToString(),
            Description = (string)Child(body, "Description"),
            Vdc = vdc.Name,
            Vms = { new VmEntry { Id = Guid.NewGuid().ToString(), Name = (string)Child(body, "VmName") ?? name } },
         };
         catalog.Items.Add(item);
         return new ApiResponse(201, TemplateMedia, TemplateElement(catalog, item, api).ToString(SaveOptions.DisableFormatting));
      }

      #endregion

      #region Organization networks and network pools

      /// <summary>
      /// POST /api/admin/org/&lt;id&gt;/networks (an OrgNetwork: name, description, its IP scope and fence mode, the
      /// network pool): a new network of the organization, answered with its admin view.
      /// </summary>
      private ApiResponse NewOrgNetwork(ApiRequest request, OrgEntry org, string api)
      {
         XElement body = ParseBody(request);
         string name = (string)body?.Attribute("name");
         XElement configuration = Child(body, "Configuration");
         XElement scope = Child(configuration, "IpScope") ?? Child(Child(configuration, "IpScopes"), "IpScope");
         string poolHref = (string)Child(body, "NetworkPool")?.Attribute("href");
         NetworkPoolEntry pool = poolHref == null ? null
            : _inventory.NetworkPools.FirstOrDefault(n => poolHref.EndsWith("/" + n.Id, StringComparison.OrdinalIgnoreCase));
         string parentHref = (string)Child(configuration, "ParentNetwork")?.Attribute("href");
         OrgVdcNetworkEntry external = parentHref == null ? null
            : _inventory.ExternalNetworks.FirstOrDefault(n => parentHref.EndsWith("/" + n.Id, StringComparison.OrdinalIgnoreCase));
         string fenceMode = (string)Child(configuration, "FenceMode");
         if (string.IsNullOrEmpty(name) || (fenceMode == "bridged" ? external == null : scope == null || pool == null || (parentHref != null && external == null)))
         {
            return Error(400, "BAD_REQUEST", "The network needs a name and either an external network (direct) or an IP scope and a network pool.");
         }
         if (_inventory.OrgNetworks.Any(n => SameName(n.Name, name) && SameName(n.Org, org.Name)))
         {
            return Error(400, "DUPLICATE_NAME", "The network name " + name + " is already in use in " + org.Name + ".");
         }
         var network = new OrgNetworkEntry
         {
            Id = Guid.NewGuid().ToString(),
            Name = name,
            Org = org.Name,
            Description = (string)Child(body, "Description"),
            Gateway = (string)Child(scope, "Gateway"),
            Netmask = (string)Child(scope, "Netmask"),
            Dns1 = (string)Child(scope, "Dns1"),
            Dns2 = (string)Child(scope, "Dns2"),
            DnsSuffix = (string)Child(scope, "DnsSuffix"),
            LinkType = fenceMode == "natRouted" ? 0 : 1,
            IsLinked = fenceMode != "bridged",
            NetworkPool = pool?.Name,
            ExternalNetwork = external?.Name,
            IpRanges = IpRangesOf(scope),
         };
         _inventory.OrgNetworks.Add(network);
         return new ApiResponse(201, AdminOrgNetworkMedia, AdminOrgNetworkElement(network, api).ToString(SaveOptions.DisableFormatting));
      }

      /// <summary>GET, PUT (OrgNetwork: name, description, DNS; a task) and DELETE (a task) of /api/admin/network/&lt;id&gt;.</summary>
      private ApiResponse AdminOrgNetworkCall(ApiRequest request, UserEntry user, OrgNetworkEntry network, string api)
      {
         string href = api + "admin/network/" + network.Id;
         switch (request.Method)
         {
            case "GET":
               return Ok(AdminNetworkMedia, AdminOrgNetworkElement(network, api));
            case "PUT":
               XElement body = ParseBody(request);
               if (body == null)
               {
                  return Error(400, "BAD_REQUEST", "The request needs an OrgNetwork body.");
               }
               XElement configuration = Child(body, "Configuration");
               XElement scope = Child(configuration, "IpScope") ?? Child(Child(configuration, "IpScopes"), "IpScope");
               network.Name = (string)body.Attribute("name") ?? network.Name;
               network.Description = (string)Child(body, "Description") ?? network.Description;
               network.Dns1 = (string)Child(scope, "Dns1") ?? network.Dns1;
               network.Dns2 = (string)Child(scope, "Dns2") ?? network.Dns2;
               network.DnsSuffix = (string)Child(scope, "DnsSuffix") ?? network.DnsSuffix;
               network.IpRanges = scope == null ? network.IpRanges : IpRangesOf(scope);
               return Done("networkUpdateNetwork", "Updating network " + network.Name, network.Name, href, AdminNetworkMedia, user, api);
            case "DELETE":
               _inventory.OrgNetworks.Remove(network);
               return Done("networkDelete", "Deleting network " + network.Name, network.Name, href, AdminNetworkMedia, user, api);
         }
         return NotFound(request);
      }

      /// <summary>An organization network's admin view, its IP scope given both as in API 1.5 and as later.</summary>
      private XElement AdminOrgNetworkElement(OrgNetworkEntry network, string api)
      {
         XElement element = NetworkElement(network, api);
         element.SetAttributeValue("type", AdminOrgNetworkMedia);
         element.SetAttributeValue("href", api + "admin/network/" + network.Id);
         XElement configuration = element.Element(VCloud + "Configuration");
         configuration.Element(VCloud + "IpScopes").Element(VCloud + "IpScope").Add(IpRangesElement(network.IpRanges));
         configuration.AddFirst(new XElement(configuration.Element(VCloud + "IpScopes").Element(VCloud + "IpScope")));
         OrgVdcNetworkEntry external = _inventory.ExternalNetworks.FirstOrDefault(n => SameName(n.Name, network.ExternalNetwork));
         if (external != null)
         {
            configuration.Element(VCloud + "FenceMode").SetValue(network.LinkType == 0 ? "natRouted" : "bridged");
            configuration.Element(VCloud + "FenceMode").AddBeforeSelf(new XElement(VCloud + "ParentNetwork", new XAttribute("type", ExternalNetworkMedia),
               new XAttribute("name", external.Name), new XAttribute("href", api + "admin/extension/externalnet/" + external.Id)));
         }
         NetworkPoolEntry pool = _inventory.NetworkPools.FirstOrDefault(n => SameName(n.Name, network.NetworkPool));
         if (pool != null)
         {
            element.Add(new XElement(VCloud + "NetworkPool", new XAttribute("type", NetworkPoolMedia), new XAttribute("name", pool.Name),
               new XAttribute("href", api + "admin/extension/networkPool/" + pool.Id)));
         }
         return element;
      }

      private Dictionary<string, string> AdminOrgNetworkRecord(OrgNetworkEntry network, string api, bool ids)
      {
         Dictionary<string, string> record = NetworkRecord(network, api, ids);
         record["orgName"] = network.Org;
         record["href"] = api + "admin/network/" + network.Id;
         record["linkNetworkName"] = network.ExternalNetwork ?? "";
         NetworkPoolEntry pool = _inventory.NetworkPools.FirstOrDefault(n => SameName(n.Name, network.NetworkPool));
         if (pool != null)
         {
            record["networkPoolName"] = pool.Name;
            record["networkPool"] = ids ? "urn:vcloud:networkpool:" + pool.Id : api + "admin/extension/networkPool/" + pool.Id;
         }
         return record;
      }

      /// <summary>An external network: its IP scope (given both as in API 1.5 and as later), as the organization VDC network's.</summary>
      private XElement ExternalNetworkElement(OrgVdcNetworkEntry network, string api)
      {
         XElement element = OrgVdcNetworkElement(network, api);
         element.Name = Extension + "VELLATROExternalNetwork";
         element.SetAttributeValue("type", ExternalNetworkMedia);
         element.SetAttributeValue("href", api + "admin/extension/externalnet/" + network.Id);
         element.Element(VCloud + "IsShared")?.Remove();
         XElement configuration = element.Element(VCloud + "Configuration");
         configuration.AddFirst(new XElement(configuration.Element(VCloud + "IpScopes").Element(VCloud + "IpScope")));
         return element;
      }

      /// <summary>A network pool: a fence pool, its used networks counted from the networks that draw on it.</summary>
      private XElement NetworkPoolElement(NetworkPoolEntry pool, string api)
      {
         // Every pool is written as a fence pool (vc:FencePoolType). The real cloud server also
         // has pools of other backings, such as VLAN and port group, each with its own type.
         return new XElement(Extension + "VELLATRONetworkPool",
            new XAttribute(XNamespace.Xmlns + "xsi", Xsi),
            new XAttribute(XNamespace.Xmlns + "vc", VCloud),
            new XAttribute(Xsi + "type", "vc:FencePoolType"),
            new XAttribute("name", pool.Name),
            new XAttribute("id", "urn:vcloud:networkpool:" + pool.Id),
            new XAttribute("type", NetworkPoolMedia),
            new XAttribute("href", api + "admin/extension/networkPool/" + pool.Id),
            new XElement(VCloud + "Description", pool.Description ?? ""),
            new XElement(VCloud + "FenceIdCount", pool.FenceIdCount),
            new XElement(VCloud + "UsedNetworksCount", _inventory.OrgNetworks.Count(n => SameName(n.NetworkPool, pool.Name))));
      }

      #endregion

      #region Organization VDC networks

      /// <summary>The link type the client reads of a fence mode: 0 routed, 1 isolated, 2 otherwise.</summary>
      private static int LinkTypeOf(string fenceMode)
      {
         return fenceMode == "natRouted" ? 0 : fenceMode == "isolated" ? 1 : 2;
      }

      private XElement OrgVdcNetworkElement(OrgVdcNetworkEntry network, string api)
      {
         var element = new XElement(VCloud + "OrgVdcNetwork",
            new XAttribute("name", network.Name),
            new XAttribute("id", "urn:vcloud:network:" + network.Id),
            new XAttribute("type", OrgVdcNetworkMedia),
            new XAttribute("href", api + "network/" + network.Id));
         VdcEntry vdc = _inventory.Vdcs.FirstOrDefault(d => SameName(d.Name, network.Vdc) && SameName(d.Org, network.Org));
         if (vdc != null)
         {
            element.Add(Link("up", VdcMedia, api + "vdc/" + vdc.Id, vdc.Name));
         }
         var scope = new XElement(VCloud + "IpScope",
            new XElement(VCloud + "IsInherited", "false"),
            new XElement(VCloud + "Gateway", network.Gateway ?? ""),
            new XElement(VCloud + "Netmask", network.Netmask ?? ""));
         foreach (var (field, value) in new[] { ("Dns1", network.Dns1), ("Dns2", network.Dns2), ("DnsSuffix", network.DnsSuffix) })
         {
            if (value != null)
            {
               scope.Add(new XElement(VCloud + field, value));
            }
         }
         element.Add(new XElement(VCloud + "Description", network.Description ?? ""),
            new XElement(VCloud + "Configuration", new XElement(VCloud + "IpScopes", scope), new XElement(VCloud + "FenceMode", network.FenceMode)),
            new XElement(VCloud + "IsShared", network.Shared ? "true" : "false"));
         return element;
      }

      private Dictionary<string, string> OrgVdcNetworkRecord(OrgVdcNetworkEntry network, string api)
      {
         var record = new Dictionary<string, string>
         {
            { "name", network.Name },
            { "defaultGateway", network.Gateway ?? "" },
            { "netmask", network.Netmask ?? "" },
            { "dns1", network.Dns1 ?? "" },
            { "dns2", network.Dns2 ?? "" },
            { "dnsSuffix", network.DnsSuffix ?? "" },
            { "linkType", LinkTypeOf(network.FenceMode).ToString(CultureInfo.InvariantCulture) },
            { "isShared", network.Shared ? "true" : "false" },
            { "isBusy", "false" },
            { "isIpScopeInherited", "false" },
            { "vdcName", network.Vdc ?? "" },
            { "href", api + "network/" + network.Id },
            { "id", "urn:vcloud:network:" + network.Id },
         };
         VdcEntry vdc = _inventory.Vdcs.FirstOrDefault(d => SameName(d.Name, network.Vdc) && SameName(d.Org, network.Org));
         if (vdc != null)
         {
            record["vdc"] = api + "vdc/" + vdc.Id;
         }
         return record;
      }

      #endregion

      #region Records

      /// <summary>The query types of the provider side; false for any other type.</summary>
      private bool ProviderRecords(string type, UserEntry user, string api, bool ids, out string recordType, out List<Dictionary<string, string>> records)
      {
         if (MoreRecords(type, user, api, ids, out recordType, out records) || !IsSystemAdmin(user))
         {
            return records != null;
         }
         switch (type)
         {
            case "adminOrgVdc":
               recordType = "QueryResultAdminVdcRecordType";
               records = _inventory.Vdcs.Select(d => AdminVdcRecord(d, api, ids)).ToList();
               return true;
            case "datastore":
               recordType = "QueryResultDatastoreRecordType";
               records = _inventory.Datastores.Where(d => d.Added).Select(d => DatastoreRecord(d, null, api)).ToList();
               return true;
            case "datastoreProviderVdcRelation":
               recordType = "QueryResultDatastoreProviderVdcRelationRecordType";
               records = _inventory.ProviderVdcs.SelectMany(p => _inventory.Datastores.Where(d => d.Added && p.Datastores.Contains(d.Name))
                  .Select(d => DatastoreRecord(d, p, api))).ToList();
               return true;
            case "virtualCenter":
               recordType = "QueryResultVirtualCenterRecordType";
               // Every VI server record says enabled, not busy, READY and supported. The real
               // cloud server fills these fields from the VI server's actual state.
               records = _inventory.VimServers.Select(v => new Dictionary<string, string>
               {
                  { "name", v.Name }, { "url", v.Url ?? "" }, { "uuid", v.Uuid ?? "" }, { "isEnabled", "true" }, { "isBusy", "false" },
                  { "status", "READY" }, { "isSupported", "true" }, { "href", api + "admin/extension/vimServer/" + v.Id },
               }).ToList();
               return true;
            case "adminVApp":
               recordType = "QueryResultAdminVAppRecordType";
               records = _inventory.VApps.Select(v => VAppRecord(v, api, ids)).ToList();
               return true;
            case "adminVM":
               recordType = "QueryResultAdminVMRecordType";
               records = _inventory.VApps.SelectMany(v => v.Vms.Select(m => VmRecord(v, m, api, ids))).ToList();
               records.AddRange(TemplateVmRecords(user, api, ids));
               return true;
            case "adminCatalog":
               recordType = "QueryResultAdminCatalogRecordType";
               records = _inventory.Catalogs.Select(c => CatalogRecord(c, api, ids)).ToList();
               records.ForEach(r => r["org"] = api + "org/" + _inventory.FindOrg(r["orgName"])?.Id);
               return true;
            case "adminVAppTemplate":
               recordType = "QueryResultAdminVAppTemplateRecordType";
               records = _inventory.Catalogs.SelectMany(c => c.Items.Where(i => i.TemplateId != null).Select(i => TemplateRecord(c, i, api, ids))).ToList();
               return true;
            case "networkPool":
               recordType = "QueryResultNetworkPoolRecordType";
               // networkPoolType is always "1", matching the fence pool type NetworkPoolElement
               // gives each pool. The real cloud server sets this field by the pool's backing.
               records = _inventory.NetworkPools.Select(n => new Dictionary<string, string>
               {
                  { "name", n.Name }, { "networkPoolType", "1" }, { "isBusy", "false" }, { "href", api + "admin/extension/networkPool/" + n.Id },
                  { "id", "urn:vcloud:networkpool:" + n.Id },
               }).ToList();
               return true;
            case "adminOrgNetwork":
               recordType = "QueryResultAdminOrgNetworkRecordType";
               records = _inventory.OrgNetworks.Select(n => AdminOrgNetworkRecord(n, api, ids)).ToList();
               return true;
            case "adminUser":
               recordType = "QueryResultAdminUserRecordType";
               records = _inventory.Users.Select(u => AdminUserRecord(u, api, ids)).ToList();
               return true;
         }
         return false;
      }

      private Dictionary<string, string> AdminUserRecord(UserEntry user, string api, bool ids)
      {
         Dictionary<string, string> record = UserRecord(user, api, ids);
         OrgEntry org = IsSystemAdmin(user) ? _inventory.SystemOrg : _inventory.FindOrg(user.Org);
         if (org != null)
         {
            record["org"] = api + "org/" + org.Id;
         }
         return record;
      }

      #endregion

      #region Helpers

      /// <summary>Records a finished task of the change just made and answers it (202).</summary>
      private ApiResponse Done(string operation, string description, string ownerName, string ownerHref, string ownerMedia, UserEntry user, string api)
      {
         // The task is created for a change that has already been made in the inventory, so it is
         // finished when the 202 answer goes out. The real cloud server runs such changes in the
         // background, and the client may have to poll the task until it ends.
         return Accepted(NewTask(user, operation, description, ownerName, ownerHref, ownerMedia), api);
      }

      #endregion
   }
}
