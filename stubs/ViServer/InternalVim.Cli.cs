// Stands in for the VI server's internal SOAP operations (urn:internalvim25 on /sdk) and the esxcli methods a host
// session calls straight on /sdk: the esxcli namespaces beyond the virtual machine process handler, each a short
// handler (its area's in a file of its own, InternalVim.<Area>.cs) listed in CliHandlers.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security;
using System.Text.Json.Nodes;
using System.Xml.Linq;

namespace ViServer
{
   public static partial class InternalVim
   {
      /// <summary>
      /// A handler of an esxcli namespace beyond the process handler (each area's in its own file): its instance id, type
      /// and wsdl name, its type info, and its methods run on the host's object held as "{Held}:{host id}" in the data;
      /// a method answers a JSON object (a data object of string fields) or value, or throws a VimFaultException.
      /// </summary>
      private sealed class CliHandler
      {
         public string Id;
         public string Type;
         public string Wsdl;
         public string Held;
         public XElement ManagedTypeInfo;
         public Func<Inventory, XElement> DataTypeInfo;
         public Func<string, Dictionary<string, string>, JsonObject, JsonNode> Run;
      }

      // built when asked: the fields of the files of this partial class are set in no fixed order
      private static List<CliHandler> CliHandlers => new List<CliHandler> { SyslogConfig, SystemModule, RoundRobinDeviceConfig };

      /// <summary>
      /// Answers an esxcli method called straight on /sdk (a host session: the operation is the wsdl name and the
      /// method's, on the session's host); false when no handler has it.
      /// </summary>
      public static bool InvokeCli(string name, XElement operation, Inventory inventory, out WireValue answer)
      {
         answer = null;
         var cli = CliHandlers.FirstOrDefault(h => name.StartsWith(h.Wsdl) && h.Id == operation.Element(WireValue.Vim + "_this")?.Value);
         if (cli == null)
         {
            return false;
         }
         var result = cli.Run(name.Substring(cli.Wsdl.Length), operation.Elements().Where(e => e.Name.LocalName != "_this").ToDictionary(e => e.Name.LocalName, e => e.Value),
            inventory.Object(new Ref(cli.Held, inventory.Data.Hosts[0].Id)));
         Data Record(JsonObject fields) => fields.Aggregate(new Data(name), (data, f) => data.Set(f.Key, WireValue.Str((string)f.Value)));
         answer = result is JsonObject one ? Record(one)
            : result is JsonArray list ? new Arr(name, list.OfType<JsonObject>().Select(i => (WireValue)Record(i)))
            : result == null ? null : WireValue.Str(result.ToString().ToLowerInvariant());
         return true;
      }

      private static string Fields(JsonObject fields)
      {
         return string.Concat(fields.Select(f => "<" + f.Key + ">" + SecurityElement.Escape((string)f.Value) + "</" + f.Key + ">"));
      }

      /// <summary>Runs a handler's method through the host's managed method executer (ExecuteSoap).</summary>
      private static object[] ExecuteCli(CliHandler cli, string method, Dictionary<string, string> arguments, XElement operation, Inventory inventory)
      {
         try
         {
            var result = cli.Run(method.Substring(method.LastIndexOf('.') + 1), arguments,
               inventory.Object(new Ref(cli.Held, ((string)operation.Element(Ns + "_this")).Replace("ha-managed-method-executer-", ""))));
            return new object[] { El("response", "<obj xmlns=\"urn:vim25\">" + (result is JsonObject fields ? Fields(fields)
               : result is JsonArray list ? string.Concat(list.OfType<JsonObject>().Select(i => "<DataObject>" + Fields(i) + "</DataObject>"))
               : SecurityElement.Escape(result?.ToString().ToLowerInvariant())) + "</obj>") };
         }
         catch (VimFaultException fault)
         {
            return Fault(fault.Message);
         }
      }
   }
}
