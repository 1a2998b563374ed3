// Stands in for the VI server's SOAP endpoint (/sdk, urn:vim25) as a VC: what its inventory adds to the typed
// objects of Inventory.cs (vc.json): clusters (compute resources flagged as such) and the folders below the
// vm and host folders holding machines, vApps and compute resources.
using System.Linq;
using System.Text.Json.Nodes;

namespace ViServer
{
   public partial class EntityData
   {
      /// <summary>A compute resource that is a cluster (a ClusterComputeResource).</summary>
      public bool Cluster { get; set; }

      /// <summary>The user folder holding a machine, vApp or compute resource; null for its kind's folder (vm or host).</summary>
      public string Folder { get; set; }
   }

   public sealed partial class Inventory
   {
      /// <summary>The compute resource of an id, the main one or one of Data.ComputeResources; null for none.</summary>
      public EntityData AnyComputeResource(string id)
      {
         return id == Data.ComputeResource.Id ? Data.ComputeResource : FindComputeResource(id);
      }

      /// <summary>The reference of a compute resource id: a ClusterComputeResource for a cluster.</summary>
      public Ref ComputeRef(string id)
      {
         return new Ref(AnyComputeResource(id)?.Cluster == true ? "ClusterComputeResource" : "ComputeResource", id);
      }

      /// <summary>The datacenter folder a folder is in (VmFolder, HostFolder, ...), or RootFolder for the folders of datacenters.</summary>
      public string FolderKind(string id)
      {
         for (var folder = Data.Folders.FirstOrDefault(f => f.Id == id); folder != null; folder = Data.Folders.FirstOrDefault(f => f.Id == folder.Parent))
         {
            if (folder.Parent != RootFolder && Data.Folders.All(f => f.Id != folder.Parent))
            {
               return folder.Parent;
            }
         }
         return RootFolder;
      }

      /// <summary>The datacenter of Data.Datacenters whose vm, host, datastore or network folder ("&lt;datacenter&gt;-vm", ...) this is; null for another id.</summary>
      public PlacedData DatacenterOfFolder(string id)
      {
         return Data.Datacenters.FirstOrDefault(d => id.StartsWith(d.Id + "-") && DatacenterFolders.Contains(id.Substring(d.Id.Length + 1)));
      }

      /// <summary>The child types of a folder in a datacenter's folder of this id (VmFolder, "&lt;datacenter&gt;-vm", ...; RootFolder: datacenters).</summary>
      private static string[] ChildTypes(string kind)
      {
         switch (kind.Substring(kind.LastIndexOf('-') + 1))
         {
            case "vm":
               return new[] { "Folder", "VirtualMachine", "VirtualApp" };
            case "host":
               return new[] { "Folder", "ComputeResource" };
            case "datastore":
               return new[] { "Folder", "Datastore", "StoragePod" };
            case "network":
               return new[] { "Folder", "Network", "DistributedVirtualSwitch", "DistributedVirtualPortgroup" };
            default:
               return new[] { "Datacenter", "Folder" };
         }
      }

      /// <summary>
      /// What a cluster adds to a compute resource's properties: its configuration, the parts of its configurationEx
      /// (its props: DRS and HA settings, rules, per-machine settings) that the older property carries too.
      /// </summary>
      private (string, WireValue)[] ClusterProperties(EntityData cluster)
      {
         var ex = cluster.Props["configurationEx"] as JsonObject ?? new JsonObject();
         var configuration = new Data("ClusterConfigInfo");
         foreach (var name in new[] { "dasConfig", "dasVmConfig", "drsConfig", "drsVmConfig", "rule" })
         {
            configuration.Set(name, Json.ToWire(ex[name]));
         }
         return new (string, WireValue)[] { ("configuration", configuration) };
      }
   }
}
