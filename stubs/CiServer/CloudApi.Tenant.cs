// Stands in for the cloud (CI) server's REST API as an organization user works with it: the routing of the tenant
// calls (templates, start rules, sharing and networks are answered in the CloudApi.Tenant*.cs files beside this one),
// new vApps (composed empty, instantiated from a template or copied), their changes (name, description, owner,
// leases, suspended state) and removal, and the power actions of vApps and VMs (power/action/powerOn, powerOff,
// reset, reboot, shutdown, suspend, and undeploy with the suspend and shutdown actions). Each change is made to the
// inventory at once and answered with a task that has already succeeded.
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
         if (request.Method == "POST" && segments.Length == 4 && segments[0] == "vdc" && segments[2] == "action" && segments[3] == "uploadVAppTemplate")
         {
            return UploadTemplate(request, user, segments[1], api);
         }
         if (segments.Length == 3 && segments[0] == "transfer")
         {
            return TransferFile(request, segments[1], segments[2]);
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
         if (segments.Length == 3 && segments[0] == "vAppTemplate" && segments[1].StartsWith("vappTemplate-", StringComparison.Ordinal)
             && segments[2] == "leaseSettingsSection")
         {
            return TemplateLeaseCall(request, user, segments[1].Substring("vappTemplate-".Length), api);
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
         ApiResponse network = NetworkCall(request, user, segments, api) ?? RoleCall(request, segments, api);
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

      /// <summary>The sections a vApp carries: its networks, leases and start rules.</summary>
      private IEnumerable<XElement> TenantSections(VAppEntry vApp, string api)
      {
         yield return new XElement(Ovf + "NetworkSection", new XElement(Ovf + "Info", "The logical networks"),
            vApp.Networks.Select(n => new XElement(Ovf + "Network", new XAttribute(Ovf + "name", n.Name), new XElement(Ovf + "Description", n.Description ?? ""))));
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
               SetPower(vApp, vApp.Vms.Where(m => m.Status == 3).ToList(), 8);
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
            Description = (string)Child(body, "Description"), RuntimeLeaseSeconds = LeaseSeconds(body, "DeploymentLeaseInSeconds"),
            StorageLeaseSeconds = LeaseSeconds(body, "StorageLeaseInSeconds") };
         if (!compose)
         {
            string source = (string)Child(body, "Source")?.Attribute("href") ?? "";
            var (catalog, item) = _inventory.FindTemplate(source.Substring(source.LastIndexOf("vappTemplate-", StringComparison.Ordinal) + "vappTemplate-".Length));
            if (item == null || !CanSee(user, catalog))
            {
               return Error(400, "BAD_REQUEST", "The source " + source + " is not a vApp template.");
            }
            vApp.Vms.AddRange(item.Vms.Select(CopyVm));
            // The organization networks the VMs' NICs name become the vApp's networks, bridged on them.
            vApp.Networks.AddRange(_inventory.OrgNetworks.Where(o => SameName(o.Org, vdc.Org) && vApp.Vms.Any(m => m.Nics.Any(n => SameName(n.Network, o.Name))))
               .Select(o => new VAppNetworkEntry { Id = Guid.NewGuid().ToString(), Name = o.Name, FenceMode = "bridged", ParentNetwork = o.Name,
                  IsInherited = true, Gateway = o.Gateway, Netmask = o.Netmask, Dns1 = o.Dns1, Dns2 = o.Dns2, DnsSuffix = o.DnsSuffix }));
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
               MacAddress = NewMac() }).ToList() };
      }

      /// <summary>A new MAC address of the range the VI server gives its VMs (00:50:56).</summary>
      private static string NewMac()
      {
         return "00:50:56:" + Guid.NewGuid().ToString("N").Substring(0, 6).ToUpperInvariant().Insert(4, ":").Insert(2, ":");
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
               case "suspend":
                  if (vms.Count == 0 || vms.Any(m => m.Status != 4))
                  {
                     return Error(400, "BAD_REQUEST", "The requested operation could not be executed since " + name + " is not powered on.");
                  }
                  status = action == "suspend" ? 3 : 4;
                  break;
               case "powerOn":
                  status = 4;
                  break;
               case "powerOff":
               case "shutdown":
                  status = 8;
                  break;
               default:
                  return NotFound(request);
            }
            SetPower(vApp, vms, status);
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

      /// <summary>A lease (in seconds) of the lease settings section a new vApp's or template's request holds; 0 (for ever) without one.</summary>
      private static int LeaseSeconds(XElement body, string name)
      {
         return (int?)body?.Descendants().FirstOrDefault(e => e.Name.LocalName == name) ?? 0;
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
