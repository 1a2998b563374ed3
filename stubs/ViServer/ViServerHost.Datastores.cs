// Stands in for the VI server's datastores: the host datastore system's CreateNasDatastore (the same export and
// name mounted on another host joins that datastore; each datastore keeps its NFS server and export and the hosts
// that mount it) and RemoveDatastore (an export other hosts mount is unmounted from the one host only)
// and the datastore's maintenance mode (DatastoreEnterMaintenanceMode, DatastoreExitMaintenanceMode_Task); the
// state is kept in the datastore's data (its "props" carry summary.maintenanceMode). VMFS datastores are made on a
// disk of the host's storage system (its "objects" entry) that no mounted VMFS volume has an extent on
// (QueryAvailableDisksForVmfs, QueryVmfsDatastoreCreateOptions, CreateVmfsDatastore): the disk gets the spec's
// partition table and a mounted volume, and the inventory a datastore; removing the datastore unmounts it.
using System;
using System.Linq;
using System.Text.Json.Nodes;
using System.Xml.Linq;

namespace ViServer
{
   public sealed partial class ViServerHost
   {
      private DatastoreData FindDatastore(Ref datastore)
      {
         return (datastore?.Type == "Datastore" ? Inventory.Data.Datastores.FirstOrDefault(d => d.Id == datastore.Value) : null) ?? throw NotFound(datastore);
      }

      /// <summary>The host whose datastore system <paramref name="self"/> is.</summary>
      private HostData DatastoreSystemHost(Ref self)
      {
         return (self?.Type == "HostDatastoreSystem" ? Inventory.Data.Hosts.FirstOrDefault(h => "datastoreSystem-" + h.Id == self.Value) : null) ?? throw NotFound(self);
      }

      /// <summary>Mounts an NFS export on the host: the datastore of that export and name, if there is one, joins the host.</summary>
      [Operation("CreateNasDatastore")]
      private WireValue CreateNasDatastore(Ref self, XElement operation, Session session)
      {
         var host = DatastoreSystemHost(self);
         var spec = operation.Element(Vim + "spec");
         var name = (string)spec.Element(Vim + "localPath");
         var remoteHost = (string)spec.Element(Vim + "remoteHost");
         var remotePath = (string)spec.Element(Vim + "remotePath");
         var datastore = Inventory.Data.Datastores.FirstOrDefault(d => d.Name == name);
         if (datastore != null && (datastore.RemoteHost != remoteHost || datastore.RemotePath != remotePath || datastore.Hosts.Contains(host.Id)))
         {
            throw new VimFaultException("DuplicateName", "The name '" + name + "' already exists.", ("name", WireValue.Str(name)), ("object", self));
         }
         if (datastore == null)
         {
            var id = Guid.NewGuid().ToString("N").Substring(0, 8);
            Inventory.Data.Datastores.Add(datastore = new DatastoreData
            {
               Id = "datastore-nfs-" + id,
               Name = name,
               Type = (string)spec.Element(Vim + "type") == "NFS41" ? "NFS41" : "NFS",
               Url = "ds:///vmfs/volumes/" + id + "/",
               RemoteHost = remoteHost,
               RemotePath = remotePath,
               CapacityGB = 1024,
               FreeGB = 1024
            });
         }
         datastore.Hosts.Add(host.Id);
         return new Ref("Datastore", datastore.Id);
      }

      /// <summary>The storage system of the host whose datastore system <paramref name="self"/> is.</summary>
      private JsonObject DatastoreSystemStorage(Ref self)
      {
         return Inventory.Object(new Ref("HostStorageSystem", "storageSystem-" + DatastoreSystemHost(self).Id)) ?? throw NotFound(self);
      }

      /// <summary>The host's disks no mounted VMFS volume has an extent on.</summary>
      private static System.Collections.Generic.List<JsonObject> DisksForVmfs(JsonObject storage)
      {
         var used = Items((JsonObject)storage["fileSystemVolumeInfo"], "mountInfo").OfType<JsonObject>()
            .SelectMany(m => (m["volume"]?["extent"] as JsonArray ?? new JsonArray()).OfType<JsonObject>()).Select(e => (string)e["diskName"]).ToList();
         return Items(DeviceInfo(storage), "scsiLun").OfType<JsonObject>()
            .Where(l => (string)l["_type"] == "HostScsiDisk" && !used.Contains((string)l["canonicalName"])).ToList();
      }

      [Operation("QueryAvailableDisksForVmfs")]
      private WireValue QueryAvailableDisksForVmfs(Ref self, XElement operation, Session session)
      {
         return new Arr("HostScsiDisk", DisksForVmfs(DatastoreSystemStorage(self)).Select(Json.ToWire));
      }

      /// <summary>One option for a free disk: a VMFS partition over all of it (none for a disk in use or unknown).</summary>
      [Operation("QueryVmfsDatastoreCreateOptions")]
      private WireValue QueryVmfsDatastoreCreateOptions(Ref self, XElement operation, Session session)
      {
         var disk = DisksForVmfs(DatastoreSystemStorage(self)).FirstOrDefault(d => (string)d["devicePath"] == Arg(operation, "devicePath"));
         if (disk == null)
         {
            return new Arr("VmfsDatastoreOption", new WireValue[0]);
         }
         var total = long.Parse(disk["capacity"]["block"].ToString());
         JsonObject Lba(long block) => new JsonObject { ["_type"] = "HostDiskDimensionsLba", ["blockSize"] = 512L, ["block"] = block };
         var option = new JsonObject
         {
            ["_type"] = "VmfsDatastoreOption",
            ["info"] = new JsonObject
            {
               ["_type"] = "VmfsDatastoreAllExtentOption",
               ["layout"] = new JsonObject
               {
                  ["_type"] = "HostDiskPartitionLayout", ["total"] = Lba(total),
                  ["partition"] = new JsonArray(new JsonObject { ["_type"] = "HostDiskPartitionBlockRange", ["partition"] = 1L, ["type"] = "vmfs", ["start"] = Lba(2048), ["end"] = Lba(total - 34) })
               }
            },
            ["spec"] = new JsonObject
            {
               ["_type"] = "VmfsDatastoreCreateSpec", ["diskUuid"] = disk["uuid"]?.DeepClone(),
               ["partition"] = new JsonObject
               {
                  ["_type"] = "HostDiskPartitionSpec", ["partitionFormat"] = "gpt", ["totalSectors"] = total,
                  ["chs"] = new JsonObject { ["_type"] = "HostDiskDimensionsChs", ["cylinder"] = total / (255 * 63), ["head"] = 255L, ["sector"] = 63L },
                  ["partition"] = new JsonArray(new JsonObject
                  {
                     ["_type"] = "HostDiskPartitionAttributes", ["partition"] = 1L, ["startSector"] = 2048L, ["endSector"] = total - 34, ["type"] = "vmfs", ["logical"] = false, ["attributes"] = 0L
                  })
               },
               ["vmfs"] = new JsonObject
               {
                  ["_type"] = "HostVmfsSpec", ["majorVersion"] = long.Parse(Arg(operation, "vmfsMajorVersion") ?? "6"), ["volumeName"] = "",
                  ["extent"] = new JsonObject { ["_type"] = "HostScsiDiskPartition", ["diskName"] = disk["canonicalName"]?.DeepClone(), ["partition"] = 1L }
               }
            }
         };
         return new Arr("VmfsDatastoreOption", new[] { Json.ToWire(option) });
      }

      /// <summary>
      /// Writes the spec's partition table on the disk, mounts a VMFS volume on its extent and adds the datastore; a name
      /// in use or a disk that is not free is refused.
      /// </summary>
      [Operation("CreateVmfsDatastore")]
      private WireValue CreateVmfsDatastore(Ref self, XElement operation, Session session)
      {
         var storage = DatastoreSystemStorage(self);
         var spec = operation.Element(Vim + "spec");
         var vmfs = spec.Element(Vim + "vmfs");
         var name = Arg(vmfs, "volumeName");
         if (Inventory.Data.Datastores.Any(d => d.Name == name))
         {
            throw new VimFaultException("DuplicateName", "The name '" + name + "' already exists.", ("name", WireValue.Str(name)), ("object", self));
         }
         var diskName = Arg(vmfs.Element(Vim + "extent"), "diskName");
         var disk = DisksForVmfs(storage).FirstOrDefault(d => (string)d["canonicalName"] == diskName)
            ?? throw new VimFaultException("HostConfigFault", "The disk " + diskName + " is not free for a VMFS datastore.");
         var partitions = (JsonObject)(storage["_partitions"] ??= new JsonObject());
         var devicePath = (string)disk["devicePath"];
         partitions[devicePath] = new JsonObject
         {
            ["_type"] = "HostDiskPartitionInfo", ["deviceName"] = devicePath, ["spec"] = Typed(spec.Element(Vim + "partition"), "HostDiskPartitionSpec")
         };
         var uuid = Guid.NewGuid().ToString();
         var major = Arg(vmfs, "majorVersion") ?? "6";
         var capacity = long.Parse(disk["capacity"]["block"].ToString()) * 512;
         var datastore = MountVmfs(storage, DatastoreSystemHost(self).Id, new JsonObject
         {
            ["_type"] = "HostVmfsVolume", ["type"] = "VMFS", ["name"] = name, ["capacity"] = capacity, ["blockSizeMb"] = long.Parse(Arg(vmfs, "blockSizeMb") ?? "1"),
            ["majorVersion"] = long.Parse(major), ["version"] = major + ".82", ["uuid"] = uuid,
            ["extent"] = new JsonArray(new JsonObject { ["_type"] = "HostScsiDiskPartition", ["diskName"] = diskName, ["partition"] = long.Parse(Arg(vmfs.Element(Vim + "extent"), "partition")) })
         });
         return new Ref("Datastore", datastore.Id);
      }

      [Operation("RemoveDatastore")]
      private WireValue RemoveDatastore(Ref self, XElement operation, Session session)
      {
         var datastore = FindDatastore(FilterSpec.ParseRef(operation.Element(Vim + "datastore")));
         var host = DatastoreSystemHost(self).Id;
         // an NFS export other hosts mount too is unmounted from this host only
         var elsewhere = datastore.Type.StartsWith("NFS") && datastore.Hosts.Any(h => h != host);
         if (Inventory.Data.Vms.Any(v => v.Datastore == datastore.Id && (!elsewhere || v.Host == host)))
         {
            throw new VimFaultException("ResourceInUse", "The resource '" + datastore.Name + "' is in use.", ("name", WireValue.Str(datastore.Name)));
         }
         if (elsewhere)
         {
            datastore.Hosts.Remove(host);
            return null;
         }
         Inventory.Data.Datastores.Remove(datastore);
         // a VMFS datastore's volume goes from the hosts' storage systems (its disk is free again)
         foreach (var storage in Inventory.Data.Objects.Where(o => o.Key.StartsWith("HostStorageSystem:") && o.Value["fileSystemVolumeInfo"] != null).Select(o => o.Value))
         {
            var mounts = Items((JsonObject)storage["fileSystemVolumeInfo"], "mountInfo");
            foreach (var mount in mounts.OfType<JsonObject>().Where(m => datastore.Url == "ds://" + (string)m["mountInfo"]?["path"] + "/").ToList())
            {
               mounts.Remove(mount);
            }
         }
         return null;
      }

      [Operation("DatastoreEnterMaintenanceMode", "DatastoreExitMaintenanceMode_Task")]
      private WireValue DatastoreMaintenanceMode(Ref self, XElement operation, Session session)
      {
         var datastore = FindDatastore(self);
         var entering = operation.Name.LocalName == "DatastoreEnterMaintenanceMode";
         var task = Inventory.RunTask(entering ? "DatastoreEnterMaintenanceMode" : "DatastoreExitMaintenanceMode_Task",
            "Datastore." + (entering ? "enterMaintenanceMode" : "exitMaintenanceMode"), self, datastore.Name, session.UserName, () =>
         {
            datastore.Props["summary.maintenanceMode"] = entering ? "inMaintenance" : "normal";
            return (null, null);
         });
         return entering ? new Data("StoragePlacementResult").Set("task", task) : task;
      }
   }
}
