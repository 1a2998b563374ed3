// Stands in for the VI server's internal SOAP operations (urn:internalvim25 on /sdk): a host's esxcli round robin
// path selection settings of its devices ("storage nmp psp roundrobin deviceconfig get" and "set"), read from and
// written to the host's object HostRoundRobinConfig:{host id} of the data file, whose "_devices" hold each device's
// settings (the fields of the "get" answer) by device name; a device "set" first is added.
using System.Linq;
using System.Text.Json.Nodes;

namespace ViServer
{
   public static partial class InternalVim
   {
      private const string RoundRobinType = "vim.EsxCLI.storage.nmp.psp.roundrobin.deviceconfig";
      private const string RoundRobinConfigType = RoundRobinType + ".get.DeviceConfig";

      private static CliHandler RoundRobinDeviceConfig => new CliHandler
      {
         Id = "ha-cli-handler-storage-nmp-psp-roundrobin-deviceconfig",
         Type = RoundRobinType,
         Wsdl = "VimEsxCLIstoragenmppsproundrobindeviceconfig",
         Held = "HostRoundRobinConfig",
         ManagedTypeInfo = El("managedTypeInfo", El("name", RoundRobinType), El("wsdlName", "VimEsxCLIstoragenmppsproundrobindeviceconfig"),
            El("method", El("name", "get"), El("paramTypeInfo", El("name", "device"), El("type", "string")),
               El("returnTypeInfo", El("name", "result"), El("type", RoundRobinConfigType))),
            El("method", El("name", "set"),
               new[] { ("bytes", "long"), ("device", "string"), ("iops", "long"), ("type", "string") }
                  .Select(p => El("paramTypeInfo", El("name", p.Item1), El("type", p.Item2), p.Item1 == "device" ? null : El("annotation", El("name", "optional")))),
               El("returnTypeInfo", El("name", "result"), El("type", "boolean")))),
         DataTypeInfo = inventory => El("dataTypeInfo", El("name", RoundRobinConfigType),
            new[] { "ByteLimit", "Device", "IOOperationLimit", "LimitType", "UseActiveUnoptimizedPaths" }.Select(p => El("property", El("name", p), El("type", "string")))),
         Run = (method, arguments, config) =>
         {
            var devices = config?["_devices"] as JsonObject ?? throw new VimFaultException("NotFound", "The host has no round robin settings.");
            arguments.TryGetValue("device", out var device);
            VimFaultException CliFault(string message) => new VimFaultException("VimEsxCLICLIFault", message, ("errMsg", WireValue.Str(message)));
            switch (method)
            {
               case "get":
                  return devices[device ?? ""]?.DeepClone() ?? throw CliFault("Device " + device + " does not use the Round Robin path selection policy.");
               case "set":
                  arguments.TryGetValue("type", out var type);
                  // Only the types iops and bytes are accepted here; esxcli's set also takes the
                  // type default, which in this stub ends in a CLI fault instead.
                  var limit = type == "iops" ? "iops" : type == "bytes" ? "bytes" : throw CliFault("Invalid limit type: " + type);
                  var settings = devices[device] as JsonObject;
                  if (settings == null)
                  {
                     devices[device] = settings = new JsonObject { ["ByteLimit"] = "10485760", ["Device"] = device, ["IOOperationLimit"] = "1000", ["UseActiveUnoptimizedPaths"] = "false" };
                  }
                  settings[limit == "iops" ? "IOOperationLimit" : "ByteLimit"] = arguments.TryGetValue(limit, out var value) ? value : throw CliFault("Missing the " + limit + " limit.");
                  settings["LimitType"] = limit == "iops" ? "Iops" : "Bytes";
                  return true;
            }
            throw new VimFaultException("NotSupported", "The method '" + method + "' is not known.");
         }
      };
   }
}
