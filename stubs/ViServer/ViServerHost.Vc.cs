// Stands in for the VI server's SOAP endpoint (/sdk, urn:vim25) as a VC: its settings (the OptionManager's
// options, held in the data file), its clusters: created in a host folder and reconfigured (their DRS and HA
// settings, rules, groups and per-machine settings are the cluster's configurationEx in the data, changed as the
// specs say), pools renamed and reallocated, and machine folders removed with their machines.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Nodes;
using System.Xml.Linq;

namespace ViServer
{
   public sealed partial class ViServerHost
   {
      /// <summary>
      /// The options of the option manager whose key is the name given or begins with it when it ends in a dot; a
      /// literal name no option has is an InvalidName fault, as a server answers it.
      /// </summary>
      [Operation("QueryOptions")]
      private WireValue QueryOptions(Ref self, XElement operation, Session session)
      {
         var name = (string)operation.Element(Vim + "name") ?? "";
         var options = (Inventory.Object(self) ?? throw NotFound(self))["setting"]?["items"] as JsonArray ?? new JsonArray();
         // no name, or one ending in a dot, is a prefix of the keys; another is a literal key
         var prefix = name == "" || name.EndsWith(".");
         var found = options.Where(o => prefix ? ((string)o["key"]).StartsWith(name) : (string)o["key"] == name).ToList();
         if (found.Count == 0 && !prefix)
         {
            throw new VimFaultException("InvalidName", "A specified parameter was not correct: " + name, ("name", WireValue.Str(name)));
         }
         return new Arr("OptionValue", found.Select(o => Json.ToWire(o)));
      }

      /// <summary>The data types of a cluster spec's members that the request leaves untyped.</summary>
      private static readonly Dictionary<string, string> ClusterSpecTypes = new Dictionary<string, string>
      {
         { "dasConfig", "ClusterDasConfigInfo" }, { "drsConfig", "ClusterDrsConfigInfo" }, { "dpmConfig", "ClusterDpmConfigInfo" },
         { "defaultVmSettings", "ClusterDasVmSettings" }, { "vmMonitoring", "ClusterVmToolsMonitoringSettings" }
      };

      /// <summary>The enumerations of a cluster spec's members (a path into the configuration reads them typed).</summary>
      private static readonly Dictionary<string, string> ClusterSpecEnums = new Dictionary<string, string>
      {
         { "defaultVmBehavior", "DrsBehavior" }, { "behavior", "DrsBehavior" }, { "defaultDpmBehavior", "DpmBehavior" }
      };

      /// <summary>A compute resource of the host folders (the main one or one of Data.ComputeResources), or a fault.</summary>
      private EntityData FindCompute(Ref self)
      {
         var compute = self?.Value == Inventory.Data.ComputeResource.Id ? Inventory.Data.ComputeResource : Inventory.FindComputeResource(self?.Value ?? "");
         return compute != null && Inventory.ComputeRef(compute.Id).Type == self.Type ? compute : throw NotFound(self);
      }

      /// <summary>The cluster's configurationEx in the data (made when it has none).</summary>
      private static JsonObject ClusterConfig(EntityData cluster)
      {
         if (!(cluster.Props["configurationEx"] is JsonObject config))
         {
            cluster.Props["configurationEx"] = config = new JsonObject { ["_type"] = "ClusterConfigInfoEx", ["vmSwapPlacement"] = cluster.VmSwapPlacement ?? "vmDirectory" };
         }
         return config;
      }

      /// <summary>
      /// A request's spec as JSON (Json.FromXml) with its untyped texts made booleans and numbers where they read so,
      /// as a path into the configuration reads them back typed.
      /// </summary>
      private static JsonNode SpecJson(XElement element)
      {
         return Typed(Json.FromXml(element));
      }

      private static JsonNode Typed(JsonNode node)
      {
         switch (node)
         {
            case JsonObject obj when obj["_ref"] == null && obj["_prim"] == null:
               foreach (var member in obj.ToList())
               {
                  obj[member.Key] = member.Key.StartsWith("_") ? member.Value?.DeepClone()
                     : ClusterSpecEnums.TryGetValue(member.Key, out var enumType) && member.Value is JsonValue
                        ? new JsonObject { ["_prim"] = enumType, ["value"] = member.Value.ToString() } : Typed(member.Value?.DeepClone());
               }
               return obj;
            case JsonArray array:
               return new JsonArray(array.Select(i => Typed(i?.DeepClone())).ToArray());
            case JsonValue value when value.TryGetValue(out string text):
               return text == "true" || text == "false" ? JsonValue.Create(text == "true")
                  : long.TryParse(text, out var number) && number.ToString() == text ? JsonValue.Create(number) : (JsonNode)JsonValue.Create(text);
            default:
               return node;
         }
      }

      /// <summary>Puts each member of the spec into the configuration: data objects member by member, values whole.</summary>
      private static void MergeSpec(JsonObject target, JsonObject spec)
      {
         foreach (var member in spec.ToList())
         {
            if (member.Key.StartsWith("_"))
            {
               continue;
            }
            var value = member.Value?.DeepClone();
            if (value is JsonObject data && data["_ref"] == null && data["_prim"] == null)
            {
               if (!(target[member.Key] is JsonObject existing))
               {
                  target[member.Key] = existing = new JsonObject { ["_type"] = (string)data["_type"] ?? (ClusterSpecTypes.TryGetValue(member.Key, out var type) ? type : member.Key) };
               }
               else if (data["_type"] != null && (string)data["_type"] != (string)existing["_type"])
               {
                  // a member of another type (an admission control policy of another kind) replaces the old one
                  target[member.Key] = existing = new JsonObject { ["_type"] = (string)data["_type"] };
               }
               MergeSpec(existing, data);
               continue;
            }
            target[member.Key] = value;
         }
      }

      /// <summary>The HA configuration's failover level: that of its admission control policy when the policy is a failover level one.</summary>
      private static void FailoverLevelOfPolicy(JsonObject config)
      {
         if (config["dasConfig"]?["admissionControlPolicy"] is JsonObject policy && (string)policy["_type"] == "ClusterFailoverLevelAdmissionControlPolicy")
         {
            config["dasConfig"]["failoverLevel"] = policy["failoverLevel"]?.DeepClone();
         }
      }

      /// <summary>
      /// Creates a cluster in the host folder (or a folder below it) with the spec's settings; a compute resource or
      /// folder of the same name there is refused with DuplicateName.
      /// </summary>
      [Operation("CreateClusterEx", "CreateCluster")]
      private WireValue CreateCluster(Ref self, XElement operation, Session session)
      {
         var name = (string)operation.Element(Vim + "name");
         if (self?.Type != "Folder" || (self.Value != Inventory.HostFolder && Inventory.FolderKind(self.Value) != Inventory.HostFolder))
         {
            throw Inventory.Exists(self) ? new VimFaultException("NotSupported", "The folder '" + self.Value + "' cannot hold a cluster.") : NotFound(self);
         }
         var folder = self.Value == Inventory.HostFolder ? null : self.Value;
         if (new[] { Inventory.Data.ComputeResource }.Concat(Inventory.Data.ComputeResources).Any(c => c.Folder == folder && c.Name == name)
            || Inventory.Data.Folders.Any(f => f.Parent == self.Value && f.Name == name))
         {
            throw new VimFaultException("DuplicateName", "The name '" + name + "' already exists.", ("name", WireValue.Str(name)), ("object", self));
         }
         var spec = SpecJson(operation.Element(Vim + "spec")) as JsonObject ?? new JsonObject();
         var cluster = new EntityData
         {
            Id = "domain-c" + Guid.NewGuid().ToString("N").Substring(0, 6), Name = name, Cluster = true, Folder = folder,
            VmSwapPlacement = (string)spec["vmSwapPlacement"] ?? "vmDirectory"
         };
         MergeSpec(ClusterConfig(cluster), spec);
         FailoverLevelOfPolicy(ClusterConfig(cluster));
         Inventory.Data.ComputeResources.Add(cluster);
         return Inventory.ComputeRef(cluster.Id);
      }

      /// <summary>
      /// Reconfigures a cluster in a task: its DRS, HA and swap settings from the spec, then its rules, groups and
      /// per-machine settings (ViServerHost.Drs.cs); a compute resource that is no cluster takes its swap placement only.
      /// </summary>
      [Operation("ReconfigureComputeResource_Task", "ReconfigureCluster_Task")]
      private WireValue ReconfigureCluster(Ref self, XElement operation, Session session)
      {
         var compute = FindCompute(self);
         var specXml = operation.Element(Vim + "spec");
         var spec = SpecJson(specXml) as JsonObject ?? new JsonObject();
         var config = compute.Cluster ? ClusterConfig(compute) : null;
         if (compute.Cluster)
         {
            CheckClusterSpecs(compute, specXml);
         }
         return Inventory.RunTask(operation.Name.LocalName, self.Type + ".reconfigureEx", self, compute.Name, session.UserName, () =>
         {
            if (!compute.Cluster)
            {
               compute.VmSwapPlacement = (string)spec["vmSwapPlacement"] ?? compute.VmSwapPlacement;
               return (null, null);
            }
            var settings = new JsonObject(spec.Where(m => !m.Key.EndsWith("Spec")).Select(m => KeyValuePair.Create(m.Key, m.Value?.DeepClone())));
            MergeClusterOptions(config, settings, specXml);
            MergeSpec(config, settings);
            FailoverLevelOfPolicy(config);
            ApplyClusterSpecs(compute, specXml);
            return (null, null);
         });
      }

      /// <summary>
      /// Renames a pool or vApp below a root pool and sets its processor and memory allocation (the parts the config
      /// gives); the root pool is refused, as its allocation is the compute resource's.
      /// </summary>
      [Operation("UpdateConfig")]
      private WireValue UpdateConfig(Ref self, XElement operation, Session session)
      {
         var pool = PoolId(self) is string id ? Inventory.FindPool(id)
            : throw new VimFaultException("InvalidArgument", "The root pool's configuration cannot be changed.", ("invalidProperty", WireValue.Str("config")));
         var name = (string)operation.Element(Vim + "name");
         if (!string.IsNullOrEmpty(name) && name != pool.Name && Inventory.Data.ResourcePools.Any(p => p.Parent == pool.Parent && p.Name == name))
         {
            throw new VimFaultException("DuplicateName", "The name '" + name + "' already exists.", ("name", WireValue.Str(name)), ("object", self));
         }
         var config = operation.Element(Vim + "config");
         pool.Name = string.IsNullOrEmpty(name) ? pool.Name : name;
         pool.Cpu = config?.Element(Vim + "cpuAllocation") == null ? pool.Cpu : Allocation(config.Element(Vim + "cpuAllocation"));
         pool.Memory = config?.Element(Vim + "memoryAllocation") == null ? pool.Memory : Allocation(config.Element(Vim + "memoryAllocation"));
         return null;
      }

      /// <summary>
      /// Removes a folder below the vm folder in a task, with the folders below it; the machines in them are
      /// unregistered and their vApps removed. Another folder is refused, as the operation is the vm folders' own.
      /// </summary>
      [Operation("UnregisterAndDestroy_Task")]
      private WireValue UnregisterAndDestroy(Ref self, XElement operation, Session session)
      {
         var folder = self?.Type == "Folder" ? Inventory.Data.Folders.FirstOrDefault(f => f.Id == self.Value) : null;
         if (folder == null || Inventory.FolderKind(folder.Id) != Inventory.VmFolder)
         {
            throw Inventory.Exists(self) ? new VimFaultException("NotSupported", "The folder '" + self.Value + "' holds no machines.") : NotFound(self);
         }
         return Inventory.RunTask("UnregisterAndDestroy_Task", "Folder.unregisterAndDestroy", self, folder.Name, session.UserName, () =>
         {
            var gone = new List<string> { folder.Id };
            for (var i = 0; i < gone.Count; i++)
            {
               gone.AddRange(Inventory.Data.Folders.Where(f => f.Parent == gone[i]).Select(f => f.Id));
            }
            var vapps = Inventory.Data.ResourcePools.Where(p => p.VApp && gone.Contains(p.Folder)).Select(p => p.Id).ToList();
            Inventory.Data.Vms.RemoveAll(v => gone.Contains(v.Folder) || vapps.Contains(v.ResourcePool));
            Inventory.Data.ResourcePools.RemoveAll(p => vapps.Contains(p.Id));
            Inventory.Data.Folders.RemoveAll(f => gone.Contains(f.Id));
            return (null, null);
         });
      }
   }
}
