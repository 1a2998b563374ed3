// Stands in for the VI server's datastore clusters (a VC's storage pods) and datastore folders: the pods are held
// objects of the data file ("StoragePod:id": name, parent, podStorageDrsEntry); their childEntity and summary are
// drawn from the datastores naming them as their folder. CreateStoragePod on a datastore folder, Rename_Task and
// Destroy_Task of a pod (its datastores go to the pod's folder), the StorageResourceManager's
// ConfigureStorageDrsForPod_Task (the spec's pod settings merged into the pod's storageDrsConfig.podConfig), and
// MoveIntoFolder_Task of datastores, pods and datastore folders into a datastore folder or (datastores) a pod.
using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Nodes;
using System.Xml.Linq;

namespace ViServer
{
   public sealed partial class Inventory
   {
      /// <summary>The datastores and pods a datastore folder holds (datastores naming no folder are in the datastore folder).</summary>
      private IEnumerable<Ref> DatastoreFolderChildren(string folder)
      {
         return Data.Datastores.Where(d => (d.Folder ?? DatastoreFolder) == folder).Select(d => new Ref("Datastore", d.Id))
            .Concat(StoragePods().Where(p => (string)p.Value["parent"]?["_ref"] == "Folder:" + folder).Select(p => p.Key));
      }

      /// <summary>The held storage pods, by reference.</summary>
      public IEnumerable<(Ref Key, JsonObject Value)> StoragePods()
      {
         return Data.Objects.Where(o => o.Key.StartsWith("StoragePod:")).Select(o => (new Ref("StoragePod", o.Key.Substring("StoragePod:".Length)), o.Value)).ToList();
      }

      /// <summary>The pod or folder holding the datastore.</summary>
      private Ref DatastoreParent(DatastoreData datastore)
      {
         return datastore.Folder == null ? new Ref("Folder", DatastoreFolder)
            : new Ref(Data.Objects.ContainsKey("StoragePod:" + datastore.Folder) ? "StoragePod" : "Folder", datastore.Folder);
      }

      /// <summary>A held pod's datastores and its summary (their capacity and free space) drawn from the datastores in it.</summary>
      private void RefreshStoragePod(Ref obj, JsonObject pod)
      {
         if (obj.Type != "StoragePod")
         {
            return;
         }
         var datastores = Data.Datastores.Where(d => d.Folder == obj.Value).ToList();
         const long gb = 1L << 30;
         pod["childEntity"] = new JsonObject
         {
            ["_arrayOf"] = "ManagedObjectReference", ["items"] = new JsonArray(datastores.Select(d => (JsonNode)new JsonObject { ["_ref"] = "Datastore:" + d.Id }).ToArray())
         };
         pod["summary"] = new JsonObject
         {
            ["_type"] = "StoragePodSummary", ["name"] = pod["name"]?.DeepClone(),
            ["capacity"] = datastores.Sum(d => d.CapacityGB) * gb, ["freeSpace"] = datastores.Sum(d => d.FreeGB) * gb
         };
      }
   }

   public sealed partial class ViServerHost
   {
      /// <summary>Whether the folder is the datastore folder or a folder below it.</summary>
      private bool IsDatastoreFolder(Ref folder)
      {
         return folder?.Type == "Folder" && (folder.Value == Inventory.DatastoreFolder
            || (Inventory.Data.Folders.Any(f => f.Id == folder.Value) && Inventory.FolderKind(folder.Value) == Inventory.DatastoreFolder));
      }

      private JsonObject FindStoragePod(Ref pod)
      {
         return (pod?.Type == "StoragePod" ? Inventory.Object(pod) : null) ?? throw NotFound(pod);
      }

      /// <summary>The answer of the pod and datastore folder changes among the change operations, else null.</summary>
      private WireValue StoragePodChange(string name, Ref self, XElement operation, Session session)
      {
         switch (name)
         {
            case "Rename_Task" when self?.Type == "StoragePod":
               var pod = FindStoragePod(self);
               var newName = (string)operation.Element(Vim + "newName");
               return Inventory.RunTask("Rename_Task", "StoragePod.rename", self, (string)pod["name"], session.UserName, () =>
               {
                  pod["name"] = newName;
                  return (null, null);
               });
            case "Destroy_Task" when self?.Type == "StoragePod":
               var destroyed = FindStoragePod(self);
               return Inventory.RunTask("Destroy_Task", "StoragePod.destroy", self, (string)destroyed["name"], session.UserName, () =>
               {
                  var parent = ((string)destroyed["parent"]["_ref"]).Substring("Folder:".Length);
                  foreach (var datastore in Inventory.Data.Datastores.Where(d => d.Folder == self.Value))
                  {
                     datastore.Folder = parent == Inventory.DatastoreFolder ? null : parent;
                  }
                  Inventory.Data.Objects.Remove("StoragePod:" + self.Value);
                  return (null, null);
               });
            case "MoveIntoFolder_Task" when self?.Type == "StoragePod" || IsDatastoreFolder(self):
               return MoveIntoDatastoreFolder(self, session, operation.Elements(Vim + "list").Select(FilterSpec.ParseRef).ToList());
            default:
               return null;
         }
      }

      /// <summary>
      /// Moves datastores into a datastore folder or a pod, and pods and datastore folders into a datastore folder (a
      /// folder not into itself or a folder below it), in a task.
      /// </summary>
      private Ref MoveIntoDatastoreFolder(Ref self, Session session, List<Ref> list)
      {
         if (self.Type == "StoragePod")
         {
            FindStoragePod(self);
         }
         var above = new List<string>();
         for (var f = Inventory.Data.Folders.FirstOrDefault(p => p.Id == self.Value); f != null; f = Inventory.Data.Folders.FirstOrDefault(p => p.Id == f.Parent))
         {
            above.Add(f.Id);
         }
         foreach (var item in list)
         {
            var fits = item.Type == "Datastore" ? Inventory.Data.Datastores.Any(d => d.Id == item.Value)
               : item.Type == "StoragePod" ? Inventory.Object(item) != null && self.Type == "Folder"
               : IsDatastoreFolder(item) && item.Value != Inventory.DatastoreFolder && self.Type == "Folder" && !above.Contains(item.Value);
            if (!fits)
            {
               throw Inventory.Exists(item) ? new VimFaultException("InvalidArgument", "The object '" + item.Value + "' cannot be moved into '" + self.Value + "'.",
                  ("invalidProperty", WireValue.Str("list"))) : NotFound(item);
            }
         }
         return Inventory.RunTask("MoveIntoFolder_Task", self.Type + ".moveInto", self, self.Value, session.UserName, () =>
         {
            foreach (var item in list)
            {
               if (item.Type == "Datastore")
               {
                  Inventory.Data.Datastores.First(d => d.Id == item.Value).Folder = self.Value == Inventory.DatastoreFolder ? null : self.Value;
               }
               else if (item.Type == "StoragePod")
               {
                  Inventory.Object(item)["parent"] = new JsonObject { ["_ref"] = "Folder:" + self.Value };
               }
               else
               {
                  Inventory.Data.Folders.First(f => f.Id == item.Value).Parent = self.Value;
               }
            }
            return (null, null);
         });
      }

      /// <summary>Makes an empty pod in a datastore folder, storage DRS off; a name the folder holds already is refused.</summary>
      [Operation("CreateStoragePod")]
      private WireValue CreateStoragePod(Ref self, XElement operation, Session session)
      {
         if (!IsDatastoreFolder(self))
         {
            throw Inventory.Exists(self) ? new VimFaultException("NotSupported", "The folder '" + self.Value + "' cannot hold datastore clusters.") : NotFound(self);
         }
         var name = Arg(operation, "name");
         if (Inventory.StoragePods().Any(p => (string)p.Value["name"] == name) || Inventory.Data.Folders.Any(f => f.Parent == self.Value && f.Name == name))
         {
            throw new VimFaultException("DuplicateName", "The name '" + name + "' already exists.", ("name", WireValue.Str(name)), ("object", self));
         }
         var number = 1;
         while (Inventory.Data.Objects.ContainsKey("StoragePod:group-p" + number))
         {
            number++;
         }
         Inventory.Data.Objects["StoragePod:group-p" + number] = new JsonObject
         {
            ["name"] = name,
            ["parent"] = new JsonObject { ["_ref"] = "Folder:" + self.Value },
            ["overallStatus"] = new JsonObject { ["_prim"] = "ManagedEntityStatus", ["value"] = "green" },
            ["childType"] = new JsonArray("Datastore"),
            ["podStorageDrsEntry"] = new JsonObject
            {
               ["_type"] = "PodStorageDrsEntry",
               ["storageDrsConfig"] = new JsonObject
               {
                  ["_type"] = "StorageDrsConfigInfo",
                  ["podConfig"] = new JsonObject
                  {
                     ["_type"] = "StorageDrsPodConfigInfo", ["enabled"] = false, ["ioLoadBalanceEnabled"] = true, ["defaultVmBehavior"] = "manual",
                     ["loadBalanceInterval"] = 480L, ["defaultIntraVmAffinity"] = true,
                     ["spaceLoadBalanceConfig"] = new JsonObject { ["_type"] = "StorageDrsSpaceLoadBalanceConfig", ["spaceUtilizationThreshold"] = 80L, ["minSpaceUtilizationDifference"] = 5L },
                     ["ioLoadBalanceConfig"] = new JsonObject { ["_type"] = "StorageDrsIoLoadBalanceConfig", ["ioLatencyThreshold"] = 15L, ["ioLoadImbalanceThreshold"] = 5L }
                  },
                  ["vmConfig"] = new JsonObject { ["_arrayOf"] = "StorageDrsVmConfigInfo", ["items"] = new JsonArray() }
               },
               ["recommendation"] = new JsonObject { ["_arrayOf"] = "ClusterRecommendation", ["items"] = new JsonArray() },
               ["drsFault"] = new JsonObject { ["_arrayOf"] = "ClusterDrsFaults", ["items"] = new JsonArray() },
               ["actionHistory"] = new JsonObject { ["_arrayOf"] = "ClusterActionHistory", ["items"] = new JsonArray() }
            }
         };
         return new Ref("StoragePod", "group-p" + number);
      }

      /// <summary>Merges the spec's pod settings (nested settings field by field) into the pod's storage DRS settings, in a task.</summary>
      [Operation("ConfigureStorageDrsForPod_Task")]
      private WireValue ConfigureStorageDrsForPod(Ref self, XElement operation, Session session)
      {
         var podRef = FilterSpec.ParseRef(operation.Element(Vim + "pod"));
         var pod = FindStoragePod(podRef);
         var spec = Json.FromXml(operation.Element(Vim + "spec")?.Element(Vim + "podConfigSpec")) as JsonObject ?? new JsonObject();
         return Inventory.RunTask("ConfigureStorageDrsForPod_Task", "StorageResourceManager.configureStorageDrsForPod", podRef, (string)pod["name"], session.UserName, () =>
         {
            Merge((JsonObject)pod["podStorageDrsEntry"]["storageDrsConfig"]["podConfig"], spec);
            return (null, null);
         });
      }

      private static void Merge(JsonObject target, JsonObject changes)
      {
         foreach (var change in changes.Where(c => !c.Key.StartsWith("_")).ToList())
         {
            if (change.Value is JsonObject nested && target[change.Key] is JsonObject existing && nested["_prim"] == null)
            {
               Merge(existing, nested);
            }
            else
            {
               target[change.Key] = change.Value?.DeepClone();
            }
         }
      }
   }
}
