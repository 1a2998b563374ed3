// Stands in for the VI server's datastores: the host datastore system's CreateNasDatastore and RemoveDatastore
// and the datastore's maintenance mode (DatastoreEnterMaintenanceMode, DatastoreExitMaintenanceMode_Task); the
// state is kept in the datastore's data (its "props" carry summary.maintenanceMode).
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

      [Operation("CreateNasDatastore")]
      private WireValue CreateNasDatastore(Ref self, XElement operation, Session session)
      {
         var spec = operation.Element(Vim + "spec");
         var name = (string)spec.Element(Vim + "localPath");
         if (Inventory.Data.Datastores.Any(d => d.Name == name))
         {
            throw new VimFaultException("DuplicateName", "The name '" + name + "' already exists.", ("name", WireValue.Str(name)), ("object", self));
         }
         var datastore = new DatastoreData
         {
            Id = "datastore-nfs-" + Guid.NewGuid().ToString("N").Substring(0, 8),
            Name = name,
            Type = (string)spec.Element(Vim + "type") ?? "NFS",
            Url = "ds://" + (string)spec.Element(Vim + "remoteHost") + "/" + ((string)spec.Element(Vim + "remotePath")).Trim('/') + "/",
            CapacityGB = 1024,
            FreeGB = 1024
         };
         datastore.Type = datastore.Type == "NFS41" ? "NFS41" : "NFS";
         Inventory.Data.Datastores.Add(datastore);
         return new Ref("Datastore", datastore.Id);
      }

      [Operation("RemoveDatastore")]
      private WireValue RemoveDatastore(Ref self, XElement operation, Session session)
      {
         var datastore = FindDatastore(FilterSpec.ParseRef(operation.Element(Vim + "datastore")));
         if (Inventory.Data.Vms.Any(v => v.Datastore == datastore.Id))
         {
            throw new VimFaultException("ResourceInUse", "The resource '" + datastore.Name + "' is in use.", ("name", WireValue.Str(datastore.Name)));
         }
         Inventory.Data.Datastores.Remove(datastore);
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
