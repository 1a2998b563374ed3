// Stands in for the VI server's SOAP endpoint (/sdk, urn:vim25): its inventory, read from inventory.json
// (a standalone host: its datacenter and folders, the host's compute resource and root pool, its
// datastores, networks, distributed switches with their port groups and virtual machines with their
// disks, network cards and snapshots, the guest systems and devices new machines get (environment browser); pools and vApps below the root pool, user folders, more datacenters and standalone hosts),
// the managed objects' properties built from it, and the tasks the operations run.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;
using System.Text.Json.Nodes;

namespace ViServer
{
   public sealed partial class InventoryData
   {
      public string User { get; set; }
      public string Password { get; set; }
      public AboutData About { get; set; }
      public EntityData Datacenter { get; set; }
      public EntityData ComputeResource { get; set; }
      public EntityData ResourcePool { get; set; }
      public List<HostData> Hosts { get; set; } = new List<HostData>();
      public List<DatastoreData> Datastores { get; set; } = new List<DatastoreData>();
      public List<VmData> Vms { get; set; } = new List<VmData>();
      public List<EntityData> Networks { get; set; } = new List<EntityData>();
      public List<SwitchData> DistributedSwitches { get; set; } = new List<SwitchData>();
      /// <summary>The guest systems the hosts run machines of (the config option's guest descriptors).</summary>
      public List<GuestOsData> GuestOs { get; set; } = new List<GuestOsData>();
      /// <summary>The distributed switches' port groups, each naming its switch.</summary>
      public List<PortgroupData> Portgroups { get; set; } = new List<PortgroupData>();
      /// <summary>The pools and vApps below the root pool, each naming its parent pool.</summary>
      public List<PoolData> ResourcePools { get; set; } = new List<PoolData>();
      /// <summary>Folders the user made, below the root folder or one another.</summary>
      public List<PlacedData> Folders { get; set; } = new List<PlacedData>();
      /// <summary>More (empty) datacenters, in the root folder or a user folder.</summary>
      public List<PlacedData> Datacenters { get; set; } = new List<PlacedData>();
      /// <summary>More standalone hosts' compute resources in the host folder (each with its own empty root pool).</summary>
      public List<EntityData> ComputeResources { get; set; } = new List<EntityData>();
   }

   /// <summary>An entity with the folder holding it.</summary>
   public sealed class PlacedData : EntityData
   {
      public string Parent { get; set; }
   }

   public sealed class PoolData : EntityData
   {
      public string Parent { get; set; }
      /// <summary>True for a vApp (a VirtualApp object, also a pool).</summary>
      public bool VApp { get; set; }
      /// <summary>A vApp's state: started or stopped.</summary>
      public string State { get; set; }
      public AllocationData Cpu { get; set; } = new AllocationData();
      public AllocationData Memory { get; set; } = new AllocationData();
   }

   public sealed class AllocationData
   {
      public long Reservation { get; set; }
      public bool ExpandableReservation { get; set; } = true;
      public long Limit { get; set; } = -1;
      public int Shares { get; set; }
      public string Level { get; set; } = "normal";
   }

   public sealed class AboutData
   {
      public string Name { get; set; }
      public string FullName { get; set; }
      public string Vendor { get; set; }
      public string Version { get; set; }
      public string Build { get; set; }
      public string OsType { get; set; }
      public string ProductLineId { get; set; }
      public string ApiType { get; set; }
      public string ApiVersion { get; set; }
      public string InstanceUuid { get; set; }
   }

   public partial class EntityData
   {
      public string Id { get; set; }
      public string Name { get; set; }
      public string VmSwapPlacement { get; set; }
   }

   public sealed partial class HostData : EntityData
   {
      public string Vendor { get; set; }
      public string Model { get; set; }
      public string CpuModel { get; set; }
      public string CpuVendor { get; set; }
      public string TimeZone { get; set; }
      public string LocalSwapDatastore { get; set; }
      public int NumCpuPkgs { get; set; }
      public int NumCpuCores { get; set; }
      public int NumCpuThreads { get; set; }
      public int CpuMhz { get; set; }
      public long MemoryMB { get; set; }
      /// <summary>The host's standard virtual switches with their port groups.</summary>
      public List<VirtualSwitchData> VirtualSwitches { get; set; } = new List<VirtualSwitchData>();
      /// <summary>Whether the host is in maintenance mode (it then runs no machines).</summary>
      public bool InMaintenanceMode { get; set; }
      /// <summary>The compute resource of Data.ComputeResources holding the host; null for the main one.</summary>
      public string ComputeResource { get; set; }
      /// <summary>What the host adds to its machines' config target (its CD/DVD drives, passthrough devices), as data.</summary>
      public System.Text.Json.Nodes.JsonObject ConfigTarget { get; set; } = new System.Text.Json.Nodes.JsonObject();
   }

   /// <summary>A standard virtual switch of a host.</summary>
   public sealed class VirtualSwitchData
   {
      public string Name { get; set; }
      public int NumPorts { get; set; }
      public int Mtu { get; set; }
      public List<string> Nics { get; set; } = new List<string>();
      public List<HostPortgroupData> Portgroups { get; set; } = new List<HostPortgroupData>();
   }

   /// <summary>A port group of a standard virtual switch.</summary>
   public sealed class HostPortgroupData
   {
      public string Name { get; set; }
      public int VlanId { get; set; }
   }

   public sealed class DatastoreData : EntityData
   {
      public string Type { get; set; }
      public string Url { get; set; }
      public long CapacityGB { get; set; }
      public long FreeGB { get; set; }
      public string VmfsVersion { get; set; }
      /// <summary>An NFS datastore's server and export.</summary>
      public string RemoteHost { get; set; }
      public string RemotePath { get; set; }
      /// <summary>The hosts that mount the datastore.</summary>
      public List<string> Hosts { get; set; } = new List<string>();
   }

   public sealed partial class VmData : EntityData
   {
      public string PowerState { get; set; }
      public int NumCpu { get; set; }
      public int CoresPerSocket { get; set; }
      public int MemoryMB { get; set; }
      public string GuestId { get; set; }
      public string GuestFullName { get; set; }
      public string Version { get; set; }
      public string Uuid { get; set; }
      public string Host { get; set; }
      public string Datastore { get; set; }
      public long DiskGB { get; set; }
      public DateTime? BootTime { get; set; }
      public List<NicData> Nics { get; set; } = new List<NicData>();
      /// <summary>The machine's snapshots, each naming its parent (null for a root one).</summary>
      public List<SnapshotData> Snapshots { get; set; } = new List<SnapshotData>();
      public string CurrentSnapshot { get; set; }
      /// <summary>The pool or vApp holding the machine; null for the root pool.</summary>
      public string ResourcePool { get; set; }
      /// <summary>Whether the guest has tools (they run while the machine is on); reboots need them.</summary>
      public bool Tools { get; set; }
      /// <summary>Whether the machine is a template (it then has no resource pool and cannot power on).</summary>
      public bool Template { get; set; }
      /// <summary>How many times the guest was rebooted through its tools.</summary>
      public int GuestReboots { get; set; }
   }

   public sealed class SnapshotData : EntityData
   {
      public string Parent { get; set; }
      public int Key { get; set; }
      public string Description { get; set; }
      public DateTime CreateTime { get; set; }
      public string PowerState { get; set; }
      public bool Quiesced { get; set; }
   }

   public sealed class SwitchData : EntityData
   {
      public string Uuid { get; set; }
      public string Version { get; set; }
      public int NumPorts { get; set; }
      public int MaxPorts { get; set; }
      public int Mtu { get; set; }
      public int VlanId { get; set; }
      public List<string> Uplinks { get; set; } = new List<string>();
      public string Description { get; set; }
      public string ContactName { get; set; }
      public string ContactDetails { get; set; }
      public string LinkDiscoveryProtocol { get; set; }
      public string LinkDiscoveryOperation { get; set; }
      /// <summary>The ids of the hosts that are the switch's members.</summary>
      public List<string> Hosts { get; set; } = new List<string>();
      /// <summary>The switch's ports as DistributedVirtualPort data (key, portgroupKey, config with its own setting, ...).</summary>
      public List<JsonObject> Ports { get; set; } = new List<JsonObject>();
   }

   public sealed class GuestOsData
   {
      public string Id { get; set; }
      public string FullName { get; set; }
      public string Family { get; set; }
      public int SupportedMaxCpus { get; set; }
      public int RecommendedMemMB { get; set; }
      public int RecommendedDiskSizeMB { get; set; }
      public string RecommendedScsiController { get; set; }
      public string RecommendedEthernetCard { get; set; }
   }

   /// <summary>A port group of a distributed switch (its uplink port group has Uplink set).</summary>
   public sealed class PortgroupData : EntityData
   {
      public string Switch { get; set; }
      public int NumPorts { get; set; }
      public int VlanId { get; set; }
      /// <summary>The port binding: earlyBinding, lateBinding or ephemeral.</summary>
      public string Type { get; set; } = "earlyBinding";
      public string Description { get; set; }
      public bool Uplink { get; set; }
   }

   public sealed class NicData
   {
      public string Type { get; set; }
      public string Network { get; set; }
      public string MacAddress { get; set; }
      public bool StartConnected { get; set; }
      public bool WakeOnLanEnabled { get; set; } = true;
      /// <summary>The card's device key (kept while the machine has it; see VmData.KeyedNics).</summary>
      public int Key { get; set; }
   }

   /// <summary>A task the server ran: its TaskInfo fields.</summary>
   public sealed class TaskRecord
   {
      public string Id;
      public string Name;
      public string DescriptionId;
      public Ref Entity;
      public string EntityName;
      public string State;
      public string ErrorFault;
      public string ErrorMessage;
      public string UserName;
      public DateTime QueueTime;
      public DateTime? StartTime;
      public DateTime? CompleteTime;
      public int EventChainId;
      public WireValue Result;
   }

   /// <summary>
   /// The server's managed objects and their properties. All reads and changes go through the one lock.
   /// </summary>
   public sealed partial class Inventory
   {
      public const string RootFolder = "ha-folder-root";
      public const string VmFolder = "ha-folder-vm";
      public const string HostFolder = "ha-folder-host";
      public const string DatastoreFolder = "ha-folder-datastore";
      public const string NetworkFolder = "ha-folder-network";
      /// <summary>The managed object type of a distributed switch.</summary>
      public const string SwitchType = "EvtetoDistributedVirtualSwitch";
      /// <summary>The managed object type of a distributed switch's port group.</summary>
      public const string PortgroupType = "DistributedVirtualPortgroup";

      private readonly Dictionary<string, TaskRecord> _tasks = new Dictionary<string, TaskRecord>();
      private int _nextTask = 1;

      public Inventory(InventoryData data)
      {
         Data = data;
         HoldHostObjects();
      }

      public InventoryData Data { get; }

      /// <summary>The user session of the request being answered (the session manager's currentSession).</summary>
      public Data CurrentSession { get; set; }

      public object Lock { get; } = new object();

      /// <summary>Reads the data file (JSON, property names in camel case).</summary>
      public static Inventory Load(string path)
      {
         var options = new JsonSerializerOptions { PropertyNameCaseInsensitive = true, ReadCommentHandling = JsonCommentHandling.Skip };
         return new Inventory(JsonSerializer.Deserialize<InventoryData>(File.ReadAllText(path), options));
      }

      /// <summary>The id ending of the root pool of a compute resource of Data.ComputeResources.</summary>
      public const string RootPoolSuffix = "-pool";

      /// <summary>A compute resource of Data.ComputeResources, or null.</summary>
      public EntityData FindComputeResource(string id)
      {
         return Data.ComputeResources.FirstOrDefault(c => c.Id == id);
      }

      /// <summary>A pool or vApp below the root pool, or null.</summary>
      public PoolData FindPool(string id)
      {
         return Data.ResourcePools.FirstOrDefault(p => p.Id == id);
      }

      /// <summary>The reference of a pool or vApp id (the root pool's too).</summary>
      public Ref PoolRef(string id)
      {
         return new Ref(FindPool(id ?? "")?.VApp == true ? "VirtualApp" : "ResourcePool", id ?? Data.ResourcePool.Id);
      }

      public VmData FindVm(string id)
      {
         return Data.Vms.FirstOrDefault(v => v.Id == id);
      }

      // ---- tasks -----------------------------------------------------------------------------------

      /// <summary>
      /// Records a task on <paramref name="entity"/> and its event: run at once (or later, when the data makes it
      /// slow), it ends in success or, when <paramref name="run"/> returns a fault name, in error with that fault.
      /// </summary>
      public Ref RunTask(string name, string descriptionId, Ref entity, string entityName, string userName, Func<(string Fault, string Message)> run)
      {
         var record = new TaskRecord
         {
            Id = "haTask-" + entity.Value + "-" + name + "-" + _nextTask,
            Name = name,
            DescriptionId = descriptionId,
            Entity = entity,
            EntityName = entityName,
            UserName = userName,
            QueueTime = DateTime.UtcNow,
            EventChainId = _nextTask
         };
         _nextTask++;
         record.StartTime = DateTime.UtcNow;
         _tasks[record.Id] = record;
         RecordEvent(record);
         if (RunsSlowly(record, run))
         {
            return new Ref("Task", record.Id);
         }
         // A task that does not run slowly has already ended in success or error when its
         // reference is returned, so a client never sees it queued or running, unlike the VI
         // server, where the call returns while the task is still queued or running.
         Finish(record, run);
         return new Ref("Task", record.Id);
      }

      /// <summary>Makes the task's change and ends the task with its outcome (a fault the change throws ends it in error).</summary>
      private static void Finish(TaskRecord record, Func<(string Fault, string Message)> run)
      {
         (string Fault, string Message) outcome;
         try
         {
            outcome = run();
         }
         catch (VimFaultException fault)
         {
            outcome = (fault.FaultType, fault.Message);
         }
         record.State = outcome.Fault == null ? "success" : "error";
         record.ErrorFault = outcome.Fault;
         record.ErrorMessage = outcome.Message;
         record.CompleteTime = DateTime.UtcNow;
      }

      /// <summary>Sets the result a task's info carries (for example the snapshot it created).</summary>
      public void SetTaskResult(Ref task, WireValue result)
      {
         _tasks[task.Value].Result = result;
      }

      /// <summary>The machine holding the snapshot, or null.</summary>
      public VmData FindSnapshotVm(string snapshotId)
      {
         return Data.Vms.FirstOrDefault(v => v.Snapshots.Any(s => s.Id == snapshotId));
      }

      // ---- objects ---------------------------------------------------------------------------------

      /// <summary>Whether the reference names an object of the inventory.</summary>
      public bool Exists(Ref obj)
      {
         return Properties(obj) != null;
      }

      /// <summary>
      /// The top-level properties built for an object, in the server's order; null for an unknown object.
      /// </summary>
      private List<(string Name, WireValue Value)> BuiltProperties(Ref obj)
      {
         switch (obj.Type)
         {
            case "ServiceInstance":
               return obj.Value == "ServiceInstance" ? ServiceInstanceProperties() : null;
            case "Folder":
               return FolderProperties(obj.Value);
            case "Datacenter":
               return obj.Value == Data.Datacenter.Id ? DatacenterProperties()
                  : Data.Datacenters.FirstOrDefault(d => d.Id == obj.Value) is PlacedData datacenter ? EmptyDatacenterProperties(datacenter) : null;
            case "ComputeResource":
            case "ClusterComputeResource":
               if (ComputeRef(obj.Value).Type != obj.Type)
               {
                  return null;
               }
               return obj.Value == Data.ComputeResource.Id ? ComputeResourceProperties(Data.ComputeResource, null)
                  : FindComputeResource(obj.Value) is EntityData compute ? ComputeResourceProperties(compute, compute.Id) : null;
            case "ResourcePool":
               if (obj.Value.EndsWith(RootPoolSuffix) && FindComputeResource(obj.Value.Substring(0, obj.Value.Length - RootPoolSuffix.Length)) is EntityData poolOwner)
               {
                  var ownerRef = ComputeRef(poolOwner.Id);
                  return With(Entity(Data.ResourcePool.Name, ownerRef, obj), ("owner", ownerRef), ("resourcePool", Refs(Data.ResourcePools.Where(p => p.Parent == obj.Value).Select(p => PoolRef(p.Id)))),
                     ("vm", Refs("VirtualMachine", Data.Vms.Where(v => v.ResourcePool == obj.Value).Select(v => v.Id))));
               }
               return obj.Value == Data.ResourcePool.Id ? ResourcePoolProperties(null)
                  : FindPool(obj.Value) is PoolData pool && !pool.VApp ? ResourcePoolProperties(pool) : null;
            case "VirtualApp":
               return FindPool(obj.Value) is PoolData vapp && vapp.VApp ? ResourcePoolProperties(vapp) : null;
            case "HostSystem":
               var host = Data.Hosts.FirstOrDefault(h => h.Id == obj.Value);
               return host == null ? null : HostProperties(host);
            case "Datastore":
               var datastore = Data.Datastores.FirstOrDefault(d => d.Id == obj.Value);
               return datastore == null ? null : DatastoreProperties(datastore);
            case SwitchType:
               var distributedSwitch = Data.DistributedSwitches.FirstOrDefault(d => d.Id == obj.Value);
               return distributedSwitch == null ? null : SwitchProperties(distributedSwitch);
            case PortgroupType:
               var portgroup = Data.Portgroups.FirstOrDefault(g => g.Id == obj.Value);
               return portgroup == null ? null : PortgroupProperties(portgroup);
            case "Network":
               var network = Data.Networks.FirstOrDefault(n => n.Id == obj.Value);
               return network == null ? null : NetworkProperties(network);
            case "VirtualMachine":
               var vm = FindVm(obj.Value);
               return vm == null ? null : VmProperties(vm);
            case "VirtualMachineSnapshot":
               var owner = FindSnapshotVm(obj.Value);
               return owner == null ? null : SnapshotProperties(owner, owner.Snapshots.First(x => x.Id == obj.Value));
            case "HostNetworkSystem":
               var networkHost = Data.Hosts.FirstOrDefault(h => "networkSystem-" + h.Id == obj.Value);
               // the host's config.network: built from its typed switches, with what its data (props) holds of it
               var networkInfo = networkHost == null ? null : Properties(new Ref("HostSystem", networkHost.Id)).First(p => p.Name == "config").Value.Member("network");
               return networkHost == null ? null : new List<(string, WireValue)> { ("networkInfo", networkInfo), ("dnsConfig", networkInfo.Member("dnsConfig")),
                  ("ipRouteConfig", networkInfo.Member("ipRouteConfig")), ("consoleIpRouteConfig", networkInfo.Member("consoleIpRouteConfig")) };
            case "HostDatastoreSystem":
               var storageHost = Data.Hosts.FirstOrDefault(h => "datastoreSystem-" + h.Id == obj.Value);
               return storageHost != null ? new List<(string, WireValue)> { ("datastore", Refs("Datastore", HostDatastores(storageHost.Id))) } : null;
            case "EnvironmentBrowser":
               return EnvironmentBrowserCompute(obj.Value) == null ? null
                  : new List<(string, WireValue)> { ("datastoreBrowser", new Ref("HostDatastoreBrowser", "ha-host-datastorebrowser")) };
            case "Task":
               return _tasks.TryGetValue(obj.Value, out var task) ? TaskProperties(task) : null;
            case "TaskManager":
               return obj.Value == "ha-taskmgr" ? TaskManagerProperties() : null;
            case "SessionManager":
               return obj.Value == "ha-sessionmgr" ? new List<(string, WireValue)> { ("currentSession", CurrentSession) } : null;
            case "PropertyCollector":
            case "SearchIndex":
            case "AuthorizationManager":
            case "EventManager":
            case "OptionManager":
            case "UserDirectory":
               // These managers answer with no properties at all in this stub, unlike the VI
               // server, where the event manager and the option manager, for example, carry their
               // own properties.
               return ServiceContent().Member(ContentKey(obj)) is Ref known && known.Equals(obj) ? new List<(string, WireValue)>() : null;
            default:
               return null;
         }
      }

      private static string ContentKey(Ref obj)
      {
         switch (obj.Type)
         {
            case "OptionManager":
               return "setting";
            default:
               return char.ToLowerInvariant(obj.Type[0]) + obj.Type.Substring(1);
         }
      }

      public Data ServiceContent()
      {
         var content = new Data("ServiceContent")
            .Set("rootFolder", new Ref("Folder", RootFolder))
            .Set("propertyCollector", new Ref("PropertyCollector", "ha-property-collector"))
            .Set("about", About())
            .Set("setting", new Ref("OptionManager", "HostAgentSettings"))
            .Set("userDirectory", new Ref("UserDirectory", "ha-user-directory"))
            .Set("sessionManager", new Ref("SessionManager", "ha-sessionmgr"))
            .Set("authorizationManager", new Ref("AuthorizationManager", "ha-authmgr"))
            .Set("eventManager", new Ref("EventManager", "ha-eventmgr"))
            .Set("taskManager", new Ref("TaskManager", "ha-taskmgr"))
            .Set("searchIndex", new Ref("SearchIndex", "ha-searchindex"));
         foreach (var member in Data.ServiceContent)
         {
            content.Set(member.Key, Json.ToWire(member.Value));
         }
         return content;
      }

      private Data About()
      {
         var about = Data.About;
         return new Data("AboutInfo")
            .Set("name", WireValue.Str(about.Name))
            .Set("fullName", WireValue.Str(about.FullName))
            .Set("vendor", WireValue.Str(about.Vendor))
            .Set("version", WireValue.Str(about.Version))
            .Set("build", WireValue.Str(about.Build))
            .Set("osType", WireValue.Str(about.OsType))
            .Set("productLineId", WireValue.Str(about.ProductLineId))
            .Set("apiType", WireValue.Str(about.ApiType))
            .Set("apiVersion", WireValue.Str(about.ApiVersion))
            .Set("instanceUuid", WireValue.Str(about.InstanceUuid));
      }

      private List<(string, WireValue)> ServiceInstanceProperties()
      {
         return new List<(string, WireValue)>
         {
            ("content", ServiceContent()),
            ("serverClock", WireValue.Time(DateTime.UtcNow))
         };
      }

      private static Arr Refs(string type, IEnumerable<string> ids)
      {
         return new Arr("ManagedObjectReference", ids.Select(id => (WireValue)new Ref(type, id)));
      }

      private static Arr Refs(IEnumerable<Ref> refs)
      {
         return new Arr("ManagedObjectReference", refs);
      }

      private static Arr Strings(params string[] items)
      {
         return new Arr("string", items.Select(s => (WireValue)WireValue.Str(s)));
      }

      private List<(string, WireValue)> Entity(string name, Ref parent, Ref self)
      {
         // Every entity's overall status is fixed at green and its custom values are always empty
         // in this stub, unlike the VI server, where the status follows the entity's alarms and
         // custom values show the fields set on it.
         return new List<(string, WireValue)>
         {
            ("name", WireValue.Str(name)),
            ("parent", parent),
            ("overallStatus", WireValue.Enum("ManagedEntityStatus", "green")),
            ("customValue", new Arr("CustomFieldValue", new WireValue[0])),
            ("recentTask", Refs("Task", RecentTasks().Where(t => t.Entity.Equals(self)).Select(t => t.Id)))
         };
      }

      private List<(string, WireValue)> FolderProperties(string id)
      {
         var datacenter = new Ref("Datacenter", Data.Datacenter.Id);
         switch (id)
         {
            case RootFolder:
               return With(Entity("ha-folder-root", null, new Ref("Folder", id)), ("childEntity", Refs(new[] { datacenter }.Concat(FolderChildren(id)))),
                  ("childType", Strings("Datacenter", "Folder")));
            case VmFolder:
               return With(Entity("vm", datacenter, new Ref("Folder", id)), ("childEntity", Refs(FolderChildren(id))),
                  ("childType", Strings("Folder", "VirtualMachine", "VirtualApp")));
            case HostFolder:
               return With(Entity("host", datacenter, new Ref("Folder", id)), ("childEntity", Refs(FolderChildren(id))),
                  ("childType", Strings("Folder", "ComputeResource")));
            case DatastoreFolder:
               return With(Entity("datastore", datacenter, new Ref("Folder", id)), ("childEntity", Refs(FolderChildren(id))),
                  ("childType", Strings("Folder", "Datastore", "StoragePod")));
            case NetworkFolder:
               return With(Entity("network", datacenter, new Ref("Folder", id)), ("childEntity", Refs(FolderChildren(id).Concat(Data.Networks.Select(n => new Ref("Network", n.Id))).Concat(DistributedChildren(id)))),
                  ("childType", Strings("Folder", "Network", "DistributedVirtualSwitch", "DistributedVirtualPortgroup")));
            default:
               var folder = Data.Folders.FirstOrDefault(f => f.Id == id);
               if (folder != null)
               {
                  return With(Entity(folder.Name, new Ref("Folder", folder.Parent), new Ref("Folder", id)), ("childEntity", Refs(FolderChildren(id))),
                     ("childType", Strings(ChildTypes(FolderKind(id)))));
               }
               // the folders of a datacenter of Data.Datacenters: "<datacenter>-vm" and so on
               var dc = DatacenterOfFolder(id);
               return dc == null ? null : With(Entity(id.Substring(dc.Id.Length + 1), new Ref("Datacenter", dc.Id), new Ref("Folder", id)),
                  ("childEntity", Refs(FolderChildren(id).Concat(DistributedChildren(id)))), ("childType", Strings(ChildTypes(id))));
         }
      }

      private static readonly string[] DatacenterFolders = { "vm", "host", "datastore", "network" };

      /// <summary>The user folders, extra datacenters, machines (but those of vApps), vApps, compute resources, datastores and datastore clusters a folder holds (those naming no folder are in their kind's folder).</summary>
      private IEnumerable<Ref> FolderChildren(string folder)
      {
         return Data.Folders.Where(f => f.Parent == folder).Select(f => new Ref("Folder", f.Id))
            .Concat(Data.Datacenters.Where(d => d.Parent == folder).Select(d => new Ref("Datacenter", d.Id)))
            .Concat(Data.Vms.Where(v => (v.Folder ?? VmFolder) == folder && FindPool(v.ResourcePool ?? "")?.VApp != true).Select(v => new Ref("VirtualMachine", v.Id)))
            .Concat(Data.ResourcePools.Where(p => p.VApp && (p.Folder ?? VmFolder) == folder).Select(p => new Ref("VirtualApp", p.Id)))
            .Concat(new[] { Data.ComputeResource }.Concat(Data.ComputeResources).Where(c => (c.Folder ?? HostFolder) == folder).Select(c => ComputeRef(c.Id)))
            .Concat(DatastoreFolderChildren(folder));
      }

      private List<(string, WireValue)> EmptyDatacenterProperties(PlacedData datacenter)
      {
         return With(Entity(datacenter.Name, new Ref("Folder", datacenter.Parent), new Ref("Datacenter", datacenter.Id)),
            ("vmFolder", new Ref("Folder", datacenter.Id + "-vm")),
            ("hostFolder", new Ref("Folder", datacenter.Id + "-host")),
            ("datastoreFolder", new Ref("Folder", datacenter.Id + "-datastore")),
            ("networkFolder", new Ref("Folder", datacenter.Id + "-network")),
            ("datastore", Refs("Datastore", new string[0])),
            ("network", NetworkRefs(datacenter.Id + "-network")));
      }

      private static List<(string, WireValue)> With(List<(string, WireValue)> list, params (string, WireValue)[] more)
      {
         list.AddRange(more);
         return list;
      }

      private List<(string, WireValue)> DatacenterProperties()
      {
         return With(Entity(Data.Datacenter.Name, new Ref("Folder", RootFolder), new Ref("Datacenter", Data.Datacenter.Id)),
            ("vmFolder", new Ref("Folder", VmFolder)),
            ("hostFolder", new Ref("Folder", HostFolder)),
            ("datastoreFolder", new Ref("Folder", DatastoreFolder)),
            ("networkFolder", new Ref("Folder", NetworkFolder)),
            ("datastore", Refs("Datastore", Data.Datastores.Select(d => d.Id))),
            ("network", NetworkRefs(NetworkFolder)));
      }

      /// <summary>A compute resource's properties: the main one (<paramref name="key"/> null) or one of Data.ComputeResources.</summary>
      private List<(string, WireValue)> ComputeResourceProperties(EntityData compute, string key)
      {
         var hosts = Data.Hosts.Where(h => h.ComputeResource == key).ToList();
         var cpu = hosts.Sum(h => (long)h.CpuMhz * h.NumCpuCores);
         var memory = hosts.Sum(h => h.MemoryMB) * 1024 * 1024;
         // The effective processor, memory and host counts equal the totals in this stub, even for
         // hosts in maintenance mode, unlike the VI server, which leaves such hosts out of the
         // effective figures.
         var list = With(Entity(compute.Name, new Ref("Folder", compute.Folder ?? HostFolder), ComputeRef(compute.Id)),
            ("resourcePool", new Ref("ResourcePool", key == null ? Data.ResourcePool.Id : key + RootPoolSuffix)),
            ("host", Refs("HostSystem", hosts.Select(h => h.Id))),
            ("datastore", Refs("Datastore", Data.Datastores.Where(d => hosts.Any(h => d.Hosts.Contains(h.Id))).Select(d => d.Id))),
            ("network", Refs("Network", Data.Networks.Select(n => n.Id))),
            ("environmentBrowser", new Ref("EnvironmentBrowser", EnvironmentBrowserPrefix + compute.Id)),
            ("configurationEx", new Data("ComputeResourceConfigInfo").Set("vmSwapPlacement", WireValue.Str(compute.VmSwapPlacement))),
            ("summary", new Data(compute.Cluster ? "ClusterComputeResourceSummary" : "ComputeResourceSummary")
               .Set("totalCpu", WireValue.Int(cpu))
               .Set("totalMemory", WireValue.Long(memory))
               .Set("numCpuCores", WireValue.Short(hosts.Sum(h => h.NumCpuCores)))
               .Set("numCpuThreads", WireValue.Short(hosts.Sum(h => h.NumCpuThreads)))
               .Set("effectiveCpu", WireValue.Int(cpu))
               .Set("effectiveMemory", WireValue.Long(memory / 1024 / 1024))
               .Set("numHosts", WireValue.Int(hosts.Count))
               .Set("numEffectiveHosts", WireValue.Int(hosts.Count))
               .Set("overallStatus", WireValue.Enum("ManagedEntityStatus", "green"))));
         return compute.Cluster ? With(list, ClusterProperties(compute)) : list;
      }

      /// <summary>The id beginning of a compute resource's environment browser (followed by the compute resource's id).</summary>
      public const string EnvironmentBrowserPrefix = "envbrowser-";

      /// <summary>The compute resource id of an environment browser, or null.</summary>
      public string EnvironmentBrowserCompute(string id)
      {
         var compute = id.StartsWith(EnvironmentBrowserPrefix) ? id.Substring(EnvironmentBrowserPrefix.Length) : null;
         return compute != null && (compute == Data.ComputeResource.Id || FindComputeResource(compute) != null) ? compute : null;
      }

      /// <summary>The hosts of a compute resource (null key: the main one).</summary>
      private List<HostData> ComputeHosts(string compute)
      {
         var key = compute == Data.ComputeResource.Id ? null : compute;
         return Data.Hosts.Where(h => h.ComputeResource == key).ToList();
      }

      /// <summary>What machines of the compute resource (on the host, when given) can use: processors, memory, datastores, networks.</summary>
      public Data ConfigTarget(string compute, string host)
      {
         var hosts = ComputeHosts(compute).Where(h => host == null || h.Id == host).ToList();
         const long gb = 1024L * 1024 * 1024;
         // One NUMA node is reported whatever the hosts hold in this stub, unlike the VI server,
         // which reports the hosts' actual node count.
         var target = new Data("ConfigTarget")
            .Set("numCpus", WireValue.Int(hosts.Select(h => h.NumCpuThreads).DefaultIfEmpty(0).Max()))
            .Set("numCpuCores", WireValue.Int(hosts.Select(h => h.NumCpuCores).DefaultIfEmpty(0).Max()))
            .Set("numNumaNodes", WireValue.Int(1))
            .Set("datastore", new Arr("VirtualMachineDatastoreInfo", Data.Datastores.Where(d => hosts.Any(h => d.Hosts.Contains(h.Id))).Select(d => (WireValue)new Data("VirtualMachineDatastoreInfo")
               .Set("name", WireValue.Str(d.Name))
               .Set("datastore", new Data("DatastoreSummary")
                  .Set("datastore", new Ref("Datastore", d.Id))
                  .Set("name", WireValue.Str(d.Name))
                  .Set("url", WireValue.Str(d.Url))
                  .Set("capacity", WireValue.Long(d.CapacityGB * gb))
                  .Set("freeSpace", WireValue.Long(d.FreeGB * gb))
                  .Set("accessible", WireValue.Bool(true))
                  .Set("multipleHostAccess", WireValue.Bool(false))
                  .Set("type", WireValue.Str(d.Type)))
               .Set("capability", new Data("DatastoreCapability")
                  .Set("directoryHierarchySupported", WireValue.Bool(true))
                  .Set("rawDiskMappingsSupported", WireValue.Bool(d.Type != "NFS"))
                  .Set("perFileThinProvisioningSupported", WireValue.Bool(true)))
               .Set("maxFileSize", WireValue.Long(62L * 1024 * gb))
               .Set("mode", WireValue.Str("readWrite")))))
            .Set("network", new Arr("VirtualMachineNetworkInfo", Data.Networks.Select(n => (WireValue)new Data("VirtualMachineNetworkInfo")
               .Set("name", WireValue.Str(n.Name))
               .Set("network", new Data("NetworkSummary")
                  .Set("network", new Ref("Network", n.Id))
                  .Set("name", WireValue.Str(n.Name))
                  .Set("accessible", WireValue.Bool(true))))))
            .Set("maxMemMB", WireValue.Int(hosts.Select(h => h.MemoryMB).DefaultIfEmpty(0).Max()))
            .Set("smcPresent", WireValue.Bool(false));
         DistributedTargets(target, hosts);
         foreach (var field in hosts.SelectMany(h => h.ConfigTarget))
         {
            target.Set(field.Key, Json.ToWire(field.Value));
         }
         return target;
      }

      /// <summary>The machine options of the compute resource: the guest systems, the default devices and the SCSI controller option.</summary>
      public Data ConfigOption(string compute)
      {
         var maxCpus = ComputeHosts(compute).Select(h => h.NumCpuThreads).DefaultIfEmpty(1).Max();
         // The hardware version offered is fixed whatever the hosts run in this stub, unlike the
         // VI server, where it follows the hosts' product.
         return new Data("VirtualMachineConfigOption")
            .Set("version", WireValue.Str("vmx-21"))
            .Set("description", WireValue.Str("Hardware version 21"))
            .Set("guestOSDescriptor", new Arr("GuestOsDescriptor", Data.GuestOs.Select(g => (WireValue)new Data("GuestOsDescriptor")
               .Set("id", WireValue.Str(g.Id))
               .Set("family", WireValue.Str(g.Family))
               .Set("fullName", WireValue.Str(g.FullName))
               .Set("supportedMaxCPUs", WireValue.Int(Math.Min(g.SupportedMaxCpus, maxCpus)))
               .Set("supportedMinMemMB", WireValue.Int(4))
               .Set("supportedMaxMemMB", WireValue.Int(ComputeHosts(compute).Select(h => h.MemoryMB).DefaultIfEmpty(0).Max()))
               .Set("recommendedMemMB", WireValue.Int(g.RecommendedMemMB))
               .Set("recommendedDiskSizeMB", WireValue.Int(g.RecommendedDiskSizeMB))
               .Set("recommendedSCSIController", WireValue.Str(g.RecommendedScsiController))
               .Set("recommendedEthernetCard", WireValue.Str(g.RecommendedEthernetCard))
               .Set("numRecommendedPhysicalSockets", WireValue.Int(1))
               .Set("numRecommendedCoresPerSocket", WireValue.Int(1)))))
            .Set("guestOSDefaultIndex", WireValue.Int(0))
            .Set("hardwareOptions", new Data("VirtualHardwareOption")
               .Set("virtualDeviceOption", new Arr("VirtualDeviceOption", new WireValue[]
               {
                  new Data("VirtualSCSIControllerOption").Set("type", WireValue.Str("VirtualLsiLogicController")).Set("scsiCtlrUnitNumber", WireValue.Int(7)),
                  // disks on SCSI and IDE controllers, whose flat backing grows (also while the machine runs)
                  DiskOption("VirtualSCSIController"), DiskOption("VirtualIDEController")
               })))
            .Set("defaultDevice", new Arr("VirtualDevice", new[] { 200, 201 }.Select(key => (WireValue)new Data("VirtualIDEController")
               .Set("key", WireValue.Int(key))
               .Set("deviceInfo", new Data("Description").Set("label", WireValue.Str("IDE " + (key - 200))).Set("summary", WireValue.Str("IDE " + (key - 200))))
               .Set("busNumber", WireValue.Int(key - 200)))));
      }

      private static Data DiskOption(string controllerType)
      {
         return new Data("VirtualDiskOption").Set("type", WireValue.Str("VirtualDisk")).Set("controllerType", WireValue.Str(controllerType))
            .Set("backingOption", new Arr("VirtualDeviceBackingOption", new WireValue[] { new Data("VirtualDiskFlatVer2BackingOption").Set("type", WireValue.Str("VirtualDiskFlatVer2BackingInfo"))
               .Set("growable", WireValue.Bool(true)).Set("hotGrowable", WireValue.Bool(true)) }));
      }

      /// <summary>The hosts of the main compute resource.</summary>
      private IEnumerable<HostData> MainHosts => Data.Hosts.Where(h => h.ComputeResource == null);

      /// <summary>The root pool's properties (for null) or those of a pool or vApp below it.</summary>
      private List<(string, WireValue)> ResourcePoolProperties(PoolData pool)
      {
         var id = pool?.Id;
         var owner = ComputeRef(PoolCompute(id));
         var self = pool == null ? new Ref("ResourcePool", Data.ResourcePool.Id) : PoolRef(id);
         var list = With(Entity(pool == null ? Data.ResourcePool.Name : pool.Name, pool == null ? owner : PoolRef(pool.Parent), self),
            ("owner", owner),
            ("resourcePool", Refs(Data.ResourcePools.Where(p => p.Parent == id).Select(p => PoolRef(p.Id)))),
            ("vm", Refs("VirtualMachine", Data.Vms.Where(v => v.ResourcePool == id).Select(v => v.Id))),
            ("config", new Data("ResourceConfigSpec")
               .Set("entity", self)
               .Set("cpuAllocation", Allocation(pool?.Cpu ?? new AllocationData { ExpandableReservation = false, Limit = MainHosts.Sum(h => (long)h.CpuMhz * h.NumCpuCores), Reservation = MainHosts.Sum(h => (long)h.CpuMhz * h.NumCpuCores), Level = "high" }))
               .Set("memoryAllocation", Allocation(pool?.Memory ?? new AllocationData { ExpandableReservation = false, Limit = MainHosts.Sum(h => h.MemoryMB), Reservation = MainHosts.Sum(h => h.MemoryMB), Level = "high" }))));
         if (pool != null && pool.VApp)
         {
            list.Add(("parentFolder", new Ref("Folder", pool.Folder ?? VmFolder)));
            list.Add(("summary", new Data("VirtualAppSummary")
               .Set("name", WireValue.Str(pool.Name))
               .Set("config", new Data("ResourceConfigSpec").Set("cpuAllocation", Allocation(pool.Cpu)).Set("memoryAllocation", Allocation(pool.Memory)))
               .Set("vAppState", WireValue.Enum("VirtualAppVAppState", pool.State ?? "stopped"))));
         }
         return list;
      }

      private static Data Allocation(AllocationData a)
      {
         var shares = a.Level == "custom" ? a.Shares : a.Level == "high" ? 8000 : a.Level == "low" ? 2000 : 4000;
         return new Data("ResourceAllocationInfo")
            .Set("reservation", WireValue.Long(a.Reservation))
            .Set("expandableReservation", WireValue.Bool(a.ExpandableReservation))
            .Set("limit", WireValue.Long(a.Limit))
            .Set("shares", new Data("SharesInfo").Set("shares", WireValue.Int(shares)).Set("level", WireValue.Enum("SharesLevel", a.Level)));
      }

      private List<(string, WireValue)> HostProperties(HostData host)
      {
         var self = new Ref("HostSystem", host.Id);
         var vms = Data.Vms.Where(v => v.Host == host.Id).ToList();
         // The hardware summary reports no network cards and no host bus adapters in this stub,
         // however many switches and physical NICs the host's data names, unlike the VI server,
         // which counts the host's adapters.
         var hardware = new Data("HostHardwareSummary")
            .Set("vendor", WireValue.Str(host.Vendor))
            .Set("model", WireValue.Str(host.Model))
            .Set("uuid", WireValue.Str(host.Id))
            .Set("memorySize", WireValue.Long(host.MemoryMB * 1024 * 1024))
            .Set("cpuModel", WireValue.Str(host.CpuModel))
            .Set("cpuMhz", WireValue.Int(host.CpuMhz))
            .Set("numCpuPkgs", WireValue.Short(host.NumCpuPkgs))
            .Set("numCpuCores", WireValue.Short(host.NumCpuCores))
            .Set("numCpuThreads", WireValue.Short(host.NumCpuThreads))
            .Set("numNics", WireValue.Int(0))
            .Set("numHBAs", WireValue.Int(0));
         // A host is always connected and powered on in this stub, unlike the VI server, where
         // these states follow the host.
         var runtime = new Data("HostRuntimeInfo")
            .Set("connectionState", WireValue.Enum("HostSystemConnectionState", "connected"))
            .Set("powerState", WireValue.Enum("HostSystemPowerState", "poweredOn"))
            .Set("inMaintenanceMode", WireValue.Bool(host.InMaintenanceMode));
         // Host processor usage is always zero in this stub; only memory usage is derived, as the
         // sum of the powered-on machines' memory. The VI server reports measured usage for both.
         var usedMemory = vms.Where(v => v.PowerState == "poweredOn").Sum(v => (long)v.MemoryMB);
         var hz = (long)host.CpuMhz * 1000 * 1000;
         var packages = Math.Max(host.NumCpuPkgs, 1);
         var threadsPerPackage = host.NumCpuThreads / packages;
         // Each processor package reports a bus frequency of zero in this stub, unlike the VI
         // server, which reports the measured bus speed.
         var hardwareInfo = new Data("HostHardwareInfo")
            .Set("cpuInfo", new Data("HostCpuInfo")
               .Set("numCpuPackages", WireValue.Short(host.NumCpuPkgs))
               .Set("numCpuCores", WireValue.Short(host.NumCpuCores))
               .Set("numCpuThreads", WireValue.Short(host.NumCpuThreads))
               .Set("hz", WireValue.Long(hz)))
            .Set("cpuPkg", new Arr("HostCpuPackage", Enumerable.Range(0, host.NumCpuPkgs).Select(i => (WireValue)new Data("HostCpuPackage")
               .Set("index", WireValue.Short(i))
               .Set("vendor", WireValue.Str(host.CpuVendor))
               .Set("hz", WireValue.Long(hz))
               .Set("busHz", WireValue.Long(0))
               .Set("description", WireValue.Str(host.CpuModel))
               .Set("threadId", new Arr("short", Enumerable.Range(i * threadsPerPackage, threadsPerPackage).Select(t => (WireValue)WireValue.Short(t)))))))
            .Set("memorySize", WireValue.Long(host.MemoryMB * 1024 * 1024));
         // The time zone's offset is always zero in this stub, whatever zone the host names,
         // unlike the VI server, which gives the zone's real offset from GMT.
         var config = new Data("HostConfigInfo")
            .Set("host", self)
            .Set("product", About())
            .Set("hyperThread", new Data("HostHyperThreadScheduleInfo")
               .Set("available", WireValue.Bool(host.NumCpuThreads > host.NumCpuCores))
               .Set("active", WireValue.Bool(host.NumCpuThreads > host.NumCpuCores))
               .Set("config", WireValue.Bool(host.NumCpuThreads > host.NumCpuCores)))
            .Set("dateTimeInfo", new Data("HostDateTimeInfo")
               .Set("timeZone", new Data("HostDateTimeSystemTimeZone")
                  .Set("key", WireValue.Str(host.TimeZone))
                  .Set("name", WireValue.Str(host.TimeZone))
                  .Set("description", WireValue.Str(host.TimeZone))
                  .Set("gmtOffset", WireValue.Int(0))))
            .Set("localSwapDatastore", host.LocalSwapDatastore == null ? null : new Ref("Datastore", host.LocalSwapDatastore))
            .Set("network", HostNetworkInfo(host));
         var configManager = new Data("HostConfigManager")
            .Set("datastoreSystem", new Ref("HostDatastoreSystem", "datastoreSystem-" + host.Id))
            .Set("storageSystem", new Ref("HostStorageSystem", "storageSystem-" + host.Id))
            .Set("networkSystem", new Ref("HostNetworkSystem", "networkSystem-" + host.Id));
         return With(Entity(host.Name, ComputeRef(host.ComputeResource ?? Data.ComputeResource.Id), self),
            ("runtime", runtime),
            ("hardware", hardwareInfo),
            ("config", config),
            ("configManager", configManager),
            ("summary", new Data("HostListSummary")
               .Set("host", self)
               .Set("hardware", hardware)
               .Set("runtime", runtime)
               .Set("config", new Data("HostConfigSummary")
                  .Set("name", WireValue.Str(host.Name))
                  .Set("port", WireValue.Int(443))
                  .Set("product", About()))
               .Set("quickStats", new Data("HostListSummaryQuickStats")
                  .Set("overallCpuUsage", WireValue.Int(0))
                  .Set("overallMemoryUsage", WireValue.Int(usedMemory)))
               .Set("overallStatus", WireValue.Enum("ManagedEntityStatus", "green"))),
            ("vm", Refs("VirtualMachine", vms.Select(v => v.Id))),
            ("datastore", Refs("Datastore", HostDatastores(host.Id))),
            ("network", Refs("Network", Data.Networks.Select(n => n.Id))));
      }

      /// <summary>The host's standard switches and their port groups (its network system's networkInfo).</summary>
      private Data HostNetworkInfo(HostData host)
      {
         // Available ports are always the port count less eight in this stub, however many port
         // groups or machines use the switch, unlike the VI server, where the number falls as
         // ports are taken.
         var switches = host.VirtualSwitches.Select(v => (WireValue)new Data("HostVirtualSwitch")
            .Set("name", WireValue.Str(v.Name))
            .Set("key", WireValue.Str("key-vim.host.VirtualSwitch-" + v.Name))
            .Set("numPorts", WireValue.Int(v.NumPorts))
            .Set("numPortsAvailable", WireValue.Int(v.NumPorts - 8))
            .Set("mtu", WireValue.Int(v.Mtu))
            .Set("portgroup", new Arr("string", v.Portgroups.Select(g => (WireValue)WireValue.Str("key-vim.host.PortGroup-" + g.Name))))
            .Set("pnic", new Arr("string", v.Nics.Select(n => (WireValue)WireValue.Str("key-vim.host.PhysicalNic-" + n))))
            .Set("spec", new Data("HostVirtualSwitchSpec").Set("numPorts", WireValue.Int(v.NumPorts)).Set("mtu", WireValue.Int(v.Mtu))));
         var portgroups = host.VirtualSwitches.SelectMany(v => v.Portgroups.Select(g => (WireValue)new Data("HostPortGroup")
            .Set("key", WireValue.Str("key-vim.host.PortGroup-" + g.Name))
            .Set("vswitch", WireValue.Str("key-vim.host.VirtualSwitch-" + v.Name))
            .Set("spec", new Data("HostPortGroupSpec")
               .Set("name", WireValue.Str(g.Name))
               .Set("vlanId", WireValue.Int(g.VlanId))
               .Set("vswitchName", WireValue.Str(v.Name))
               .Set("policy", new Data("HostNetworkPolicy")))));
         return new Data("HostNetworkInfo")
            .Set("vswitch", new Arr("HostVirtualSwitch", switches))
            .Set("portgroup", new Arr("HostPortGroup", portgroups));
      }

      /// <summary>
      /// The file of a machine's first disk (key 2000, made from its DiskGB): "[datastore] name/name.vmdk", or beside the
      /// .vmx a registered machine was given.
      /// </summary>
      public string FirstDiskFile(VmData vm)
      {
         return vm.Props["config.files.vmPathName"] is JsonNode vmx ? Path.ChangeExtension((string)vmx, ".vmdk") : "[" + Data.Datastores.FirstOrDefault(d => d.Id == vm.Datastore)?.Name + "] " + vm.Name + "/" + vm.Name + ".vmdk";
      }

      /// <summary>The ids of the datastores the host mounts.</summary>
      private IEnumerable<string> HostDatastores(string host)
      {
         return Data.Datastores.Where(d => d.Hosts.Contains(host)).Select(d => d.Id);
      }

      private List<(string, WireValue)> DatastoreProperties(DatastoreData datastore)
      {
         var self = new Ref("Datastore", datastore.Id);
         const long gb = 1024L * 1024 * 1024;
         var provisioned = Data.Vms.Where(v => v.Datastore == datastore.Id).Sum(v => v.DiskGB) * gb;
         // Every VMFS volume is reported as local and not SSD in this stub, even when several
         // hosts mount it, unlike the VI server, which reports the volume's own properties.
         var info = (datastore.Type == "NFS" ? new Data("NasDatastoreInfo") : new Data("VmfsDatastoreInfo"))
            .Set("name", WireValue.Str(datastore.Name))
            .Set("url", WireValue.Str(datastore.Url))
            .Set("freeSpace", WireValue.Long(datastore.FreeGB * gb))
            .Set("maxFileSize", WireValue.Long(62L * 1024 * gb))
            .Set("vmfs", datastore.Type == "NFS" ? null : new Data("HostVmfsVolume")
               .Set("type", WireValue.Str(datastore.Type))
               .Set("name", WireValue.Str(datastore.Name))
               .Set("capacity", WireValue.Long(datastore.CapacityGB * gb))
               .Set("blockSizeMb", WireValue.Int(1))
               .Set("maxBlocks", WireValue.Int((int)(datastore.CapacityGB * 1024)))
               .Set("majorVersion", WireValue.Int(datastore.VmfsVersion == null ? 6 : int.Parse(datastore.VmfsVersion.Split('.')[0])))
               .Set("version", WireValue.Str(datastore.VmfsVersion))
               .Set("uuid", WireValue.Str(datastore.Id))
               .Set("ssd", WireValue.Bool(false))
               .Set("local", WireValue.Bool(true)))
            .Set("nas", datastore.Type != "NFS" ? null : new Data("HostNasVolume")
               .Set("type", WireValue.Str(datastore.Type))
               .Set("name", WireValue.Str(datastore.Name))
               .Set("capacity", WireValue.Long(datastore.CapacityGB * gb))
               .Set("remoteHost", WireValue.Str(datastore.RemoteHost))
               .Set("remotePath", WireValue.Str(datastore.RemotePath))
               .Set("remoteHostNames", Strings(datastore.RemoteHost)));
         // A datastore is always accessible and never in maintenance in this stub, unlike the VI
         // server, where both follow the datastore's state.
         return With(Entity(datastore.Name, DatastoreParent(datastore), self),
            ("info", info),
            ("capability", new Data("DatastoreCapability")
               .Set("directoryHierarchySupported", WireValue.Bool(true))
               .Set("rawDiskMappingsSupported", WireValue.Bool(datastore.Type != "NFS"))
               .Set("perFileThinProvisioningSupported", WireValue.Bool(true))
               .Set("storageIORMSupported", WireValue.Bool(false))),
            ("summary", new Data("DatastoreSummary")
               .Set("datastore", self)
               .Set("name", WireValue.Str(datastore.Name))
               .Set("url", WireValue.Str(datastore.Url))
               .Set("capacity", WireValue.Long(datastore.CapacityGB * gb))
               .Set("freeSpace", WireValue.Long(datastore.FreeGB * gb))
               .Set("uncommitted", WireValue.Long(provisioned))
               .Set("accessible", WireValue.Bool(true))
               .Set("multipleHostAccess", WireValue.Bool(datastore.Hosts.Count > 1))
               .Set("type", WireValue.Str(datastore.Type))
               .Set("maintenanceMode", WireValue.Str("normal"))),
            ("host", new Arr("DatastoreHostMount", Data.Hosts.Where(h => datastore.Hosts.Contains(h.Id)).Select(h => (WireValue)new Data("DatastoreHostMount")
               .Set("key", new Ref("HostSystem", h.Id))
               .Set("mountInfo", new Data("HostMountInfo")
                  .Set("accessMode", WireValue.Str("readWrite"))
                  .Set("mounted", WireValue.Bool(true))
                  .Set("accessible", WireValue.Bool(true)))))),
            ("browser", new Ref("HostDatastoreBrowser", "datastoreBrowser-" + datastore.Id)),
            // the machines on it, and those with a disk moved to it
            ("vm", Refs("VirtualMachine", Data.Vms.Where(v => v.Datastore == datastore.Id
               || v.Devices.Any(d => (string)(d["backing"] as JsonObject)?["datastore"]?["_ref"] == "Datastore:" + datastore.Id)).Select(v => v.Id))));
      }

      private List<(string, WireValue)> SwitchProperties(SwitchData data)
      {
         var self = new Ref(SwitchType, data.Id);
         // The creation time is fixed, and the config version stays "1" across changes in this
         // stub, unlike the VI server, which records when the switch was made and raises the
         // version on each reconfiguration.
         var config = new Data("EvteToDVSConfigInfo")
            .Set("uuid", WireValue.Str(data.Uuid))
            .Set("name", WireValue.Str(data.Name))
            .Set("numStandalonePorts", WireValue.Int(0))
            .Set("numPorts", WireValue.Int(data.NumPorts))
            .Set("maxPorts", WireValue.Int(data.MaxPorts))
            .Set("uplinkPortPolicy", new Data("DVSNameArrayUplinkPortPolicy").Set("uplinkPortName", Strings(data.Uplinks.ToArray())))
            .Set("defaultPortConfig", new Data("EvteToDVSPortSetting")
               .Set("vlan", new Data("EvteToDistributedVirtualSwitchVlanIdSpec").Set("inherited", WireValue.Bool(false)).Set("vlanId", WireValue.Int(data.VlanId))))
            .Set("host", new Arr("DistributedVirtualSwitchHostMember", data.Hosts.Select(h => (WireValue)new Data("DistributedVirtualSwitchHostMember")
               .Set("config", new Data("DistributedVirtualSwitchHostMemberConfigInfo").Set("host", new Ref("HostSystem", h))))))
            .Set("productInfo", new Data("DistributedVirtualSwitchProductSpec")
               .Set("name", WireValue.Str(Data.About.Name))
               .Set("vendor", WireValue.Str(Data.About.Vendor))
               .Set("version", WireValue.Str(data.Version)))
            .Set("description", WireValue.Str(data.Description))
            .Set("configVersion", WireValue.Str("1"))
            .Set("contact", new Data("DVSContactInfo").Set("name", WireValue.Str(data.ContactName)).Set("contact", WireValue.Str(data.ContactDetails)))
            .Set("createTime", WireValue.Time(new DateTime(2026, 1, 1, 0, 0, 0, DateTimeKind.Utc)))
            .Set("maxMtu", WireValue.Int(data.Mtu))
            .Set("linkDiscoveryProtocolConfig", new Data("LinkDiscoveryProtocolConfig")
               .Set("protocol", WireValue.Str(data.LinkDiscoveryProtocol))
               .Set("operation", WireValue.Str(data.LinkDiscoveryOperation)));
         return With(Entity(data.Name, new Ref("Folder", NetworkFolderOf(data)), self),
            ("uuid", WireValue.Str(data.Uuid)),
            ("config", config),
            ("summary", new Data("DVSSummary").Set("name", WireValue.Str(data.Name)).Set("uuid", WireValue.Str(data.Uuid)).Set("numPorts", WireValue.Int(data.NumPorts))
               .Set("hostMember", Refs("HostSystem", data.Hosts))),
            ("portgroup", Refs(PortgroupType, Data.Portgroups.Where(g => g.Switch == data.Id).Select(g => g.Id))));
      }

      private List<(string, WireValue)> PortgroupProperties(PortgroupData portgroup)
      {
         var self = new Ref(PortgroupType, portgroup.Id);
         // The port group's config version stays "1" whatever changes in this stub, unlike the VI
         // server, which raises it on each reconfiguration.
         var config = new Data("DVPortgroupConfigInfo")
            .Set("key", WireValue.Str(portgroup.Id))
            .Set("name", WireValue.Str(portgroup.Name))
            .Set("numPorts", WireValue.Int(portgroup.NumPorts))
            .Set("distributedVirtualSwitch", new Ref(SwitchType, portgroup.Switch))
            .Set("defaultPortConfig", new Data("EvteToDVSPortSetting")
               .Set("vlan", new Data("EvteToDistributedVirtualSwitchVlanIdSpec").Set("inherited", WireValue.Bool(false)).Set("vlanId", WireValue.Int(portgroup.VlanId))))
            .Set("description", WireValue.Str(portgroup.Description))
            .Set("type", WireValue.Str(portgroup.Type))
            .Set("configVersion", WireValue.Str("1"))
            .Set("uplink", WireValue.Bool(portgroup.Uplink));
         return With(Entity(portgroup.Name, new Ref("Folder", NetworkFolderOf(portgroup)), self),
            ("summary", new Data("NetworkSummary")
               .Set("network", self)
               .Set("name", WireValue.Str(portgroup.Name))
               .Set("accessible", WireValue.Bool(true))),
            ("host", Refs("HostSystem", Data.DistributedSwitches.Where(d => d.Id == portgroup.Switch).SelectMany(d => d.Hosts))),
            ("vm", Refs("VirtualMachine", Data.Vms.Where(v => v.Nics.Any(n => n.Network == portgroup.Id)).Select(v => v.Id))),
            ("key", WireValue.Str(portgroup.Id)),
            ("config", config));
      }

      private List<(string, WireValue)> NetworkProperties(EntityData network)
      {
         var self = new Ref("Network", network.Id);
         // Every host is listed on every standard network in this stub, unlike the VI server,
         // which lists only the hosts that have a port group of that name.
         return With(Entity(network.Name, new Ref("Folder", NetworkFolder), self),
            ("summary", new Data("NetworkSummary")
               .Set("network", self)
               .Set("name", WireValue.Str(network.Name))
               .Set("accessible", WireValue.Bool(true))),
            ("host", Refs("HostSystem", Data.Hosts.Select(h => h.Id))),
            ("vm", Refs("VirtualMachine", Data.Vms.Where(v => v.Nics.Any(n => n.Network == network.Id)).Select(v => v.Id))));
      }

      /// <summary>A network card of the machine: its device in the machine's configuration.</summary>
      private Data Nic(VmData vm, NicData nic, int index)
      {
         var network = Data.Networks.FirstOrDefault(n => n.Id == nic.Network);
         var portgroup = Data.Portgroups.FirstOrDefault(g => g.Id == nic.Network);
         var connected = vm.PowerState == "poweredOn" && nic.StartConnected;
         return new Data(nic.Type == "e1000" ? "VirtualE1000" : "VirtualVmxnet3")
            .Set("key", WireValue.Int(vm.KeyedNics()[index].Key))
            .Set("deviceInfo", new Data("Description").Set("label", WireValue.Str("Network adapter " + (index + 1))).Set("summary", WireValue.Str(network?.Name ?? portgroup?.Name)))
            // a card on a distributed port group is connected to its switch's port group
            .Set("backing", portgroup != null ? new Data("VirtualEthernetCardDistributedVirtualPortBackingInfo").Set("port", new Data("DistributedVirtualSwitchPortConnection")
                  .Set("switchUuid", WireValue.Str(Data.DistributedSwitches.FirstOrDefault(d => d.Id == portgroup.Switch)?.Uuid)).Set("portgroupKey", WireValue.Str(portgroup.Id)))
               : new Data("VirtualEthernetCardNetworkBackingInfo")
               .Set("deviceName", WireValue.Str(network?.Name))
               .Set("network", network == null ? null : new Ref("Network", network.Id)))
            .Set("connectable", new Data("VirtualDeviceConnectInfo")
               .Set("startConnected", WireValue.Bool(nic.StartConnected))
               .Set("allowGuestControl", WireValue.Bool(true))
               .Set("connected", WireValue.Bool(connected)))
            .Set("controllerKey", WireValue.Int(100))
            .Set("unitNumber", WireValue.Int(7 + index))
            .Set("addressType", WireValue.Str("assigned"))
            .Set("macAddress", WireValue.Str(nic.MacAddress))
            .Set("wakeOnLanEnabled", WireValue.Bool(nic.WakeOnLanEnabled));
      }

      private static string ToolsStatus(VmData vm)
      {
         return !vm.Tools ? "toolsNotInstalled" : vm.PowerState == "poweredOn" ? "toolsOk" : "toolsNotRunning";
      }

      private List<(string, WireValue)> VmProperties(VmData vm)
      {
         var self = new Ref("VirtualMachine", vm.Id);
         var datastore = Data.Datastores.FirstOrDefault(d => d.Id == vm.Datastore);
         var vmPath = "[" + (datastore != null ? datastore.Name : "") + "] " + vm.Name + "/" + vm.Name + ".vmx";
         var poweredOn = vm.PowerState == "poweredOn";
         // Console connections are always zero in this stub, unlike the VI server, which counts
         // the open consoles.
         var runtime = new Data("VirtualMachineRuntimeInfo")
            .Set("host", vm.Host == null ? null : new Ref("HostSystem", vm.Host))
            .Set("connectionState", WireValue.Enum("VirtualMachineConnectionState", "connected"))
            .Set("powerState", WireValue.Enum("VirtualMachinePowerState", vm.PowerState))
            .Set("toolsInstallerMounted", WireValue.Bool(false))
            .Set("bootTime", poweredOn && vm.BootTime.HasValue ? WireValue.Time(vm.BootTime.Value) : null)
            .Set("maxCpuUsage", WireValue.Int(vm.NumCpu * (Data.Hosts.FirstOrDefault(h => h.Id == vm.Host)?.CpuMhz ?? 0)))
            .Set("maxMemoryUsage", WireValue.Int(vm.MemoryMB))
            .Set("numMksConnections", WireValue.Int(0));
         var coresPerSocket = vm.CoresPerSocket > 0 ? vm.CoresPerSocket : 1;
         // The first disk is always thin provisioned, keyed 2000 on controller 1000, in this stub,
         // unlike the VI server, where these come from the machine's actual disk.
         var disk = new Data("VirtualDisk")
            .Set("key", WireValue.Int(2000))
            .Set("deviceInfo", new Data("Description").Set("label", WireValue.Str("Hard disk 1")).Set("summary", WireValue.Str(vm.DiskGB * 1024 * 1024 + " KB")))
            .Set("backing", new Data("VirtualDiskFlatVer2BackingInfo")
               .Set("fileName", WireValue.Str(FirstDiskFile(vm)))
               .Set("datastore", datastore == null ? null : new Ref("Datastore", datastore.Id))
               .Set("diskMode", WireValue.Str("persistent"))
               .Set("thinProvisioned", WireValue.Bool(true)))
            .Set("controllerKey", WireValue.Int(1000))
            .Set("unitNumber", WireValue.Int(0))
            .Set("capacityInKB", WireValue.Long(vm.DiskGB * 1024 * 1024))
            .Set("capacityInBytes", WireValue.Long(vm.DiskGB * 1024 * 1024 * 1024));
         // The change version stays "1" and the modification time is fixed at the epoch in this
         // stub, unlike the VI server, which updates both on each reconfiguration.
         var config = new Data("VirtualMachineConfigInfo")
            .Set("changeVersion", WireValue.Str("1"))
            .Set("modified", WireValue.Time(new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)))
            .Set("name", WireValue.Str(vm.Name))
            .Set("guestFullName", WireValue.Str(vm.GuestFullName))
            .Set("version", WireValue.Str(vm.Version))
            .Set("uuid", WireValue.Str(vm.Uuid))
            .Set("instanceUuid", WireValue.Str(vm.Uuid))
            .Set("template", WireValue.Bool(vm.Template))
            .Set("guestId", WireValue.Str(vm.GuestId))
            .Set("files", new Data("VirtualMachineFileInfo")
               .Set("vmPathName", WireValue.Str(vmPath))
               .Set("snapshotDirectory", WireValue.Str(vmPath.Substring(0, vmPath.LastIndexOf('/') + 1))))
            .Set("hardware", new Data("VirtualHardware")
               .Set("numCPU", WireValue.Int(vm.NumCpu))
               .Set("numCoresPerSocket", WireValue.Int(coresPerSocket))
               .Set("memoryMB", WireValue.Int(vm.MemoryMB))
               .Set("device", new Arr("VirtualDevice", (vm.DiskGB > 0 && vm.Devices.All(d => d["key"]?.ToString() != "2000") ? new WireValue[] { disk } : new WireValue[0])
                  .Concat(vm.Nics.Select((n, i) => (WireValue)Nic(vm, n, i))).Concat(vm.Devices.Select(Json.ToWire)))));
         var guest = new Data("GuestInfo")
            .Set("toolsStatus", WireValue.Enum("VirtualMachineToolsStatus", ToolsStatus(vm)))
            .Set("toolsRunningStatus", WireValue.Str(vm.Tools && poweredOn ? "guestToolsRunning" : "guestToolsNotRunning"))
            .Set("guestId", WireValue.Str(vm.GuestId))
            .Set("guestFullName", WireValue.Str(vm.GuestFullName))
            .Set("guestState", WireValue.Str(poweredOn ? "running" : "notRunning"));
         // Processor and guest memory usage are always zero, and storage counts the full disk as
         // committed with nothing uncommitted even though the disk is thin, in this stub; the VI
         // server reports measured usage and the space actually written.
         var summary = new Data("VirtualMachineSummary")
            .Set("vm", self)
            .Set("runtime", runtime)
            .Set("guest", new Data("VirtualMachineGuestSummary")
               .Set("guestId", WireValue.Str(vm.GuestId))
               .Set("guestFullName", WireValue.Str(vm.GuestFullName))
               .Set("toolsStatus", WireValue.Enum("VirtualMachineToolsStatus", ToolsStatus(vm))))
            .Set("config", new Data("VirtualMachineConfigSummary")
               .Set("name", WireValue.Str(vm.Name))
               .Set("template", WireValue.Bool(vm.Template))
               .Set("vmPathName", WireValue.Str(vmPath))
               .Set("memorySizeMB", WireValue.Int(vm.MemoryMB))
               .Set("numCpu", WireValue.Int(vm.NumCpu))
               .Set("numVirtualDisks", WireValue.Int((vm.DiskGB > 0 ? 1 : 0) + vm.Devices.Count(d => d["_type"]?.ToString() == "VirtualDisk" && d["key"]?.ToString() != "2000")))
               .Set("uuid", WireValue.Str(vm.Uuid))
               .Set("instanceUuid", WireValue.Str(vm.Uuid))
               .Set("guestId", WireValue.Str(vm.GuestId))
               .Set("guestFullName", WireValue.Str(vm.GuestFullName)))
            .Set("storage", new Data("VirtualMachineStorageSummary")
               .Set("committed", WireValue.Long(vm.DiskGB * 1024 * 1024 * 1024))
               .Set("uncommitted", WireValue.Long(0))
               .Set("unshared", WireValue.Long(vm.DiskGB * 1024 * 1024 * 1024))
               .Set("timestamp", WireValue.Time(DateTime.UtcNow)))
            .Set("quickStats", new Data("VirtualMachineQuickStats")
               .Set("overallCpuUsage", WireValue.Int(0))
               .Set("guestMemoryUsage", WireValue.Int(0))
               .Set("hostMemoryUsage", WireValue.Int(poweredOn ? vm.MemoryMB : 0)))
            .Set("overallStatus", WireValue.Enum("ManagedEntityStatus", "green"));
         VmGuestAndResources(vm, config, guest);
         return With(Entity(vm.Name, new Ref("Folder", vm.Folder ?? VmFolder), self),
            ("environmentBrowser", new Ref("EnvironmentBrowser", EnvironmentBrowserPrefix + (Data.Hosts.FirstOrDefault(h => h.Id == vm.Host)?.ComputeResource ?? Data.ComputeResource.Id))),
            ("config", config),
            ("runtime", runtime),
            ("guest", guest),
            ("summary", summary),
            ("resourcePool", vm.Template ? null : PoolRef(vm.ResourcePool)),
            // the vApp holding the machine (its pool is then the vApp too)
            ("parentVApp", FindPool(vm.ResourcePool ?? "")?.VApp == true ? PoolRef(vm.ResourcePool) : null),
            // the machine's datastore and those its disks moved to
            ("datastore", Refs("Datastore", (datastore == null ? new string[0] : new[] { datastore.Id }).Concat(vm.Devices
               .Select(d => (string)(d["backing"] as JsonObject)?["datastore"]?["_ref"]).Where(r => r != null).Select(r => r.Substring("Datastore:".Length))).Distinct())),
            ("network", Refs(vm.Nics.Select(n => n.Network).Distinct().Select(n => new Ref(Data.Portgroups.Any(g => g.Id == n) ? PortgroupType : "Network", n)))),
            ("snapshot", vm.Snapshots.Count == 0 ? null : new Data("VirtualMachineSnapshotInfo")
               .Set("currentSnapshot", vm.CurrentSnapshot == null ? null : new Ref("VirtualMachineSnapshot", vm.CurrentSnapshot))
               .Set("rootSnapshotList", SnapshotTrees(vm, null))),
            ("rootSnapshot", Refs("VirtualMachineSnapshot", vm.Snapshots.Where(x => x.Parent == null).Select(x => x.Id))));
      }

      /// <summary>The snapshot trees under <paramref name="parent"/> (the roots for null).</summary>
      private Arr SnapshotTrees(VmData vm, string parent)
      {
         return new Arr("VirtualMachineSnapshotTree", vm.Snapshots.Where(x => x.Parent == parent).Select(x => (WireValue)new Data("VirtualMachineSnapshotTree")
            .Set("snapshot", new Ref("VirtualMachineSnapshot", x.Id))
            .Set("vm", new Ref("VirtualMachine", vm.Id))
            .Set("name", WireValue.Str(x.Name))
            .Set("description", WireValue.Str(x.Description ?? ""))
            .Set("id", WireValue.Int(x.Key))
            .Set("createTime", WireValue.Time(x.CreateTime))
            .Set("state", WireValue.Enum("VirtualMachinePowerState", x.PowerState))
            .Set("quiesced", WireValue.Bool(x.Quiesced))
            .Set("childSnapshotList", vm.Snapshots.Any(c => c.Parent == x.Id) ? SnapshotTrees(vm, x.Id) : null)));
      }

      private List<(string, WireValue)> SnapshotProperties(VmData vm, SnapshotData snapshot)
      {
         return new List<(string, WireValue)>
         {
            ("vm", new Ref("VirtualMachine", vm.Id)),
            ("childSnapshot", Refs("VirtualMachineSnapshot", vm.Snapshots.Where(c => c.Parent == snapshot.Id).Select(c => c.Id))),
            // the stand-in keeps no configuration per snapshot: a snapshot shows the machine's devices
            ("config", VmProperties(vm).First(p => p.Item1 == "config").Item2)
         };
      }

      /// <summary>The operations this server runs as tasks: their description ids and labels.</summary>
      public static readonly (string Key, string Label)[] TaskMethods =
      {
         ("VirtualMachine.powerOn", "Power On virtual machine"),
         ("VirtualMachine.powerOff", "Power Off virtual machine"),
         ("VirtualMachine.suspend", "Suspend virtual machine"),
         ("VirtualMachine.reset", "Reset virtual machine"),
         ("VirtualMachine.createSnapshot", "Create virtual machine snapshot"),
         ("vm.Snapshot.remove", "Remove snapshot"),
         ("VirtualApp.powerOn", "Power On vApp"),
         ("ResourcePool.destroy", "Delete resource pool"),
         ("VirtualApp.destroy", "Delete vApp"),
         ("Datacenter.destroy", "Delete datacenter"),
         ("VirtualMachine.destroy", "Delete virtual machine"),
         ("VirtualMachine.reconfigure", "Reconfigure virtual machine"),
         ("VirtualMachine.rename", "Rename virtual entity"),
         ("Folder.createVm", "Create virtual machine"),
         ("DistributedVirtualSwitch.addPortgroups", "Add port groups"),
         ("DistributedVirtualSwitch.destroy", "Delete distributed switch"),
         ("DistributedVirtualPortgroup.destroy", "Delete port group"),
         ("Folder.createDistributedVirtualSwitch", "Create distributed switch"),
         ("Folder.destroy", "Delete folder"),
         ("ComputeResource.destroy", "Remove host")
      };

      private static Data Element(string key, string label)
      {
         return new Data("ElementDescription")
            .Set("label", WireValue.Str(label))
            .Set("summary", WireValue.Str(label))
            .Set("key", WireValue.Str(key));
      }

      /// <summary>The tasks of the last ten minutes, as the task manager lists them.</summary>
      private IEnumerable<TaskRecord> RecentTasks()
      {
         return _tasks.Values.Where(t => t.QueueTime > DateTime.UtcNow.AddMinutes(-10));
      }

      private List<(string, WireValue)> TaskManagerProperties()
      {
         return new List<(string, WireValue)>
         {
            ("recentTask", Refs("Task", RecentTasks().Select(t => t.Id))),
            ("description", new Data("TaskDescription")
               .Set("methodInfo", new Arr("ElementDescription", TaskMethods.Select(m => (WireValue)Element(m.Key, m.Label))))
               .Set("state", new Arr("ElementDescription", new[] { ("queued", "Queued"), ("running", "Running"), ("success", "Success"), ("error", "Error") }
                  .Select(m => (WireValue)Element(m.Item1, m.Item2))))),
            ("maxCollector", WireValue.Int(32))
         };
      }

      private List<(string, WireValue)> TaskProperties(TaskRecord task)
      {
         var info = new Data("TaskInfo")
            .Set("key", WireValue.Str(task.Id))
            .Set("task", new Ref("Task", task.Id))
            .Set("name", WireValue.Str(task.Name))
            .Set("descriptionId", WireValue.Str(task.DescriptionId))
            .Set("entity", task.Entity)
            .Set("entityName", WireValue.Str(task.EntityName))
            .Set("state", WireValue.Enum("TaskInfoState", task.State))
            .Set("cancelled", WireValue.Bool(task.ErrorFault == "RequestCanceled"))
            .Set("cancelable", WireValue.Bool(task.State == "running"))
            .Set("error", task.ErrorFault == null ? null : new Data("LocalizedMethodFault")
               .Set("fault", new Data(task.ErrorFault))
               .Set("localizedMessage", WireValue.Str(task.ErrorMessage)))
            .Set("result", task.Result, true)
            .Set("reason", new Data("TaskReasonUser").Set("userName", WireValue.Str(task.UserName)))
            .Set("queueTime", WireValue.Time(task.QueueTime))
            .Set("startTime", task.StartTime.HasValue ? WireValue.Time(task.StartTime.Value) : null)
            .Set("completeTime", task.CompleteTime.HasValue ? WireValue.Time(task.CompleteTime.Value) : null)
            .Set("eventChainId", WireValue.Int(task.EventChainId));
         return new List<(string, WireValue)> { ("info", info) };
      }
   }
}
