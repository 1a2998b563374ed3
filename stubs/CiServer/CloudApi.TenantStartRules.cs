// Stands in for the cloud (CI) server's start rules of vApps: a vApp's startupSection, read and replaced.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace CiServer
{
   public sealed partial class CloudApi
   {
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
         // As in the network calls, the rules are set before the task is returned, not while it
         // runs as in vCloud Director.
         return Accepted(NewTask(user, "vdcUpdateVapp", "Updated the start rules of vApp " + vApp.Name, vApp.Name,
            api + "vApp/vapp-" + vApp.Id, VAppMedia), api);
      }

      #endregion
   }
}
