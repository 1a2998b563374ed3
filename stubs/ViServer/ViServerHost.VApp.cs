// Stands in for the VI server's SOAP endpoint (/sdk, urn:vim25) as a VC: its vApps created in a pool (their
// machines' folder given), stopped with their machines and unregistered with them; starting, moving and changing them are the
// pool operations of ViServerHost.Changes.cs and ViServerHost.Vc.cs.
using System;
using System.Linq;
using System.Xml.Linq;

namespace ViServer
{
   public sealed partial class ViServerHost
   {
      /// <summary>
      /// Creates a stopped vApp below the pool (the cluster's root pool or one below it) with the allocation of its
      /// resource spec; a sibling of the same name is refused with DuplicateName.
      /// </summary>
      [Operation("CreateVApp")]
      private WireValue CreateVApp(Ref self, XElement operation, Session session)
      {
         var parent = PoolId(self);
         var name = (string)operation.Element(Vim + "name");
         if (Inventory.Data.ResourcePools.Any(p => p.Parent == parent && p.Name == name))
         {
            throw new VimFaultException("DuplicateName", "The name '" + name + "' already exists.", ("name", WireValue.Str(name)), ("object", self));
         }
         var folder = FilterSpec.ParseRef(operation.Element(Vim + "vmFolder"));
         if (folder != null && folder.Value != Inventory.VmFolder && Inventory.FolderKind(folder.Value) != Inventory.VmFolder)
         {
            throw Inventory.Exists(folder) ? new VimFaultException("InvalidArgument", "The folder '" + folder.Value + "' cannot hold a vApp.", ("invalidProperty", WireValue.Str("vmFolder"))) : NotFound(folder);
         }
         var spec = operation.Element(Vim + "resSpec");
         var vapp = new PoolData
         {
            Id = "resgroup-v" + Guid.NewGuid().ToString("N").Substring(0, 6), Name = name, Parent = parent, VApp = true, State = "stopped",
            Folder = folder == null || folder.Value == Inventory.VmFolder ? null : folder.Value,
            Cpu = Allocation(spec?.Element(Vim + "cpuAllocation")), Memory = Allocation(spec?.Element(Vim + "memoryAllocation"))
         };
         Inventory.Data.ResourcePools.Add(vapp);
         return new Ref("VirtualApp", vapp.Id);
      }

      /// <summary>The vApp the reference names, or ManagedObjectNotFound.</summary>
      private PoolData FindVApp(Ref self)
      {
         var vapp = self?.Type == "VirtualApp" ? Inventory.FindPool(self.Value) : null;
         return vapp != null && vapp.VApp ? vapp : throw NotFound(self);
      }

      /// <summary>Stops a started vApp in a task, powering off the machines it holds; a stopped one is refused with InvalidState.</summary>
      [Operation("PowerOffVApp_Task")]
      private WireValue PowerOffVApp(Ref self, XElement operation, Session session)
      {
         var vapp = FindVApp(self);
         if (vapp.State != "started")
         {
            throw new VimFaultException("InvalidState", "The operation is not allowed in the current state.");
         }
         return Inventory.RunTask("PowerOffVApp_Task", "VirtualApp.powerOff", self, vapp.Name, session.UserName, () =>
         {
            foreach (var vm in Inventory.Data.Vms.Where(v => v.ResourcePool == vapp.Id))
            {
               vm.PowerState = "poweredOff";
            }
            vapp.State = "stopped";
            return (null, null);
         });
      }

      /// <summary>Removes a stopped vApp from the inventory in a task, its machines unregistered with it; a started one is refused with InvalidState.</summary>
      [Operation("unregisterVApp_Task")]
      private WireValue UnregisterVApp(Ref self, XElement operation, Session session)
      {
         var vapp = FindVApp(self);
         if (vapp.State == "started")
         {
            throw new VimFaultException("InvalidState", "The operation is not allowed in the current state.");
         }
         return Inventory.RunTask("unregisterVApp_Task", "VirtualApp.unregister", self, vapp.Name, session.UserName, () =>
         {
            Inventory.Data.Vms.RemoveAll(v => v.ResourcePool == vapp.Id);
            Inventory.Data.ResourcePools.Where(p => p.Parent == vapp.Id).ToList().ForEach(p => p.Parent = vapp.Parent);
            Inventory.Data.ResourcePools.Remove(vapp);
            return (null, null);
         });
      }
   }
}
