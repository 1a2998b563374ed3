// Stands in for the VI server's internal SOAP operations (urn:internalvim25 on /sdk): a host's esxcli syslog
// configuration ("system syslog config get" and "set"), read from and written to the host's object
// HostSyslogConfig:{host id} of the data file, whose fields are the configuration's fields.
using System.Linq;
using System.Text.Json.Nodes;

namespace ViServer
{
   public static partial class InternalVim
   {
      private const string SyslogType = "vim.EsxCLI.system.syslog.config";
      private const string SyslogConfigType = SyslogType + ".get.Config";

      private static CliHandler SyslogConfig => new CliHandler
      {
         Id = "ha-cli-handler-system-syslog-config",
         Type = SyslogType,
         Wsdl = "VimEsxCLIsystemsyslogconfig",
         Held = "HostSyslogConfig",
         ManagedTypeInfo = El("managedTypeInfo", El("name", SyslogType), El("wsdlName", "VimEsxCLIsystemsyslogconfig"),
            El("method", El("name", "get"), El("returnTypeInfo", El("name", "result"), El("type", SyslogConfigType))),
            El("method", El("name", "set"),
               new[] { "loghost", "reset" }.Select(p => El("paramTypeInfo", El("name", p), El("type", "string"), El("annotation", El("name", "optional")))),
               El("returnTypeInfo", El("name", "result"), El("type", "boolean")))),
         // the configuration's fields are those the data holds for the first host that has one
         DataTypeInfo = inventory => El("dataTypeInfo", El("name", SyslogConfigType),
            (inventory.Data.Objects.Where(o => o.Key.StartsWith("HostSyslogConfig:")).Select(o => o.Value).FirstOrDefault() ?? new JsonObject())
               .Select(f => El("property", El("name", f.Key), El("type", "string")))),
         Run = (method, arguments, config) =>
         {
            if (config == null)
            {
               throw new VimFaultException("NotFound", "The host has no syslog configuration.");
            }
            switch (method)
            {
               case "get":
                  return config.DeepClone();
               case "set":
                  if (arguments.TryGetValue("reset", out var reset) && reset != "loghost")
                  {
                     throw new VimFaultException("InvalidArgument", "Invalid option for reset: " + reset);
                  }
                  config["RemoteHost"] = arguments.TryGetValue("loghost", out var loghost) && loghost != "" ? loghost : "<none>";
                  return true;
            }
            throw new VimFaultException("NotSupported", "The method '" + method + "' is not known.");
         }
      };
   }
}
