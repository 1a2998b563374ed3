// Stands in for the VI server's SOAP endpoint (/sdk, urn:vim25): what each host of either data file carries in its own
// entry, the same way in both: its managers' references (its props' configManager members) and its own objects
// ("objects", "Type:id" to properties as the data's: its managers, their stores, its esxcli configuration, its
// datastore browser), held with the data's objects when the data is read.
using System.Collections.Generic;
using System.Text.Json.Nodes;

namespace ViServer
{
   public sealed partial class HostData
   {
      /// <summary>The host's own managed objects, "Type:id" to their properties.</summary>
      public Dictionary<string, JsonObject> Objects { get; set; } = new Dictionary<string, JsonObject>();
   }

   public sealed partial class Inventory
   {
      /// <summary>Holds each host's own objects with the data's objects (the same properties: a change shows in both).</summary>
      private void HoldHostObjects()
      {
         Data.Hosts.ForEach(HoldHostObjects);
      }

      /// <summary>Holds a host's own objects with the data's objects: a host of the data file's, or one added at run time.</summary>
      public void HoldHostObjects(HostData host)
      {
         foreach (var held in host.Objects)
         {
            Data.Objects[held.Key] = held.Value;
         }
      }
   }
}
