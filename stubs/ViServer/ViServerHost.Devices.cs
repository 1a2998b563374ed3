// Stands in for the VI server's SOAP endpoint (/sdk, urn:vim25): a machine's devices beyond its first disk and
// its network cards (controllers, CD and floppy drives, more disks, USB and passthrough devices), held as the data
// file's "devices" of the machine, and the device changes of ReconfigVM_Task that add, edit and remove them; and
// RelocateVM_Task, moving the machine and its disks (each disk locator's disk) to another datastore.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json.Nodes;
using System.Xml.Linq;

namespace ViServer
{
   public sealed partial class VmData
   {
      /// <summary>The machine's other devices as data objects (a device with key 2000 stands for its first disk).</summary>
      public JsonArray Devices { get; set; } = new JsonArray();

      /// <summary>The network cards, each with its key: a card the data gives none takes 4000 + its place, and keeps it.</summary>
      public List<NicData> KeyedNics()
      {
         for (var i = 0; i < Nics.Count; i++)
         {
            Nics[i].Key = Nics[i].Key > 0 ? Nics[i].Key : 4000 + i;
         }
         return Nics;
      }
   }

   public sealed partial class ViServerHost
   {
      /// <summary>The first key of each kind of device, and the label its devices are named with.</summary>
      private static readonly (string Type, int Key, string Label)[] DeviceKinds =
      {
         ("Controller", 1000, "SCSI controller "), ("VirtualDisk", 2000, "Hard disk "), ("VirtualCdrom", 3000, "CD/DVD drive "),
         ("VirtualFloppy", 8000, "Floppy drive "), ("VirtualUSB", 13000, "USB device "), ("VirtualPCIPassthrough", 13100, "PCI device ")
      };

      /// <summary>
      /// The device changes of a reconfiguration that are not network cards added or removed, checked against the
      /// machine: the device to edit or remove must be one of its own.
      /// </summary>
      private List<(string Operation, JsonObject Device, XElement Change)> DeviceChanges(VmData vm, XElement spec)
      {
         var result = new List<(string, JsonObject, XElement)>();
         foreach (var change in spec?.Elements(Vim + "deviceChange") ?? Enumerable.Empty<XElement>())
         {
            var operation = (string)change.Element(Vim + "operation");
            var device = (JsonObject)Json.FromXml(change.Element(Vim + "device"));
            var type = device["_type"]?.ToString() ?? "";
            var key = int.TryParse(device["key"]?.ToString(), out var k) ? k : 0;
            var nic = type.Contains("E1000") || type.Contains("Vmxnet") || type.Contains("Pcnet");
            if (nic && operation != "edit")
            {
               continue;
            }
            var known = nic ? vm.KeyedNics().Any(n => n.Key == key) : key == 2000 && vm.DiskGB > 0 || DeviceIndex(vm, key) >= 0;
            if (operation != "add" && !known)
            {
               throw new VimFaultException("InvalidDeviceSpec", "Invalid configuration for device '" + key + "'.", ("property", WireValue.Str("virtualDeviceSpec.device.key")));
            }
            result.Add((operation, device, change));
         }
         return result;
      }

      /// <summary>Applies the device changes (inside the reconfiguration's task).</summary>
      private void ApplyDeviceChanges(VmData vm, List<(string Operation, JsonObject Device, XElement Change)> changes)
      {
         var newKeys = new Dictionary<string, string>();
         foreach (var (operation, given, change) in changes)
         {
            var device = given;
            var key = int.TryParse(device["key"]?.ToString(), out var k) ? k : 0;
            if (vm.KeyedNics().FirstOrDefault(n => n.Key == key) is NicData nic)
            {
               // a network card's new network, connection, address, Wake-on-LAN and type
               nic.Network = BackingNetwork(change.Element(Vim + "device").Element(Vim + "backing")) ?? nic.Network;
               nic.StartConnected = (bool?)change.Element(Vim + "device").Element(Vim + "connectable")?.Element(Vim + "startConnected") ?? nic.StartConnected;
               nic.WakeOnLanEnabled = (bool?)change.Element(Vim + "device").Element(Vim + "wakeOnLanEnabled") ?? nic.WakeOnLanEnabled;
               nic.MacAddress = device["macAddress"]?.ToString() ?? nic.MacAddress;
               nic.Type = device["_type"].ToString().Contains("E1000") ? "e1000" : "vmxnet3";
               continue;
            }
            var index = DeviceIndex(vm, key);
            // an edit keeps what the spec leaves out (the label among them)
            var old = index >= 0 ? vm.Devices[index].AsObject() : key == 2000 ? new JsonObject { ["_type"] = "VirtualDisk", ["key"] = "2000",
               ["deviceInfo"] = new JsonObject { ["_type"] = "Description", ["label"] = "Hard disk 1", ["summary"] = "Hard disk 1" },
               ["backing"] = new JsonObject { ["_type"] = "VirtualDiskFlatVer2BackingInfo", ["thinProvisioned"] = true, ["diskMode"] = "persistent",
                  ["fileName"] = Inventory.FirstDiskFile(vm), ["datastore"] = Inventory.Data.Datastores.All(d => d.Id != vm.Datastore) ? null : new JsonObject { ["_ref"] = "Datastore:" + vm.Datastore } } } : null;
            if (index >= 0)
            {
               vm.Devices.RemoveAt(index);
            }
            if (operation == "edit" && old != null)
            {
               var merged = (JsonObject)old.DeepClone();
               foreach (var field in device.ToList())
               {
                  merged[field.Key] = field.Value?.DeepClone();
               }
               // a backing of the same type keeps the fields the spec does not set (a thin disk stays thin)
               if (device["backing"] is JsonObject setBacking && old["backing"] is JsonObject kept && (string)setBacking["_type"] == (string)kept["_type"])
               {
                  merged["backing"] = kept.DeepClone();
                  foreach (var field in setBacking.ToList())
                  {
                     merged["backing"][field.Key] = field.Value?.DeepClone();
                  }
               }
               device = merged;
            }
            if (operation == "remove")
            {
               // a controller takes the devices on it along
               vm.DiskGB = key == 2000 ? 0 : vm.DiskGB;
               foreach (var attached in vm.Devices.Where(d => d["controllerKey"]?.ToString() == key.ToString()).ToList())
               {
                  vm.Devices.Remove(attached);
               }
               continue;
            }
            var type = device["_type"]?.ToString() ?? "";
            var kind = DeviceKinds.FirstOrDefault(d => d.Type == "Controller" ? type.Contains("SCSI") || type.Contains("Logic") : type.Contains(d.Type));
            if (operation == "add")
            {
               var keys = vm.Devices.Select(d => int.Parse(d["key"]?.ToString())).Concat(vm.DiskGB > 0 ? new[] { 2000 } : new int[0]).ToList();
               key = kind.Type == null ? 9000 + keys.Count : Enumerable.Range(kind.Key, 100).First(n => !keys.Contains(n));
               newKeys[device["key"]?.ToString() ?? ""] = key.ToString();
               device["key"] = key.ToString();
               var count = vm.Devices.Count(d => int.Parse(d["key"].ToString()) / 100 == kind.Key / 100) + (kind.Key == 2000 && vm.DiskGB > 0 && DeviceIndex(vm, 2000) < 0 ? 1 : 0);
               // controllers are named by their bus, the other devices counted from 1
               var label = kind.Label + (kind.Key == 1000 ? device["busNumber"]?.ToString() : (count + 1).ToString());
               device["deviceInfo"] = new JsonObject { ["_type"] = "Description", ["label"] = label, ["summary"] = label };
               var controller = device["controllerKey"]?.ToString();
               if (controller != null && device["unitNumber"] == null)
               {
                  var used = vm.Devices.Where(d => d["controllerKey"]?.ToString() == controller).Select(d => d["unitNumber"]?.ToString()).ToList();
                  device["unitNumber"] = Enumerable.Range(controller == "1000" ? 1 : 0, 15).First(u => u != 7 && !used.Contains(u.ToString())).ToString();
               }
               // a new disk with no backing, no file name, or only a datastore's ("[name]"), gets a file in the machine's folder
               if ((string)change.Element(Vim + "fileOperation") == "create" && type.Contains("VirtualDisk")
                   && (device["backing"] ??= new JsonObject { ["_type"] = "VirtualDiskFlatVer2BackingInfo", ["diskMode"] = "persistent" }) is JsonObject disk && ((disk["fileName"]?.ToString() ?? "").Trim() is var file && (file == "" || file.EndsWith("]"))))
               {
                  var datastore = Inventory.Data.Datastores.FirstOrDefault(d => "Datastore:" + d.Id == (string)(disk["datastore"] as JsonObject)?["_ref"])
                     ?? Inventory.Data.Datastores.FirstOrDefault(d => "[" + d.Name + "]" == file)
                     ?? Inventory.Data.Datastores.FirstOrDefault(d => d.Id == vm.Datastore);
                  disk["fileName"] = "[" + datastore?.Name + "] " + vm.Name + "/" + vm.Name + "_" + (key - 2000) + ".vmdk";
                  disk["datastore"] = new JsonObject { ["_ref"] = "Datastore:" + datastore?.Id };
               }
            }
            if (key == 2000 && long.TryParse(device["capacityInKB"]?.ToString(), out var capacity))
            {
               vm.DiskGB = capacity / 1024 / 1024;
            }
            vm.Devices.Add(device);
         }
         // a device put on a controller added by the same change takes the controller's key
         foreach (var device in vm.Devices)
         {
            if (newKeys.TryGetValue(device["controllerKey"]?.ToString() ?? "", out var controllerKey))
            {
               device["controllerKey"] = controllerKey;
            }
         }
         // each controller lists the devices on it (after its bus number)
         for (var i = 0; i < vm.Devices.Count; i++)
         {
            var controller = vm.Devices[i].AsObject();
            if (controller["busNumber"] == null)
            {
               continue;
            }
            var key = controller["key"].ToString();
            var attached = vm.Devices.Where(d => d["controllerKey"]?.ToString() == key).Select(d => (JsonNode)d["key"].ToString())
               .Concat(key == "1000" && vm.DiskGB > 0 && DeviceIndex(vm, 2000) < 0 ? new JsonNode[] { "2000" } : new JsonNode[0]).ToArray();
            var listed = new JsonObject();
            foreach (var field in controller.Where(f => f.Key != "device").ToList())
            {
               listed[field.Key] = field.Value?.DeepClone();
               if (field.Key == "busNumber")
               {
                  listed["device"] = new JsonArray(attached);
               }
            }
            vm.Devices[i] = listed;
         }
      }

      /// <summary>
      /// Relocates the machine in a task: to the spec's datastore, host and pool (each kept when not given), and each disk
      /// of a disk locator to the locator's datastore (in the format of the locator's backing, when given): the disk's backing names the new datastore and its file there
      /// (the file moves in the datastore files when it is there). An unknown datastore is refused with
      /// ManagedObjectNotFound (so is an unknown host), a disk the machine does not have with InvalidArgument.
      /// </summary>
      [Operation("RelocateVM_Task")]
      private WireValue RelocateVm(Ref self, XElement operation, Session session)
      {
         var vm = FindVm(self);
         var spec = operation.Element(Vim + "spec");
         var devices = ((Arr)Inventory.Properties(self).First(p => p.Name == "config").Value.Member("hardware").Member("device")).Items;
         var moves = new List<(JsonObject Disk, DatastoreData Datastore, JsonObject Backing)>();
         foreach (var locator in spec?.Elements(Vim + "disk") ?? Enumerable.Empty<XElement>())
         {
            var disk = devices.FirstOrDefault(d => d.XsiType == "VirtualDisk" && ((Prim)d.Member("key")).Text == (string)locator.Element(Vim + "diskId"))
               ?? throw new VimFaultException("InvalidArgument", "A specified parameter was not correct: spec.disk.diskId", ("invalidProperty", WireValue.Str("spec.disk.diskId")));
            moves.Add(((JsonObject)Json.FromXml(disk.Write("device", true).First()), FindDatastore(FilterSpec.ParseRef(locator.Element(Vim + "datastore"))),
               Json.FromXml(locator.Element(Vim + "diskBackingInfo")) as JsonObject));
         }
         var datastore = spec?.Element(Vim + "datastore") == null ? null : FindDatastore(FilterSpec.ParseRef(spec.Element(Vim + "datastore")));
         var host = spec?.Element(Vim + "host") == null ? null : FindHost(FilterSpec.ParseRef(spec.Element(Vim + "host")));
         return Inventory.RunTask("RelocateVM_Task", "VirtualMachine.relocate", self, vm.Name, session.UserName, () =>
         {
            foreach (var (disk, target, given) in moves)
            {
               var backing = disk["backing"].AsObject();
               // a new format comes as the locator's backing (its provisioning flags)
               foreach (var field in given?.Where(f => f.Key != "fileName" && f.Key != "datastore").ToList() ?? new List<KeyValuePair<string, JsonNode>>())
               {
                  backing[field.Key] = field.Value?.DeepClone();
               }
               var fileName = backing["fileName"].ToString();
               var moved = "[" + target.Name + "] " + fileName.Substring(fileName.IndexOf(']') + 1).Trim();
               var source = LocalPath(fileName);
               if (File.Exists(source))
               {
                  var destination = LocalPath(moved);
                  Directory.CreateDirectory(Path.GetDirectoryName(destination));
                  File.Move(source, destination, true);
               }
               backing["fileName"] = moved;
               backing["datastore"] = new JsonObject { ["_ref"] = "Datastore:" + target.Id };
               var index = DeviceIndex(vm, int.Parse(disk["key"].ToString()));
               if (index >= 0)
               {
                  vm.Devices[index] = disk;
               }
               else
               {
                  vm.Devices.Add(disk);
               }
            }
            vm.Datastore = datastore?.Id ?? vm.Datastore;
            vm.Host = host?.Id ?? vm.Host;
            vm.ResourcePool = spec?.Element(Vim + "pool") == null ? vm.ResourcePool : PoolId(FilterSpec.ParseRef(spec.Element(Vim + "pool")));
            vm.Host = Inventory.PoolHost(vm.ResourcePool, vm.Host);
            return (null, null);
         });
      }

      /// <summary>The network, or distributed port group (by its key), a network card's backing names; null for none.</summary>
      private string BackingNetwork(XElement backing)
      {
         return Inventory.Data.Networks.FirstOrDefault(n => n.Id == (string)backing?.Element(Vim + "network") || n.Name == (string)backing?.Element(Vim + "deviceName"))?.Id
            ?? Inventory.Data.Portgroups.FirstOrDefault(g => g.Id == (string)backing?.Element(Vim + "port")?.Element(Vim + "portgroupKey"))?.Id;
      }

      private static int DeviceIndex(VmData vm, int key)
      {
         for (var i = 0; i < vm.Devices.Count; i++)
         {
            if (vm.Devices[i]["key"]?.ToString() == key.ToString())
            {
               return i;
            }
         }
         return -1;
      }
   }
}
