// Stands in for the cloud (CI) server's REST API as an organization user works with it: new vApps (composed
// empty or instantiated from a template), their changes (name, description, owner) and removal, the power actions of
// vApps and VMs (power/action/powerOn, powerOff, reset, reboot, shutdown, suspend, and undeploy with the suspend
// and shutdown actions), each changing the inventory's statuses and answered with a task.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace CiServer
{
   public sealed partial class CloudApi
   {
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
         if (segments.Length >= 2 && segments[0] == "vApp" && segments[1].StartsWith("vapp-", StringComparison.Ordinal)
             && (request.Method == "PUT" || request.Method == "DELETE"))
         {
            return ChangeVApp(request, user, segments, api);
         }
         return null;
      }

      #region vApps

      /// <summary>
      /// POST vdc/&lt;id&gt;/action/composeVApp (an empty vApp) and instantiateVAppTemplate (a vApp holding copies
      /// of the template's VMs): the new vApp, powered off, answered with the task that made it.
      /// </summary>
      private ApiResponse NewVApp(ApiRequest request, UserEntry user, string vdcId, bool compose, string api)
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
         TaskEntry task = NewTask(user, compose ? "vdcComposeVapp" : "vdcInstantiateVapp", "Created vApp " + name, name,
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
         if (vApp == null || !InOrg(user, vApp.Org) || segments.Length > 3 || (segments.Length == 3 && segments[2] != "owner"))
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

      private static VmEntry CopyVm(VmEntry vm)
      {
         return new VmEntry { Id = Guid.NewGuid().ToString(), Name = vm.Name, Status = 8, GuestOs = vm.GuestOs, Cpus = vm.Cpus,
            MemoryMB = vm.MemoryMB, HardwareVersion = vm.HardwareVersion };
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
