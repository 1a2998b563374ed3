// Stands in for the VI server's SOAP endpoint (/sdk, urn:vim25): a host's storage system and diagnostic system,
// held as data in the data file's "objects". The storage system's multipath policies and path states, its iSCSI
// adapter's name, CHAP settings and send and static targets, software iSCSI, disk partition tables ("_partitions",
// by device path) and VMFS formatting; the diagnostic system's active partition among those able to hold a dump
// ("_available"). Rescans and refreshes change nothing the data holds. Numbers put into the data are longs (as the
// data file's numbers read).
using System.Linq;
using System.Text.Json.Nodes;
using System.Xml.Linq;

namespace ViServer
{
   public sealed partial class ViServerHost
   {
      /// <summary>The held properties of a storage or diagnostic system; ManagedObjectNotFound for another object.</summary>
      private JsonObject StorageObject(Ref self)
      {
         return Inventory.Object(self) ?? throw NotFound(self);
      }

      private static JsonObject DeviceInfo(JsonObject storage)
      {
         return (JsonObject)storage["storageDeviceInfo"];
      }

      private static JsonArray Items(JsonObject owner, string field)
      {
         if (owner[field] is JsonObject wrapped && wrapped["items"] is JsonArray items)
         {
            return items;
         }
         if (owner[field] is not JsonArray array)
         {
            owner[field] = array = new JsonArray();
         }
         return array;
      }

      private static string Arg(XElement operation, string name)
      {
         return (string)operation.Element(Vim + name);
      }

      /// <summary>A request's data object in the data file's form, its type (and its CHAP settings' type) filled in.</summary>
      private static JsonObject Typed(XElement element, string type)
      {
         var value = Json.FromXml(element) as JsonObject ?? new JsonObject();
         value["_type"] ??= type;
         value.Remove("advancedOptions");
         if (value["authenticationProperties"] is JsonObject chap)
         {
            chap["_type"] ??= "HostInternetScsiHbaAuthenticationProperties";
            // the server keeps the secrets to itself
            chap.Remove("chapSecret");
            chap.Remove("mutualChapSecret");
         }
         return value;
      }

      /// <summary>The multipath unit with the LUN id, or the one holding the named path; NotFound where none is.</summary>
      private static JsonObject LogicalUnit(JsonObject storage, string lunId, string pathName)
      {
         var unit = Items((JsonObject)DeviceInfo(storage)["multipathInfo"], "lun").OfType<JsonObject>()
            .FirstOrDefault(u => lunId != null ? (string)u["id"] == lunId : Items(u, "path").Any(p => (string)p["name"] == pathName));
         return unit ?? throw new VimFaultException("NotFound", "The object or item referred to could not be found: " + (lunId ?? pathName));
      }

      private static JsonObject InternetScsiHba(JsonObject storage, string device)
      {
         var hba = Items(DeviceInfo(storage), "hostBusAdapter").OfType<JsonObject>()
            .FirstOrDefault(h => (string)h["device"] == device && (string)h["_type"] == "HostInternetScsiHba");
         return hba ?? throw new VimFaultException("NotFound", "The iSCSI adapter '" + device + "' could not be found.");
      }

      [Operation("SetMultipathLunPolicy")]
      private WireValue SetMultipathLunPolicy(Ref self, XElement operation, Session session)
      {
         var unit = LogicalUnit(StorageObject(self), Arg(operation, "lunId"), null);
         var policy = Typed(operation.Element(Vim + "policy"), "HostMultipathInfoLogicalUnitPolicy");
         if ((string)policy["policy"] == "fixed" && Items(unit, "path").All(p => (string)p["name"] != (string)policy["prefer"]))
         {
            throw new VimFaultException("InvalidArgument", "A specified parameter was not correct: policy.prefer", ("invalidProperty", WireValue.Str("policy.prefer")));
         }
         unit["policy"] = policy;
         return null;
      }

      [Operation("EnableMultipathPath", "DisableMultipathPath")]
      private WireValue SetMultipathPathState(Ref self, XElement operation, Session session)
      {
         var name = Arg(operation, "pathName");
         var path = Items(LogicalUnit(StorageObject(self), null, name), "path").OfType<JsonObject>().First(p => (string)p["name"] == name);
         var state = operation.Name.LocalName == "EnableMultipathPath" ? "active" : "disabled";
         path["pathState"] = state;
         path["state"] = state;
         return null;
      }

      /// <summary>The round robin settings of the host's devices, esxcli called straight on /sdk (InternalVim.RoundRobin.cs).</summary>
      [Operation("VimEsxCLIstoragenmppsproundrobindeviceconfigget", "VimEsxCLIstoragenmppsproundrobindeviceconfigset")]
      private WireValue RoundRobinOperation(Ref self, XElement operation, Session session)
      {
         return CliOperation(self, operation, session);
      }

      [Operation("UpdateInternetScsiName")]
      private WireValue UpdateInternetScsiName(Ref self, XElement operation, Session session)
      {
         var name = Arg(operation, "iScsiName");
         if (!name.StartsWith("iqn.") && !name.StartsWith("eui."))
         {
            throw new VimFaultException("InvalidArgument", "A specified parameter was not correct: iScsiName", ("invalidProperty", WireValue.Str("iScsiName")));
         }
         InternetScsiHba(StorageObject(self), Arg(operation, "iScsiHbaDevice"))["iScsiName"] = name;
         return null;
      }

      /// <summary>The CHAP settings of the adapter, or of the targets of the set given.</summary>
      [Operation("UpdateInternetScsiAuthenticationProperties")]
      private WireValue UpdateInternetScsiAuthenticationProperties(Ref self, XElement operation, Session session)
      {
         var hba = InternetScsiHba(StorageObject(self), Arg(operation, "iScsiHbaDevice"));
         var chap = Typed(operation.Element(Vim + "authenticationProperties"), "HostInternetScsiHbaAuthenticationProperties");
         chap.Remove("chapSecret");
         chap.Remove("mutualChapSecret");
         var set = operation.Element(Vim + "targetSet");
         if (set == null)
         {
            hba["authenticationProperties"] = chap;
            return null;
         }
         foreach (var (field, list) in new[] { ("sendTargets", "configuredSendTarget"), ("staticTargets", "configuredStaticTarget") })
         {
            foreach (var wanted in set.Elements(Vim + field))
            {
               var target = Items(hba, list).OfType<JsonObject>().FirstOrDefault(t => SameTarget(t, wanted))
                  ?? throw new VimFaultException("NotFound", "The target " + Arg(wanted, "address") + ":" + Arg(wanted, "port") + " could not be found.");
               target["authenticationProperties"] = chap.DeepClone();
            }
         }
         return null;
      }

      private static bool SameTarget(JsonObject target, XElement wanted)
      {
         return (string)target["address"] == Arg(wanted, "address") && (target["port"]?.ToString() ?? "3260") == (Arg(wanted, "port") ?? "3260")
            && (wanted.Element(Vim + "iScsiName") == null || (string)target["iScsiName"] == Arg(wanted, "iScsiName"));
      }

      [Operation("AddInternetScsiSendTargets", "AddInternetScsiStaticTargets", "RemoveInternetScsiSendTargets", "RemoveInternetScsiStaticTargets")]
      private WireValue ChangeInternetScsiTargets(Ref self, XElement operation, Session session)
      {
         var storage = StorageObject(self);
         if (!(bool)DeviceInfo(storage)["softwareInternetScsiEnabled"])
         {
            throw new VimFaultException("HostConfigFault", "Software iSCSI is not enabled on the host.");
         }
         var hba = InternetScsiHba(storage, Arg(operation, "iScsiHbaDevice"));
         var send = operation.Name.LocalName.Contains("Send");
         var list = Items(hba, send ? "configuredSendTarget" : "configuredStaticTarget");
         foreach (var target in operation.Elements(Vim + "targets"))
         {
            var existing = list.OfType<JsonObject>().FirstOrDefault(t => SameTarget(t, target));
            if (operation.Name.LocalName.StartsWith("Add"))
            {
               if (existing != null)
               {
                  throw new VimFaultException("AlreadyExists", "The target " + Arg(target, "address") + " already exists.", ("name", WireValue.Str(Arg(target, "address"))));
               }
               var added = Typed(target, send ? "HostInternetScsiHbaSendTarget" : "HostInternetScsiHbaStaticTarget");
               added["port"] ??= "3260";
               list.Add(added);
            }
            else
            {
               list.Remove(existing ?? throw new VimFaultException("NotFound", "The target " + Arg(target, "address") + " could not be found."));
            }
         }
         return null;
      }

      [Operation("UpdateSoftwareInternetScsiEnabled")]
      private WireValue UpdateSoftwareInternetScsiEnabled(Ref self, XElement operation, Session session)
      {
         DeviceInfo(StorageObject(self))["softwareInternetScsiEnabled"] = (bool)operation.Element(Vim + "enabled");
         return null;
      }

      [Operation("RescanAllHba", "RescanVmfs", "RefreshStorageSystem")]
      private WireValue Rescan(Ref self, XElement operation, Session session)
      {
         StorageObject(self);
         return null;
      }

      /// <summary>
      /// The partition table of a device path: its spec as held, and the layout (block ranges) drawn from it; for a device
      /// with no table (no disk) null, or with <paramref name="required"/> NotFound.
      /// </summary>
      private static JsonObject PartitionInfo(JsonObject storage, string devicePath, bool required = true)
      {
         var held = (storage["_partitions"] as JsonObject)?[devicePath] as JsonObject;
         if (held == null)
         {
            return required ? throw new VimFaultException("NotFound", "The device '" + devicePath + "' could not be found.") : null;
         }
         var info = (JsonObject)held.DeepClone();
         var spec = (JsonObject)info["spec"];
         JsonObject Lba(JsonNode block) => new JsonObject { ["_type"] = "HostDiskDimensionsLba", ["blockSize"] = 512L, ["block"] = block?.DeepClone() };
         info["layout"] = new JsonObject
         {
            ["_type"] = "HostDiskPartitionLayout",
            ["total"] = Lba(spec["totalSectors"]),
            ["partition"] = new JsonObject
            {
               ["_arrayOf"] = "HostDiskPartitionBlockRange",
               ["items"] = new JsonArray(Items(spec, "partition").OfType<JsonObject>().Select(p => (JsonNode)new JsonObject
               {
                  ["_type"] = "HostDiskPartitionBlockRange", ["partition"] = p["partition"]?.DeepClone(), ["type"] = p["type"]?.DeepClone(),
                  ["start"] = Lba(p["startSector"]), ["end"] = Lba(p["endSector"])
               }).ToArray())
            }
         };
         return info;
      }

      [Operation("RetrieveDiskPartitionInfo")]
      private WireValue RetrieveDiskPartitionInfo(Ref self, XElement operation, Session session)
      {
         var storage = StorageObject(self);
         return new Arr("HostDiskPartitionInfo", operation.Elements(Vim + "devicePath").Select(d => Json.ToWire(PartitionInfo(storage, d.Value, false))).Where(i => i != null));
      }

      /// <summary>The partition table a layout makes: the held partitions with the layout's types.</summary>
      [Operation("ComputeDiskPartitionInfo")]
      private WireValue ComputeDiskPartitionInfo(Ref self, XElement operation, Session session)
      {
         var info = PartitionInfo(StorageObject(self), Arg(operation, "devicePath"));
         // Only the layout's partition types are applied here, matched to held partitions by
         // number; the ranges' start and end blocks are ignored, and so is any partition format
         // argument. A real host's ComputeDiskPartitionInfo builds the returned spec from the
         // layout's block ranges.
         var ranges = operation.Element(Vim + "layout").Elements(Vim + "partition").ToList();
         foreach (var partition in Items((JsonObject)info["spec"], "partition").OfType<JsonObject>())
         {
            var range = ranges.FirstOrDefault(r => Arg(r, "partition") == partition["partition"].ToString());
            if (range != null)
            {
               partition["type"] = Arg(range, "type");
            }
         }
         return Json.ToWire(info);
      }

      /// <summary>Writes a device's partition table: the partitions of the spec given (none: the disk is emptied).</summary>
      [Operation("UpdateDiskPartitions")]
      private WireValue UpdateDiskPartitions(Ref self, XElement operation, Session session)
      {
         var devicePath = Arg(operation, "devicePath");
         var storage = StorageObject(self);
         var spec = (JsonObject)((JsonObject)PartitionInfo(storage, devicePath)["spec"]).DeepClone();
         spec["partition"] = new JsonObject
         {
            ["_arrayOf"] = "HostDiskPartitionAttributes",
            ["items"] = new JsonArray(operation.Element(Vim + "spec").Elements(Vim + "partition").Select(p => (JsonNode)Typed(p, "HostDiskPartitionAttributes")).ToArray())
         };
         ((JsonObject)((JsonObject)storage["_partitions"])[devicePath])["spec"] = spec;
         return null;
      }

      /// <summary>
      /// Marks disks (each named by its uuid or canonical name) SSD or not, local or not, or turns their locator LED on or
      /// off (the LED's state recorded as the disk's "_locatorLedOn"), in a task; a disk the host does not have is NotFound.
      /// </summary>
      [Operation("MarkAsSsd_Task", "MarkAsNonSsd_Task", "MarkAsLocal_Task", "MarkAsNonLocal_Task", "TurnDiskLocatorLedOn_Task", "TurnDiskLocatorLedOff_Task")]
      private WireValue MarkDisks(Ref self, XElement operation, Session session)
      {
         var name = operation.Name.LocalName;
         var luns = Items(DeviceInfo(StorageObject(self)), "scsiLun").OfType<JsonObject>().Where(l => (string)l["_type"] == "HostScsiDisk").ToList();
         var disks = operation.Elements().Where(e => e.Name.LocalName.StartsWith("scsiDiskUuid")).Select(e => luns.FirstOrDefault(l => (string)l["uuid"] == e.Value || (string)l["canonicalName"] == e.Value)
            ?? throw new VimFaultException("NotFound", "The object or item referred to could not be found: " + e.Value)).ToList();
         var field = name.Contains("Ssd") ? "ssd" : name.Contains("Local") ? "localDisk" : "_locatorLedOn";
         return Inventory.RunTask(name, "HostStorageSystem." + char.ToLowerInvariant(name[0]) + name.Substring(1, name.Length - 6), self, self.Value, session.UserName, () =>
         {
            disks.ForEach(d => d[field] = !name.Contains("Non") && !name.Contains("Off"));
            return (null, null);
         });
      }

      /// <summary>
      /// Makes a VMFS volume on a vmfs partition, mounted on the host, and its datastore; a name in use or a partition of
      /// another type is refused.
      /// </summary>
      [Operation("FormatVmfs")]
      private WireValue FormatVmfs(Ref self, XElement operation, Session session)
      {
         var storage = StorageObject(self);
         var spec = operation.Element(Vim + "createSpec");
         var name = Arg(spec, "volumeName");
         var diskName = Arg(spec.Element(Vim + "extent"), "diskName");
         var number = Arg(spec.Element(Vim + "extent"), "partition");
         var mounts = Items((JsonObject)storage["fileSystemVolumeInfo"], "mountInfo");
         if (mounts.Any(m => (string)m["volume"]["name"] == name) || Inventory.Data.Datastores.Any(d => d.Name == name))
         {
            throw new VimFaultException("AlreadyExists", "The specified key, name, or identifier '" + name + "' already exists.", ("name", WireValue.Str(name)));
         }
         var disk = Items(DeviceInfo(storage), "scsiLun").OfType<JsonObject>().FirstOrDefault(l => (string)l["canonicalName"] == diskName);
         var partition = disk == null ? null : Items((JsonObject)PartitionInfo(storage, (string)disk["deviceName"])["spec"], "partition").OfType<JsonObject>()
            .FirstOrDefault(p => p["partition"].ToString() == number);
         if (partition == null || (string)partition["type"] != "vmfs")
         {
            throw new VimFaultException("HostConfigFault", "The partition " + diskName + ":" + number + " is no vmfs partition.");
         }
         // The volume's uuid here is a random GUID string in its usual 8-4-4-4-12 form, and the
         // mount path, datastore url and datastore id all come from it. A real host gives VMFS
         // volumes a uuid in the 8-8-4-12 hex form.
         var uuid = System.Guid.NewGuid().ToString();
         var volume = new JsonObject
         {
            ["_type"] = "HostVmfsVolume", ["type"] = "VMFS", ["name"] = name, ["blockSizeMb"] = 1L, ["majorVersion"] = long.Parse(Arg(spec, "majorVersion") ?? "6"),
            ["capacity"] = (long.Parse(partition["endSector"].ToString()) - long.Parse(partition["startSector"].ToString()) + 1) * 512, ["version"] = (Arg(spec, "majorVersion") ?? "6") + ".82", ["uuid"] = uuid,
            ["extent"] = new JsonArray(new JsonObject { ["_type"] = "HostScsiDiskPartition", ["diskName"] = diskName, ["partition"] = long.Parse(number) })
         };
         MountVmfs(storage, self.Value.Substring("storageSystem-".Length), volume);
         return Json.ToWire(volume);
      }

      /// <summary>Mounts a new VMFS volume on the host and adds its datastore, on that host.</summary>
      private DatastoreData MountVmfs(JsonObject storage, string host, JsonObject volume)
      {
         var uuid = (string)volume["uuid"];
         var capacity = (long)volume["capacity"];
         Items((JsonObject)storage["fileSystemVolumeInfo"], "mountInfo").Add(new JsonObject
         {
            ["_type"] = "HostFileSystemMountInfo",
            ["mountInfo"] = new JsonObject { ["_type"] = "HostMountInfo", ["path"] = "/vmfs/volumes/" + uuid, ["accessMode"] = "readWrite", ["mounted"] = true, ["accessible"] = true },
            ["volume"] = volume
         });
         var datastore = new DatastoreData
         {
            Id = "datastore-vmfs-" + uuid.Substring(0, 8), Name = (string)volume["name"], Type = "VMFS", Url = "ds:///vmfs/volumes/" + uuid + "/",
            CapacityGB = capacity >> 30, FreeGB = (capacity >> 30) - 1, VmfsVersion = (string)volume["version"],
            Hosts = { host }
         };
         Inventory.Data.Datastores.Add(datastore);
         return datastore;
      }

      [Operation("QueryAvailablePartition")]
      private WireValue QueryAvailablePartition(Ref self, XElement operation, Session session)
      {
         return Json.ToWire(StorageObject(self)["_available"]);
      }

      /// <summary>Makes one of the available partitions the active one; none given: no partition is active.</summary>
      [Operation("SelectActivePartition")]
      private WireValue SelectActivePartition(Ref self, XElement operation, Session session)
      {
         var diagnostic = StorageObject(self);
         var wanted = operation.Element(Vim + "partition");
         if (wanted == null)
         {
            diagnostic.Remove("activePartition");
            return null;
         }
         var partition = Items(diagnostic, "_available").OfType<JsonObject>()
            .FirstOrDefault(p => (string)p["id"]["diskName"] == Arg(wanted, "diskName") && p["id"]["partition"].ToString() == Arg(wanted, "partition"));
         diagnostic["activePartition"] = partition?.DeepClone()
            ?? throw new VimFaultException("NotFound", "The partition " + Arg(wanted, "diskName") + ":" + Arg(wanted, "partition") + " cannot hold a diagnostic dump.");
         return null;
      }
   }
}
