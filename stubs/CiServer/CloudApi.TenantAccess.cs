// Stands in for the cloud (CI) server's sharing of vApps and catalogs as an organization user sees it: GET
// .../controlAccess and POST .../action/controlAccess on vApps and on an organization's catalogs.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace CiServer
{
   public sealed partial class CloudApi
   {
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
   }
}
