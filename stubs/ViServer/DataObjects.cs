// Stands in for the VI server's SOAP endpoint (/sdk, urn:vim25): the managed objects and properties that the
// data file holds as they are. "objects" maps "Type:id" to an object's properties; an entity's "props" add to
// (or replace, by dotted path) the properties built for it. Values are JSON: strings, numbers and booleans are
// xsd values, {"_type": "T", ...} a data object of type T, {"_ref": "Type:id"} a reference, {"_prim": "T",
// "value": v} a value of xsd or enum type T (written with its xsi:type), an object without _type a data object of
// its field's declared type, {"_arrayOf": "T", "items": [...]} an array of T (a plain array takes its first item's
// type), {"_sameAs": "Type:id", "path": "p"} (in "props") the
// property p of an object held in "objects". The operations of each area are methods marked
// [Operation], found here by name; a request to another path than /sdk goes to the [HttpPath] method of its
// path's beginning.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text.Json.Nodes;
using System.Xml.Linq;

namespace ViServer
{
   public sealed partial class InventoryData
   {
      /// <summary>Managed objects held as they are: "Type:id" to their properties.</summary>
      public Dictionary<string, JsonObject> Objects { get; set; } = new Dictionary<string, JsonObject>();

      /// <summary>More members of the service content (references), by name.</summary>
      public JsonObject ServiceContent { get; set; } = new JsonObject();
   }

   public partial class EntityData
   {
      /// <summary>Properties added to the entity's own, by name or dotted path.</summary>
      public JsonObject Props { get; set; } = new JsonObject();
   }

   /// <summary>Marks a method of ViServerHost answering the named operations: <c>WireValue M(Ref self, XElement operation, Session session)</c>.</summary>
   [AttributeUsage(AttributeTargets.Method)]
   public sealed class OperationAttribute : Attribute
   {
      public OperationAttribute(params string[] names)
      {
         Names = names;
      }

      public string[] Names { get; }
   }

   /// <summary>Marks a method of ViServerHost answering the requests whose path begins so: <c>void M(HttpListenerContext context)</c>.</summary>
   [AttributeUsage(AttributeTargets.Method)]
   public sealed class HttpPathAttribute : Attribute
   {
      public HttpPathAttribute(string prefix)
      {
         Prefix = prefix;
      }

      public string Prefix { get; }
   }

   public static class Json
   {
      /// <summary>The wire value of a JSON value of the data file; null for null.</summary>
      public static WireValue ToWire(JsonNode node)
      {
         switch (node)
         {
            case null:
               return null;
            case JsonArray array:
               var items = array.Select(ToWire).Where(i => i != null).ToList();
               return new Arr(items.Count == 0 ? "string" : ItemType(items[0]), items);
            case JsonObject obj:
               if (obj["_ref"] is JsonNode reference)
               {
                  var text = (string)reference;
                  var colon = text.IndexOf(':');
                  return new Ref(text.Substring(0, colon), text.Substring(colon + 1));
               }
               if (obj["_prim"] is JsonNode prim)
               {
                  return new Prim((string)prim, Text(obj["value"]));
               }
               if (obj["_arrayOf"] is JsonNode itemType)
               {
                  return new Arr((string)itemType, (obj["items"] as JsonArray ?? new JsonArray()).Select(ToWire).Where(i => i != null));
               }
               var data = new Data((string)obj["_type"]);
               foreach (var field in obj.Where(f => !f.Key.StartsWith("_")))
               {
                  data.Set(field.Key, ToWire(field.Value), field.Value is JsonObject typed && typed["_prim"] != null);
               }
               return data;
            default:
               var value = node.AsValue();
               if (value.TryGetValue(out bool flag))
               {
                  return WireValue.Bool(flag);
               }
               if (value.TryGetValue(out string s))
               {
                  return WireValue.Str(s);
               }
               if (value.TryGetValue(out long number))
               {
                  return number >= int.MinValue && number <= int.MaxValue ? WireValue.Int(number) : WireValue.Long(number);
               }
               return new Prim("xsd:double", Text(node));
         }
      }

      private static string ItemType(WireValue item)
      {
         return item is Prim prim && prim.XsiType.StartsWith("xsd:") ? prim.XsiType.Substring(4) : item.XsiType;
      }

      private static string Text(JsonNode node)
      {
         if (node == null)
         {
            return "";
         }
         var value = node.AsValue();
         if (value.TryGetValue(out string s))
         {
            return s;
         }
         if (value.TryGetValue(out bool flag))
         {
            return flag ? "true" : "false";
         }
         return Convert.ToString(value.GetValue<double>(), CultureInfo.InvariantCulture);
      }

      /// <summary>
      /// A request's data object as JSON in the data file's form: its xsi:type as _type, each child a field (repeated
      /// children an array), references as _ref, text as strings.
      /// </summary>
      public static JsonNode FromXml(XElement element)
      {
         if (element == null)
         {
            return null;
         }
         if (element.Attribute("type") != null && !element.HasElements)
         {
            return new JsonObject { ["_ref"] = (string)element.Attribute("type") + ":" + element.Value };
         }
         var xsiType = (string)element.Attribute(WireValue.Xsi + "type");
         if (!element.HasElements)
         {
            return xsiType == null || xsiType.StartsWith("xsd:string") ? (JsonNode)element.Value
               : new JsonObject { ["_prim"] = xsiType, ["value"] = element.Value };
         }
         var result = new JsonObject();
         if (xsiType != null)
         {
            result["_type"] = xsiType.Contains(':') ? xsiType.Substring(xsiType.IndexOf(':') + 1) : xsiType;
         }
         foreach (var group in element.Elements().GroupBy(e => e.Name.LocalName))
         {
            var values = group.Select(FromXml).ToList();
            result[group.Key] = values.Count == 1 ? values[0] : new JsonArray(values.ToArray());
         }
         return result;
      }
   }

   public sealed partial class Inventory
   {
      /// <summary>The properties of an object held as it is in Data.Objects, or null.</summary>
      public JsonObject Object(Ref obj)
      {
         return obj != null && Data.Objects.TryGetValue(obj.Type + ":" + obj.Value, out var properties) ? properties : null;
      }

      /// <summary>The entity of the data file an object is (for its added properties), or null.</summary>
      public EntityData FindEntity(Ref obj)
      {
         IEnumerable<EntityData> all = new EntityData[] { Data.Datacenter, Data.ComputeResource, Data.ResourcePool }
            .Concat(Data.Hosts).Concat(Data.Datastores).Concat(Data.Vms).Concat(Data.Networks).Concat(Data.DistributedSwitches)
            .Concat(Data.Portgroups).Concat(Data.ResourcePools).Concat(Data.Folders).Concat(Data.Datacenters).Concat(Data.ComputeResources);
         return all.FirstOrDefault(e => e != null && e.Id == obj.Value);
      }

      /// <summary>
      /// The top-level properties of an object, in the server's order; null for an unknown object: those the data file
      /// holds for it, else those built for it with the entity's added properties.
      /// </summary>
      public List<(string Name, WireValue Value)> Properties(Ref obj)
      {
         if (Object(obj) is JsonObject held)
         {
            RefreshStoragePod(obj, held);
            return held.Where(p => !p.Key.StartsWith("_")).Select(p => (p.Key, Json.ToWire(p.Value))).ToList();
         }
         var properties = BuiltProperties(obj);
         if (properties != null && FindEntity(obj) is EntityData entity)
         {
            foreach (var added in entity.Props)
            {
               var steps = added.Key.Split('.');
               var value = added.Value is JsonObject same && same["_sameAs"] is JsonNode other
                  ? Json.ToWire(Data.Objects.GetValueOrDefault((string)other)?[(string)same["path"]]) : Json.ToWire(added.Value);
               if (steps.Length == 1)
               {
                  properties.RemoveAll(p => p.Name == added.Key);
                  properties.Add((added.Key, value));
                  continue;
               }
               var owner = properties.Where(p => p.Name == steps[0]).Select(p => p.Value).FirstOrDefault();
               for (var i = 1; i < steps.Length - 1 && owner != null; i++)
               {
                  owner = owner.Member(steps[i]);
               }
               (owner as Data)?.Set(steps[steps.Length - 1], value);
            }
         }
         return properties;
      }
   }

   public sealed partial class ViServerHost
   {
      private static readonly Dictionary<string, MethodInfo> OperationMethods = typeof(ViServerHost)
         .GetMethods(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
         .SelectMany(m => (m.GetCustomAttribute<OperationAttribute>()?.Names ?? new string[0]).Select(n => (Name: n, Method: m)))
         .ToDictionary(o => o.Name, o => o.Method);

      private static readonly List<(string Prefix, MethodInfo Method)> Paths = typeof(ViServerHost)
         .GetMethods(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
         .Where(m => m.GetCustomAttribute<HttpPathAttribute>() != null)
         .Select(m => (m.GetCustomAttribute<HttpPathAttribute>().Prefix, m)).ToList();

      /// <summary>Whether an [Operation] method answers the operation; its answer (null for none) in <paramref name="result"/>.</summary>
      private bool InvokeOperation(string name, Ref self, XElement operation, Session session, out WireValue result)
      {
         result = null;
         if (!OperationMethods.TryGetValue(name, out var method))
         {
            return false;
         }
         result = (WireValue)Call(method, self, operation, session);
         return true;
      }

      /// <summary>Calls a method of the host found by its attribute; an exception it throws comes out as it is.</summary>
      private object Call(MethodInfo method, params object[] arguments)
      {
         try
         {
            return method.Invoke(this, arguments);
         }
         catch (TargetInvocationException e) when (e.InnerException != null)
         {
            System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw();
            throw;
         }
      }

      /// <summary>Whether an [HttpPath] method answered the request.</summary>
      private bool HandlePath(HttpListenerContext context)
      {
         var path = context.Request.Url.AbsolutePath;
         var handler = Paths.FirstOrDefault(p => path.StartsWith(p.Prefix, StringComparison.OrdinalIgnoreCase));
         if (handler.Method == null)
         {
            return false;
         }
         handler.Method.Invoke(this, new object[] { context });
         return true;
      }
   }
}
