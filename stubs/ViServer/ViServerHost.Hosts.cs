// Stands in for the VI server's SOAP endpoint (/sdk, urn:vim25): a host's own side of things, answered from and
// applied to the objects the data file holds for them: the option managers' options changed (a host's advanced
// options, the VC's settings) and a machine's extra configuration.
using System.Linq;
using System.Text.Json.Nodes;
using System.Xml.Linq;

namespace ViServer
{
   public sealed partial class ViServerHost
   {
      // ---- advanced options ----------------------------------------------------------------------

      /// <summary>
      /// Sets the options given (their value as typed in the request); a key the manager does not hold is added, unless
      /// it takes no new keys ("_fixedKeys", a host's), when the change is refused as the host would.
      /// </summary>
      [Operation("UpdateOptions")]
      private WireValue UpdateOptions(Ref self, XElement operation, Session session)
      {
         var held = Held(self, "OptionManager");
         var items = held["setting"]?["items"] as JsonArray ?? throw new VimFaultException("NotSupported", "The operation is not supported on the object.");
         foreach (var changed in operation.Elements(Vim + "changedValue").Select(Json.FromXml).OfType<JsonObject>())
         {
            var option = items.OfType<JsonObject>().FirstOrDefault(o => (string)o["key"] == (string)changed["key"]);
            if (option == null && (bool?)held["_fixedKeys"] == true)
            {
               throw new VimFaultException("InvalidName", "A specified parameter was not correct: " + (string)changed["key"], ("name", WireValue.Str((string)changed["key"])));
            }
            var value = changed["value"] is JsonObject typed ? typed.DeepClone() : new JsonObject { ["_prim"] = "xsd:string", ["value"] = (string)changed["value"] ?? "" };
            if (option == null)
            {
               items.Add(new JsonObject { ["_type"] = "OptionValue", ["key"] = (string)changed["key"], ["value"] = value });
            }
            else
            {
               option["value"] = value;
            }
         }
         return null;
      }

      /// <summary>Sets a reconfigured machine's extra configuration options (its config.extraConfig); an empty value removes one.</summary>
      private void ApplyExtraConfig(VmData vm, XElement spec)
      {
         foreach (var changed in spec?.Elements(Vim + "extraConfig").Select(Json.FromXml).OfType<JsonObject>() ?? Enumerable.Empty<JsonObject>())
         {
            var items = (vm.Props["config.extraConfig"] ??= new JsonObject { ["_arrayOf"] = "OptionValue", ["items"] = new JsonArray() })["items"].AsArray();
            var value = changed["value"] is JsonObject typed ? (string)typed["value"] : (string)changed["value"];
            var option = items.OfType<JsonObject>().FirstOrDefault(o => (string)o["key"] == (string)changed["key"]);
            if (string.IsNullOrEmpty(value))
            {
               items.Remove(option);
               continue;
            }
            if (option == null)
            {
               items.Add(option = new JsonObject { ["_type"] = "OptionValue", ["key"] = (string)changed["key"] });
            }
            option["value"] = new JsonObject { ["_prim"] = "xsd:string", ["value"] = value };
         }
      }

      // ---- hardware ------------------------------------------------------------------------------

      /// <summary>The time zones the host's date and time system offers (its "_availableTimeZones").</summary>
      [Operation("QueryAvailableTimeZones")]
      private WireValue QueryAvailableTimeZones(Ref self, XElement operation, Session session)
      {
         return new Arr("HostDateTimeSystemTimeZone", (Held(self, "HostDateTimeSystem")["_availableTimeZones"] as JsonArray ?? new JsonArray()).Select(Json.ToWire));
      }

      /// <summary>Sets the host's time zone (one its date and time system offers) when one is given.</summary>
      private void SetTimeZone(Ref dateTimeSystem, JsonObject info, string key)
      {
         if (key == null)
         {
            return;
         }
         var zone = (Inventory.Object(dateTimeSystem)["_availableTimeZones"] as JsonArray)?.OfType<JsonObject>().FirstOrDefault(z => (string)z["key"] == key)
            ?? throw new VimFaultException("InvalidArgument", "A specified parameter was not correct: timeZone", ("invalidProperty", WireValue.Str("timeZone")));
         info["timeZone"] = zone.DeepClone();
         var host = Inventory.Data.Hosts.FirstOrDefault(h => dateTimeSystem.Value == "dateTimeSystem-" + h.Id);
         if (host != null)
         {
            host.TimeZone = key;
         }
      }
   }
}
