// Stands in for the cloud (CI) server's REST API at /api: the versions list, the login (POST /api/sessions with
// Basic user@org:password, answered with the x-vcloud-authorization session key), the current session
// (GET/DELETE /api/session), the organization list and organizations, VDCs, catalogs and their items, vApp
// templates, vApps and their VMs (with the deploy/undeploy actions, answered with tasks), users, organization
// networks, tasks, the entity resolver and the query service (records of each of these), all built from the
// inventory and, for the power actions, changing it.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml.Linq;

namespace CiServer
{
   public sealed class ApiRequest
   {
      public ApiRequest(string method, string target, IDictionary<string, string> headers, string body, string origin)
      {
         Method = method;
         int question = target.IndexOf('?');
         Path = Uri.UnescapeDataString(question < 0 ? target : target.Substring(0, question));
         Query = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
         if (question >= 0)
         {
            foreach (string pair in target.Substring(question + 1).Split('&', StringSplitOptions.RemoveEmptyEntries))
            {
               int eq = pair.IndexOf('=');
               string key = Uri.UnescapeDataString(eq < 0 ? pair : pair.Substring(0, eq));
               Query[key] = eq < 0 ? "" : Uri.UnescapeDataString(pair.Substring(eq + 1).Replace('+', ' '));
            }
         }
         Target = target;
         Headers = headers;
         Body = body;
         Origin = origin;
      }

      public string Method { get; }
      public string Path { get; }
      public string Target { get; }
      public Dictionary<string, string> Query { get; }
      public IDictionary<string, string> Headers { get; }
      public string Body { get; }
      /// <summary>scheme://host:port as the client addressed the server; hrefs are built on it.</summary>
      public string Origin { get; }

      public string Header(string name)
      {
         return Headers.TryGetValue(name, out string value) ? value : null;
      }
   }

   public sealed class ApiResponse
   {
      public ApiResponse(int status, string contentType, string body)
      {
         Status = status;
         ContentType = contentType;
         Body = body;
      }

      public int Status { get; }
      public string ContentType { get; }
      public string Body { get; }
      public Dictionary<string, string> Headers { get; } = new Dictionary<string, string>();
   }

   /// <summary>The REST API: each request is answered from the inventory and the open sessions.</summary>
   public sealed partial class CloudApi
   {
      public const string AuthorizationHeader = "x-vcloud-authorization";
      private static readonly XNamespace VCloud = "http://www.evteto.com/vcloud/v1.5";
      private static readonly XNamespace Versions = "http://www.evteto.com/vcloud/versions";
      private static readonly XNamespace Xsi = "http://www.w3.org/2001/XMLSchema-instance";

      private const string MediaPrefix = "application/vnd.evteto.vcloud.";
      private const string SessionMedia = MediaPrefix + "session+xml";
      private const string OrgListMedia = MediaPrefix + "orgList+xml";
      private const string OrgMedia = MediaPrefix + "org+xml";
      private const string VAppMedia = MediaPrefix + "vApp+xml";
      private const string VdcMedia = MediaPrefix + "vdc+xml";
      private const string VmMedia = MediaPrefix + "vm+xml";
      private const string TaskMedia = MediaPrefix + "task+xml";
      private const string NetworkMedia = MediaPrefix + "network+xml";
      private const string TemplateMedia = MediaPrefix + "vAppTemplate+xml";
      private const string CatalogMedia = MediaPrefix + "catalog+xml";
      private const string CatalogItemMedia = MediaPrefix + "catalogItem+xml";
      private const string UserMedia = "application/vnd.evteto.admin.user+xml";
      private const string EntityMedia = MediaPrefix + "entity+xml";
      private const string QueryListMedia = MediaPrefix + "query.queryList+xml";
      private const string ErrorMedia = MediaPrefix + "error+xml";
      private const string ControlAccessMedia = MediaPrefix + "controlAccess+xml";

      private static readonly string[] ApiVersions = { "1.5", "5.1" };

      private readonly Inventory _inventory;
      /// <summary>
      /// Sessions here stay open until DELETE /api/session removes their key. No idle or lifetime
      /// expiry is applied, unlike the server this stub imitates, whose sessions time out.
      /// </summary>
      private readonly Dictionary<string, UserEntry> _sessions = new Dictionary<string, UserEntry>();
      private readonly Dictionary<string, TaskEntry> _tasks = new Dictionary<string, TaskEntry>(StringComparer.OrdinalIgnoreCase);

      public CloudApi(Inventory inventory)
      {
         _inventory = inventory;
      }

      public Inventory Inventory { get { return _inventory; } }

      /// <summary>The number of sessions logged in and not yet logged out.</summary>
      public int OpenSessions
      {
         get { lock (_sessions) return _sessions.Count; }
      }

      public ApiResponse Handle(ApiRequest request)
      {
         string api = request.Origin + "/api/";
         string path = request.Path.TrimEnd('/');
         if (!path.StartsWith("/api", StringComparison.Ordinal))
         {
            return Error(404, "RESOURCE_NOT_FOUND", "No resource at " + request.Path + ".");
         }
         path = path.Substring(4).TrimStart('/');

         if (path == "versions" && request.Method == "GET")
         {
            return GetVersions(api);
         }
         if (path == "sessions" && request.Method == "POST")
         {
            return Login(request, api);
         }

         UserEntry user;
         string key = request.Header(AuthorizationHeader);
         lock (_sessions)
         {
            if (key == null || !_sessions.TryGetValue(key, out user))
            {
               return Error(401, "UNAUTHORIZED", "This operation is denied: no valid session.");
            }
         }

         if (path == "session")
         {
            if (request.Method == "DELETE")
            {
               lock (_sessions)
               {
                  _sessions.Remove(key);
               }
               return new ApiResponse(204, null, null);
            }
            if (request.Method == "GET")
            {
               return Ok(SessionMedia, SessionElement(user, api));
            }
         }
         ApiResponse tenant = HandleTenant(request, user, path, api);
         if (tenant != null)
         {
            return tenant;
         }
         ApiResponse provider = HandleProvider(request, user, path, api);
         if (provider != null)
         {
            return provider;
         }
         if (request.Method == "POST" && (path.StartsWith("vApp/vapp-", StringComparison.Ordinal) || path.StartsWith("vApp/vm-", StringComparison.Ordinal)))
         {
            return PowerAction(request, user, path.Substring("vApp/".Length), api);
         }
         if (request.Method != "GET")
         {
            return Error(405, "METHOD_NOT_ALLOWED", "The operation " + request.Method + " is not supported on " + request.Path + ".");
         }
         if (path == "org")
         {
            return Ok(OrgListMedia, OrgList(api));
         }
         if (path.StartsWith("org/", StringComparison.Ordinal))
         {
            OrgEntry org = _inventory.Orgs.FirstOrDefault(o => string.Equals(o.Id, path.Substring(4), StringComparison.OrdinalIgnoreCase));
            return org == null ? NotFound(request) : Ok(OrgMedia, OrgElement(org, api));
         }
         if (path.StartsWith("vApp/vm-", StringComparison.Ordinal))
         {
            var (parent, vm) = _inventory.FindVm(path.Substring("vApp/vm-".Length));
            return vm == null || !InOrg(user, parent.Org) ? NotFound(request) : Ok(VmMedia, VmElement(parent, vm, api));
         }
         if (path.StartsWith("vApp/vapp-", StringComparison.Ordinal))
         {
            string[] segments = path.Substring("vApp/vapp-".Length).Split('/');
            VAppEntry vApp = _inventory.FindVApp(segments[0]);
            if (vApp == null || segments.Length > 2 || (segments.Length == 2 && segments[1] != "controlAccess"))
            {
               return NotFound(request);
            }
            return segments.Length == 1 ? Ok(VAppMedia, VAppElement(vApp, api)) : Ok(ControlAccessMedia, ControlAccess(vApp, api));
         }
         if (path.StartsWith("vdc/", StringComparison.Ordinal))
         {
            VdcEntry vdc = _inventory.FindVdc(path.Substring(4));
            return vdc == null || !InOrg(user, vdc.Org) ? NotFound(request) : Ok(VdcMedia, VdcElement(vdc, api));
         }
         if (path.StartsWith("catalog/", StringComparison.Ordinal))
         {
            CatalogEntry catalog = _inventory.FindCatalog(path.Substring(8));
            return catalog == null || !CanSee(user, catalog) ? NotFound(request) : Ok(CatalogMedia, CatalogElement(catalog, api));
         }
         if (path.StartsWith("catalogItem/", StringComparison.Ordinal))
         {
            string itemId = path.Substring("catalogItem/".Length);
            CatalogEntry holder = _inventory.Catalogs.FirstOrDefault(c => c.Items.Any(i => SameName(i.Id, itemId)));
            return holder == null || !CanSee(user, holder) ? NotFound(request)
               : Ok(CatalogItemMedia, CatalogItemElement(holder, holder.Items.First(i => SameName(i.Id, itemId)), api));
         }
         if (path.StartsWith("vAppTemplate/vappTemplate-", StringComparison.Ordinal))
         {
            var (catalog, item) = _inventory.FindTemplate(path.Substring("vAppTemplate/vappTemplate-".Length));
            return item == null || !CanSee(user, catalog) ? NotFound(request) : Ok(TemplateMedia, TemplateElement(catalog, item, api));
         }
         if (path.StartsWith("network/", StringComparison.Ordinal))
         {
            OrgNetworkEntry network = _inventory.FindOrgNetwork(path.Substring("network/".Length));
            return network == null || !InOrg(user, network.Org) ? NotFound(request) : Ok(NetworkMedia, NetworkElement(network, api));
         }
         if (path.StartsWith("admin/user/", StringComparison.Ordinal))
         {
            UserEntry seen = _inventory.FindUserById(path.Substring("admin/user/".Length));
            return seen == null || !InOrg(user, seen.Org) ? NotFound(request) : Ok(UserMedia, UserElement(seen, api));
         }
         if (path.StartsWith("task/", StringComparison.Ordinal))
         {
            TaskEntry task;
            lock (_tasks)
            {
               _tasks.TryGetValue(path.Substring(5), out task);
            }
            return task == null ? NotFound(request) : Ok(TaskMedia, TaskElement(task, api));
         }
         if (path.StartsWith("entity/", StringComparison.Ordinal))
         {
            XElement entity = EntityElement(path.Substring("entity/".Length), api);
            return entity == null ? NotFound(request) : Ok(EntityMedia, entity);
         }
         if (path == "query")
         {
            return Query(request, user, api);
         }
         if (path == "admin")
         {
            // The inventory's users are organization users: the admin view is not theirs to read.
            return Error(403, "ACCESS_TO_RESOURCE_IS_FORBIDDEN", "Access to the resource is forbidden.");
         }
         return NotFound(request);
      }

      #region Login and session

      private ApiResponse GetVersions(string api)
      {
         var versions = new XElement(Versions + "SupportedVersions",
            (_inventory.ApiVersions ?? ApiVersions.ToList()).Select(v => new XElement(Versions + "VersionInfo",
               new XElement(Versions + "Version", v),
               new XElement(Versions + "LoginUrl", api + "sessions"))));
         return Ok(MediaPrefix + "supportedVersions+xml", versions);
      }

      /// <summary>Basic credentials are user@org:password; a match opens a session and answers its key.</summary>
      private ApiResponse Login(ApiRequest request, string api)
      {
         string authorization = request.Header("Authorization");
         UserEntry user = null;
         if (authorization != null && authorization.StartsWith("Basic ", StringComparison.OrdinalIgnoreCase))
         {
            string credentials;
            try
            {
               credentials = Encoding.UTF8.GetString(Convert.FromBase64String(authorization.Substring(6).Trim()));
            }
            catch (FormatException)
            {
               credentials = "";
            }
            int colon = credentials.IndexOf(':');
            string login = colon < 0 ? credentials : credentials.Substring(0, colon);
            int at = login.LastIndexOf('@');
            if (colon > 0 && at > 0)
            {
               user = _inventory.FindUser(login.Substring(0, at), login.Substring(at + 1), credentials.Substring(colon + 1));
            }
         }
         if (user == null)
         {
            return Error(401, "UNAUTHORIZED", "Invalid user name, organization or password.");
         }

         string key = Convert.ToBase64String(Guid.NewGuid().ToByteArray());
         lock (_sessions)
         {
            _sessions[key] = user;
         }
         ApiResponse response = Ok(SessionMedia, SessionElement(user, api));
         response.Headers[AuthorizationHeader] = key;
         return response;
      }

      private XElement SessionElement(UserEntry user, string api)
      {
         OrgEntry org = _inventory.FindOrg(user.Org);
         var session = new XElement(VCloud + "Session",
            new XAttribute("user", user.Name),
            new XAttribute("org", org != null ? org.Name : user.Org),
            new XAttribute("type", SessionMedia),
            new XAttribute("href", api + "session/"),
            Link("down", OrgListMedia, api + "org/"),
            Link("down", QueryListMedia, api + "query"),
            Link("entityResolver", EntityMedia, api + "entity/"));
         if (org != null)
         {
            session.Add(Link("down", OrgMedia, api + "org/" + org.Id, org.Name));
         }
         AddSystemLinks(session, user, api);
         return session;
      }

      #endregion

      #region Organizations, vApps, entities

      private XElement OrgList(string api)
      {
         return new XElement(VCloud + "OrgList",
            new XAttribute("type", OrgListMedia),
            new XAttribute("href", api + "org/"),
            _inventory.Orgs.Select(o => new XElement(VCloud + "Org",
               new XAttribute("type", OrgMedia),
               new XAttribute("name", o.Name),
               new XAttribute("href", api + "org/" + o.Id))));
      }

      private XElement OrgElement(OrgEntry org, string api)
      {
         var element = new XElement(VCloud + "Org",
            new XAttribute("name", org.Name),
            new XAttribute("id", "urn:vcloud:org:" + org.Id),
            new XAttribute("type", OrgMedia),
            new XAttribute("href", api + "org/" + org.Id));
         foreach (VdcEntry vdc in _inventory.Vdcs.Where(d => SameName(d.Org, org.Name)))
         {
            element.Add(Link("down", VdcMedia, api + "vdc/" + vdc.Id, vdc.Name));
         }
         foreach (CatalogEntry catalog in _inventory.Catalogs.Where(c => SameName(c.Org, org.Name)))
         {
            element.Add(Link("down", CatalogMedia, api + "catalog/" + catalog.Id, catalog.Name));
         }
         foreach (VAppEntry vApp in VAppsOf(org))
         {
            element.Add(Link("down", VAppMedia, api + "vApp/vapp-" + vApp.Id, vApp.Name));
         }
         element.Add(new XElement(VCloud + "Description", org.Description ?? ""));
         element.Add(new XElement(VCloud + "FullName", org.FullName ?? org.Name));
         element.Add(new XElement(VCloud + "IsEnabled", org.Enabled ? "true" : "false"));
         return element;
      }

      private XElement VAppElement(VAppEntry vApp, string api)
      {
         OrgEntry org = _inventory.FindOrg(vApp.Org);
         var element = new XElement(VCloud + "VApp",
            new XAttribute("name", vApp.Name),
            new XAttribute("id", "urn:vcloud:vapp:" + vApp.Id),
            new XAttribute("type", VAppMedia),
            new XAttribute("href", api + "vApp/vapp-" + vApp.Id),
            new XAttribute("status", vApp.Status.ToString(CultureInfo.InvariantCulture)),
            new XAttribute("deployed", vApp.Deployed ? "true" : "false"));
         VdcEntry vdc = _inventory.Vdcs.FirstOrDefault(d => SameName(d.Name, vApp.Vdc) && SameName(d.Org, vApp.Org));
         if (vdc != null)
         {
            element.Add(Link("up", VdcMedia, api + "vdc/" + vdc.Id, vdc.Name));
         }
         else if (org != null)
         {
            element.Add(Link("up", OrgMedia, api + "org/" + org.Id, org.Name));
         }
         element.Add(new XElement(VCloud + "Description", vApp.Description ?? ""));
         element.Add(TenantSections(vApp, api));
         element.Add(OwnerElement(vApp, api));
         element.Add(new XElement(VCloud + "Children", vApp.Vms.Select(m => VmElement(vApp, m, api))));
         return element;
      }

      private XElement VmElement(VAppEntry vApp, VmEntry vm, string api)
      {
         return new XElement(VCloud + "Vm",
            new XAttribute("needsCustomization", "false"),
            new XAttribute("deployed", vm.Status == 4 ? "true" : "false"),
            new XAttribute("status", vm.Status.ToString(CultureInfo.InvariantCulture)),
            new XAttribute("name", vm.Name),
            new XAttribute("id", "urn:vcloud:vm:" + vm.Id),
            new XAttribute("type", VmMedia),
            new XAttribute("href", api + "vApp/vm-" + vm.Id),
            Link("up", VAppMedia, api + "vApp/vapp-" + vApp.Id, vApp.Name),
            new XElement(VCloud + "Description", ""),
            NetworkConnectionSection(vm, api + "vApp/vm-" + vm.Id + "/networkConnectionSection/"),
            new XElement(VCloud + "VAppScopedLocalId", vm.Name));
      }

      /// <summary>The vApp's sharing: shared to everyone (read access) or to no one.</summary>
      private static XElement ControlAccess(VAppEntry vApp, string api)
      {
         var element = new XElement(VCloud + "ControlAccessParams",
            new XAttribute("type", ControlAccessMedia),
            new XAttribute("href", api + "vApp/vapp-" + vApp.Id + "/controlAccess/"),
            new XElement(VCloud + "IsSharedToEveryone", vApp.SharedToEveryone ? "true" : "false"));
         if (vApp.SharedToEveryone)
         {
            element.Add(new XElement(VCloud + "EveryoneAccessLevel", "ReadOnly"));
         }
         return element;
      }

      private XElement VdcElement(VdcEntry vdc, string api)
      {
         OrgEntry org = _inventory.FindOrg(vdc.Org);
         var element = new XElement(VCloud + "Vdc",
            new XAttribute("status", "1"),
            new XAttribute("name", vdc.Name),
            new XAttribute("id", "urn:vcloud:vdc:" + vdc.Id),
            new XAttribute("type", VdcMedia),
            new XAttribute("href", api + "vdc/" + vdc.Id));
         if (org != null)
         {
            element.Add(Link("up", OrgMedia, api + "org/" + org.Id, org.Name));
         }
         element.Add(new XElement(VCloud + "Description", vdc.Description ?? ""),
            new XElement(VCloud + "AllocationModel", vdc.AllocationModel ?? "AllocationVApp"),
            Capacity("StorageCapacity", "MB", vdc.Storage),
            new XElement(VCloud + "ComputeCapacity", Capacity("Cpu", "MHz", vdc.Cpu), Capacity("Memory", "MB", vdc.Memory)),
            new XElement(VCloud + "ResourceEntities",
               _inventory.VApps.Where(v => SameName(v.Vdc, vdc.Name) && SameName(v.Org, vdc.Org))
                  .Select(v => new XElement(VCloud + "ResourceEntity", new XAttribute("type", VAppMedia),
                     new XAttribute("name", v.Name), new XAttribute("href", api + "vApp/vapp-" + v.Id)))),
            new XElement(VCloud + "AvailableNetworks"),
            new XElement(VCloud + "NicQuota", vdc.NicQuota),
            new XElement(VCloud + "NetworkQuota", vdc.NetworkQuota),
            new XElement(VCloud + "VmQuota", vdc.VmQuota),
            new XElement(VCloud + "IsEnabled", vdc.Enabled ? "true" : "false"));
         return element;
      }

      private XElement CatalogElement(CatalogEntry catalog, string api)
      {
         OrgEntry org = _inventory.FindOrg(catalog.Org);
         var element = new XElement(VCloud + "Catalog",
            new XAttribute("name", catalog.Name),
            new XAttribute("id", "urn:vcloud:catalog:" + catalog.Id),
            new XAttribute("type", CatalogMedia),
            new XAttribute("href", api + "catalog/" + catalog.Id));
         if (org != null)
         {
            element.Add(Link("up", OrgMedia, api + "org/" + org.Id, org.Name));
         }
         element.Add(new XElement(VCloud + "Description", catalog.Description ?? ""));
         UserEntry owner = _inventory.FindUserByName(catalog.Owner, catalog.Org);
         if (owner != null)
         {
            element.Add(new XElement(VCloud + "Owner", new XAttribute("type", MediaPrefix + "owner+xml"),
               new XElement(VCloud + "User", new XAttribute("type", UserMedia), new XAttribute("name", owner.Name),
                  new XAttribute("href", api + "admin/user/" + owner.Id))));
         }
         element.Add(new XElement(VCloud + "CatalogItems",
               catalog.Items.Select(i => new XElement(VCloud + "CatalogItem", new XAttribute("type", CatalogItemMedia),
                  new XAttribute("id", "urn:vcloud:catalogitem:" + i.Id), new XAttribute("name", i.Name),
                  new XAttribute("href", api + "catalogItem/" + i.Id)))),
            new XElement(VCloud + "IsPublished", catalog.Published ? "true" : "false"),
            new XElement(VCloud + "DateCreated", Timestamp(catalog.Created)));
         return element;
      }

      private static XElement CatalogItemElement(CatalogEntry catalog, CatalogItemEntry item, string api)
      {
         var element = new XElement(VCloud + "CatalogItem",
            new XAttribute("size", item.StorageKB * 1024),
            new XAttribute("name", item.Name),
            new XAttribute("id", "urn:vcloud:catalogitem:" + item.Id),
            new XAttribute("type", CatalogItemMedia),
            new XAttribute("href", api + "catalogItem/" + item.Id),
            Link("up", CatalogMedia, api + "catalog/" + catalog.Id, catalog.Name),
            new XElement(VCloud + "Description", item.Description ?? ""));
         if (item.TemplateId != null)
         {
            element.Add(new XElement(VCloud + "Entity", new XAttribute("type", TemplateMedia), new XAttribute("name", item.Name),
               new XAttribute("href", api + "vAppTemplate/vappTemplate-" + item.TemplateId)));
         }
         element.Add(new XElement(VCloud + "DateCreated", Timestamp(catalog.Created)));
         return element;
      }

      private XElement TemplateElement(CatalogEntry catalog, CatalogItemEntry item, string api)
      {
         var element = new XElement(VCloud + "VAppTemplate",
            new XAttribute("goldMaster", "false"),
            new XAttribute("ovfDescriptorUploaded", "true"),
            new XAttribute("status", "8"),
            new XAttribute("name", item.Name),
            new XAttribute("id", "urn:vcloud:vapptemplate:" + item.TemplateId),
            new XAttribute("type", TemplateMedia),
            new XAttribute("href", api + "vAppTemplate/vappTemplate-" + item.TemplateId));
         VdcEntry vdc = TemplateVdc(catalog, item);
         if (vdc != null)
         {
            element.Add(Link("up", VdcMedia, api + "vdc/" + vdc.Id, vdc.Name));
         }
         element.Add(Link("up", CatalogItemMedia, api + "catalogItem/" + item.Id, item.Name));
         element.Add(Link("catalogItem", CatalogItemMedia, api + "catalogItem/" + item.Id, item.Name));
         element.Add(new XElement(VCloud + "Description", item.Description ?? ""), TemplateLeaseSection(item, api));
         AddUploadState(element, item, api);
         UserEntry owner = _inventory.FindUserByName(catalog.Owner, catalog.Org);
         if (owner != null)
         {
            element.Add(new XElement(VCloud + "Owner", new XAttribute("type", MediaPrefix + "owner+xml"),
               new XElement(VCloud + "User", new XAttribute("type", UserMedia), new XAttribute("name", owner.Name),
                  new XAttribute("href", api + "admin/user/" + owner.Id))));
         }
         element.Add(new XElement(VCloud + "DateCreated", Timestamp(catalog.Created)));
         return element;
      }

      private XElement NetworkElement(OrgNetworkEntry network, string api)
      {
         OrgEntry org = _inventory.FindOrg(network.Org);
         var element = new XElement(VCloud + "OrgNetwork",
            new XAttribute("name", network.Name),
            new XAttribute("id", "urn:vcloud:network:" + network.Id),
            new XAttribute("type", NetworkMedia),
            new XAttribute("href", api + "network/" + network.Id));
         if (org != null)
         {
            element.Add(Link("up", OrgMedia, api + "org/" + org.Id, org.Name));
         }
         var scope = new XElement(VCloud + "IpScope",
            new XElement(VCloud + "IsInherited", "false"),
            new XElement(VCloud + "Gateway", network.Gateway ?? ""),
            new XElement(VCloud + "Netmask", network.Netmask ?? ""));
         if (network.Dns1 != null)
         {
            scope.Add(new XElement(VCloud + "Dns1", network.Dns1));
         }
         if (network.Dns2 != null)
         {
            scope.Add(new XElement(VCloud + "Dns2", network.Dns2));
         }
         if (network.DnsSuffix != null)
         {
            scope.Add(new XElement(VCloud + "DnsSuffix", network.DnsSuffix));
         }
         element.Add(new XElement(VCloud + "Description", network.Description ?? ""),
            new XElement(VCloud + "Configuration",
               new XElement(VCloud + "IpScopes", scope),
               new XElement(VCloud + "FenceMode", network.IsLinked ? "bridged" : "isolated")));
         return element;
      }

      private XElement UserElement(UserEntry user, string api)
      {
         OrgEntry org = _inventory.FindOrg(user.Org);
         var element = new XElement(VCloud + "User",
            new XAttribute("name", user.Name),
            new XAttribute("id", "urn:vcloud:user:" + user.Id),
            new XAttribute("type", UserMedia),
            new XAttribute("href", api + "admin/user/" + user.Id));
         if (org != null)
         {
            element.Add(Link("up", OrgMedia, api + "org/" + org.Id, org.Name));
         }
         element.Add(new XElement(VCloud + "Description", ""),
            new XElement(VCloud + "FullName", user.FullName ?? ""),
            new XElement(VCloud + "EmailAddress", user.Email ?? ""),
            new XElement(VCloud + "IsEnabled", user.Enabled ? "true" : "false"),
            new XElement(VCloud + "IsLocked", "false"),
            new XElement(VCloud + "NameInSource", user.Name),
            new XElement(VCloud + "IsExternal", "false"),
            new XElement(VCloud + "IsGroupRole", "false"),
            new XElement(VCloud + "StoredVmQuota", user.StoredVmQuota),
            new XElement(VCloud + "DeployedVmQuota", user.DeployedVmQuota));
         return element;
      }

      private static XElement Capacity(string name, string units, CapacityEntry capacity)
      {
         capacity = capacity ?? new CapacityEntry();
         return new XElement(VCloud + name,
            new XElement(VCloud + "Units", units),
            new XElement(VCloud + "Allocated", capacity.Allocated),
            new XElement(VCloud + "Limit", capacity.Limit),
            new XElement(VCloud + "Reserved", capacity.Reserved),
            new XElement(VCloud + "Used", capacity.Used),
            new XElement(VCloud + "Overhead", capacity.Overhead));
      }

      /// <summary>An entity urn (urn:vcloud:org:&lt;id&gt;, urn:vcloud:vapp:&lt;id&gt;) with the alternate link to its view.</summary>
      private XElement EntityElement(string urn, string api)
      {
         Match match = Regex.Match(urn, "^urn:vcloud:(\\w+):(.+)$", RegexOptions.IgnoreCase);
         if (!match.Success)
         {
            return null;
         }
         string id = match.Groups[2].Value;
         string name = null, media = null, href = null;
         switch (match.Groups[1].Value.ToLowerInvariant())
         {
            case "org":
               OrgEntry org = _inventory.Orgs.FirstOrDefault(o => SameName(o.Id, id));
               if (org != null)
               {
                  name = org.Name;
                  media = OrgMedia;
                  href = api + "org/" + org.Id;
               }
               break;
            case "vapp":
               VAppEntry vApp = _inventory.FindVApp(id);
               if (vApp != null)
               {
                  name = vApp.Name;
                  media = VAppMedia;
                  href = api + "vApp/vapp-" + vApp.Id;
               }
               break;
            case "catalog":
               CatalogEntry catalog = _inventory.FindCatalog(id);
               if (catalog != null)
               {
                  name = catalog.Name;
                  media = CatalogMedia;
                  href = api + "catalog/" + catalog.Id;
               }
               break;
            case "vm":
               var (parent, vm) = _inventory.FindVm(id);
               if (vm != null)
               {
                  name = vm.Name;
                  media = VmMedia;
                  href = api + "vApp/vm-" + vm.Id;
               }
               else if (FindTemplateVm(id).Vm is VmEntry templateVm)
               {
                  name = templateVm.Name;
                  media = TemplateMedia;
                  href = api + "vAppTemplate/vm-" + templateVm.Id;
               }
               break;
            case "task":
               TaskEntry task;
               lock (_tasks)
               {
                  _tasks.TryGetValue(id, out task);
               }
               if (task != null)
               {
                  name = "task";
                  media = TaskMedia;
                  href = api + "task/" + task.Id;
               }
               break;
            case "user":
               UserEntry seen = _inventory.FindUserById(id);
               if (seen != null)
               {
                  name = seen.Name;
                  media = UserMedia;
                  href = api + "admin/user/" + seen.Id;
               }
               break;
            case "vapptemplate":
               var (holder, item) = _inventory.FindTemplate(id);
               if (item != null)
               {
                  name = item.Name;
                  media = TemplateMedia;
                  href = api + "vAppTemplate/vappTemplate-" + item.TemplateId;
               }
               break;
            case "catalogitem":
               CatalogEntry itemCatalog = _inventory.Catalogs.FirstOrDefault(c => c.Items.Any(i => SameName(i.Id, id)));
               if (itemCatalog != null)
               {
                  name = itemCatalog.Items.First(i => SameName(i.Id, id)).Name;
                  media = CatalogItemMedia;
                  href = api + "catalogItem/" + id;
               }
               break;
            case "network":
               OrgNetworkEntry network = _inventory.FindOrgNetwork(id);
               if (network != null)
               {
                  name = network.Name;
                  media = NetworkMedia;
                  href = api + "network/" + network.Id;
               }
               break;
            case "vdc":
               VdcEntry vdc = _inventory.FindVdc(id);
               if (vdc != null)
               {
                  name = vdc.Name;
                  media = VdcMedia;
                  href = api + "vdc/" + vdc.Id;
               }
               break;
         }
         if (href == null)
         {
            return null;
         }
         return new XElement(VCloud + "Entity",
            new XAttribute("name", name),
            new XAttribute("id", urn),
            new XAttribute("type", EntityMedia),
            new XAttribute("href", api + "entity/" + urn),
            Link("alternate", media, href));
      }

      private static bool SameName(string a, string b)
      {
         return string.Equals(a, b, StringComparison.OrdinalIgnoreCase);
      }

      /// <summary>A catalog is seen in its own organization, and in every other one once published.</summary>
      private static bool CanSee(UserEntry user, CatalogEntry catalog)
      {
         return InOrg(user, catalog.Org) || catalog.Published;
      }

      /// <summary>Whether an organization user may see what the named organization holds.</summary>
      private static bool InOrg(UserEntry user, string org)
      {
         return SameName(user.Org, org) || IsSystemAdmin(user);
      }

      private IEnumerable<VAppEntry> VAppsOf(OrgEntry org)
      {
         return _inventory.VApps.Where(v => string.Equals(v.Org, org.Name, StringComparison.OrdinalIgnoreCase));
      }

      #endregion

      #region vApp power actions and tasks

      /// <summary>
      /// POST /api/vApp/vapp-&lt;id&gt;/action/deploy (DeployVAppParams, powerOn="true" powers the VMs on) and
      /// /action/undeploy (UndeployVAppParams: the VMs are powered off), and the same on a VM (vm-&lt;id&gt;), after
      /// which its vApp is powered on, off or mixed as its VMs are: the change is made at once and answered with a
      /// task that has already succeeded.
      /// </summary>
      private ApiResponse PowerAction(ApiRequest request, UserEntry user, string rest, string api)
      {
         string[] segments = rest.Split('/');
         bool onVm = segments[0].StartsWith("vm-", StringComparison.Ordinal);
         string id = segments[0].Substring(segments[0].IndexOf('-') + 1);
         VAppEntry vApp;
         VmEntry vm = null;
         if (onVm)
         {
            (vApp, vm) = _inventory.FindVm(id);
         }
         else
         {
            vApp = _inventory.FindVApp(id);
         }
         if (vApp == null || !InOrg(user, vApp.Org) || segments.Length != 3 || segments[1] != "action")
         {
            return NotFound(request);
         }
         XElement body = null;
         if (!string.IsNullOrWhiteSpace(request.Body))
         {
            try
            {
               body = XElement.Parse(request.Body);
            }
            catch (System.Xml.XmlException e)
            {
               return Error(400, "BAD_REQUEST", "The request body is not valid: " + e.Message);
            }
         }
         IEnumerable<VmEntry> vms = onVm ? new[] { vm } : vApp.Vms;
         string operation;
         // The power change is made at once, inside this request and under the inventory lock, so
         // the task created below has already ended. The server this stub imitates answers with a
         // task that is still queued or running, and the VMs change state only as that task
         // progresses.
         lock (_inventory)
         {
            switch (segments[2])
            {
               case "deploy":
                  bool powerOn = body != null && "true".Equals((string)body.Attribute("powerOn"), StringComparison.OrdinalIgnoreCase);
                  vApp.Deployed = true;
                  if (powerOn)
                  {
                     SetPower(vApp, vms, 4);
                  }
                  operation = "vappDeploy";
                  break;
               case "undeploy":
                  SetPower(vApp, vms, 8);
                  vApp.Deployed = vApp.Vms.Any(m => m.Status == 4);
                  operation = "vappUndeployPowerOff";
                  break;
               default:
                  return NotFound(request);
            }
         }
         TaskEntry task = new TaskEntry
         {
            Id = Guid.NewGuid().ToString(),
            Operation = operation,
            Description = segments[2] + " of " + (onVm ? "VM " + vm.Name : "vApp " + vApp.Name),
            OwnerName = onVm ? vm.Name : vApp.Name,
            OwnerHref = api + "vApp/" + segments[0],
            OwnerMedia = onVm ? VmMedia : VAppMedia,
            User = user,
            Started = DateTime.UtcNow,
            Ended = DateTime.UtcNow,
         };
         lock (_tasks)
         {
            _tasks[task.Id] = task;
         }
         return new ApiResponse(202, TaskMedia, TaskElement(task, api).ToString(SaveOptions.DisableFormatting));
      }

      /// <summary>
      /// Sets the VMs' status (4 powered on, 8 powered off, 3 suspended); the vApp then has the status all its VMs
      /// share, else mixed (10). A vApp without VMs takes the status itself.
      /// </summary>
      private static void SetPower(VAppEntry vApp, IEnumerable<VmEntry> vms, int status)
      {
         foreach (VmEntry vm in vms)
         {
            vm.Status = status;
         }
         if (vApp.Vms.Count == 0)
         {
            vApp.Status = status;
         }
         else
         {
            vApp.Status = vApp.Vms.All(m => m.Status == vApp.Vms[0].Status) ? vApp.Vms[0].Status : 10;
         }
      }

      private XElement TaskElement(TaskEntry task, string api)
      {
         OrgEntry org = _inventory.FindOrg(task.User.Org);
         // Every task in this stub reports status success and progress 100. The queued, running
         // and error states that the imitated server's tasks pass through never appear here.
         var element = new XElement(VCloud + "Task",
            new XAttribute("status", "success"),
            new XAttribute("startTime", Timestamp(task.Started)),
            new XAttribute("operationName", task.Operation),
            new XAttribute("operation", task.Description),
            new XAttribute("expiryTime", Timestamp(task.Started.AddDays(30))),
            new XAttribute("endTime", Timestamp(task.Ended)),
            new XAttribute("cancelRequested", "false"),
            new XAttribute("name", "task"),
            new XAttribute("id", "urn:vcloud:task:" + task.Id),
            new XAttribute("type", TaskMedia),
            new XAttribute("href", api + "task/" + task.Id),
            new XElement(VCloud + "Owner", new XAttribute("type", task.OwnerMedia), new XAttribute("name", task.OwnerName), new XAttribute("href", task.OwnerHref)));
         if (task.User.Id != null)
         {
            element.Add(new XElement(VCloud + "User", new XAttribute("type", UserMedia), new XAttribute("name", task.User.Name),
               new XAttribute("href", api + "admin/user/" + task.User.Id)));
         }
         if (org != null)
         {
            element.Add(new XElement(VCloud + "Organization", new XAttribute("type", OrgMedia), new XAttribute("name", org.Name),
               new XAttribute("href", api + "org/" + org.Id)));
         }
         element.Add(new XElement(VCloud + "Progress", 100));
         return element;
      }

      /// <summary>The VDC (of the catalog's organization) storing a catalog item's template; null when there is none.</summary>
      private VdcEntry TemplateVdc(CatalogEntry catalog, CatalogItemEntry item)
      {
         return _inventory.Vdcs.FirstOrDefault(d => SameName(d.Name, item.Vdc) && SameName(d.Org, catalog.Org));
      }

      private static string Timestamp(DateTime time)
      {
         return time.ToUniversalTime().ToString("yyyy-MM-ddTHH:mm:ss.fffZ", CultureInfo.InvariantCulture);
      }

      private sealed class TaskEntry
      {
         public string Id;
         public string Operation;
         public string Description;
         public string OwnerName;
         public string OwnerHref;
         public string OwnerMedia;
         public UserEntry User;
         public DateTime Started;
         public DateTime Ended;
      }

      #endregion

      #region Query service

      /// <summary>
      /// GET /api/query?type=organization|vApp[&amp;format=records|idrecords][&amp;filter=a==b;c==d,e==f]
      /// [&amp;sortAsc=f|sortDesc=f][&amp;page=n][&amp;pageSize=n]: the records, one page of them, with the paging links.
      /// </summary>
      private ApiResponse Query(ApiRequest request, UserEntry user, string api)
      {
         request.Query.TryGetValue("type", out string type);
         string format = request.Query.TryGetValue("format", out string f) && f.Length > 0 ? f : "idrecords";
         bool ids = format.Equals("idrecords", StringComparison.OrdinalIgnoreCase);
         string recordType;
         List<Dictionary<string, string>> records;
         if ("organization".Equals(type, StringComparison.OrdinalIgnoreCase))
         {
            recordType = "QueryResultOrgRecordType";
            records = _inventory.Orgs.Select(o => OrgRecord(o, api, ids)).ToList();
         }
         else if ("vApp".Equals(type, StringComparison.OrdinalIgnoreCase))
         {
            recordType = "QueryResultVAppRecordType";
            records = _inventory.VApps.Select(v => VAppRecord(v, api, ids)).ToList();
         }
         else if ("orgVdc".Equals(type, StringComparison.OrdinalIgnoreCase))
         {
            // An organization user sees the VDCs of the own organization only.
            recordType = "QueryResultOrgVdcRecordType";
            records = _inventory.Vdcs.Where(d => InOrg(user, d.Org)).Select(d => VdcRecord(d, api, ids)).ToList();
         }
         else if ("vm".Equals(type, StringComparison.OrdinalIgnoreCase))
         {
            recordType = "QueryResultVMRecordType";
            records = _inventory.VApps.Where(v => InOrg(user, v.Org)).SelectMany(v => v.Vms.Select(m => VmRecord(v, m, api, ids))).ToList();
            records.AddRange(TemplateVmRecords(user, api, ids));
         }
         else if ("user".Equals(type, StringComparison.OrdinalIgnoreCase))
         {
            recordType = "QueryResultUserRecordType";
            records = _inventory.Users.Where(u => InOrg(user, u.Org)).Select(u => UserRecord(u, api, ids)).ToList();
         }
         else if ("orgNetwork".Equals(type, StringComparison.OrdinalIgnoreCase))
         {
            recordType = "QueryResultOrgNetworkRecordType";
            records = _inventory.OrgNetworks.Where(n => InOrg(user, n.Org)).Select(n => NetworkRecord(n, api, ids)).ToList();
         }
         else if ("vAppTemplate".Equals(type, StringComparison.OrdinalIgnoreCase))
         {
            recordType = "QueryResultVAppTemplateRecordType";
            records = _inventory.Catalogs.Where(c => CanSee(user, c))
               .SelectMany(c => c.Items.Where(i => i.TemplateId != null).Select(i => TemplateRecord(c, i, api, ids))).ToList();
         }
         else if ("vAppNetwork".Equals(type, StringComparison.OrdinalIgnoreCase))
         {
            recordType = "QueryResultVAppNetworkRecordType";
            records = _inventory.VApps.Where(v => InOrg(user, v.Org)).SelectMany(v => v.Networks.Select(n => VAppNetworkRecord(v, n, api, ids))).ToList();
         }
         else if ("catalog".Equals(type, StringComparison.OrdinalIgnoreCase))
         {
            recordType = "QueryResultCatalogRecordType";
            records = _inventory.Catalogs.Where(c => CanSee(user, c)).Select(c => CatalogRecord(c, api, ids)).ToList();
         }
         else if ("catalogItem".Equals(type, StringComparison.OrdinalIgnoreCase) || ("adminCatalogItem".Equals(type, StringComparison.OrdinalIgnoreCase) && IsSystemAdmin(user)))
         {
            recordType = type.StartsWith("admin", StringComparison.OrdinalIgnoreCase) ? "QueryResultAdminCatalogItemRecordType" : "QueryResultCatalogItemRecordType";
            records = _inventory.Catalogs.Where(c => CanSee(user, c)).SelectMany(c => c.Items.Select(i => CatalogItemRecord(c, i, api, ids))).ToList();
         }
         else if (!ProviderRecords(type, user, api, ids, out recordType, out records))
         {
            return Error(400, "BAD_REQUEST", "The query type '" + type + "' is not supported.");
         }
         if (!format.Equals("records", StringComparison.OrdinalIgnoreCase) && !ids)
         {
            return Error(400, "BAD_REQUEST", "The query format '" + format + "' is not supported.");
         }

         if (ids)
         {
            // In the idrecords format the references to other entities are their ids, not their hrefs.
            foreach (Dictionary<string, string> record in records)
            {
               foreach (string reference in record.Keys.Where(k => k != "href").ToList())
               {
                  string urn = HrefToUrn(record[reference], api);
                  if (urn != null)
                  {
                     record[reference] = urn;
                  }
               }
            }
         }
         if (request.Query.TryGetValue("filter", out string filter) && filter.Length > 0)
         {
            records = records.Where(r => Matches(r, filter)).ToList();
         }
         if (request.Query.TryGetValue("sortAsc", out string sortAsc) && sortAsc.Length > 0)
         {
            records = records.OrderBy(r => r.TryGetValue(sortAsc, out string v) ? v : "", StringComparer.OrdinalIgnoreCase).ToList();
         }
         else if (request.Query.TryGetValue("sortDesc", out string sortDesc) && sortDesc.Length > 0)
         {
            records = records.OrderByDescending(r => r.TryGetValue(sortDesc, out string v) ? v : "", StringComparer.OrdinalIgnoreCase).ToList();
         }

         int pageSize = Number(request.Query, "pageSize", 25);
         int page = Number(request.Query, "page", 1);
         if (pageSize < 1 || page < 1)
         {
            return Error(400, "BAD_REQUEST", "The page and pageSize must be positive.");
         }
         int lastPage = Math.Max(1, (records.Count + pageSize - 1) / pageSize);
         string media = MediaPrefix + "query." + format.ToLowerInvariant() + "+xml";
         var result = new XElement(VCloud + "QueryResultRecords",
            new XAttribute(XNamespace.Xmlns + "xsi", Xsi),
            new XAttribute("name", type),
            new XAttribute("page", page),
            new XAttribute("pageSize", pageSize),
            new XAttribute("total", records.Count),
            new XAttribute("type", media),
            new XAttribute("href", request.Origin + request.Target));
         Func<int, string> pageHref = p => api + "query?type=" + type + "&format=" + format +
            (filter != null ? "&filter=" + Uri.EscapeDataString(filter) : "") + "&page=" + p + "&pageSize=" + pageSize;
         result.Add(Link("firstPage", media, pageHref(1)));
         if (page > 1)
         {
            result.Add(Link("previousPage", media, pageHref(page - 1)));
         }
         if (page < lastPage)
         {
            result.Add(Link("nextPage", media, pageHref(page + 1)));
         }
         result.Add(Link("lastPage", media, pageHref(lastPage)));
         // The records are written as Record elements typed by xsi:type, the form the client's schema reads.
         foreach (Dictionary<string, string> record in records.Skip((page - 1) * pageSize).Take(pageSize))
         {
            result.Add(new XElement(VCloud + "Record",
               new XAttribute(Xsi + "type", recordType),
               record.Select(a => new XAttribute(a.Key, a.Value))));
         }
         return Ok(media, result);
      }

      private static Dictionary<string, string> OrgRecord(OrgEntry org, string api, bool ids)
      {
         var record = new Dictionary<string, string>
         {
            { "name", org.Name },
            { "displayName", org.FullName ?? org.Name },
            { "isEnabled", org.Enabled ? "true" : "false" },
            { "href", api + "org/" + org.Id },
         };
         if (ids)
         {
            record["id"] = "urn:vcloud:org:" + org.Id;
         }
         return record;
      }

      private Dictionary<string, string> VAppRecord(VAppEntry vApp, string api, bool ids)
      {
         OrgEntry org = _inventory.FindOrg(vApp.Org);
         var record = new Dictionary<string, string>
         {
            { "name", vApp.Name },
            { "status", StatusName(vApp.Status) },
            { "ownerName", vApp.Owner ?? "" },
            { "isDeployed", vApp.Deployed ? "true" : "false" },
            { "isEnabled", "true" },
            { "isBusy", "false" },
            { "isPublic", "false" },
            { "isExpired", "false" },
            { "isInMaintenanceMode", "false" },
            { "href", api + "vApp/vapp-" + vApp.Id },
            { "numberOfVMs", vApp.Vms.Count.ToString(CultureInfo.InvariantCulture) },
            { "memoryAllocationMB", vApp.Vms.Sum(m => m.MemoryMB).ToString(CultureInfo.InvariantCulture) },
            // The server's vApp record gives the VMs' CPU count as the CPU allocation, and the storage as for a captured template.
            { "cpuAllocationMhz", vApp.Vms.Sum(m => m.Cpus).ToString(CultureInfo.InvariantCulture) },
            { "storageKB", (vApp.Vms.Sum(m => (long)m.MemoryMB) * 1024).ToString(CultureInfo.InvariantCulture) },
         };
         VdcEntry vdc = _inventory.Vdcs.FirstOrDefault(d => SameName(d.Name, vApp.Vdc) && SameName(d.Org, vApp.Org));
         if (vdc != null)
         {
            record["vdc"] = api + "vdc/" + vdc.Id;
            record["vdcName"] = vdc.Name;
         }
         if (ids)
         {
            record["id"] = "urn:vcloud:vapp:" + vApp.Id;
         }
         if (org != null)
         {
            record["org"] = api + "org/" + org.Id;
         }
         return record;
      }

      private Dictionary<string, string> VdcRecord(VdcEntry vdc, string api, bool ids)
      {
         OrgEntry org = _inventory.FindOrg(vdc.Org);
         var record = new Dictionary<string, string>
         {
            { "name", vdc.Name },
            { "isEnabled", vdc.Enabled ? "true" : "false" },
            { "isSystemVdc", "false" },
            { "isBusy", "false" },
            { "status", "READY" },
            { "orgName", org != null ? org.Name : vdc.Org },
            { "numberOfVApps", _inventory.VApps.Count(v => SameName(v.Vdc, vdc.Name) && SameName(v.Org, vdc.Org)).ToString(CultureInfo.InvariantCulture) },
            { "href", api + "vdc/" + vdc.Id },
         };
         AddCapacity(record, "cpu", "Mhz", vdc.Cpu);
         AddCapacity(record, "memory", "MB", vdc.Memory);
         AddCapacity(record, "storage", "MB", vdc.Storage);
         if (ids)
         {
            record["id"] = "urn:vcloud:vdc:" + vdc.Id;
         }
         return record;
      }

      private Dictionary<string, string> VmRecord(VAppEntry vApp, VmEntry vm, string api, bool ids)
      {
         var record = new Dictionary<string, string>
         {
            { "name", vm.Name },
            { "containerName", vApp.Name },
            { "container", api + "vApp/vapp-" + vApp.Id },
            { "ownerName", vApp.Owner ?? "" },
            { "isVAppTemplate", "false" },
            { "isDeleted", "false" },
            { "guestOs", vm.GuestOs ?? "" },
            { "numberOfCpus", vm.Cpus.ToString(CultureInfo.InvariantCulture) },
            { "memoryMB", vm.MemoryMB.ToString(CultureInfo.InvariantCulture) },
            { "status", StatusName(vm.Status) },
            { "ipAddress", vm.IpAddress ?? "" },
            { "isBusy", "false" },
            { "isDeployed", vm.Status == 4 ? "true" : "false" },
            { "isPublished", "false" },
            { "hardwareVersion", vm.HardwareVersion.ToString(CultureInfo.InvariantCulture) },
            { "isInMaintenanceMode", "false" },
            { "href", api + "vApp/vm-" + vm.Id },
            { "org", api + "org/" + _inventory.FindOrg(vApp.Org)?.Id },
         };
         VdcEntry vdc = _inventory.Vdcs.FirstOrDefault(d => SameName(d.Name, vApp.Vdc) && SameName(d.Org, vApp.Org));
         if (vdc != null)
         {
            record["vdc"] = api + "vdc/" + vdc.Id;
         }
         if (ids)
         {
            record["id"] = "urn:vcloud:vm:" + vm.Id;
         }
         return record;
      }

      /// <summary>A user's record: the VMs counted are those of the vApps the user owns.</summary>
      private Dictionary<string, string> UserRecord(UserEntry user, string api, bool ids)
      {
         List<VmEntry> vms = _inventory.VApps.Where(v => SameName(v.Org, user.Org) && SameName(v.Owner, user.Name)).SelectMany(v => v.Vms).ToList();
         var record = new Dictionary<string, string>
         {
            { "name", user.Name },
            { "fullName", user.FullName ?? "" },
            { "isEnabled", user.Enabled ? "true" : "false" },
            { "numberOfDeployedVMs", vms.Count(m => m.Status == 4).ToString(CultureInfo.InvariantCulture) },
            { "deployedVMQuota", user.DeployedVmQuota.ToString(CultureInfo.InvariantCulture) },
            { "numberOfStoredVMs", vms.Count.ToString(CultureInfo.InvariantCulture) },
            { "storedVMQuota", user.StoredVmQuota.ToString(CultureInfo.InvariantCulture) },
            { "isLdapUser", "false" },
            { "href", api + "admin/user/" + user.Id },
         };
         if (ids)
         {
            record["id"] = "urn:vcloud:user:" + user.Id;
         }
         return record;
      }

      private Dictionary<string, string> NetworkRecord(OrgNetworkEntry network, string api, bool ids)
      {
         OrgEntry org = _inventory.FindOrg(network.Org);
         var record = new Dictionary<string, string>
         {
            { "name", network.Name },
            { "isIpScopeInherited", "false" },
            { "gateway", network.Gateway ?? "" },
            { "netmask", network.Netmask ?? "" },
            { "dns1", network.Dns1 ?? "" },
            { "dns2", network.Dns2 ?? "" },
            { "dnsSuffix", network.DnsSuffix ?? "" },
            { "isBusy", "false" },
            { "linkType", network.LinkType.ToString(CultureInfo.InvariantCulture) },
            { "isLinked", network.IsLinked ? "true" : "false" },
            { "href", api + "network/" + network.Id },
         };
         if (org != null)
         {
            record["org"] = api + "org/" + org.Id;
         }
         if (ids)
         {
            record["id"] = "urn:vcloud:network:" + network.Id;
         }
         return record;
      }

      /// <summary>The record of the vApp template a catalog item holds.</summary>
      private Dictionary<string, string> TemplateRecord(CatalogEntry catalog, CatalogItemEntry item, string api, bool ids)
      {
         OrgEntry org = _inventory.FindOrg(catalog.Org);
         UserEntry owner = _inventory.FindUserByName(catalog.Owner, catalog.Org);
         var record = new Dictionary<string, string>
         {
            { "name", item.Name },
            { "description", item.Description ?? "" },
            { "catalogName", catalog.Name },
            { "catalog", api + "catalog/" + catalog.Id },
            { "ownerName", catalog.Owner ?? "" },
            { "isPublished", catalog.Published ? "true" : "false" },
            { "creationDate", Timestamp(catalog.Created) },
            { "isBusy", "false" },
            { "isGoldMaster", "false" },
            { "isEnabled", "true" },
            { "status", StatusName(8) },
            { "isDeployed", "false" },
            { "isExpired", "false" },
            { "storageKB", item.StorageKB.ToString(CultureInfo.InvariantCulture) },
            { "href", api + "vAppTemplate/vappTemplate-" + item.TemplateId },
         };
         if (owner != null)
         {
            record["owner"] = api + "admin/user/" + owner.Id;
         }
         if (org != null)
         {
            record["org"] = api + "org/" + org.Id;
         }
         VdcEntry vdc = TemplateVdc(catalog, item);
         if (vdc != null)
         {
            record["vdc"] = api + "vdc/" + vdc.Id;
            record["vdcName"] = vdc.Name;
         }
         if (ids)
         {
            record["id"] = "urn:vcloud:vapptemplate:" + item.TemplateId;
         }
         return record;
      }

      private Dictionary<string, string> CatalogItemRecord(CatalogEntry catalog, CatalogItemEntry item, string api, bool ids)
      {
         VdcEntry vdc = TemplateVdc(catalog, item);
         var record = new Dictionary<string, string>
         {
            { "name", item.Name },
            { "entity", api + "vAppTemplate/vappTemplate-" + item.TemplateId },
            { "entityName", item.Name },
            { "entityType", "vapptemplate" },
            { "catalog", api + "catalog/" + catalog.Id },
            { "catalogName", catalog.Name },
            { "ownerName", catalog.Owner ?? "" },
            { "isPublished", catalog.Published ? "true" : "false" },
            { "status", "RESOLVED" },
            { "isExpired", "false" },
            { "creationDate", Timestamp(catalog.Created) },
            { "href", api + "catalogItem/" + item.Id },
         };
         if (vdc != null)
         {
            record["vdc"] = api + "vdc/" + vdc.Id;
            record["vdcName"] = vdc.Name;
         }
         if (ids)
         {
            record["id"] = "urn:vcloud:catalogitem:" + item.Id;
         }
         return record;
      }

      private Dictionary<string, string> CatalogRecord(CatalogEntry catalog, string api, bool ids)
      {
         UserEntry owner = _inventory.FindUserByName(catalog.Owner, catalog.Org);
         var record = new Dictionary<string, string>
         {
            { "name", catalog.Name },
            { "description", catalog.Description ?? "" },
            { "orgName", catalog.Org },
            { "ownerName", catalog.Owner ?? "" },
            { "isPublished", catalog.Published ? "true" : "false" },
            { "isShared", catalog.Shared ? "true" : "false" },
            { "creationDate", Timestamp(catalog.Created) },
            { "numberOfVAppTemplates", catalog.Items.Count.ToString(CultureInfo.InvariantCulture) },
            { "numberOfMedia", "0" },
            { "href", api + "catalog/" + catalog.Id },
         };
         if (owner != null)
         {
            record["owner"] = api + "admin/user/" + owner.Id;
         }
         if (ids)
         {
            record["id"] = "urn:vcloud:catalog:" + catalog.Id;
         }
         return record;
      }

      private static void AddCapacity(Dictionary<string, string> record, string prefix, string unit, CapacityEntry capacity)
      {
         capacity = capacity ?? new CapacityEntry();
         record[prefix + "Allocation" + unit] = capacity.Allocated.ToString(CultureInfo.InvariantCulture);
         record[prefix + "Limit" + unit] = capacity.Limit.ToString(CultureInfo.InvariantCulture);
         record[prefix + "Used" + unit] = capacity.Used.ToString(CultureInfo.InvariantCulture);
      }

      private static string StatusName(int status)
      {
         switch (status)
         {
            case -1: return "FAILED_CREATION";
            case 0: return "UNRESOLVED";
            case 1: return "RESOLVED";
            case 3: return "SUSPENDED";
            case 4: return "POWERED_ON";
            case 8: return "POWERED_OFF";
            case 10: return "MIXED";
            default: return "UNKNOWN";
         }
      }

      /// <summary>
      /// The filter language: terms attribute==value (value may hold * wildcards, compared ignoring case),
      /// joined by ';' (and) and ',' (or), ',' binding loosest, grouped by parentheses.
      /// </summary>
      private static bool Matches(Dictionary<string, string> record, string filter)
      {
         int position = 0;
         bool result = MatchAny(record, filter, ref position);
         return result && position == filter.Length;
      }

      private static bool MatchAny(Dictionary<string, string> record, string filter, ref int position)
      {
         bool result = MatchAll(record, filter, ref position);
         while (position < filter.Length && filter[position] == ',')
         {
            position++;
            result |= MatchAll(record, filter, ref position);
         }
         return result;
      }

      private static bool MatchAll(Dictionary<string, string> record, string filter, ref int position)
      {
         bool result = MatchTerm(record, filter, ref position);
         while (position < filter.Length && filter[position] == ';')
         {
            position++;
            result &= MatchTerm(record, filter, ref position);
         }
         return result;
      }

      private static bool MatchTerm(Dictionary<string, string> record, string filter, ref int position)
      {
         if (position < filter.Length && filter[position] == '(')
         {
            position++;
            bool inner = MatchAny(record, filter, ref position);
            if (position < filter.Length && filter[position] == ')')
            {
               position++;
            }
            return inner;
         }
         int end = position;
         while (end < filter.Length && filter[end] != ',' && filter[end] != ';' && filter[end] != ')')
         {
            end++;
         }
         string term = filter.Substring(position, end - position);
         position = end;
         int eq = term.IndexOf("==", StringComparison.Ordinal);
         if (eq <= 0)
         {
            return false;
         }
         string attribute = term.Substring(0, eq).Trim();
         string wanted = term.Substring(eq + 2).Trim();
         if (!record.TryGetValue(attribute, out string value))
         {
            return false;
         }
         // A reference attribute (an href) is matched by the id (urn:vcloud:type:guid) of what it refers to.
         Match urn = Regex.Match(wanted, "^urn:vcloud:\\w+:(.+)$", RegexOptions.IgnoreCase);
         if (urn.Success && value.StartsWith("http", StringComparison.OrdinalIgnoreCase))
         {
            return value.EndsWith("/" + urn.Groups[1].Value, StringComparison.OrdinalIgnoreCase)
                   || value.EndsWith("-" + urn.Groups[1].Value, StringComparison.OrdinalIgnoreCase);
         }
         string pattern = "^" + Regex.Escape(wanted).Replace("\\*", ".*") + "$";
         return Regex.IsMatch(value, pattern, RegexOptions.IgnoreCase);
      }

      /// <summary>The id (urn:vcloud:type:guid) of the entity at an href this API serves, or null.</summary>
      private static string HrefToUrn(string href, string api)
      {
         if (href == null || !href.StartsWith(api, StringComparison.Ordinal))
         {
            return null;
         }
         Match match = Regex.Match(href.Substring(api.Length), "^(org|vdc|catalog|network|admin/user|vApp/vapp|vApp/vm|task)[/-]([^/]+)$");
         if (!match.Success)
         {
            return null;
         }
         string kind = match.Groups[1].Value;
         kind = kind.Substring(kind.LastIndexOf('/') + 1).ToLowerInvariant();
         return "urn:vcloud:" + kind + ":" + match.Groups[2].Value;
      }

      private static int Number(Dictionary<string, string> query, string name, int fallback)
      {
         return query.TryGetValue(name, out string text) && int.TryParse(text, out int value) ? value : fallback;
      }

      #endregion

      #region Helpers

      private static XElement Link(string rel, string type, string href, string name = null)
      {
         var link = new XElement(VCloud + "Link", new XAttribute("rel", rel), new XAttribute("type", type), new XAttribute("href", href));
         if (name != null)
         {
            link.Add(new XAttribute("name", name));
         }
         return link;
      }

      private static ApiResponse Ok(string contentType, XElement body)
      {
         return new ApiResponse(200, contentType, body.ToString(SaveOptions.DisableFormatting));
      }

      private static ApiResponse NotFound(ApiRequest request)
      {
         return Error(404, "RESOURCE_NOT_FOUND", "No resource at " + request.Path + ".");
      }

      /// <summary>The server's fault: an Error element with the HTTP status as its major code.</summary>
      private static ApiResponse Error(int status, string minorCode, string message)
      {
         var error = new XElement(VCloud + "Error",
            new XAttribute("message", message),
            new XAttribute("majorErrorCode", status),
            new XAttribute("minorErrorCode", minorCode));
         return new ApiResponse(status, ErrorMedia, error.ToString(SaveOptions.DisableFormatting));
      }

      #endregion
   }
}
