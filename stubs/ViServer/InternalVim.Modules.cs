// Stands in for the VI server's internal SOAP operations (urn:internalvim25 on /sdk): a host's esxcli kernel
// modules ("system module list" and "set"), answered from and applied to the modules its kernel module system
// holds in the data file (HostKernelModuleSystem:{host id}, "_modules").
using System.Linq;
using System.Text.Json.Nodes;

namespace ViServer
{
   public static partial class InternalVim
   {
      private const string ModuleType = "vim.EsxCLI.system.module";
      private const string ModuleEntryType = ModuleType + ".list.ModuleInfo";

      private static CliHandler SystemModule => new CliHandler
      {
         Id = "ha-cli-handler-system-module",
         Type = ModuleType,
         Wsdl = "VimEsxCLIsystemmodule",
         Held = "HostKernelModuleSystem",
         ManagedTypeInfo = El("managedTypeInfo", El("name", ModuleType), El("wsdlName", "VimEsxCLIsystemmodule"),
            El("method", El("name", "list"), El("returnTypeInfo", El("name", "result"), El("type", ModuleEntryType + "[]"))),
            El("method", El("name", "set"),
               El("paramTypeInfo", El("name", "enabled"), El("type", "boolean")),
               El("paramTypeInfo", El("name", "module"), El("type", "string")),
               El("returnTypeInfo", El("name", "result"), El("type", "boolean")))),
         DataTypeInfo = inventory => El("dataTypeInfo", El("name", ModuleEntryType),
            new[] { "Name", "IsLoaded", "IsEnabled" }.Select(p => El("property", El("name", p), El("type", p == "Name" ? "string" : "boolean")))),
         Run = (method, arguments, modules) =>
         {
            var list = modules?["_modules"] as JsonArray ?? throw new VimFaultException("NotFound", "The host has no kernel module system.");
            switch (method)
            {
               case "list":
                  return new JsonArray(list.OfType<JsonObject>().Select(m => (JsonNode)new JsonObject { ["Name"] = (string)m["name"],
                     ["IsLoaded"] = ((bool?)m["loaded"] ?? false).ToString().ToLowerInvariant(), ["IsEnabled"] = ((bool?)m["enabled"] ?? false).ToString().ToLowerInvariant() }).ToArray());
               case "set":
                  arguments.TryGetValue("module", out var name);
                  var module = list.OfType<JsonObject>().FirstOrDefault(m => (string)m["name"] == name)
                     ?? throw new VimFaultException("VimEsxCLICLIFault", "Unable to find module " + name, ("errMsg", WireValue.Str("Unable to find module " + name)));
                  module["enabled"] = !arguments.TryGetValue("enabled", out var enabled) || enabled == "true";
                  return true;
            }
            // Only list and set are answered here. Other methods, such as the load and get that
            // the real esxcli system module namespace also offers, end in NotSupported.
            throw new VimFaultException("NotSupported", "The method '" + method + "' is not known.");
         }
      };
   }
}
