// Stands in for the tagging services of the VC's Cis vAPI endpoint (com.evteto.cis.tagging: category, tag,
// tag_association): they read and change the data file's "cis" lists categories, tags and associations.
using System;
using System.Linq;
using System.Text.Json.Nodes;

namespace ViServer
{
   public sealed partial class ViServerHost
   {
      [CisOperation("com.evteto.cis.tagging.category.create")]
      private JsonNode CategoryCreate(JsonObject input)
      {
         var spec = input["create_spec"].AsObject();
         if (CisList("categories").Any(c => (string)c["name"] == (string)spec["name"]))
         {
            throw new CisErrorException("already_exists", "A category named " + (string)spec["name"] + " already exists.");
         }
         var id = "urn:vmomi:InventoryServiceCategory:" + Guid.NewGuid() + ":GLOBAL";
         CisList("categories").Add(new JsonObject
         {
            ["id"] = id, ["name"] = spec["name"]?.DeepClone(), ["description"] = spec["description"]?.DeepClone() ?? "",
            ["cardinality"] = spec["cardinality"]?.DeepClone(), ["associable_types"] = spec["associable_types"]?.DeepClone() ?? new JsonArray()
         });
         return id;
      }

      [CisOperation("com.evteto.cis.tagging.category.get")]
      private JsonNode CategoryGet(JsonObject input)
      {
         var category = CisFind("categories", (string)input["category_id"], "category");
         return CisStruct("com.evteto.cis.tagging.category_model", (JsonObject)category.DeepClone());
      }

      [CisOperation("com.evteto.cis.tagging.category.update")]
      private JsonNode CategoryUpdate(JsonObject input)
      {
         var category = CisFind("categories", (string)input["category_id"], "category");
         foreach (var field in input["update_spec"].AsObject().Where(f => f.Value != null))
         {
            category[field.Key] = field.Value.DeepClone();
         }
         return null;
      }

      [CisOperation("com.evteto.cis.tagging.category.delete")]
      private JsonNode CategoryDelete(JsonObject input)
      {
         var category = CisFind("categories", (string)input["category_id"], "category");
         foreach (var tag in CisList("tags").OfType<JsonObject>().Where(t => (string)t["category_id"] == (string)category["id"]).ToList())
         {
            TagDelete(new JsonObject { ["tag_id"] = (string)tag["id"] });
         }
         CisList("categories").Remove(category);
         return null;
      }

      [CisOperation("com.evteto.cis.tagging.tag.create")]
      private JsonNode TagCreate(JsonObject input)
      {
         var spec = input["create_spec"].AsObject();
         CisFind("categories", (string)spec["category_id"], "category");
         if (CisList("tags").Any(t => (string)t["name"] == (string)spec["name"] && (string)t["category_id"] == (string)spec["category_id"]))
         {
            throw new CisErrorException("already_exists", "A tag named " + (string)spec["name"] + " already exists in its category.");
         }
         var id = "urn:vmomi:InventoryServiceTag:" + Guid.NewGuid() + ":GLOBAL";
         CisList("tags").Add(new JsonObject
         {
            ["id"] = id, ["category_id"] = spec["category_id"]?.DeepClone(), ["name"] = spec["name"]?.DeepClone(),
            ["description"] = spec["description"]?.DeepClone() ?? ""
         });
         return id;
      }

      [CisOperation("com.evteto.cis.tagging.tag.list")]
      private JsonNode TagList(JsonObject input)
      {
         return new JsonArray(CisList("tags").Select(t => (JsonNode)(string)t["id"]).ToArray());
      }

      [CisOperation("com.evteto.cis.tagging.tag.get")]
      private JsonNode TagGet(JsonObject input)
      {
         return CisStruct("com.evteto.cis.tagging.tag_model", (JsonObject)CisFind("tags", (string)input["tag_id"], "tag").DeepClone());
      }

      [CisOperation("com.evteto.cis.tagging.tag.update")]
      private JsonNode TagUpdate(JsonObject input)
      {
         var tag = CisFind("tags", (string)input["tag_id"], "tag");
         foreach (var field in input["update_spec"].AsObject().Where(f => f.Value != null))
         {
            tag[field.Key] = field.Value.DeepClone();
         }
         return null;
      }

      [CisOperation("com.evteto.cis.tagging.tag.delete")]
      private JsonNode TagDelete(JsonObject input)
      {
         var tag = CisFind("tags", (string)input["tag_id"], "tag");
         foreach (var association in CisList("associations").Where(a => (string)a["tag_id"] == (string)tag["id"]).ToList())
         {
            CisList("associations").Remove(association);
         }
         CisList("tags").Remove(tag);
         return null;
      }

      [CisOperation("com.evteto.cis.tagging.tag_association.attach")]
      private JsonNode TagAttach(JsonObject input)
      {
         var tag = CisFind("tags", (string)input["tag_id"], "tag");
         var objectId = input["object_id"];
         var types = (CisFind("categories", (string)tag["category_id"], "category")["associable_types"] as JsonArray ?? new JsonArray()).Select(t => (string)t).ToList();
         if (types.Count > 0 && !types.Contains((string)objectId["type"]))
         {
            throw new CisErrorException("invalid_argument", "The tag's category cannot be assigned to objects of type " + (string)objectId["type"] + ".");
         }
         // The category's cardinality is never read here, so this stub lets an object carry
         // several tags of a category whose cardinality is single, which the tagging service it
         // imitates does not allow.
         if (!CisList("associations").Any(a => (string)a["tag_id"] == (string)tag["id"] && (string)a["type"] == (string)objectId["type"] && (string)a["id"] == (string)objectId["id"]))
         {
            CisList("associations").Add(new JsonObject { ["tag_id"] = (string)tag["id"], ["type"] = (string)objectId["type"], ["id"] = (string)objectId["id"] });
         }
         return null;
      }

      [CisOperation("com.evteto.cis.tagging.tag_association.detach")]
      private JsonNode TagDetach(JsonObject input)
      {
         var objectId = input["object_id"];
         foreach (var association in CisList("associations").Where(a => (string)a["tag_id"] == (string)input["tag_id"]
            && (string)a["type"] == (string)objectId["type"] && (string)a["id"] == (string)objectId["id"]).ToList())
         {
            CisList("associations").Remove(association);
         }
         return null;
      }

      [CisOperation("com.evteto.cis.tagging.tag_association.list_attached_objects_on_tags")]
      private JsonNode TagListAttached(JsonObject input)
      {
         return new JsonArray(input["tag_ids"].AsArray().Select(t => (JsonNode)CisStruct("com.evteto.cis.tagging.tag_association.tag_to_objects", new JsonObject
         {
            ["tag_id"] = (string)t,
            ["object_ids"] = new JsonArray(CisList("associations").Where(a => (string)a["tag_id"] == (string)t)
               .Select(a => CisWire(new JsonObject { ["type"] = (string)a["type"], ["id"] = (string)a["id"] })).ToArray())
         })).ToArray());
      }
   }
}
