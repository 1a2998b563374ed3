// Stands in for the content library services of the VC's Cis vAPI endpoint (com.evteto.content.library and
// library.item) and of its OVF deployment (com.evteto.vcenter.ovf.library_item.deploy): they read the data file's
// "cis" lists libraries and items (each model's fields are optional); a deployment adds a machine made from the
// item's "_vm" (its size) to the inventory, as the VC's OVF deployment does.
using System;
using System.Linq;
using System.Text.Json.Nodes;

namespace ViServer
{
   public sealed partial class ViServerHost
   {
      [CisOperation("com.evteto.content.library.list")]
      private JsonNode LibraryList(JsonObject input)
      {
         return new JsonArray(CisList("libraries").Select(l => (JsonNode)(string)l["id"]).ToArray());
      }

      [CisOperation("com.evteto.content.library.get")]
      private JsonNode LibraryGet(JsonObject input)
      {
         return CisOptionals("com.evteto.content.library_model", CisFind("libraries", (string)input["library_id"], "library"));
      }

      [CisOperation("com.evteto.content.library.item.list")]
      private JsonNode LibraryItemList(JsonObject input)
      {
         CisFind("libraries", (string)input["library_id"], "library");
         return new JsonArray(CisList("items").Where(i => (string)i["library_id"] == (string)input["library_id"]).Select(i => (JsonNode)(string)i["id"]).ToArray());
      }

      [CisOperation("com.evteto.content.library.item.find")]
      private JsonNode LibraryItemFind(JsonObject input)
      {
         var name = (string)input["spec"]?["name"];
         // Only the spec's name is matched here, across every library, and a spec without a name
         // gives all items; the VC's item find also narrows by the spec's other fields, such as
         // its library id.
         return new JsonArray(CisList("items").Where(i => name == null || (string)i["name"] == name).Select(i => (JsonNode)(string)i["id"]).ToArray());
      }

      [CisOperation("com.evteto.content.library.item.get")]
      private JsonNode LibraryItemGet(JsonObject input)
      {
         return CisOptionals("com.evteto.content.library.item_model", CisFind("items", (string)input["library_item_id"], "library item"));
      }

      [CisOperation("com.evteto.vcenter.ovf.library_item.deploy")]
      private JsonNode LibraryItemDeploy(JsonObject input)
      {
         var item = CisFind("items", (string)input["ovf_library_item_id"], "library item");
         var target = input["target"];
         var spec = input["deployment_spec"];
         var name = (string)spec["name"] ?? (string)item["name"];
         if (Inventory.Data.Vms.Any(v => v.Name == name))
         {
            throw new CisErrorException("already_exists", "A virtual machine named " + name + " already exists.");
         }
         var host = Inventory.Data.Hosts.FirstOrDefault(h => h.Id == ((string)target["host_id"] ?? h.Id))
            ?? throw new CisErrorException("not_found", "The host " + (string)target["host_id"] + " was not found.");
         var size = item["_vm"] as JsonObject ?? new JsonObject();
         var id = "vm-" + (Inventory.Data.Vms.Select(v => int.TryParse(v.Id.Replace("vm-", ""), out var n) ? n : 0).DefaultIfEmpty(0).Max() + 1);
         var guestId = (string)size["guestId"] ?? "otherGuest";
         Inventory.Data.Vms.Add(new VmData
         {
            Id = id, Name = name, PowerState = "poweredOff", NumCpu = (int?)size["numCpu"] ?? 1, CoresPerSocket = 1,
            MemoryMB = (int?)size["memoryMB"] ?? 1024, GuestId = guestId, GuestFullName = guestId, Version = "vmx-21",
            Uuid = Guid.NewGuid().ToString(), Host = host.Id, DiskGB = (long?)size["diskGB"] ?? 1, Folder = (string)target["folder_id"],
            Datastore = (string)spec["default_datastore_id"] ?? Inventory.Data.Datastores.First().Id,
            ResourcePool = Inventory.FindPool((string)target["resource_pool_id"] ?? "") == null ? null : (string)target["resource_pool_id"]
         });
         // The result here always reports success with an empty error, whereas the VC's OVF
         // deployment can answer with succeeded false and the error filled in.
         return CisStruct("com.evteto.vcenter.ovf.library_item.deployment_result", new JsonObject
         {
            ["succeeded"] = true,
            ["resource_id"] = new JsonObject { ["OPTIONAL"] = CisWire(new JsonObject { ["type"] = "VirtualMachine", ["id"] = id }) },
            ["error"] = new JsonObject { ["OPTIONAL"] = null }
         });
      }

      /// <summary>A structure whose fields are all optional, from a Cis item's fields (those not beginning with _).</summary>
      private static JsonObject CisOptionals(string name, JsonObject item)
      {
         var fields = new JsonObject();
         foreach (var field in item.Where(f => !f.Key.StartsWith("_")))
         {
            fields[field.Key] = new JsonObject { ["OPTIONAL"] = field.Value?.DeepClone() };
         }
         return CisStruct(name, fields);
      }
   }
}
