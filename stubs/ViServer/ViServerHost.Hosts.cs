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

      // ---- power ---------------------------------------------------------------------------------

      private HostData FindHost(Ref self)
      {
         return (self?.Type == "HostSystem" ? Inventory.Data.Hosts.FirstOrDefault(h => h.Id == self.Value) : null) ?? throw NotFound(self);
      }

      /// <summary>Refuses (InvalidState) the operation on a host not in maintenance mode.</summary>
      private static void RequireMaintenanceMode(HostData host)
      {
         if (!host.InMaintenanceMode)
         {
            throw new VimFaultException("InvalidState", "The operation is not allowed in the current state: the host is not in maintenance mode.");
         }
      }

      /// <summary>A host's power state: poweredOn unless a power operation changed it (its runtime.powerState).</summary>
      private static string PowerState(HostData host)
      {
         return (string)host.Props["runtime.powerState"]?["value"] ?? "poweredOn";
      }

      private static void SetPowerState(HostData host, string powerState, string connectionState)
      {
         host.Props["runtime.powerState"] = new JsonObject { ["_prim"] = "HostSystemPowerState", ["value"] = powerState };
         host.Props["runtime.connectionState"] = new JsonObject { ["_prim"] = "HostSystemConnectionState", ["value"] = connectionState };
      }

      /// <summary>
      /// Reboots or shuts down a host in a task: one with running machines only when forced (they are powered off then).
      /// A rebooted host shows its new boot time; one shut down is powered off and not responding.
      /// </summary>
      [Operation("RebootHost_Task", "ShutdownHost_Task")]
      private WireValue RebootOrShutdown(Ref self, XElement operation, Session session)
      {
         var host = FindHost(self);
         var reboot = operation.Name.LocalName == "RebootHost_Task";
         if ((bool?)operation.Element(Vim + "force") != true && Inventory.Data.Vms.Any(v => v.Host == host.Id && v.PowerState != "poweredOff"))
         {
            throw new VimFaultException("InvalidState", "The operation is not allowed in the current state: the host has running virtual machines.");
         }
         return Inventory.RunTask(operation.Name.LocalName, reboot ? "HostSystem.reboot" : "HostSystem.shutdown", self, host.Name, session.UserName, () =>
         {
            foreach (var vm in Inventory.Data.Vms.Where(v => v.Host == host.Id))
            {
               vm.PowerState = "poweredOff";
            }
            if (reboot)
            {
               host.Props["runtime.bootTime"] = new JsonObject { ["_prim"] = "xsd:dateTime", ["value"] = System.DateTime.UtcNow.ToString("o") };
            }
            else
            {
               SetPowerState(host, "poweredOff", "notResponding");
            }
            return (null, null);
         });
      }

      /// <summary>
      /// Puts a host into standby (its running machines moved away only when evacuating: else refused) or wakes it from
      /// standby, in a task.
      /// </summary>
      [Operation("PowerDownHostToStandBy_Task", "PowerUpHostFromStandBy_Task")]
      private WireValue Standby(Ref self, XElement operation, Session session)
      {
         var host = FindHost(self);
         var down = operation.Name.LocalName == "PowerDownHostToStandBy_Task";
         if (PowerState(host) != (down ? "poweredOn" : "standBy"))
         {
            throw new VimFaultException("InvalidState", "The operation is not allowed in the current state.");
         }
         return Inventory.RunTask(operation.Name.LocalName, down ? "HostSystem.powerDownHostToStandBy" : "HostSystem.powerUpHostFromStandBy", self, host.Name, session.UserName, () =>
         {
            if (down && Inventory.Data.Vms.Any(v => v.Host == host.Id && v.PowerState != "poweredOff"))
            {
               var other = Inventory.Data.Hosts.FirstOrDefault(h => h != host && h.ComputeResource == host.ComputeResource && PowerState(h) == "poweredOn" && !h.InMaintenanceMode);
               if (other == null)
               {
                  return ("InvalidState", "The host has running machines and no other host can take them.");
               }
               foreach (var vm in Inventory.Data.Vms.Where(v => v.Host == host.Id))
               {
                  vm.Host = other.Id;
               }
            }
            SetPowerState(host, down ? "standBy" : "poweredOn", "connected");
            return (null, null);
         });
      }

      /// <summary>Disconnects a host from the VC or connects it again, in a task (its runtime's connection state).</summary>
      [Operation("DisconnectHost_Task", "ReconnectHost_Task")]
      private WireValue Reconnect(Ref self, XElement operation, Session session)
      {
         var host = FindHost(self);
         var connect = operation.Name.LocalName == "ReconnectHost_Task";
         return Inventory.RunTask(operation.Name.LocalName, connect ? "HostSystem.reconnect" : "HostSystem.disconnect", self, host.Name, session.UserName, () =>
         {
            host.Props["runtime.connectionState"] = new JsonObject { ["_prim"] = "HostSystemConnectionState", ["value"] = connect ? "connected" : "disconnected" };
            return (null, null);
         });
      }

      // ---- lifecycle -----------------------------------------------------------------------------

      /// <summary>
      /// What destroying a host does (one in maintenance mode or disconnected, else refused): its machines and its own
      /// objects go with it, it leaves the switches it is a member of, and a standalone host's compute resource goes too.
      /// </summary>
      private System.Action RemoveHost(HostData host)
      {
         if (!host.InMaintenanceMode && (string)host.Props["runtime.connectionState"]?["value"] != "disconnected")
         {
            throw new VimFaultException("InvalidState", "The operation is not allowed in the current state: the host is not in maintenance mode.");
         }
         return () =>
         {
            Inventory.Data.Vms.RemoveAll(v => v.Host == host.Id);
            foreach (var key in host.Objects.Keys)
            {
               Inventory.Data.Objects.Remove(key);
            }
            Inventory.Data.DistributedSwitches.ForEach(d => d.Hosts.Remove(host.Id));
            Inventory.Data.Hosts.Remove(host);
            DropEmptyStandalone(host.ComputeResource);
         };
      }

      /// <summary>Removes a standalone host's compute resource that holds no host any more.</summary>
      private void DropEmptyStandalone(string id)
      {
         var standalone = Inventory.FindComputeResource(id ?? "");
         if (standalone != null && standalone.Cluster != true && Inventory.Data.Hosts.All(h => h.ComputeResource != standalone.Id))
         {
            Inventory.Data.ComputeResources.Remove(standalone);
         }
      }

      /// <summary>Whether a host can be moved into a host folder: one of a cluster only in maintenance mode (else refused).</summary>
      private bool HostMovable(Ref item)
      {
         var host = FindHost(item);
         if (Inventory.AnyComputeResource(host.ComputeResource ?? Inventory.Data.ComputeResource.Id)?.Cluster == true)
         {
            RequireMaintenanceMode(host);
         }
         return true;
      }

      /// <summary>The id of the compute resource a host made standalone gets.</summary>
      private static string StandaloneId(HostData host)
      {
         return "domain-s" + host.Id.Replace("host-", "");
      }

      /// <summary>
      /// Makes a host a standalone host in the host folder given (null: the datacenter's), in a compute resource of its
      /// own (its machines in that one's root pool); a standalone host's compute resource just moves there.
      /// </summary>
      private void Standalone(HostData host, string folder)
      {
         folder = folder == Inventory.HostFolder ? null : folder;
         var own = Inventory.FindComputeResource(host.ComputeResource ?? "");
         if (own != null && own.Cluster != true)
         {
            own.Folder = folder;
            return;
         }
         var compute = new EntityData { Id = StandaloneId(host), Name = host.Name, VmSwapPlacement = "vmDirectory", Folder = folder };
         Inventory.Data.ComputeResources.Add(compute);
         host.ComputeResource = compute.Id;
         Inventory.Data.Vms.Where(v => v.Host == host.Id).ToList().ForEach(v => v.ResourcePool = compute.Id + Inventory.RootPoolSuffix);
      }

      /// <summary>Sets (or clears) the datastore a host keeps its machines' swap files on.</summary>
      [Operation("UpdateLocalSwapDatastore")]
      private WireValue UpdateLocalSwapDatastore(Ref self, XElement operation, Session session)
      {
         var host = FindHost(new Ref("HostSystem", self?.Type == "HostDatastoreSystem" ? self.Value.Replace("datastoreSystem-", "") : null));
         var datastore = operation.Element(Vim + "datastore") == null ? null : FilterSpec.ParseRef(operation.Element(Vim + "datastore"));
         if (datastore != null && Inventory.Data.Datastores.All(d => d.Id != datastore.Value))
         {
            throw NotFound(datastore);
         }
         host.LocalSwapDatastore = datastore?.Value;
         return null;
      }

      /// <summary>Moves a host in maintenance mode into the cluster, in a task; a standalone host's compute resource goes with it.</summary>
      [Operation("MoveHostInto_Task")]
      private WireValue MoveHostInto(Ref self, XElement operation, Session session)
      {
         var cluster = self?.Type == "ClusterComputeResource" ? self.Value : throw NotFound(self);
         var host = FindHost(FilterSpec.ParseRef(operation.Element(Vim + "host")));
         RequireMaintenanceMode(host);
         return Inventory.RunTask("MoveHostInto_Task", "ClusterComputeResource.moveHostInto", self, host.Name, session.UserName, () =>
         {
            var standalone = host.ComputeResource;
            host.ComputeResource = cluster == Inventory.Data.ComputeResource.Id ? null : cluster;
            DropEmptyStandalone(standalone);
            return (null, null);
         });
      }

      /// <summary>
      /// The host the spec names among those the network reaches (the data's "HostAgents:network" "_hosts", each with its
      /// password and certificate thumbprint): an unknown name, a wrong password or an unverified certificate is refused.
      /// </summary>
      private JsonObject ReachableHost(XElement spec)
      {
         var name = (string)(spec.Element(Vim + "hostName") ?? spec.Element(Vim + "hostname"));
         var agent = (Inventory.Object(new Ref("HostAgents", "network"))?["_hosts"] as JsonArray)?.OfType<JsonObject>().FirstOrDefault(h => (string)h["name"] == name)
            ?? throw new VimFaultException("NoHost", "Cannot contact the specified host (" + name + ").", ("name", WireValue.Str(name)));
         if ((string)(spec.Element(Vim + "userName") ?? spec.Element(Vim + "username")) != (string)agent["user"] || (string)spec.Element(Vim + "password") != (string)agent["password"])
         {
            throw new VimFaultException("InvalidLogin", "Cannot complete login due to an incorrect user name or password.");
         }
         // a certificate a trusted authority signed needs no thumbprint; a self-signed one ("selfSigned") needs its own
         var thumbprint = (string)spec.Element(Vim + "sslThumbprint");
         if (string.IsNullOrEmpty(thumbprint) ? (bool?)agent["selfSigned"] == true : thumbprint != (string)agent["sslThumbprint"])
         {
            throw new VimFaultException("SSLVerifyFault", "Authenticity of the host's SSL certificate is not verified.",
               ("selfSigned", WireValue.Bool(true)), ("thumbprint", WireValue.Str((string)agent["sslThumbprint"])));
         }
         return agent;
      }

      [Operation("QueryConnectionInfo")]
      private WireValue QueryConnectionInfo(Ref self, XElement operation, Session session)
      {
         var agent = ReachableHost(operation);
         return new Data("HostConnectInfo").Set("serverIp", WireValue.Str((string)agent["name"]))
            .Set("host", new Data("HostListSummary").Set("config", new Data("HostConfigSummary").Set("name", WireValue.Str((string)agent["name"])).Set("port", WireValue.Int(443))));
      }

      /// <summary>Adds a reachable host to a host folder (in a compute resource of its own) or to a cluster, in a task.</summary>
      [Operation("AddStandaloneHost_Task", "AddHost_Task")]
      private WireValue AddHost(Ref self, XElement operation, Session session)
      {
         var agent = ReachableHost(operation.Element(Vim + "spec"));
         if (Inventory.Data.Hosts.Any(h => h.Name == (string)agent["name"]))
         {
            throw new VimFaultException("AlreadyConnected", "The host " + (string)agent["name"] + " is already managed.", ("name", WireValue.Str((string)agent["name"])));
         }
         // the host as the data file's hosts are read: its managers and own objects from its entry
         var host = System.Text.Json.JsonSerializer.Deserialize<HostData>(agent.ToJsonString(), new System.Text.Json.JsonSerializerOptions { PropertyNameCaseInsensitive = true });
         var task = Inventory.RunTask(operation.Name.LocalName, self.Type == "Folder" ? "Folder.addStandaloneHost" : "ClusterComputeResource.addHost", self, host.Name, session.UserName, () =>
         {
            if (self.Type == "Folder")
            {
               Standalone(host, self.Value);
            }
            else
            {
               host.ComputeResource = self.Value == Inventory.Data.ComputeResource.Id ? null : self.Value;
            }
            Inventory.Data.Hosts.Add(host);
            Inventory.HoldHostObjects(host);
            return (null, null);
         });
         // a standalone host's task answers its new compute resource
         Inventory.SetTaskResult(task, self.Type == "Folder" ? new Ref("ComputeResource", StandaloneId(host)) : new Ref("HostSystem", host.Id));
         return task;
      }

      // ---- kernel modules ------------------------------------------------------------------------

      private JsonObject KernelModule(Ref self, string name)
      {
         return Keyed(Held(self, "HostKernelModuleSystem")["_modules"], "name", name, "module");
      }

      /// <summary>The host's kernel modules, their option strings read and set ("_modules" of its kernel module system).</summary>
      [Operation("QueryModules", "QueryConfiguredModuleOptionString", "UpdateModuleOptionString")]
      private WireValue KernelModules(Ref self, XElement operation, Session session)
      {
         switch (operation.Name.LocalName)
         {
            case "QueryModules":
               return new Arr("KernelModuleInfo", (Held(self, "HostKernelModuleSystem")["_modules"] as JsonArray ?? new JsonArray()).OfType<JsonObject>()
                  .Select(m =>
                  {
                     var info = (JsonObject)m.DeepClone();
                     info["_type"] = "KernelModuleInfo";
                     return Json.ToWire(info);
                  }));
            case "QueryConfiguredModuleOptionString":
               return WireValue.Str((string)KernelModule(self, (string)operation.Element(Vim + "name"))["optionString"]);
            default:
               KernelModule(self, (string)operation.Element(Vim + "name"))["optionString"] = (string)operation.Element(Vim + "options") ?? "";
               return null;
         }
      }

      // ---- firmware ------------------------------------------------------------------------------

      /// <summary>The host a firmware system ("firmwareSystem-{host id}") belongs to.</summary>
      private HostData FirmwareHost(Ref self)
      {
         Held(self, "HostFirmwareSystem");
         return FindHost(new Ref("HostSystem", self.Value.Replace("firmwareSystem-", "")));
      }

      /// <summary>
      /// The configuration bundle's download and upload places, and the reset to factory defaults of a host in maintenance
      /// mode: its advanced options take the values of the firmware system's "_factoryOptions" again.
      /// </summary>
      [Operation("BackupFirmwareConfiguration", "QueryFirmwareConfigUploadURL", "ResetFirmwareToFactoryDefaults")]
      private WireValue FirmwareOperation(Ref self, XElement operation, Session session)
      {
         var host = FirmwareHost(self);
         switch (operation.Name.LocalName)
         {
            case "BackupFirmwareConfiguration":
               // the stand-in's own address, where every host's bundle is (for "*" a client would ask a VC's host by its name)
               return WireValue.Str("http://127.0.0.1:" + Port + "/firmware/" + host.Id + "/configBundle-" + host.Name + ".tgz");
            case "QueryFirmwareConfigUploadURL":
               // the https side when it runs (ViServerHost.Tls.cs): a client uploads by https
               return WireValue.Str((TlsPort > 0 ? "https://127.0.0.1:" + TlsPort : "http://127.0.0.1:" + Port) + "/firmware/" + host.Id + "/upload");
         }
         RequireMaintenanceMode(host);
         var options = Inventory.Object(new Ref("OptionManager", "advancedOption-" + host.Id))?["setting"]?["items"] as JsonArray ?? new JsonArray();
         foreach (var factory in (Inventory.Object(self)["_factoryOptions"] as JsonObject ?? new JsonObject()))
         {
            var option = options.OfType<JsonObject>().FirstOrDefault(o => (string)o["key"] == factory.Key);
            if (option != null)
            {
               option["value"]["value"] = factory.Value.DeepClone();
            }
         }
         return null;
      }

      /// <summary>A host's configuration bundle: a gzipped tar of the objects the data holds for it, as they are now.</summary>
      [HttpPath("/firmware/")]
      private void DownloadFirmwareBundle(System.Net.HttpListenerContext context)
      {
         var parts = context.Request.Url.AbsolutePath.Split('/');
         if (context.Request.HttpMethod == "PUT")
         {
            UploadFirmwareBundle(context, parts);
            return;
         }
         var output = new System.IO.MemoryStream();
         lock (Inventory.Lock)
         {
            var host = Inventory.Data.Hosts.FirstOrDefault(h => parts.Length > 3 && h.Id == parts[2]);
            if (host == null || context.Request.HttpMethod != "GET")
            {
               Reply(context, 404, "text/plain", "No configuration bundle at " + context.Request.Url.AbsolutePath);
               return;
            }
            var state = new JsonObject(Inventory.Data.Objects.Where(o => o.Key.EndsWith("-" + host.Id) || o.Key.EndsWith(":" + host.Id))
               .Select(o => new System.Collections.Generic.KeyValuePair<string, JsonNode>(o.Key, o.Value.DeepClone())));
            using (var gzip = new System.IO.Compression.GZipStream(output, System.IO.Compression.CompressionLevel.Fastest, true))
            using (var tar = new System.Formats.Tar.TarWriter(gzip))
            {
               tar.WriteEntry(new System.Formats.Tar.PaxTarEntry(System.Formats.Tar.TarEntryType.RegularFile, "state.json")
                  { DataStream = new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(state.ToJsonString())) });
            }
         }
         Reply(context, 200, "application/x-gzip", output.ToArray());
      }

      /// <summary>A configuration bundle put at a host's upload place, kept (base64) as its firmware system's "_uploaded".</summary>
      private void UploadFirmwareBundle(System.Net.HttpListenerContext context, string[] parts)
      {
         var body = new System.IO.MemoryStream();
         context.Request.InputStream.CopyTo(body);
         lock (Inventory.Lock)
         {
            var firmware = parts.Length == 4 && parts[3] == "upload" ? Inventory.Object(new Ref("HostFirmwareSystem", "firmwareSystem-" + parts[2])) : null;
            if (firmware == null)
            {
               Reply(context, 404, "text/plain", "No upload place at " + context.Request.Url.AbsolutePath);
               return;
            }
            firmware["_uploaded"] = System.Convert.ToBase64String(body.ToArray());
         }
         Reply(context, 200, "text/plain", "");
      }

      /// <summary>
      /// Restores a host in maintenance mode from the bundle uploaded last: its objects take the bundle's state. A bundle
      /// made on another host is refused unless forced (then its objects are taken as this host's).
      /// </summary>
      [Operation("RestoreFirmwareConfiguration")]
      private WireValue RestoreFirmwareConfiguration(Ref self, XElement operation, Session session)
      {
         var host = FirmwareHost(self);
         RequireMaintenanceMode(host);
         JsonObject state;
         try
         {
            using var tar = new System.Formats.Tar.TarReader(new System.IO.Compression.GZipStream(
               new System.IO.MemoryStream(System.Convert.FromBase64String((string)Inventory.Object(self)["_uploaded"] ?? "")), System.IO.Compression.CompressionMode.Decompress));
            System.Formats.Tar.TarEntry entry;
            while ((entry = tar.GetNextEntry()) != null && entry.Name != "state.json")
            {
            }
            state = JsonNode.Parse(entry.DataStream) as JsonObject;
         }
         catch (System.Exception e) when (e is System.IO.InvalidDataException || e is System.IO.EndOfStreamException || e is System.NullReferenceException || e is System.Text.Json.JsonException)
         {
            throw new VimFaultException("FileFault", "No valid configuration bundle was uploaded to the host.", ("file", WireValue.Str("configBundle.tgz")));
         }
         var from = state.Select(o => System.Text.RegularExpressions.Regex.Match(o.Key, @"^[^:]+:(?:.*-)?(host-\d+|ha-host)$").Groups[1].Value).FirstOrDefault(id => id != "");
         if (from != null && from != host.Id && (bool?)operation.Element(Vim + "force") != true)
         {
            throw new VimFaultException("MismatchedBundle", "The bundle was made on another host (" + from + ").",
               ("bundleUuid", WireValue.Str(from)), ("hostUuid", WireValue.Str(host.Id)), ("bundleBuildNumber", WireValue.Int(0)), ("hostBuildNumber", WireValue.Int(0)));
         }
         foreach (var o in state)
         {
            Inventory.Data.Objects[from == null ? o.Key : o.Key.Substring(0, o.Key.Length - from.Length) + host.Id] = (JsonObject)o.Value.DeepClone();
         }
         return null;
      }

      // ---- patches -------------------------------------------------------------------------------

      /// <summary>The bulletins installed on the host (its patch manager's "_installed"), as the query task's xml result.</summary>
      [Operation("QueryHostPatch_Task")]
      private WireValue QueryHostPatch(Ref self, XElement operation, Session session)
      {
         var installed = Held(self, "HostPatchManager")["_installed"] as JsonArray ?? new JsonArray();
         var xml = new XElement("bulletins", installed.OfType<JsonObject>().Select(b => new XElement("bulletin",
            new XElement("id", (string)b["id"]), new XElement("installDate", (string)b["installDate"]), new XElement("summary", (string)b["summary"]))));
         var task = Inventory.RunTask("QueryHostPatch_Task", "HostPatchManager.Query", self, self.Value, session.UserName, () => (null, null));
         Inventory.SetTaskResult(task, new Data("HostPatchManagerResult").Set("xmlResult", WireValue.Str(xml.ToString(SaveOptions.DisableFormatting))));
         return task;
      }
   }
}
