// Stands in for the VI server's SOAP endpoint (/sdk, urn:vim25) as a VC: a cluster's HA and DRS advanced options (the
// option lists of its configurationEx's dasConfig and drsConfig), merged by key as a reconfiguration's spec gives them.
using System.Linq;
using System.Text.Json.Nodes;
using System.Xml.Linq;

namespace ViServer
{
   public sealed partial class ViServerHost
   {
      /// <summary>
      /// Takes the options of the spec's dasConfig and drsConfig out of its settings and merges them by key into the
      /// cluster's lists: a known key takes the new value, a new one is added, one without a value is removed.
      /// </summary>
      private static void MergeClusterOptions(JsonObject config, JsonObject settings, XElement specXml)
      {
         foreach (var part in new[] { "dasConfig", "drsConfig" })
         {
            var options = specXml?.Element(Vim + part)?.Elements(Vim + "option").ToList();
            if (options == null || options.Count == 0)
            {
               continue;
            }
            (settings[part] as JsonObject)?.Remove("option");
            if (!(config[part] is JsonObject partConfig))
            {
               config[part] = partConfig = new JsonObject { ["_type"] = ClusterSpecTypes[part] };
            }
            var items = ClusterList(partConfig, "option", "OptionValue");
            foreach (var option in options)
            {
               var key = (string)option.Element(Vim + "key");
               var value = (string)option.Element(Vim + "value");
               var held = items.OfType<JsonObject>().FirstOrDefault(o => (string)o["key"] == key);
               if (string.IsNullOrEmpty(value))
               {
                  items.Remove(held);
                  continue;
               }
               if (held == null)
               {
                  items.Add(held = new JsonObject { ["key"] = key });
               }
               held["value"] = new JsonObject { ["_prim"] = "xsd:string", ["value"] = value };
            }
         }
      }
   }
}
