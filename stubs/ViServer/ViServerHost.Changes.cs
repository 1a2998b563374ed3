// Stands in for the VI server's SOAP endpoint (/sdk, urn:vim25): the operations that change the
// inventory beyond powering machines (snapshots, resource pools, destroying entities, guest reboot,
// vApps, hosts), each answered from and applied to the inventory.
using System;
using System.Linq;
using System.Xml.Linq;

namespace ViServer
{
   public sealed partial class ViServerHost
   {
      /// <summary>The change operation's answer, or null when <paramref name="name"/> is none of them.</summary>
      private WireValue InvokeChange(string name, Ref self, XElement operation, Session session)
      {
         switch (name)
         {
            case "CreateSnapshot_Task":
               return CreateSnapshot(self, session, (string)operation.Element(Vim + "name"), (string)operation.Element(Vim + "description"),
                  (bool?)operation.Element(Vim + "quiesce") ?? false);
            case "RemoveSnapshot_Task":
               return RemoveSnapshot(self, session, (bool?)operation.Element(Vim + "removeChildren") ?? false);
            case "CreateResourcePool":
               return CreateResourcePool(self, (string)operation.Element(Vim + "name"), operation.Element(Vim + "spec"));
            case "PowerOnVApp_Task":
               return PowerOnVApp(self, session);
            case "Destroy_Task":
               return Destroy(self, session);
            default:
               return null;
         }
      }

      /// <summary>Starts a stopped vApp in a task, powering on the machines it holds.</summary>
      private Ref PowerOnVApp(Ref self, Session session)
      {
         var vapp = self == null || self.Type != "VirtualApp" ? null : Inventory.FindPool(self.Value);
         if (vapp == null || !vapp.VApp)
         {
            throw NotFound(self);
         }
         if (vapp.State == "started")
         {
            throw new VimFaultException("InvalidState", "The operation is not allowed in the current state.");
         }
         return Inventory.RunTask("PowerOnVApp_Task", "VirtualApp.powerOn", self, vapp.Name, session.UserName, () =>
         {
            foreach (var vm in Inventory.Data.Vms.Where(v => v.ResourcePool == vapp.Id && v.PowerState != "poweredOn"))
            {
               vm.PowerState = "poweredOn";
               vm.BootTime = DateTime.UtcNow;
            }
            vapp.State = "started";
            return (null, null);
         });
      }

      /// <summary>
      /// Reboots a running machine's guest through its tools (it boots anew); refused with
      /// InvalidPowerState when the machine is not on and ToolsUnavailable when the guest has no tools.
      /// </summary>
      private void RebootGuest(Ref self)
      {
         var vm = self == null || self.Type != "VirtualMachine" ? null : Inventory.FindVm(self.Value);
         if (vm == null)
         {
            throw NotFound(self);
         }
         if (vm.PowerState != "poweredOn")
         {
            throw new VimFaultException("InvalidPowerState", "The attempted operation cannot be performed in the current state.",
               ("requestedState", WireValue.Enum("VirtualMachinePowerState", "poweredOn")),
               ("existingState", WireValue.Enum("VirtualMachinePowerState", vm.PowerState)));
         }
         if (!vm.Tools)
         {
            throw new VimFaultException("ToolsUnavailable", "Cannot complete operation because the guest tools are not running in this virtual machine.");
         }
         vm.GuestReboots++;
         vm.BootTime = DateTime.UtcNow;
      }

      /// <summary>The pool (root, pool or vApp) the reference names, its id (null for the root), or a fault.</summary>
      private string PoolId(Ref pool)
      {
         if (pool != null && pool.Type == "ResourcePool" && pool.Value == Inventory.Data.ResourcePool.Id)
         {
            return null;
         }
         if (pool == null || (pool.Type != "ResourcePool" && pool.Type != "VirtualApp") || Inventory.FindPool(pool.Value) == null)
         {
            throw NotFound(pool);
         }
         return pool.Value;
      }

      private static AllocationData Allocation(XElement allocation)
      {
         var shares = allocation?.Element(Vim + "shares");
         return new AllocationData
         {
            Reservation = (long?)allocation?.Element(Vim + "reservation") ?? 0,
            ExpandableReservation = (bool?)allocation?.Element(Vim + "expandableReservation") ?? true,
            Limit = (long?)allocation?.Element(Vim + "limit") ?? -1,
            Shares = (int?)shares?.Element(Vim + "shares") ?? 0,
            Level = (string)shares?.Element(Vim + "level") ?? "normal"
         };
      }

      /// <summary>Creates a pool under the pool; a sibling of the same name is refused with DuplicateName.</summary>
      private Ref CreateResourcePool(Ref self, string poolName, XElement spec)
      {
         var parent = PoolId(self);
         if (Inventory.Data.ResourcePools.Any(p => p.Parent == parent && p.Name == poolName))
         {
            throw new VimFaultException("DuplicateName", "The name '" + poolName + "' already exists.", ("name", WireValue.Str(poolName)), ("object", self));
         }
         var pool = new PoolData
         {
            Id = "pool-" + Guid.NewGuid().ToString("N").Substring(0, 8), Name = poolName, Parent = parent,
            Cpu = Allocation(spec?.Element(Vim + "cpuAllocation")), Memory = Allocation(spec?.Element(Vim + "memoryAllocation"))
         };
         Inventory.Data.ResourcePools.Add(pool);
         return new Ref("ResourcePool", pool.Id);
      }

      /// <summary>Moves pools, vApps and machines into the pool; a pool cannot move below itself.</summary>
      private void MoveIntoResourcePool(Ref self, System.Collections.Generic.List<Ref> list)
      {
         var target = PoolId(self);
         foreach (var item in list)
         {
            if (item.Type == "VirtualMachine")
            {
               (Inventory.FindVm(item.Value) ?? throw NotFound(item)).ResourcePool = target;
               continue;
            }
            var pool = PoolId(item) is string id ? Inventory.FindPool(id) : throw new VimFaultException("InvalidArgument", "The root pool cannot be moved.", ("invalidProperty", WireValue.Str("list")));
            for (var above = target; above != null; above = Inventory.FindPool(above).Parent)
            {
               if (above == pool.Id)
               {
                  throw new VimFaultException("InvalidArgument", "A pool cannot be moved into itself or its children.", ("invalidProperty", WireValue.Str("list")));
               }
            }
            pool.Parent = target;
         }
      }

      /// <summary>
      /// Destroys the entity in a task: a pool or vApp (its machines and child pools move to its parent), a
      /// snapshot-free machine, the datacenter, a folder (its children with it) or a host.
      /// </summary>
      private Ref Destroy(Ref self, Session session)
      {
         Action remove;
         string entityName;
         switch (self?.Type)
         {
            case "ResourcePool":
            case "VirtualApp":
               var pool = Inventory.FindPool(PoolId(self) ?? throw new VimFaultException("InvalidArgument", "The root pool cannot be destroyed.", ("invalidProperty", WireValue.Str("_this"))));
               entityName = pool.Name;
               remove = () =>
               {
                  Inventory.Data.ResourcePools.Where(p => p.Parent == pool.Id).ToList().ForEach(p => p.Parent = pool.Parent);
                  Inventory.Data.Vms.Where(v => v.ResourcePool == pool.Id).ToList().ForEach(v => v.ResourcePool = pool.Parent);
                  Inventory.Data.ResourcePools.Remove(pool);
               };
               break;
            case "Datacenter":
               var datacenter = Inventory.Data.Datacenters.FirstOrDefault(d => d.Id == self.Value);
               if (datacenter == null)
               {
                  throw self.Value == Inventory.Data.Datacenter.Id
                     ? new VimFaultException("NotSupported", "The host's own datacenter cannot be destroyed.") : NotFound(self);
               }
               entityName = datacenter.Name;
               remove = () => Inventory.Data.Datacenters.Remove(datacenter);
               break;
            case "Folder":
               var folder = Inventory.Data.Folders.FirstOrDefault(f => f.Id == self.Value);
               if (folder == null)
               {
                  throw Inventory.Exists(self) ? new VimFaultException("NotSupported", "The folder '" + self.Value + "' cannot be destroyed.") : NotFound(self);
               }
               entityName = folder.Name;
               remove = () => RemoveFolder(folder.Id);
               break;
            case "ComputeResource":
               var compute = Inventory.FindComputeResource(self.Value);
               if (compute == null)
               {
                  throw self.Value == Inventory.Data.ComputeResource.Id
                     ? new VimFaultException("NotSupported", "The host this server runs on cannot be removed.") : NotFound(self);
               }
               entityName = compute.Name;
               remove = () =>
               {
                  Inventory.Data.Hosts.RemoveAll(h => h.ComputeResource == compute.Id);
                  Inventory.Data.ComputeResources.Remove(compute);
               };
               break;
            default:
               throw new VimFaultException("NotSupported", "Destroying the object '" + self + "' is not supported by this server.");
         }
         return Inventory.RunTask("Destroy_Task", self.Type + ".destroy", self, entityName, session.UserName, () =>
         {
            remove();
            return (null, null);
         });
      }

      private static VimFaultException NotFound(Ref self)
      {
         return new VimFaultException("ManagedObjectNotFound",
            "The object '" + self + "' has already been deleted or has not been completely created", ("obj", self));
      }

      /// <summary>Takes a snapshot under the machine's current one; the task's result is the snapshot.</summary>
      private Ref CreateSnapshot(Ref self, Session session, string snapshotName, string description, bool quiesce)
      {
         var vm = self == null || self.Type != "VirtualMachine" ? null : Inventory.FindVm(self.Value);
         if (vm == null)
         {
            throw NotFound(self);
         }
         var key = vm.Snapshots.Count == 0 ? 1 : vm.Snapshots.Max(x => x.Key) + 1;
         var snapshot = new SnapshotData
         {
            Id = vm.Id + "-snapshot-" + key, Key = key, Name = snapshotName, Description = description, Parent = vm.CurrentSnapshot,
            CreateTime = DateTime.UtcNow, PowerState = vm.PowerState, Quiesced = quiesce
         };
         var task = Inventory.RunTask("CreateSnapshot_Task", "VirtualMachine.createSnapshot", self, vm.Name, session.UserName, () =>
         {
            vm.Snapshots.Add(snapshot);
            vm.CurrentSnapshot = snapshot.Id;
            return (null, null);
         });
         Inventory.SetTaskResult(task, new Ref("VirtualMachineSnapshot", snapshot.Id));
         return task;
      }

      /// <summary>
      /// Removes the snapshot (with its children when asked, else they move to its parent); the current
      /// snapshot, when removed, becomes the removed one's parent.
      /// </summary>
      private Ref RemoveSnapshot(Ref self, Session session, bool removeChildren)
      {
         var vm = self == null || self.Type != "VirtualMachineSnapshot" ? null : Inventory.FindSnapshotVm(self.Value);
         if (vm == null)
         {
            throw NotFound(self);
         }
         var snapshot = vm.Snapshots.First(x => x.Id == self.Value);
         return Inventory.RunTask("RemoveSnapshot_Task", "vm.Snapshot.remove", self, snapshot.Name, session.UserName, () =>
         {
            var removed = removeChildren ? Subtree(vm, snapshot.Id).ToList() : new[] { snapshot }.ToList();
            foreach (var child in vm.Snapshots.Where(x => x.Parent == snapshot.Id && !removed.Contains(x)))
            {
               child.Parent = snapshot.Parent;
            }
            vm.Snapshots.RemoveAll(removed.Contains);
            if (removed.Any(x => x.Id == vm.CurrentSnapshot))
            {
               vm.CurrentSnapshot = snapshot.Parent;
            }
            return (null, null);
         });
      }

      /// <summary>Removes the user folder with the folders and datacenters below it.</summary>
      private void RemoveFolder(string id)
      {
         foreach (var child in Inventory.Data.Folders.Where(f => f.Parent == id).ToList())
         {
            RemoveFolder(child.Id);
         }
         Inventory.Data.Datacenters.RemoveAll(d => d.Parent == id);
         Inventory.Data.Folders.RemoveAll(f => f.Id == id);
      }

      private static System.Collections.Generic.IEnumerable<SnapshotData> Subtree(VmData vm, string id)
      {
         var snapshot = vm.Snapshots.First(x => x.Id == id);
         return new[] { snapshot }.Concat(vm.Snapshots.Where(x => x.Parent == id).SelectMany(x => Subtree(vm, x.Id)));
      }
   }
}
