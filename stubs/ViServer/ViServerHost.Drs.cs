// Stands in for the VI server's SOAP endpoint (/sdk, urn:vim25) as a VC: a cluster's DRS rules, groups and
// per-machine settings, changed by the rule, group and machine specs of a reconfiguration, and its recommendations
// (the cluster's data) applied and refreshed.
using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Nodes;
using System.Xml.Linq;

namespace ViServer
{
   public sealed partial class ViServerHost
   {
      /// <summary>The specs of a cluster reconfiguration that add, edit or remove list members: the list, its item type, and the member naming an item.</summary>
      private static readonly (string Spec, string List, string ItemType, string Key)[] ClusterListSpecs =
      {
         ("rulesSpec", "rule", "ClusterRuleInfo", "key"),
         ("groupSpec", "group", "ClusterGroupInfo", "name"),
         ("drsVmConfigSpec", "drsVmConfig", "ClusterDrsVmConfigInfo", "key"),
         ("dasVmConfigSpec", "dasVmConfig", "ClusterDasVmConfigInfo", "key")
      };

      /// <summary>The text naming a list item: a reference's "Type:id", else the value (a typed one's too).</summary>
      private static string KeyText(JsonNode key)
      {
         return key is JsonObject reference && reference["_ref"] != null ? (string)reference["_ref"]
            : key is JsonObject typed && typed["_prim"] != null ? typed["value"]?.ToString() : key?.ToString();
      }

      /// <summary>The items of a list of the cluster's configurationEx (as the data holds it: an _arrayOf, a plain array or one item).</summary>
      private static JsonArray ClusterList(JsonObject config, string list, string itemType)
      {
         var node = config[list];
         if (node is JsonObject wrapped && wrapped["_arrayOf"] != null)
         {
            return wrapped["items"] as JsonArray;
         }
         var items = node is JsonArray array ? array.Select(i => i?.DeepClone()).ToArray() : node == null ? new JsonNode[0] : new[] { node.DeepClone() };
         var result = new JsonArray(items);
         config[list] = new JsonObject { ["_arrayOf"] = itemType, ["items"] = result };
         return result;
      }

      /// <summary>Refuses (InvalidArgument) a spec editing or removing an item the cluster lacks, or adding one whose name it has.</summary>
      private void CheckClusterSpecs(EntityData cluster, XElement specXml)
      {
         var config = ClusterConfig(cluster);
         foreach (var kind in ClusterListSpecs)
         {
            var keys = ClusterList(config, kind.List, kind.ItemType).Select(i => KeyText(i[kind.Key])).ToList();
            foreach (var element in specXml?.Elements(Vim + kind.Spec) ?? Enumerable.Empty<XElement>())
            {
               var spec = (JsonObject)SpecJson(element);
               var operation = (string)spec["operation"];
               var key = operation == "remove" ? KeyText(spec["removeKey"]) : KeyText(spec["info"]?[kind.Key]);
               if (operation != "add" && !keys.Contains(key))
               {
                  throw new VimFaultException("InvalidArgument", "A specified parameter was not correct: " + kind.Spec + ".", ("invalidProperty", WireValue.Str(kind.Spec)));
               }
               if (operation == "add" && kind.Key == "name" && keys.Contains(key))
               {
                  throw new VimFaultException("InvalidArgument", "A group named '" + key + "' already exists.", ("invalidProperty", WireValue.Str(kind.Spec)));
               }
            }
         }
      }

      /// <summary>Adds, edits and removes the cluster's rules (a new rule gets the next key), groups and per-machine settings as the specs say.</summary>
      private void ApplyClusterSpecs(EntityData cluster, XElement specXml)
      {
         var config = ClusterConfig(cluster);
         foreach (var kind in ClusterListSpecs)
         {
            var items = ClusterList(config, kind.List, kind.ItemType);
            foreach (var element in specXml?.Elements(Vim + kind.Spec) ?? Enumerable.Empty<XElement>())
            {
               var spec = (JsonObject)SpecJson(element);
               var operation = (string)spec["operation"];
               var info = spec["info"] as JsonObject;
               var key = operation == "remove" ? KeyText(spec["removeKey"]) : KeyText(info?[kind.Key]);
               var existing = items.FirstOrDefault(i => KeyText(i[kind.Key]) == key) as JsonObject;
               if (operation == "remove")
               {
                  items.Remove(existing);
                  continue;
               }
               info = (JsonObject)info.DeepClone();
               info["_type"] ??= kind.ItemType;
               if (operation == "add")
               {
                  if (kind.List == "rule")
                  {
                     info["key"] = (long)items.Select(i => int.TryParse(i["key"]?.ToString(), out var n) ? n : 0).DefaultIfEmpty(0).Max() + 1;
                  }
                  items.Add(info);
               }
               else
               {
                  MergeSpec(existing, info);
               }
            }
         }
      }

      /// <summary>
      /// Applies a recommendation of the cluster (its recommendation property in the data): each migration moves its
      /// machine to the destination host; the recommendation is then gone. An unknown key is refused with InvalidArgument.
      /// </summary>
      [Operation("ApplyRecommendation")]
      private WireValue ApplyRecommendation(Ref self, XElement operation, Session session)
      {
         var cluster = FindCompute(self);
         var key = (string)operation.Element(Vim + "key");
         var recommendations = cluster.Props["recommendation"] is JsonObject wrapped ? wrapped["items"] as JsonArray : null;
         var recommendation = recommendations?.FirstOrDefault(r => (string)r["key"] == key);
         if (recommendation == null)
         {
            throw new VimFaultException("InvalidArgument", "A specified parameter was not correct: key.", ("invalidProperty", WireValue.Str("key")));
         }
         foreach (var action in Items(recommendation["action"]))
         {
            var migration = action?["drsMigration"];
            var vm = migration == null ? null : Inventory.FindVm(KeyText(migration["vm"]).Split(':')[1]);
            if (vm != null)
            {
               vm.Host = KeyText(migration["destination"]).Split(':')[1];
            }
         }
         recommendations.Remove(recommendation);
         return null;
      }

      /// <summary>
      /// Recomputes the cluster's recommendations (its recommendation property in the data): one whose machines are gone
      /// or already on their destination hosts, or whose destination is no longer a host of the cluster, is dropped, the others are dated now.
      /// </summary>
      [Operation("RefreshRecommendation")]
      private WireValue RefreshRecommendation(Ref self, XElement operation, Session session)
      {
         var cluster = FindCompute(self);
         var recommendations = cluster.Props["recommendation"] is JsonObject wrapped ? wrapped["items"] as JsonArray : new JsonArray();
         var now = new JsonObject { ["_prim"] = "xsd:dateTime", ["value"] = System.DateTime.UtcNow.ToString("o") };
         foreach (var recommendation in recommendations.ToList())
         {
            var migrations = Items(recommendation["action"]).Select(a => a?["drsMigration"]).Where(m => m != null).ToList();
            if (migrations.Any(m => Inventory.FindVm(KeyText(m["vm"]).Split(':')[1]) is var vm && KeyText(m["destination"]).Split(':')[1] is var destination
                && (vm == null || vm.Host == destination || !Inventory.Data.Hosts.Any(h => h.Id == destination && (h.ComputeResource ?? Inventory.Data.ComputeResource.Id) == cluster.Id))))
            {
               recommendations.Remove(recommendation);
               continue;
            }
            recommendation["time"] = now.DeepClone();
            migrations.ForEach(m => m["time"] = now.DeepClone());
         }
         return null;
      }
   }
}
