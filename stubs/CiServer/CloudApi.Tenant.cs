// Stands in for the cloud (CI) server's REST API as an organization user works with it: the power actions of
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
            string action = (string)ParseBody(request)?.Elements().FirstOrDefault(e => e.Name.LocalName == "UndeployPowerAction");
            if (action == "suspend" || action == "shutdown")
            {
               return Power(request, user, segments[1], action, true, api);
            }
         }
         return null;
      }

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
