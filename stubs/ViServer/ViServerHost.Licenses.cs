// Stands in for the VI server's SOAP endpoint (/sdk, urn:vim25): its license manager and, as a VC, its license
// assignment manager, answered from and applied to the data's objects: a host's licenses and the keys it takes, the
// VC's licenses and which of them each host is assigned.
using System.Linq;
using System.Text.Json.Nodes;
using System.Xml.Linq;

namespace ViServer
{
   public sealed partial class ViServerHost
   {
      /// <summary>The license the key names among those given, or an InvalidArgument fault naming the key.</summary>
      private static JsonObject License(JsonNode licenses, string key)
      {
         return (licenses as JsonArray)?.OfType<JsonObject>().FirstOrDefault(l => (string)l["licenseKey"] == key)
            ?? throw new VimFaultException("InvalidArgument", "The license key '" + key + "' is not valid.", ("invalidProperty", WireValue.Str("licenseKey")));
      }

      private static WireValue LicenseInfo(JsonObject license)
      {
         var info = new JsonObject { ["_type"] = "LicenseManagerLicenseInfo" };
         foreach (var member in license.Where(m => !m.Key.StartsWith("_")))
         {
            info[member.Key] = member.Value?.DeepClone();
         }
         return Json.ToWire(info);
      }

      /// <summary>
      /// A host's license manager: a key it takes ("_keys") becomes its license, replacing the one it had; a license
      /// removed goes, and a host left with none runs on its evaluation key again.
      /// </summary>
      [Operation("UpdateLicense", "RemoveLicense")]
      private WireValue LicenseManagerOperation(Ref self, XElement operation, Session session)
      {
         var manager = Held(self, "LicenseManager");
         var key = (string)operation.Element(Vim + "licenseKey");
         var licenses = manager["licenses"]["items"].AsArray();
         if (operation.Name.LocalName == "UpdateLicense")
         {
            var license = (JsonObject)License(manager["_keys"], key).DeepClone();
            licenses.Clear();
            licenses.Add(license);
            return LicenseInfo(license);
         }
         licenses.Remove(License(licenses, key));
         if (licenses.Count == 0)
         {
            licenses.Add(License(manager["_keys"], "00000-00000-00000-00000-00000").DeepClone());
         }
         return null;
      }

      /// <summary>
      /// The VC's assignments of its licenses to hosts ("_assigned": host id -> key): read, set to a key the VC holds,
      /// and removed.
      /// </summary>
      [Operation("QueryAssignedLicenses", "UpdateAssignedLicense", "RemoveAssignedLicense")]
      private WireValue LicenseAssignmentOperation(Ref self, XElement operation, Session session)
      {
         var assigned = (Held(self, "LicenseAssignmentManager")["_assigned"] ??= new JsonObject()).AsObject();
         var licenses = Inventory.Object(new Ref("LicenseManager", "LicenseManager"))["licenses"]["items"];
         var entity = (string)(operation.Element(Vim + "entityId") ?? operation.Element(Vim + "entity"));
         if (entity != null && Inventory.Data.Hosts.All(h => h.Id != entity))
         {
            throw NotFound(new Ref("HostSystem", entity));
         }
         switch (operation.Name.LocalName)
         {
            case "UpdateAssignedLicense":
               var license = License(licenses, (string)operation.Element(Vim + "licenseKey"));
               assigned[entity] = (string)license["licenseKey"];
               return LicenseInfo(license);
            case "RemoveAssignedLicense":
               assigned.Remove(entity);
               return null;
         }
         return new Arr("LicenseAssignmentManagerLicenseAssignment", assigned.Where(a => entity == null || a.Key == entity).Select(a =>
            new Data("LicenseAssignmentManagerLicenseAssignment").Set("entityId", WireValue.Str(a.Key))
               .Set("entityDisplayName", WireValue.Str(Inventory.Data.Hosts.First(h => h.Id == a.Key).Name))
               .Set("assignedLicense", LicenseInfo(License(licenses, (string)a.Value)))));
      }
   }
}
