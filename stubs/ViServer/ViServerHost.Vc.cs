// Stands in for the VI server's SOAP endpoint (/sdk, urn:vim25) as a VC: its settings (the OptionManager's
// options, held in the data file), clusters, folders, datacenters and inventory moves.
using System.Linq;
using System.Text.Json.Nodes;
using System.Xml.Linq;

namespace ViServer
{
   public sealed partial class ViServerHost
   {
      /// <summary>
      /// The options of the option manager whose key is the name given or begins with it when it ends in a dot; a
      /// name no option has matches none.
      /// </summary>
      [Operation("QueryOptions")]
      private WireValue QueryOptions(Ref self, XElement operation, Session session)
      {
         var name = (string)operation.Element(Vim + "name") ?? "";
         var options = (Inventory.Object(self) ?? throw NotFound(self))["setting"]?["items"] as JsonArray ?? new JsonArray();
         var found = options.Where(o => (string)o["key"] == name || (name.EndsWith(".") && ((string)o["key"]).StartsWith(name)) || name == "").ToList();
         return new Arr("OptionValue", found.Select(o => Json.ToWire(o)));
      }
   }
}
