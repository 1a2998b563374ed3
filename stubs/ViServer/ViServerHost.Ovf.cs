// Stands in for the VI server's OVF manager (ParseDescriptor, ValidateHost, CreateImportSpec, CreateDescriptor) and
// its HTTP NFC leases: ImportVApp of a pool creates the machine (or the vApp and its machines) of an import spec and
// gives a lease whose device URLs (/nfc/lease/file) take the disks' bytes into the datastore files (ViServerHost.Files.cs);
// ExportVm of a machine and ExportVApp of a vApp give a lease whose URLs serve its disks' files. A lease is an object of
// the data ("HttpNfcLease:id"), its files by URL name in "_files" and the machine or vApp it made in "_imported".
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text.Json.Nodes;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Linq;

namespace ViServer
{
   public sealed partial class ViServerHost
   {
      private static readonly XNamespace OvfNs = "http://schemas.dmtf.org/ovf/envelope/1";
      private static readonly XNamespace Rasd = "http://schemas.dmtf.org/wbem/wscim/1/cim-schema/2/CIM_ResourceAllocationSettingData";
      private static readonly XNamespace Vssd = "http://schemas.dmtf.org/wbem/wscim/1/cim-schema/2/CIM_VirtualSystemSettingData";
      private static readonly XNamespace OvfGuest = "urn:evteto:ovf";

      /// <summary>The children of an OVF element with the local name given (whatever their namespace).</summary>
      private static IEnumerable<XElement> Ovf(XElement element, string name)
      {
         return element?.Elements().Where(e => e.Name.LocalName == name) ?? Enumerable.Empty<XElement>();
      }

      /// <summary>The value of an OVF element's attribute of the local name given, or null.</summary>
      private static string OvfAttr(XElement element, string name)
      {
         return (string)element?.Attributes().FirstOrDefault(a => a.Name.LocalName == name);
      }

      /// <summary>The descriptor's envelope; a descriptor that is no OVF envelope is an error of the result.</summary>
      private static XElement OvfEnvelope(string descriptor, out Data error)
      {
         error = null;
         try
         {
            var root = XDocument.Parse(descriptor ?? "").Root;
            if (root.Name.LocalName == "Envelope" && (Ovf(root, "VirtualSystem").Any() || Ovf(root, "VirtualSystemCollection").Any()))
            {
               return root;
            }
         }
         catch (XmlException e)
         {
            error = OvfError("The OVF descriptor is not valid XML: " + e.Message);
            return null;
         }
         error = OvfError("The OVF descriptor has no Envelope with a VirtualSystem.");
         return null;
      }

      private static Data OvfError(string message)
      {
         return new Data("LocalizedMethodFault").Set("fault", new Data("InvalidArgument")).Set("localizedMessage", WireValue.Str(message));
      }

      /// <summary>The networks, deployment options, properties and product of the descriptor, and whether it is a vApp.</summary>
      [Operation("ParseDescriptor")]
      private WireValue ParseDescriptor(Ref self, XElement operation, Session session)
      {
         var envelope = OvfEnvelope((string)operation.Element(Vim + "ovfDescriptor"), out var error);
         var result = new Data("OvfParseDescriptorResult");
         if (envelope == null)
         {
            return result.Set("virtualApp", WireValue.Bool(false)).Set("error", new Arr("LocalizedMethodFault", new WireValue[] { error }));
         }
         var system = Ovf(envelope, "VirtualSystem").Concat(Ovf(envelope, "VirtualSystemCollection")).First();
         var product = Ovf(system, "ProductSection").FirstOrDefault();
         var key = 0;
         var properties = Ovf(system, "ProductSection").SelectMany(p => Ovf(p, "Property").Select(q => (WireValue)new Data("VAppPropertyInfo")
            .Set("key", WireValue.Int(key++))
            .Set("classId", WireValue.Str(OvfAttr(p, "class")))
            .Set("instanceId", WireValue.Str(OvfAttr(p, "instance")))
            .Set("id", WireValue.Str(OvfAttr(q, "key")))
            .Set("label", WireValue.Str((string)Ovf(q, "Label").FirstOrDefault()))
            .Set("type", WireValue.Str(OvfAttr(q, "type") ?? "string"))
            .Set("userConfigurable", WireValue.Bool(OvfAttr(q, "userConfigurable") == "true"))
            .Set("defaultValue", WireValue.Str(OvfAttr(q, "value") ?? ""))
            .Set("value", WireValue.Str(""))
            .Set("description", WireValue.Str((string)Ovf(q, "Description").FirstOrDefault())))).ToList();
         var options = Ovf(Ovf(envelope, "DeploymentOptionSection").FirstOrDefault(), "Configuration").ToList();
         return result
            .Set("eula", new Arr("string", Ovf(system, "EulaSection").Select(e => (WireValue)WireValue.Str((string)Ovf(e, "License").FirstOrDefault()))))
            .Set("network", new Arr("OvfNetworkInfo", Ovf(Ovf(envelope, "NetworkSection").FirstOrDefault(), "Network").Select(n => (WireValue)new Data("OvfNetworkInfo")
               .Set("name", WireValue.Str(OvfAttr(n, "name"))).Set("description", WireValue.Str((string)Ovf(n, "Description").FirstOrDefault())))))
            .Set("property", properties.Count == 0 ? null : new Arr("VAppPropertyInfo", properties))
            .Set("productInfo", product == null ? null : new Data("VAppProductInfo").Set("key", WireValue.Int(0))
               .Set("name", WireValue.Str((string)Ovf(product, "Product").FirstOrDefault()))
               .Set("vendor", WireValue.Str((string)Ovf(product, "Vendor").FirstOrDefault()))
               .Set("version", WireValue.Str((string)Ovf(product, "Version").FirstOrDefault())))
            .Set("annotation", WireValue.Str((string)Ovf(Ovf(system, "AnnotationSection").FirstOrDefault(), "Annotation").FirstOrDefault() ?? ""))
            .Set("virtualApp", WireValue.Bool(system.Name.LocalName == "VirtualSystemCollection"))
            .Set("deploymentOption", options.Count == 0 ? null : new Arr("OvfDeploymentOption", options.Select(o => (WireValue)new Data("OvfDeploymentOption")
               .Set("key", WireValue.Str(OvfAttr(o, "id"))).Set("label", WireValue.Str((string)Ovf(o, "Label").FirstOrDefault()))
               .Set("description", WireValue.Str((string)Ovf(o, "Description").FirstOrDefault())))))
            .Set("defaultDeploymentOption", options.Count == 0 ? null
               : WireValue.Str(OvfAttr(options.FirstOrDefault(o => OvfAttr(o, "default") == "true") ?? options[0], "id")));
      }

      /// <summary>Checks the host is one of the inventory's and the descriptor an OVF envelope.</summary>
      [Operation("ValidateHost")]
      private WireValue ValidateHost(Ref self, XElement operation, Session session)
      {
         FindHost(FilterSpec.ParseRef(operation.Element(Vim + "host")));
         OvfEnvelope((string)operation.Element(Vim + "ovfDescriptor"), out var error);
         // Only the host lookup and the XML check are done here, and the disk provisioning list is
         // fixed in this stub; vSphere also checks the descriptor's hardware against the host.
         return new Data("OvfValidateHostResult")
            .Set("error", error == null ? null : new Arr("LocalizedMethodFault", new WireValue[] { error }))
            .Set("supportedDiskProvisioning", new Arr("string", new[] { "monolithicSparse", "monolithicFlat", "thin", "thick" }.Select(WireValue.Str)));
      }

      /// <summary>
      /// The import spec of the descriptor's machine, or of its vApp and the vApp's machines, on the datastore given (the
      /// entity name given names the machine or vApp); the disk files to upload are the file items (device ids "/machine/key").
      /// </summary>
      [Operation("CreateImportSpec")]
      private WireValue CreateImportSpec(Ref self, XElement operation, Session session)
      {
         var envelope = OvfEnvelope((string)operation.Element(Vim + "ovfDescriptor"), out var error);
         var datastore = FindDatastore(FilterSpec.ParseRef(operation.Element(Vim + "datastore")));
         PoolId(FilterSpec.ParseRef(operation.Element(Vim + "resourcePool")));
         if (envelope == null)
         {
            return new Data("OvfCreateImportSpecResult").Set("error", new Arr("LocalizedMethodFault", new WireValue[] { error }));
         }
         var cisp = operation.Element(Vim + "cisp");
         var name = (string)cisp?.Element(Vim + "entityName");
         var collection = Ovf(envelope, "VirtualSystemCollection").FirstOrDefault();
         var fileItems = new List<WireValue>();
         var machines = Ovf(collection ?? envelope, "VirtualSystem").Select(system => (WireValue)new Data("VirtualMachineImportSpec")
            .Set("configSpec", MachineSpec(envelope, system, collection == null && !string.IsNullOrEmpty(name) ? name : null, datastore, cisp, fileItems))).ToList();
         return new Data("OvfCreateImportSpecResult")
            .Set("importSpec", collection == null ? machines[0] : new Data("VirtualAppImportSpec")
               .Set("name", WireValue.Str(string.IsNullOrEmpty(name) ? (string)Ovf(collection, "Name").FirstOrDefault() ?? OvfAttr(collection, "id") : name))
               .Set("vAppConfigSpec", new Data("VAppConfigSpec"))
               .Set("child", new Arr("ImportSpec", machines)))
            .Set("fileItem", fileItems.Count == 0 ? null : new Arr("OvfFileItem", fileItems));
      }

      /// <summary>
      /// The config spec of a machine of the descriptor: its name (the descriptor's unless given), guest, processors,
      /// memory, disks (their files added to the file items) and network cards on the networks mapped (else of the same name).
      /// </summary>
      private Data MachineSpec(XElement envelope, XElement system, string name, DatastoreData datastore, XElement cisp, List<WireValue> fileItems)
      {
         name = name ?? (string)Ovf(system, "Name").FirstOrDefault() ?? OvfAttr(system, "id");
         var hardware = Ovf(system, "VirtualHardwareSection").First();
         // Every Item of the hardware section is taken and the deployment option of cisp is never
         // read, unlike vSphere, which keeps only the items of the chosen configuration.
         var items = Ovf(hardware, "Item").ToList();
         string Field(XElement item, string field) => (string)Ovf(item, field).FirstOrDefault();
         long Quantity(string type) => long.TryParse(Field(items.FirstOrDefault(i => Field(i, "ResourceType") == type), "VirtualQuantity"), out var q) ? q : 1;
         var files = Ovf(Ovf(envelope, "References").FirstOrDefault(), "File").ToList();
         var disks = Ovf(Ovf(envelope, "DiskSection").FirstOrDefault(), "Disk").ToList();
         var changes = new List<WireValue>();
         foreach (var (item, i) in items.Where(i => Field(i, "ResourceType") == "17").Select((item, i) => (item, i)))
         {
            var disk = disks.FirstOrDefault(d => Field(item, "HostResource")?.EndsWith("/" + OvfAttr(d, "diskId")) == true);
            // capacity in bytes, or in the units given ("byte * 2^30": GB)
            var unit = Regex.Match(OvfAttr(disk, "capacityAllocationUnits") ?? "", @"2\s*\^\s*(\d+)");
            var capacity = long.Parse(OvfAttr(disk, "capacity") ?? "0") << (unit.Success ? int.Parse(unit.Groups[1].Value) : 0);
            changes.Add(new Data("VirtualDeviceConfigSpec")
               .Set("operation", WireValue.Enum("VirtualDeviceConfigSpecOperation", "add"))
               .Set("fileOperation", WireValue.Enum("VirtualDeviceConfigSpecFileOperation", "create"))
               .Set("device", new Data("VirtualDisk")
                  .Set("key", WireValue.Int(2000 + i))
                  .Set("backing", new Data("VirtualDiskFlatVer2BackingInfo").Set("fileName", WireValue.Str("[" + datastore.Name + "]"))
                     .Set("diskMode", WireValue.Str("persistent")).Set("thinProvisioned", WireValue.Bool((string)cisp?.Element(Vim + "diskProvisioning") == "thin")))
                  .Set("controllerKey", WireValue.Int(1000)).Set("unitNumber", WireValue.Int(i))
                  .Set("capacityInKB", WireValue.Long(capacity / 1024))));
            var file = files.FirstOrDefault(f => OvfAttr(f, "id") == OvfAttr(disk, "fileRef"));
            if (file != null)
            {
               fileItems.Add(new Data("OvfFileItem").Set("deviceId", WireValue.Str("/" + name + "/" + (2000 + i))).Set("path", WireValue.Str(OvfAttr(file, "href")))
                  .Set("size", OvfAttr(file, "size") == null ? null : WireValue.Long(long.Parse(OvfAttr(file, "size"))))
                  .Set("cimType", WireValue.Int(17)).Set("create", WireValue.Bool(true)));
            }
         }
         var mappings = cisp?.Elements(Vim + "networkMapping").ToDictionary(m => (string)m.Element(Vim + "name"), m => FilterSpec.ParseRef(m.Element(Vim + "network")).Value) ?? new Dictionary<string, string>();
         foreach (var (item, i) in items.Where(i => Field(i, "ResourceType") == "10").Select((item, i) => (item, i)))
         {
            var connection = Field(item, "Connection");
            var network = Inventory.Data.Networks.FirstOrDefault(n => mappings.TryGetValue(connection ?? "", out var id) ? n.Id == id : n.Name == connection);
            changes.Add(new Data("VirtualDeviceConfigSpec")
               .Set("operation", WireValue.Enum("VirtualDeviceConfigSpecOperation", "add"))
               .Set("device", new Data((Field(item, "ResourceSubType") ?? "").StartsWith("E1000", StringComparison.OrdinalIgnoreCase) ? "VirtualE1000" : "VirtualVmxnet3")
                  .Set("key", WireValue.Int(4000 + i))
                  .Set("backing", new Data("VirtualEthernetCardNetworkBackingInfo").Set("deviceName", WireValue.Str(network?.Name ?? connection))
                     .Set("network", network == null ? null : new Ref("Network", network.Id)))
                  .Set("connectable", new Data("VirtualDeviceConnectInfo").Set("startConnected", WireValue.Bool(true))
                     .Set("allowGuestControl", WireValue.Bool(true)).Set("connected", WireValue.Bool(false)))
                  .Set("addressType", WireValue.Str("generated"))));
         }
         return new Data("VirtualMachineConfigSpec")
            .Set("name", WireValue.Str(name))
            .Set("version", WireValue.Str((string)hardware.Descendants().FirstOrDefault(e => e.Name.LocalName == "VirtualSystemType") ?? "vmx-21"))
            .Set("guestId", WireValue.Str(OvfAttr(Ovf(system, "OperatingSystemSection").FirstOrDefault(), "osType") ?? "otherGuest"))
            .Set("files", new Data("VirtualMachineFileInfo").Set("vmPathName", WireValue.Str("[" + datastore.Name + "]")))
            .Set("numCPUs", WireValue.Int(Quantity("3")))
            .Set("memoryMB", WireValue.Long(Quantity("4")))
            .Set("deviceChange", new Arr("VirtualDeviceConfigSpec", changes));
      }

      /// <summary>
      /// Creates the import spec's machine (powered off) in the pool and folder (the vm folder by default), or its stopped
      /// vApp (in a pool of a cluster) holding its machines, on the host (else the pool's first), and gives a ready lease whose
      /// device URLs take the machines' disk files; a name some machine (a vApp: a sibling) has already is refused with DuplicateName.
      /// </summary>
      [Operation("ImportVApp")]
      private WireValue ImportVApp(Ref self, XElement operation, Session session)
      {
         var spec = operation.Element(Vim + "spec");
         // a machine's import spec has its config spec, a vApp's its children's
         var machine = spec?.Element(Vim + "configSpec");
         var poolId = PoolId(self);
         var configs = machine != null ? new List<XElement> { machine }
            : spec?.Elements(Vim + "child").Select(c => c.Element(Vim + "configSpec")).Where(c => c != null).ToList() ?? new List<XElement>();
         // a machine's name is the inventory's only one, a vApp's its pool's
         var name = (string)(machine?.Element(Vim + "name") ?? spec?.Element(Vim + "name"));
         if (machine != null ? Inventory.Data.Vms.Any(v => v.Name == name) : Inventory.Data.ResourcePools.Any(p => p.Parent == poolId && p.Name == name))
         {
            throw new VimFaultException("DuplicateName", "The name '" + name + "' already exists.", ("name", WireValue.Str(name)), ("object", self));
         }
         var hostRef = FilterSpec.ParseRef(operation.Element(Vim + "host"));
         var compute = poolId != null && poolId.EndsWith(Inventory.RootPoolSuffix) ? poolId.Substring(0, poolId.Length - Inventory.RootPoolSuffix.Length) : null;
         var host = hostRef != null ? FindHost(hostRef) : Inventory.Data.Hosts.First(h => h.ComputeResource == compute);
         var folder = FilterSpec.ParseRef(operation.Element(Vim + "folder"));
         var folderId = folder == null || folder.Value == Inventory.VmFolder ? null : folder.Value;
         var vapp = machine != null ? null : new PoolData
         {
            Id = "resgroup-v" + Guid.NewGuid().ToString("N").Substring(0, 6), Name = name, Parent = poolId, VApp = true, State = "stopped", Folder = folderId
         };
         var leaseId = "lease-" + Guid.NewGuid().ToString("N");
         var files = new JsonObject();
         var urls = new List<JsonObject>();
         if (vapp != null)
         {
            Inventory.Data.ResourcePools.Add(vapp);
         }
         var vms = configs.Select(config => ImportMachine(config, vapp?.Id ?? poolId, host, vapp == null ? folderId : null, leaseId, files, urls)).ToList();
         var capacity = configs.SelectMany(c => c.Elements(Vim + "deviceChange")).Sum(c => (long?)c.Element(Vim + "device")?.Element(Vim + "capacityInKB") ?? 0);
         return NewLease(leaseId, vapp != null ? new Ref("VirtualApp", vapp.Id) : new Ref("VirtualMachine", vms[0].Id), urls, files, capacity, vapp?.Id ?? vms[0].Id);
      }

      /// <summary>Adds the machine of a config spec of an import, its disk files to the lease's URLs and files.</summary>
      private VmData ImportMachine(XElement config, string poolId, HostData host, string folderId, string leaseId, JsonObject files, List<JsonObject> urls)
      {
         var vmName = (string)config.Element(Vim + "name");
         var path = (string)config.Element(Vim + "files")?.Element(Vim + "vmPathName") ?? "";
         var datastore = Inventory.Data.Datastores.FirstOrDefault(d => path.StartsWith("[" + d.Name + "]"))
            ?? throw new VimFaultException("InvalidDatastore", "The datastore of '" + path + "' is not valid.", ("name", WireValue.Str(path)));
         var devices = config.Elements(Vim + "deviceChange").Select(c => c.Element(Vim + "device")).Where(d => d != null).ToList();
         var disks = devices.Where(d => (string)d.Attribute(Xsi + "type") == "VirtualDisk").ToList();
         var number = Inventory.Data.Vms.Select(v => int.TryParse(v.Id.Replace("vm-", ""), out var n) ? n : 0).DefaultIfEmpty(0).Max() + 1;
         var vm = new VmData
         {
            Id = "vm-" + number, Name = vmName, PowerState = "poweredOff",
            NumCpu = (int?)config.Element(Vim + "numCPUs") ?? 1, CoresPerSocket = 1, MemoryMB = (int?)config.Element(Vim + "memoryMB") ?? 32,
            GuestId = (string)config.Element(Vim + "guestId") ?? "otherGuest", Version = (string)config.Element(Vim + "version") ?? "vmx-21",
            Uuid = Guid.NewGuid().ToString(), Host = host.Id, Datastore = datastore.Id, ResourcePool = poolId, Folder = folderId,
            DiskGB = disks.Select(d => (long?)d.Element(Vim + "capacityInKB")).FirstOrDefault() / 1024 / 1024 ?? 0,
            Nics = devices.Where(d => d.Element(Vim + "backing")?.Element(Vim + "deviceName") != null).Select((d, i) => new NicData
            {
               Type = ((string)d.Attribute(Xsi + "type") ?? "").Contains("E1000") ? "e1000" : "vmxnet3",
               Network = Inventory.Data.Networks.FirstOrDefault(n => n.Name == (string)d.Element(Vim + "backing").Element(Vim + "deviceName"))?.Id,
               StartConnected = true, MacAddress = "00:0c:29:bb:" + (number % 256).ToString("x2") + ":" + (i + 1).ToString("x2")
            }).ToList()
         };
         vm.GuestFullName = Inventory.Data.GuestOs.FirstOrDefault(g => g.Id == vm.GuestId)?.FullName ?? vm.GuestId;
         // the disks after the first are devices of the machine; the disk files, by URL name
         for (var i = 0; i < disks.Count; i++)
         {
            var fileName = "[" + datastore.Name + "] " + vmName + "/" + vmName + (i == 0 ? "" : "_" + i) + ".vmdk";
            if (i > 0)
            {
               var disk = (JsonObject)Json.FromXml(disks[i]);
               disk["key"] = 2000L + i;
               disk["unitNumber"] = (long)i;
               ((JsonObject)disk["backing"])["fileName"] = fileName;
               vm.Devices.Add(disk);
            }
            files["disk-" + urls.Count + ".vmdk"] = fileName;
            urls.Add(DeviceUrl(leaseId, DiskDeviceKey(vm.Id, i), "/" + vmName + "/" + (string)disks[i].Element(Vim + "key"), urls.Count, null));
         }
         Inventory.Data.Vms.Add(vm);
         return vm;
      }

      /// <summary>The device key of a machine's index-th disk: its lease's device URL key and the device id of its file in a descriptor.</summary>
      private static string DiskDeviceKey(string vmId, int index)
      {
         return "/" + vmId + "/VirtualLsiLogicController0:" + index;
      }

      /// <summary>A device URL of a lease (as the data's JSON): the lease's URL of its index-th file.</summary>
      private JsonObject DeviceUrl(string leaseId, string key, string importKey, int index, long? size)
      {
         // Device URLs are plain HTTP on the loopback address with an empty thumbprint in this
         // stub, whereas vSphere gives HTTPS URLs with the server certificate's thumbprint.
         var url = new JsonObject
         {
            ["key"] = key, ["importKey"] = importKey, ["url"] = "http://127.0.0.1:" + Port + "/nfc/" + leaseId + "/disk-" + index + ".vmdk",
            ["sslThumbprint"] = "", ["disk"] = true, ["targetId"] = "disk-" + index + ".vmdk"
         };
         if (size != null)
         {
            url["fileSize"] = size.Value;
         }
         return url;
      }

      /// <summary>Holds a ready lease on the entity in the data and gives its reference.</summary>
      private Ref NewLease(string leaseId, Ref entity, List<JsonObject> urls, JsonObject files, long capacityKB, string imported)
      {
         // The lease is ready at once and is never expired in this stub; in vSphere a new lease
         // starts out initializing, so clients wait for ready, and it times out when no progress
         // is reported within its lease timeout.
         Inventory.Data.Objects["HttpNfcLease:" + leaseId] = new JsonObject
         {
            ["initializeProgress"] = 100L, ["transferProgress"] = 0L,
            ["state"] = new JsonObject { ["_prim"] = "HttpNfcLeaseState", ["value"] = "ready" },
            ["info"] = new JsonObject
            {
               ["_type"] = "HttpNfcLeaseInfo", ["lease"] = new JsonObject { ["_ref"] = "HttpNfcLease:" + leaseId },
               ["entity"] = new JsonObject { ["_ref"] = entity.Type + ":" + entity.Value },
               ["deviceUrl"] = new JsonObject { ["_arrayOf"] = "HttpNfcLeaseDeviceUrl", ["items"] = new JsonArray(urls.ToArray()) },
               ["totalDiskCapacityInKB"] = Math.Max(capacityKB, 1), ["leaseTimeout"] = 300L
            },
            ["_files"] = files, ["_imported"] = imported
         };
         return new Ref("HttpNfcLease", leaseId);
      }

      /// <summary>A lease of the data that is ready; ManagedObjectNotFound or InvalidState otherwise.</summary>
      private JsonObject ReadyLease(Ref self)
      {
         var lease = Inventory.Object(self) ?? throw NotFound(self);
         if ((string)lease["state"]["value"] != "ready")
         {
            throw new VimFaultException("InvalidState", "The operation is not allowed in the current state.");
         }
         return lease;
      }

      /// <summary>Records the transfer's progress (which keeps the lease).</summary>
      [Operation("HttpNfcLeaseProgress")]
      private WireValue HttpNfcLeaseProgress(Ref self, XElement operation, Session session)
      {
         var percent = (int)operation.Element(Vim + "percent");
         if (percent < 0 || percent > 100)
         {
            throw new VimFaultException("InvalidArgument", "A specified parameter was not correct: percent", ("invalidProperty", WireValue.Str("percent")));
         }
         ReadyLease(self)["transferProgress"] = (long)percent;
         return null;
      }

      /// <summary>Ends the transfer: the lease is done.</summary>
      [Operation("HttpNfcLeaseComplete")]
      private WireValue HttpNfcLeaseComplete(Ref self, XElement operation, Session session)
      {
         var lease = ReadyLease(self);
         lease["state"] = new JsonObject { ["_prim"] = "HttpNfcLeaseState", ["value"] = "done" };
         lease["transferProgress"] = 100L;
         return null;
      }

      /// <summary>Ends the transfer in error; an import's machine (or vApp and its machines) is removed again.</summary>
      [Operation("HttpNfcLeaseAbort")]
      private WireValue HttpNfcLeaseAbort(Ref self, XElement operation, Session session)
      {
         var lease = ReadyLease(self);
         lease["state"] = new JsonObject { ["_prim"] = "HttpNfcLeaseState", ["value"] = "error" };
         lease["error"] = new JsonObject { ["_type"] = "LocalizedMethodFault", ["fault"] = new JsonObject { ["_type"] = "RequestCanceled" },
            ["localizedMessage"] = (string)operation.Element(Vim + "fault")?.Element(Vim + "localizedMessage") ?? "The task was canceled by a user." };
         var imported = (string)lease["_imported"];
         Inventory.Data.Vms.RemoveAll(v => v.Id == imported || v.ResourcePool == imported && imported != null);
         Inventory.Data.ResourcePools.RemoveAll(p => p.Id == imported);
         return null;
      }

      /// <summary>The SHA-1 and size of each of the lease's files.</summary>
      [Operation("HttpNfcLeaseGetManifest")]
      private WireValue HttpNfcLeaseGetManifest(Ref self, XElement operation, Session session)
      {
         var lease = ReadyLease(self);
         var entries = new List<WireValue>();
         foreach (var url in ((JsonArray)lease["info"]["deviceUrl"]["items"]).Cast<JsonObject>())
         {
            var file = LocalPath((string)lease["_files"][(string)url["targetId"]]);
            var bytes = File.Exists(file) ? File.ReadAllBytes(file) : new byte[0];
            entries.Add(new Data("HttpNfcLeaseManifestEntry").Set("key", WireValue.Str((string)url["key"]))
               .Set("sha1", WireValue.Str(Convert.ToHexString(SHA1.HashData(bytes)).ToLowerInvariant()))
               .Set("size", WireValue.Long(bytes.Length)).Set("disk", WireValue.Bool(true)));
         }
         return new Arr("HttpNfcLeaseManifestEntry", entries);
      }

      /// <summary>The disks of a machine: their datastore paths and capacities in KB.</summary>
      private List<(string Path, long CapacityKB)> VmDisks(VmData vm)
      {
         var disks = new List<(string, long)>();
         if (vm.DiskGB > 0 && DeviceIndex(vm, 2000) < 0)
         {
            disks.Add((Inventory.FirstDiskFile(vm), vm.DiskGB * 1024 * 1024));
         }
         disks.AddRange(vm.Devices.OfType<JsonObject>().Where(d => d["_type"]?.ToString() == "VirtualDisk")
            .Select(d => (d["backing"]?["fileName"]?.ToString(), long.TryParse(d["capacityInKB"]?.ToString(), out var kb) ? kb : 0)));
         return disks;
      }

      /// <summary>
      /// Gives a ready lease whose device URLs serve the disks of the machine, or of each machine of the vApp; a machine
      /// powered on is refused with InvalidPowerState.
      /// </summary>
      [Operation("ExportVm", "ExportVApp")]
      private WireValue Export(Ref self, XElement operation, Session session)
      {
         var vapp = self?.Type == "VirtualApp" ? Inventory.FindPool(self.Value) : null;
         var vms = vapp != null ? Inventory.Data.Vms.Where(v => v.ResourcePool == vapp.Id).ToList() : new List<VmData> { FindVm(self) };
         if (vms.FirstOrDefault(v => v.PowerState != "poweredOff") is VmData running)
         {
            throw new VimFaultException("InvalidPowerState", "The attempted operation cannot be performed in the current state ("
               + (running.PowerState == "suspended" ? "Suspended" : "Powered on") + ").",
               ("requestedState", WireValue.Enum("VirtualMachinePowerState", "poweredOff")),
               ("existingState", WireValue.Enum("VirtualMachinePowerState", running.PowerState)));
         }
         var leaseId = "lease-" + Guid.NewGuid().ToString("N");
         var files = new JsonObject();
         var urls = new List<JsonObject>();
         long capacity = 0;
         foreach (var vm in vms)
         {
            var disks = VmDisks(vm);
            for (var i = 0; i < disks.Count; i++)
            {
               var local = LocalPath(disks[i].Path);
               var key = DiskDeviceKey(vm.Id, i);
               files["disk-" + urls.Count + ".vmdk"] = disks[i].Path;
               urls.Add(DeviceUrl(leaseId, key, key, urls.Count, File.Exists(local) ? new FileInfo(local).Length : 0));
               capacity += disks[i].CapacityKB;
            }
         }
         return NewLease(leaseId, self, urls, files, capacity, null);
      }

      /// <summary>
      /// The OVF descriptor of the machine or vApp: its files (those given, by device id), disks, networks and each
      /// machine's guest, processors, memory, disks and network cards.
      /// </summary>
      [Operation("CreateDescriptor")]
      private WireValue CreateDescriptor(Ref self, XElement operation, Session session)
      {
         var obj = FilterSpec.ParseRef(operation.Element(Vim + "obj"));
         var vapp = obj?.Type == "VirtualApp" ? Inventory.FindPool(obj.Value) : null;
         var vms = vapp != null ? Inventory.Data.Vms.Where(v => v.ResourcePool == vapp.Id).ToList() : new List<VmData> { FindVm(obj) };
         var cdp = operation.Element(Vim + "cdp");
         var ovfFiles = cdp?.Elements(Vim + "ovfFiles").ToList() ?? new List<XElement>();
         var references = new XElement(OvfNs + "References");
         var diskSection = new XElement(OvfNs + "DiskSection", new XElement(OvfNs + "Info", "Virtual disk information"));
         var networks = new HashSet<string>();
         var systems = new List<XElement>();
         foreach (var vm in vms)
         {
            var instance = 1;
            XElement Item(string resourceType, string elementName, params XElement[] fields) => new XElement(OvfNs + "Item",
               fields.Concat(new[] { new XElement(Rasd + "ElementName", elementName), new XElement(Rasd + "InstanceID", instance++), new XElement(Rasd + "ResourceType", resourceType) })
                  .OrderBy(f => f.Name.LocalName, StringComparer.Ordinal));
            var hardware = new XElement(OvfNs + "VirtualHardwareSection", new XElement(OvfNs + "Info", "Virtual hardware requirements"),
               new XElement(OvfNs + "System", new XElement(Vssd + "ElementName", "Virtual Hardware Family"), new XElement(Vssd + "InstanceID", 0),
                  new XElement(Vssd + "VirtualSystemIdentifier", vm.Name), new XElement(Vssd + "VirtualSystemType", vm.Version)),
               Item("3", vm.NumCpu + " virtual CPU(s)", new XElement(Rasd + "AllocationUnits", "hertz * 10^6"), new XElement(Rasd + "VirtualQuantity", vm.NumCpu)),
               Item("4", vm.MemoryMB + "MB of memory", new XElement(Rasd + "AllocationUnits", "byte * 2^20"), new XElement(Rasd + "VirtualQuantity", vm.MemoryMB)),
               Item("6", "SCSI controller 0", new XElement(Rasd + "Address", 0), new XElement(Rasd + "ResourceSubType", "lsilogic")));
            var disks = VmDisks(vm);
            for (var i = 0; i < disks.Count; i++)
            {
               var diskId = "vmdisk" + (diskSection.Elements().Count());
               var file = ovfFiles.FirstOrDefault(f => (string)f.Element(Vim + "deviceId") == DiskDeviceKey(vm.Id, i));
               var fileId = file == null ? null : "file" + (references.Elements().Count() + 1);
               if (file != null)
               {
                  references.Add(new XElement(OvfNs + "File", new XAttribute(OvfNs + "href", (string)file.Element(Vim + "path")), new XAttribute(OvfNs + "id", fileId),
                     new XAttribute(OvfNs + "size", (string)file.Element(Vim + "size"))));
               }
               diskSection.Add(new XElement(OvfNs + "Disk", new XAttribute(OvfNs + "capacity", disks[i].CapacityKB), new XAttribute(OvfNs + "capacityAllocationUnits", "byte * 2^10"),
                  new XAttribute(OvfNs + "diskId", diskId), fileId == null ? null : new XAttribute(OvfNs + "fileRef", fileId)));
               hardware.Add(Item("17", "Hard disk " + (i + 1), new XElement(Rasd + "AddressOnParent", i), new XElement(Rasd + "HostResource", "ovf:/disk/" + diskId),
                  new XElement(Rasd + "Parent", 3)));
            }
            for (var i = 0; i < vm.Nics.Count; i++)
            {
               var network = Inventory.Data.Networks.FirstOrDefault(n => n.Id == vm.Nics[i].Network)?.Name ?? vm.Nics[i].Network;
               networks.Add(network);
               hardware.Add(Item("10", "Network adapter " + (i + 1), new XElement(Rasd + "AddressOnParent", 7 + i), new XElement(Rasd + "AutomaticAllocation", vm.Nics[i].StartConnected),
                  new XElement(Rasd + "Connection", network), new XElement(Rasd + "ResourceSubType", vm.Nics[i].Type == "e1000" ? "E1000" : "VmxNet3")));
            }
            systems.Add(new XElement(OvfNs + "VirtualSystem", new XAttribute(OvfNs + "id", vm.Name), new XElement(OvfNs + "Info", "A virtual machine"), new XElement(OvfNs + "Name", vm.Name),
               new XElement(OvfNs + "OperatingSystemSection", new XAttribute(OvfNs + "id", 1), new XAttribute(OvfGuest + "osType", vm.GuestId),
                  new XElement(OvfNs + "Info", "The kind of installed guest operating system"), new XElement(OvfNs + "Description", vm.GuestFullName)),
               hardware));
         }
         var description = (string)cdp?.Element(Vim + "description");
         var envelope = new XElement(OvfNs + "Envelope", new XAttribute("xmlns", OvfNs), new XAttribute(XNamespace.Xmlns + "ovf", OvfNs), new XAttribute(XNamespace.Xmlns + "rasd", Rasd),
            new XAttribute(XNamespace.Xmlns + "vssd", Vssd), new XAttribute(XNamespace.Xmlns + "evt", OvfGuest),
            references, diskSection,
            new XElement(OvfNs + "NetworkSection", new XElement(OvfNs + "Info", "The list of logical networks"),
               networks.Select(n => new XElement(OvfNs + "Network", new XAttribute(OvfNs + "name", n), new XElement(OvfNs + "Description", "The " + n + " network")))),
            vapp == null ? systems[0] : new XElement(OvfNs + "VirtualSystemCollection", new XAttribute(OvfNs + "id", (string)cdp?.Element(Vim + "name") ?? vapp.Name),
               new XElement(OvfNs + "Info", "A vApp"), new XElement(OvfNs + "Name", vapp.Name), systems));
         if (!string.IsNullOrEmpty(description))
         {
            envelope.Elements().Last().Elements(OvfNs + "Name").First().AddAfterSelf(new XElement(OvfNs + "AnnotationSection", new XElement(OvfNs + "Info", "A human-readable annotation"),
               new XElement(OvfNs + "Annotation", description)));
         }
         return new Data("OvfCreateDescriptorResult")
            .Set("ovfDescriptor", WireValue.Str("<?xml version=\"1.0\" encoding=\"UTF-8\"?>\n" + envelope))
            .Set("includeImageFiles", WireValue.Bool(false));
      }

      /// <summary>A lease's device URLs: GET gives the disk's file (empty where none is written yet), PUT and POST write it.</summary>
      [HttpPath("/nfc/")]
      private void NfcTransfer(HttpListenerContext context)
      {
         var parts = context.Request.Url.AbsolutePath.Split('/');
         string path = null;
         lock (Inventory.Lock)
         {
            var lease = parts.Length == 4 ? Inventory.Object(new Ref("HttpNfcLease", parts[2])) : null;
            if (lease != null && (string)lease["state"]["value"] == "ready" && lease["_files"][parts[3]] is JsonNode file)
            {
               path = LocalPath((string)file);
            }
         }
         if (path == null)
         {
            Reply(context, 404, "text/plain", "Not found");
            return;
         }
         // Any method but GET writes the file and no session is checked here, while vSphere's NFC
         // endpoints take uploads by PUT or POST with the session's cookie.
         if (context.Request.HttpMethod != "GET")
         {
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            using (var target = File.Create(path))
            {
               context.Request.InputStream.CopyTo(target);
            }
            Reply(context, 201, "text/plain", "");
            return;
         }
         Reply(context, 200, "application/octet-stream", File.Exists(path) ? File.ReadAllBytes(path) : new byte[0]);
      }
   }
}
