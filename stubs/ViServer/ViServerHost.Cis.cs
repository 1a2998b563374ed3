// Stands in for the VC's Cis vAPI endpoint (JSON-RPC 2.0 at /api): sessions (created with a token of the token
// service stand-in, or with the data file's user and password, which also serve each call by themselves), the
// introspection service's list of the services answered here and of each one's operations, the data service's resource model query over the
// data file's "cis" lists, and the operations of each area (ViServerHost.CisTagging.cs, ViServerHost.CisContent.cs), found by
// "service.operation" in the methods marked [CisOperation]. Values go as the vAPI JSON data values: structures
// {"STRUCTURE": {name: fields}}, optionals {"OPTIONAL": v}, secrets {"SECRET": s}, errors {"ERROR": {name: fields}}.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.Text.Json.Nodes;

namespace ViServer
{
   public sealed partial class InventoryData
   {
      /// <summary>The Cis endpoint's data: lists by name ("categories", "tags", ...), items with snake_case fields.</summary>
      public JsonObject Cis { get; set; } = new JsonObject();
   }

   /// <summary>Marks a method of ViServerHost answering a vAPI operation: <c>JsonNode M(JsonObject input)</c>, input plain.</summary>
   [AttributeUsage(AttributeTargets.Method)]
   public sealed class CisOperationAttribute : Attribute
   {
      public CisOperationAttribute(string name)
      {
         Name = name;
      }

      public string Name { get; }
   }

   /// <summary>A vAPI standard error the operation ends with (its name without com.evteto.vapi.std.errors.).</summary>
   public sealed class CisErrorException : Exception
   {
      public CisErrorException(string error, string message) : base(message)
      {
         Error = error;
      }

      public string Error { get; }
   }

   public sealed partial class ViServerHost
   {
      private static readonly Dictionary<string, MethodInfo> CisOperations = typeof(ViServerHost)
         .GetMethods(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
         .Where(m => m.GetCustomAttribute<CisOperationAttribute>() != null)
         .ToDictionary(m => m.GetCustomAttribute<CisOperationAttribute>().Name);

      /// <summary>The Cis sessions: id to user.</summary>
      private readonly Dictionary<string, string> _cisSessions = new Dictionary<string, string>();

      [HttpPath("/api")]
      private void CisEndpoint(HttpListenerContext context)
      {
         var body = ReadBody(context.Request);
         var request = JsonNode.Parse(body);
         var parameters = request["params"];
         var operation = (string)parameters["serviceId"] + "." + (string)parameters["operationId"];
         Log?.WriteLine("<- cis " + operation);
         var input = (Plain(parameters["input"]) as JsonObject) ?? new JsonObject();
         var security = parameters["ctx"]?["securityCtx"];
         JsonObject result;
         try
         {
            result = new JsonObject { ["output"] = CisInvoke(operation, input, security) };
         }
         catch (CisErrorException e)
         {
            result = new JsonObject { ["error"] = CisError(e.Error, e.Message) };
         }
         var reply = new JsonObject { ["jsonrpc"] = "2.0", ["id"] = request["id"]?.DeepClone(), ["result"] = result };
         Reply(context, 200, "application/json", reply.ToJsonString());
      }

      private JsonNode CisInvoke(string operation, JsonObject input, JsonNode security)
      {
         var byPassword = (string)security?["userName"] == Inventory.Data.User && (string)security?["password"] == Inventory.Data.Password
            ? Inventory.Data.User : null;
         string user;
         lock (_cisSessions)
         {
            var sessionId = (string)security?["sessionId"];
            user = sessionId != null && _cisSessions.TryGetValue(sessionId, out var known) ? known : byPassword;
         }
         if (operation == "com.evteto.cis.session.create")
         {
            user = byPassword ?? IssuedTokenUser(security?.ToJsonString() ?? "");
            if (user == null)
            {
               throw new CisErrorException("unauthenticated", "Authentication required: the token or the user name and password are not valid.");
            }
            var id = Guid.NewGuid().ToString("N");
            lock (_cisSessions)
            {
               _cisSessions[id] = user;
            }
            return new JsonObject { ["SECRET"] = id };
         }
         if (user == null)
         {
            throw new CisErrorException("unauthenticated", "This method requires authentication.");
         }
         switch (operation)
         {
            case "com.evteto.cis.session.get":
               return CisStruct("com.evteto.cis.session.info", new JsonObject { ["user"] = user });
            case "com.evteto.vapi.std.introspection.service.list":
               return new JsonArray(CisServiceOperations().Select(o => o.Service).Distinct().OrderBy(k => k).Select(k => (JsonNode)k).ToArray());
            case "com.evteto.vapi.std.introspection.service.get":
               var found = CisServiceOperations().Where(o => o.Service == (string)input["id"]).Select(o => (JsonNode)o.Operation).ToArray();
               return found.Length > 0 ? CisStruct("com.evteto.vapi.std.introspection.service.info", new JsonObject { ["operations"] = new JsonArray(found) })
                  : throw new CisErrorException("not_found", "The service " + (string)input["id"] + " was not found.");
            case "com.evteto.cis.session.delete":
               lock (_cisSessions)
               {
                  _cisSessions.Remove((string)security["sessionId"]);
               }
               return null;
         }
         if (!CisOperations.TryGetValue(operation, out var method))
         {
            throw new CisErrorException("operation_not_found", "No operation " + operation + ".");
         }
         lock (Inventory.Lock)
         {
            return (JsonNode)Call(method, input);
         }
      }

      /// <summary>The operations answered here, each by its service and operation id (those of [CisOperation] and the sessions' and introspection's own).</summary>
      private static IEnumerable<(string Service, string Operation)> CisServiceOperations()
      {
         return CisOperations.Keys.Concat(new[] { "com.evteto.cis.session.create", "com.evteto.cis.session.get", "com.evteto.cis.session.delete",
            "com.evteto.vapi.std.introspection.service.list", "com.evteto.vapi.std.introspection.service.get" })
            .Select(k => (k.Substring(0, k.LastIndexOf('.')), k.Substring(k.LastIndexOf('.') + 1)));
      }

      /// <summary>A list of the Cis data ("categories", ...), made when missing.</summary>
      private JsonArray CisList(string name)
      {
         if (!(Inventory.Data.Cis[name] is JsonArray list))
         {
            Inventory.Data.Cis[name] = list = new JsonArray();
         }
         return list;
      }

      /// <summary>The item of a Cis list with the id, or a not_found error.</summary>
      private JsonObject CisFind(string list, string id, string what)
      {
         return CisList(list).OfType<JsonObject>().FirstOrDefault(i => (string)i["id"] == id)
            ?? throw new CisErrorException("not_found", "The " + what + " " + id + " was not found.");
      }

      /// <summary>
      /// The data service's query: the items of the resource model's list (by the model's name) that pass the filter,
      /// each with the values of the properties asked for (camelCase names of the snake_case fields; "@modelKey" the id).
      /// </summary>
      [CisOperation("com.evteto.cis.data.svc.resource_model.query")]
      private JsonNode ResourceModelQuery(JsonObject input)
      {
         var spec = input["spec"];
         var properties = spec["properties"].AsArray().Select(p => (string)p).ToList();
         var models = spec["resource_models"].AsArray().Select(m => (string)m).ToList();
         var lists = new Dictionary<string, string>
         {
            ["com.evteto.cis.tagging.CategoryModel"] = "categories", ["com.evteto.cis.tagging.TagModel"] = "tags",
            ["com.evteto.cis.tagging.TagAssociationModel"] = "associations"
         };
         var filter = spec["filter"];
         var items = models.SelectMany(m => lists.TryGetValue(m, out var list) ? CisList(list).OfType<JsonObject>() : Enumerable.Empty<JsonObject>())
            .Where(item =>
            {
               if (filter == null)
               {
                  return true;
               }
               var passes = filter["criteria"].AsArray().Select(c =>
                  (c["comparable_list"] as JsonArray ?? new JsonArray()).Any(v => CisKey(v) == CisKey(CisProperty(item, (string)c["property"]))));
               return (string)filter["operator"] == "OR" ? passes.Any(p => p) : passes.All(p => p);
            });
         return CisStruct("com.evteto.cis.data.svc.resource_model.result_set", new JsonObject
         {
            ["properties"] = new JsonArray(properties.Select(p => (JsonNode)p).ToArray()),
            ["items"] = new JsonArray(items.Select(item => CisStruct("com.evteto.cis.data.svc.resource_model.resource_item", new JsonObject
            {
               ["property_values"] = new JsonArray(properties.Select(p => CisWire(CisProperty(item, p))).ToArray())
            })).ToArray())
         });
      }

      /// <summary>A property of a Cis item by its query name, plain; "objectId" is the dynamic id of the item's type and id.</summary>
      private static JsonNode CisProperty(JsonObject item, string property)
      {
         if (property == "objectId")
         {
            return new JsonObject { ["type"] = item["type"]?.DeepClone(), ["id"] = item["id"]?.DeepClone() };
         }
         var field = property == "@modelKey" ? "id" : string.Concat(property.Select(c => char.IsUpper(c) ? "_" + char.ToLowerInvariant(c) : c.ToString()));
         return item[field]?.DeepClone();
      }

      /// <summary>A plain value as one to compare: a dynamic id as type:id, others as their text.</summary>
      private static string CisKey(JsonNode value)
      {
         return value is JsonObject obj ? (string)obj["type"] + ":" + (string)obj["id"] : value?.ToJsonString();
      }

      /// <summary>A plain value as a vAPI value: an object (a dynamic id) as the dynamic_ID structure.</summary>
      private static JsonNode CisWire(JsonNode value)
      {
         return value is JsonObject obj ? CisStruct("com.evteto.vapi.std.dynamic_ID", obj) : value;
      }

      private static JsonObject CisStruct(string name, JsonObject fields)
      {
         return new JsonObject { ["STRUCTURE"] = new JsonObject { [name] = fields } };
      }

      private static JsonObject CisError(string error, string message)
      {
         return new JsonObject
         {
            ["ERROR"] = new JsonObject
            {
               ["com.evteto.vapi.std.errors." + error] = new JsonObject
               {
                  ["messages"] = new JsonArray(CisStruct("com.evteto.vapi.std.localizable_message", new JsonObject
                  {
                     ["id"] = "com.evteto.vapi.std.errors." + error, ["default_message"] = message, ["args"] = new JsonArray()
                  }))
               }
            }
         };
      }

      /// <summary>A vAPI value as plain JSON: structures as their fields, optionals and secrets as their value.</summary>
      private static JsonNode Plain(JsonNode value)
      {
         switch (value)
         {
            case JsonArray array:
               return new JsonArray(array.Select(Plain).ToArray());
            case JsonObject obj when obj.Count == 1:
               var (tag, inner) = (obj.First().Key, obj.First().Value);
               if (tag == "STRUCTURE")
               {
                  var fields = new JsonObject();
                  foreach (var field in inner.AsObject().First().Value.AsObject())
                  {
                     fields[field.Key] = Plain(field.Value);
                  }
                  return fields;
               }
               return tag == "OPTIONAL" || tag == "SECRET" ? Plain(inner) : value.DeepClone();
            default:
               return value?.DeepClone();
         }
      }
   }
}
