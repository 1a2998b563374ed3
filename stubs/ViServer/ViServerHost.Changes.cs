// Stands in for the VI server's SOAP endpoint (/sdk, urn:vim25): the operations that change the
// inventory beyond powering machines (snapshots, resource pools, destroying entities, guest reboot,
// vApps, hosts and their maintenance mode, creating datacenters, folders and machines (in folders and vApps), moving into
// folders, reconfiguring (network cards added and removed) and renaming, distributed switches and their
// port groups), each answered from and applied to the inventory.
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
         if (StoragePodChange(name, self, operation, session) is WireValue podChange)
         {
            return podChange;
         }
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
            case "ReconfigVM_Task":
               return Reconfigure(self, session, operation.Element(Vim + "spec"));
            case "Rename_Task":
               return Rename(self, session, (string)operation.Element(Vim + "newName"));
            case "CreateVM_Task":
            case "CreateChildVM_Task":
               return CreateVm(self, session, operation.Element(Vim + "config"), FilterSpec.ParseRef(operation.Element(Vim + "pool")),
                  FilterSpec.ParseRef(operation.Element(Vim + "host")));
            case "CreateDVS_Task":
               return CreateSwitch(self, session, operation.Element(Vim + "spec"));
            case "AddDVPortgroup_Task":
               return AddPortgroups(self, session, operation.Elements(Vim + "spec").ToList());
            case "CreateDatacenter":
               return CreateInFolder(self, (string)operation.Element(Vim + "name"), "Datacenter", "datacenter-", Inventory.Data.Datacenters);
            case "CreateFolder":
               return CreateInFolder(self, (string)operation.Element(Vim + "name"), "Folder", "group-", Inventory.Data.Folders);
            case "MoveIntoFolder_Task":
               return MoveIntoFolder(self, session, operation.Elements(Vim + "list").Select(FilterSpec.ParseRef).ToList());
            case "EnterMaintenanceMode_Task":
               return MaintenanceMode(self, session, true);
            case "ExitMaintenanceMode_Task":
               return MaintenanceMode(self, session, false);
            default:
               return null;
         }
      }

      /// <summary>
      /// Moves machines, vApps, compute resources, folders and datacenters into a folder, in a task. Machines and vApps go
      /// into the vm folder or a folder below it, compute resources and hosts (a cluster's in maintenance mode, made
      /// standalone: Standalone in ViServerHost.Hosts.cs) into the host folder or one below it, datacenters
      /// into the root folder or a folder below it, and folders into a folder of their own kind; a folder cannot go into
      /// itself or a folder below it.
      /// </summary>
      private Ref MoveIntoFolder(Ref self, Session session, System.Collections.Generic.List<Ref> list)
      {
         var userFolder = self?.Type == "Folder" ? Inventory.Data.Folders.FirstOrDefault(f => f.Id == self.Value) : null;
         var kinds = new[] { Inventory.RootFolder, Inventory.VmFolder, Inventory.HostFolder };
         if (self?.Type != "Folder" || (!kinds.Contains(self.Value) && userFolder == null))
         {
            throw self != null && Inventory.Exists(self) ? new VimFaultException("NotSupported", "The folder '" + self.Value + "' cannot hold these objects.") : NotFound(self);
         }
         var kind = userFolder == null ? self.Value : Inventory.FolderKind(self.Value);
         var above = new System.Collections.Generic.List<string>();
         for (var f = userFolder; f != null; f = Inventory.Data.Folders.FirstOrDefault(p => p.Id == f.Parent))
         {
            above.Add(f.Id);
         }
         foreach (var item in list)
         {
            var placed = item.Type == "Folder" ? Inventory.Data.Folders.FirstOrDefault(f => f.Id == item.Value)
               : item.Type == "Datacenter" ? Inventory.Data.Datacenters.FirstOrDefault(d => d.Id == item.Value) : null;
            var fits = item.Type == "VirtualMachine" ? Inventory.FindVm(item.Value) != null && kind == Inventory.VmFolder
               : item.Type == "VirtualApp" ? Inventory.FindPool(item.Value)?.VApp == true && kind == Inventory.VmFolder
               : item.Type.EndsWith("ComputeResource") ? Inventory.Exists(item) && kind == Inventory.HostFolder
               : item.Type == "HostSystem" ? HostMovable(item) && kind == Inventory.HostFolder
               : placed != null && !above.Contains(placed.Id) && (item.Type == "Datacenter" ? kind == Inventory.RootFolder : Inventory.FolderKind(placed.Id) == kind);
            if (!fits)
            {
               throw Inventory.Exists(item) ? new VimFaultException("InvalidArgument", "The object '" + item.Value + "' cannot be moved into '" + self.Value + "'.",
                  ("invalidProperty", WireValue.Str("list"))) : NotFound(item);
            }
         }
         return Inventory.RunTask("MoveIntoFolder_Task", "Folder.moveInto", self, self.Value, session.UserName, () =>
         {
            var folder = userFolder?.Id;
            foreach (var item in list)
            {
               if (item.Type == "VirtualMachine")
               {
                  Inventory.FindVm(item.Value).Folder = folder;
               }
               else if (item.Type == "VirtualApp")
               {
                  Inventory.FindPool(item.Value).Folder = folder;
               }
               else if (item.Type.EndsWith("ComputeResource"))
               {
                  Inventory.AnyComputeResource(item.Value).Folder = folder;
               }
               else if (item.Type == "HostSystem")
               {
                  Standalone(FindHost(item), folder);
               }
               else
               {
                  (Inventory.Data.Folders.FirstOrDefault(f => f.Id == item.Value) ?? Inventory.Data.Datacenters.First(d => d.Id == item.Value)).Parent = self.Value;
               }
            }
            return (null, null);
         });
      }

      /// <summary>Makes a powered-off machine a template; a template or a running machine is refused.</summary>
      private void MarkAsTemplate(Ref self)
      {
         var vm = FindVm(self);
         if (vm.Template)
         {
            throw new VimFaultException("NotSupported", "The operation is not supported on a template.");
         }
         if (vm.PowerState != "poweredOff")
         {
            throw new VimFaultException("InvalidPowerState", "The attempted operation cannot be performed in the current state.",
               ("requestedState", WireValue.Enum("VirtualMachinePowerState", "poweredOff")),
               ("existingState", WireValue.Enum("VirtualMachinePowerState", vm.PowerState)));
         }
         vm.Template = true;
      }

      /// <summary>
      /// Makes a template a machine again, in the pool (the root pool or one below it) and on the host given, else
      /// the host it had; a machine that is no template is refused.
      /// </summary>
      private void MarkAsVirtualMachine(Ref self, Ref pool, Ref hostRef)
      {
         var vm = FindVm(self);
         if (!vm.Template)
         {
            throw new VimFaultException("NotSupported", "The machine '" + vm.Name + "' is not a template.");
         }
         var poolId = PoolId(pool);
         if (hostRef != null && Inventory.Data.Hosts.All(h => h.Id != hostRef.Value))
         {
            throw NotFound(hostRef);
         }
         vm.Template = false;
         vm.ResourcePool = poolId;
         vm.Host = hostRef?.Value ?? vm.Host;
      }

      /// <summary>
      /// Puts the host into maintenance mode or takes it out, in a task. A host with a powered-on or suspended
      /// machine cannot enter it, and one already in (or out of) the mode is refused with InvalidState.
      /// </summary>
      private Ref MaintenanceMode(Ref self, Session session, bool enter)
      {
         var host = self?.Type == "HostSystem" ? Inventory.Data.Hosts.FirstOrDefault(h => h.Id == self.Value) : null;
         if (host == null)
         {
            throw NotFound(self);
         }
         if (host.InMaintenanceMode == enter)
         {
            throw new VimFaultException("InvalidState", "The operation is not allowed in the current state.");
         }
         var taskName = enter ? "EnterMaintenanceMode_Task" : "ExitMaintenanceMode_Task";
         return Inventory.RunTask(taskName, enter ? "HostSystem.enterMaintenanceMode" : "HostSystem.exitMaintenanceMode", self, host.Name, session.UserName, () =>
         {
            // Unlike vSphere, where the task waits (up to its timeout) until the host's machines
            // are powered off or migrated away, this stub fails the task at once while any machine
            // on the host is not powered off; it reads no timeout or evacuation argument.
            if (enter && Inventory.Data.Vms.Any(v => v.Host == host.Id && v.PowerState != "poweredOff"))
            {
               return ("InvalidState", "The host has machines that are not powered off.");
            }
            host.InMaintenanceMode = enter;
            return (null, null);
         });
      }

      private VmData FindVm(Ref self)
      {
         var vm = self == null || self.Type != "VirtualMachine" ? null : Inventory.FindVm(self.Value);
         return vm ?? throw NotFound(self);
      }

      /// <summary>
      /// Reconfigures the machine in a task: its name, processors, cores per socket, memory and guest. More
      /// processors or memory than the host has are refused; a running machine's processors and memory cannot change.
      /// </summary>
      private Ref Reconfigure(Ref self, Session session, XElement spec)
      {
         var vm = FindVm(self);
         var newName = (string)spec?.Element(Vim + "name");
         var numCpu = (int?)spec?.Element(Vim + "numCPUs");
         var cores = (int?)spec?.Element(Vim + "numCoresPerSocket");
         var memory = (long?)spec?.Element(Vim + "memoryMB");
         var guestId = (string)spec?.Element(Vim + "guestId");
         var host = Inventory.Data.Hosts.FirstOrDefault(h => h.Id == vm.Host);
         // Any change of processors, cores or memory on a machine that is not powered off is
         // refused here; vSphere can make such changes on a running machine that has hot add
         // enabled.
         if (vm.PowerState != "poweredOff" && (numCpu.HasValue || cores.HasValue || memory.HasValue))
         {
            throw new VimFaultException("InvalidPowerState", "The attempted operation cannot be performed in the current state.",
               ("requestedState", WireValue.Enum("VirtualMachinePowerState", "poweredOff")),
               ("existingState", WireValue.Enum("VirtualMachinePowerState", vm.PowerState)));
         }
         if (numCpu <= 0 || (host != null && numCpu > host.NumCpuThreads) || (numCpu.HasValue && cores.HasValue && numCpu % cores != 0))
         {
            throw new VimFaultException("InvalidArgument", "A specified parameter was not correct: numCPUs", ("invalidProperty", WireValue.Str("numCPUs")));
         }
         if (memory <= 0 || (host != null && memory > host.MemoryMB))
         {
            throw new VimFaultException("InvalidArgument", "A specified parameter was not correct: memoryMB", ("invalidProperty", WireValue.Str("memoryMB")));
         }
         // network cards added and removed (by their key)
         var changes = spec?.Elements(Vim + "deviceChange").Where(c => ((string)c.Element(Vim + "device")?.Element(Vim + "backing")?.Attribute(Xsi + "type") ?? "").Contains("EthernetCard")).ToList()
            ?? new System.Collections.Generic.List<XElement>();
         var removed = new System.Collections.Generic.List<NicData>();
         var added = new System.Collections.Generic.List<NicData>();
         foreach (var change in changes)
         {
            var device = change.Element(Vim + "device");
            var operationName = (string)change.Element(Vim + "operation");
            if (operationName == "remove")
            {
               var key = (int?)device.Element(Vim + "key") ?? 0;
               removed.Add(vm.KeyedNics().FirstOrDefault(n => n.Key == key)
                  ?? throw new VimFaultException("InvalidDeviceSpec", "Invalid configuration for device '" + key + "'.", ("property", WireValue.Str("virtualDeviceSpec.device.key"))));
            }
            else if (operationName == "add")
            {
               var network = BackingNetwork(device.Element(Vim + "backing"));
               if (network == null)
               {
                  throw new VimFaultException("InvalidDeviceSpec", "Invalid configuration for device '0'.", ("property", WireValue.Str("virtualDeviceSpec.device.backing")));
               }
               added.Add(new NicData
               {
                  Type = ((string)device.Attribute(Xsi + "type") ?? "").Contains("E1000") ? "e1000" : "vmxnet3",
                  Network = network,
                  MacAddress = (string)device.Element(Vim + "macAddress"),
                  WakeOnLanEnabled = (bool?)device.Element(Vim + "wakeOnLanEnabled") ?? true,
                  StartConnected = (bool?)device.Element(Vim + "connectable")?.Element(Vim + "startConnected") ?? true
               });
            }
         }
         var deviceChanges = DeviceChanges(vm, spec);
         return Inventory.RunTask("ReconfigVM_Task", "VirtualMachine.reconfigure", self, vm.Name, session.UserName, () =>
         {
            ApplyDeviceChanges(vm, deviceChanges);
            vm.Nics.RemoveAll(removed.Contains);
            foreach (var nic in added)
            {
               // a generated address no card of the inventory has, and the next key of the machine's cards
               nic.MacAddress ??= Enumerable.Range(1, 65535).Select(i => "00:0c:29:aa:" + (i / 256).ToString("x2") + ":" + (i % 256).ToString("x2"))
                  .First(m => Inventory.Data.Vms.All(v => v.Nics.All(c => c.MacAddress != m)));
               nic.Key = vm.KeyedNics().Select(c => c.Key).DefaultIfEmpty(3999).Max() + 1;
               vm.Nics.Add(nic);
            }
            vm.Name = newName ?? vm.Name;
            vm.NumCpu = numCpu ?? vm.NumCpu;
            vm.CoresPerSocket = cores ?? (numCpu.HasValue && numCpu % Math.Max(vm.CoresPerSocket, 1) != 0 ? 1 : vm.CoresPerSocket);
            vm.MemoryMB = (int)(memory ?? vm.MemoryMB);
            vm.GuestId = guestId ?? vm.GuestId;
            if (spec?.Element(Vim + "annotation") is XElement annotation)
            {
               vm.Props["config.annotation"] = (string)annotation;
            }
            ReconfigureResources(vm, spec);
            ApplyExtraConfig(vm, spec);
            return (null, null);
         });
      }

      /// <summary>Renames a machine, pool, vApp, folder, datacenter or compute resource in a task.</summary>
      private Ref Rename(Ref self, Session session, string newName)
      {
         EntityData entity = self?.Type switch
         {
            "VirtualMachine" => Inventory.FindVm(self.Value),
            "ResourcePool" or "VirtualApp" => Inventory.FindPool(self.Value),
            "Folder" => Inventory.Data.Folders.FirstOrDefault(f => f.Id == self.Value),
            "Datacenter" => Inventory.Data.Datacenters.FirstOrDefault(d => d.Id == self.Value),
            "ClusterComputeResource" or "ComputeResource" => Inventory.AnyComputeResource(self.Value),
            Inventory.SwitchType => Inventory.Data.DistributedSwitches.FirstOrDefault(d => d.Id == self.Value),
            "Datastore" => Inventory.Data.Datastores.FirstOrDefault(d => d.Id == self.Value),
            _ => null
         };
         if (entity == null)
         {
            // This stub renames only the types in the switch above. In vSphere, Rename_Task is an
            // operation of every managed entity, so hosts, networks and port groups can be renamed
            // too; here they get NotSupported.
            throw Inventory.Exists(self) ? new VimFaultException("NotSupported", "Renaming '" + self.Value + "' is not supported by this server.") : NotFound(self);
         }
         if (string.IsNullOrEmpty(newName))
         {
            throw new VimFaultException("InvalidName", "The name '' is not valid.", ("name", WireValue.Str(newName ?? "")));
         }
         if (self.Type.EndsWith("ComputeResource") && Inventory.Data.ComputeResources.Append(Inventory.Data.ComputeResource).Any(c => c != entity && c.Name == newName))
         {
            throw new VimFaultException("DuplicateName", "The name '" + newName + "' already exists.", ("name", WireValue.Str(newName)), ("object", self));
         }
         return Inventory.RunTask("Rename_Task", self.Type + ".rename", self, entity.Name, session.UserName, () =>
         {
            entity.Name = newName;
            return (null, null);
         });
      }

      /// <summary>The id of a new machine (one more than the highest number), its network cards given their MAC addresses by it.</summary>
      private string NewVmId(System.Collections.Generic.List<NicData> nics)
      {
         var id = (Inventory.Data.Vms.Select(v => int.TryParse(v.Id, out var n) ? n : 0).DefaultIfEmpty(0).Max() + 1).ToString();
         for (var i = 0; i < nics.Count; i++)
         {
            nics[i].MacAddress = "00:0c:29:aa:" + int.Parse(id).ToString("x2") + ":" + (i + 1).ToString("x2");
         }
         return id;
      }

      /// <summary>Refuses a place that is not the vm folder or a folder below it (NotSupported; ManagedObjectNotFound for none).</summary>
      private void RequireVmFolder(Ref self)
      {
         if (self?.Type != "Folder" || (self.Value != Inventory.VmFolder && Inventory.FolderKind(self.Value) != Inventory.VmFolder))
         {
            throw Inventory.Exists(self) ? new VimFaultException("NotSupported", "The folder '" + self.Value + "' cannot hold virtual machines.") : NotFound(self);
         }
      }

      /// <summary>
      /// Creates a machine in the vm folder or a folder below it (a vApp's machine in the vApp), in the pool (and on the host, else the
      /// pool's first host; a host outside the pool's compute resource is refused) from the config spec: its name, guest, processors,
      /// memory, notes, the datastore of its files, its controllers, disks and network cards; the task's result is the machine.
      /// A machine of the same name is refused with DuplicateName.
      /// </summary>
      private Ref CreateVm(Ref self, Session session, XElement config, Ref pool, Ref hostRef)
      {
         var vapp = self?.Type == "VirtualApp" ? FindVApp(self) : null;
         if (vapp == null)
         {
            RequireVmFolder(self);
         }
         var poolId = PoolId(vapp == null ? pool : self);
         var hostId = Inventory.PoolHost(poolId, hostRef?.Value);
         var host = Inventory.Data.Hosts.FirstOrDefault(h => h.Id == (hostRef?.Value ?? hostId));
         if (host == null || host.Id != hostId)
         {
            throw hostRef != null && host == null ? NotFound(hostRef) : new VimFaultException("InvalidArgument", "The host is not in the pool's compute resource.", ("invalidProperty", WireValue.Str("host")));
         }
         var vmName = (string)config?.Element(Vim + "name");
         if (string.IsNullOrEmpty(vmName))
         {
            throw new VimFaultException("InvalidArgument", "A specified parameter was not correct: config.name", ("invalidProperty", WireValue.Str("config.name")));
         }
         // The name is checked against every machine in the inventory. vSphere refuses a duplicate
         // only within the target folder, so two folders can each hold a machine of the same name
         // there, but not here.
         if (Inventory.Data.Vms.Any(v => v.Name == vmName))
         {
            throw new VimFaultException("DuplicateName", "The name '" + vmName + "' already exists.", ("name", WireValue.Str(vmName)), ("object", self));
         }
         // the files' datastore: "[name] ..." of files.vmPathName
         var path = (string)config.Element(Vim + "files")?.Element(Vim + "vmPathName") ?? "";
         var dsName = path.StartsWith("[") && path.IndexOf(']') > 0 ? path.Substring(1, path.IndexOf(']') - 1) : null;
         var datastore = Inventory.Data.Datastores.FirstOrDefault(d => d.Name == dsName);
         if (datastore == null)
         {
            throw new VimFaultException("InvalidDatastore", "The datastore '" + dsName + "' is not valid.", ("name", WireValue.Str(dsName)));
         }
         var devices = config.Elements(Vim + "deviceChange").Select(c => c.Element(Vim + "device")).Where(d => d != null).ToList();
         var nics = devices.Where(d => ((string)d.Element(Vim + "backing")?.Attribute(Xsi + "type") ?? "").Contains("EthernetCard"))
            .Select(d => new NicData
            {
               Type = ((string)d.Attribute(Xsi + "type") ?? "").Contains("E1000") ? "e1000" : "vmxnet3",
               Network = Inventory.Data.Networks.FirstOrDefault(n => n.Name == (string)d.Element(Vim + "backing")?.Element(Vim + "deviceName"))?.Id,
               StartConnected = (bool?)d.Element(Vim + "connectable")?.Element(Vim + "startConnected") ?? true
            }).ToList();
         var id = NewVmId(nics);
         var guestId = (string)config.Element(Vim + "guestId") ?? "otherGuest";
         var vm = new VmData
         {
            Id = id, Name = vmName, PowerState = "poweredOff",
            NumCpu = (int?)config.Element(Vim + "numCPUs") ?? 1, CoresPerSocket = (int?)config.Element(Vim + "numCoresPerSocket") ?? 1,
            MemoryMB = (int?)config.Element(Vim + "memoryMB") ?? 32,
            GuestId = guestId, GuestFullName = guestId, Version = (string)config.Element(Vim + "version") ?? "vmx-21",
            Uuid = Guid.NewGuid().ToString(), Host = host.Id, Datastore = datastore.Id,
            ResourcePool = poolId, Nics = nics, Folder = vapp != null || self.Value == Inventory.VmFolder ? null : self.Value
         };
         if (config.Element(Vim + "annotation") is XElement annotation)
         {
            vm.Props["config.annotation"] = (string)annotation;
         }
         var deviceChanges = DeviceChanges(vm, config);
         var task = Inventory.RunTask(vapp == null ? "CreateVM_Task" : "CreateChildVM_Task", vapp == null ? "Folder.createVm" : "VirtualApp.createVm", self, "vm", session.UserName, () =>
         {
            Inventory.Data.Vms.Add(vm);
            // its controllers and disks (the first disk keyed 2000)
            ApplyDeviceChanges(vm, deviceChanges);
            return (null, null);
         });
         Inventory.SetTaskResult(task, new Ref("VirtualMachine", vm.Id));
         return task;
      }

      /// <summary>
      /// Creates a distributed switch in a datacenter's network folder from the spec's config: its name, ports, uplink
      /// names (four when none are given), MTU, description, contact, link discovery and default port settings, and the
      /// product version; the task's result is the switch. A switch of the same name is refused with DuplicateName.
      /// </summary>
      private Ref CreateSwitch(Ref self, Session session, XElement spec)
      {
         if (self == null || self.Type != "Folder" || (self.Value != Inventory.NetworkFolder && !Inventory.Data.Datacenters.Any(d => d.Id + "-network" == self.Value)))
         {
            throw Inventory.Exists(self) ? new VimFaultException("NotSupported", "The folder '" + self.Value + "' cannot hold distributed switches.") : NotFound(self);
         }
         var config = spec?.Element(Vim + "configSpec");
         var switchName = (string)config?.Element(Vim + "name");
         if (string.IsNullOrEmpty(switchName))
         {
            throw new VimFaultException("InvalidArgument", "A specified parameter was not correct: spec.configSpec.name", ("invalidProperty", WireValue.Str("spec.configSpec.name")));
         }
         if (Inventory.Data.DistributedSwitches.Any(d => d.Name == switchName))
         {
            throw new VimFaultException("DuplicateName", "The name '" + switchName + "' already exists.", ("name", WireValue.Str(switchName)), ("object", self));
         }
         var uplinks = config.Element(Vim + "uplinkPortPolicy")?.Elements(Vim + "uplinkPortName").Select(u => (string)u).ToList();
         if (uplinks == null || uplinks.Count == 0)
         {
            uplinks = Enumerable.Range(1, 4).Select(i => "Uplink " + i).ToList();
         }
         var contact = config.Element(Vim + "contact");
         var discovery = config.Element(Vim + "linkDiscoveryProtocolConfig");
         var bytes = Guid.NewGuid().ToByteArray();
         var uuid = string.Join(" ", bytes.Take(8).Select(b => b.ToString("x2"))) + "-" + string.Join(" ", bytes.Skip(8).Select(b => b.ToString("x2")));
         var created = new SwitchData
         {
            Id = "dvs-" + Guid.NewGuid().ToString("N").Substring(0, 8), Name = switchName, Uuid = uuid, Folder = self.Value == Inventory.NetworkFolder ? null : self.Value,
            Version = (string)spec.Element(Vim + "productInfo")?.Element(Vim + "version") ?? Inventory.Data.About.Version,
            NumPorts = (int?)config.Element(Vim + "numStandalonePorts") ?? uplinks.Count, MaxPorts = (int?)config.Element(Vim + "maxPorts") ?? 2147483647,
            Mtu = (int?)config.Element(Vim + "maxMtu") ?? 1500, Uplinks = uplinks,
            Description = (string)config.Element(Vim + "description"),
            ContactName = (string)contact?.Element(Vim + "name"), ContactDetails = (string)contact?.Element(Vim + "contact"),
            LinkDiscoveryProtocol = (string)discovery?.Element(Vim + "protocol") ?? "cdp", LinkDiscoveryOperation = (string)discovery?.Element(Vim + "operation") ?? "listen"
         };
         ApplyPortSetting(created.Props, "config.defaultPortConfig.", config.Element(Vim + "defaultPortConfig"), v => created.VlanId = v);
         var task = Inventory.RunTask("CreateDVS_Task", "Folder.createDistributedVirtualSwitch", self, "network", session.UserName, () =>
         {
            Inventory.Data.DistributedSwitches.Add(created);
            Inventory.Data.Portgroups.Add(new PortgroupData
            {
               Id = "dvportgroup-" + Guid.NewGuid().ToString("N").Substring(0, 8), Name = switchName + "-DVUplinks", Switch = created.Id,
               NumPorts = uplinks.Count, Uplink = true
            });
            return (null, null);
         });
         Inventory.SetTaskResult(task, new Ref(Inventory.SwitchType, created.Id));
         return task;
      }

      /// <summary>
      /// Adds port groups to the distributed switch in a task, each with its name, ports, default port settings (VLAN
      /// and policies), override policy, binding and description. A name some network or port group of the switch's
      /// network folder has already is refused with DuplicateName.
      /// </summary>
      private Ref AddPortgroups(Ref self, Session session, System.Collections.Generic.List<XElement> specs)
      {
         var owner = self == null || self.Type != Inventory.SwitchType ? null : Inventory.Data.DistributedSwitches.FirstOrDefault(d => d.Id == self.Value);
         if (owner == null)
         {
            throw NotFound(self);
         }
         var added = specs.Select(spec =>
         {
            var portgroup = new PortgroupData
            {
               Id = "dvportgroup-" + Guid.NewGuid().ToString("N").Substring(0, 8), Name = (string)spec.Element(Vim + "name"), Switch = owner.Id,
               NumPorts = (int?)spec.Element(Vim + "numPorts") ?? 8,
               Type = (string)spec.Element(Vim + "type") ?? "earlyBinding", Description = (string)spec.Element(Vim + "description")
            };
            ApplyPortSetting(portgroup.Props, "config.defaultPortConfig.", spec.Element(Vim + "defaultPortConfig"), v => portgroup.VlanId = v);
            if (spec.Element(Vim + "policy") is XElement policy)
            {
               portgroup.Props["config.policy"] = Json.FromXml(policy);
            }
            return portgroup;
         }).ToList();
         foreach (var portgroup in added)
         {
            if (string.IsNullOrEmpty(portgroup.Name))
            {
               throw new VimFaultException("InvalidArgument", "A specified parameter was not correct: spec.name", ("invalidProperty", WireValue.Str("spec.name")));
            }
            if (Inventory.NetworksIn(Inventory.NetworkFolderOf(owner)).Concat(added.Where(a => a != portgroup)).Any(n => n.Name == portgroup.Name))
            {
               throw new VimFaultException("DuplicateName", "The name '" + portgroup.Name + "' already exists.", ("name", WireValue.Str(portgroup.Name)), ("object", self));
            }
         }
         return Inventory.RunTask("AddDVPortgroup_Task", "DistributedVirtualSwitch.addPortgroups", self, owner.Name, session.UserName, () =>
         {
            Inventory.Data.Portgroups.AddRange(added);
            owner.NumPorts += added.Sum(g => g.NumPorts);
            return (null, null);
         });
      }

      /// <summary>
      /// Creates a datacenter or folder in the root folder or a user folder (a folder also in a datacenter's vm, host,
      /// datastore or network folder); a child of the same name is refused with DuplicateName.
      /// </summary>
      private Ref CreateInFolder(Ref self, string entityName, string type, string idPrefix, System.Collections.Generic.List<PlacedData> list)
      {
         var kinds = type == "Folder" ? new[] { Inventory.RootFolder, Inventory.VmFolder, Inventory.HostFolder, Inventory.DatastoreFolder, Inventory.NetworkFolder } : new[] { Inventory.RootFolder };
         if (self == null || self.Type != "Folder" || (!kinds.Contains(self.Value) && !Inventory.Data.Folders.Any(f => f.Id == self.Value)
            && (type != "Folder" || Inventory.DatacenterOfFolder(self.Value) == null)))
         {
            throw Inventory.Exists(self) ? new VimFaultException("NotSupported", "The folder '" + self.Value + "' cannot hold a " + type + ".") : NotFound(self);
         }
         if (Inventory.Data.Folders.Concat(Inventory.Data.Datacenters).Any(e => e.Parent == self.Value && e.Name == entityName)
            || (self.Value == Inventory.RootFolder && Inventory.Data.Datacenter.Name == entityName))
         {
            throw new VimFaultException("DuplicateName", "The name '" + entityName + "' already exists.", ("name", WireValue.Str(entityName)), ("object", self));
         }
         var created = new PlacedData { Id = idPrefix + Guid.NewGuid().ToString("N").Substring(0, 8), Name = entityName, Parent = self.Value };
         list.Add(created);
         return new Ref(type, created.Id);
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
         var vm = RunningGuest(self);
         vm.GuestReboots++;
         vm.BootTime = DateTime.UtcNow;
      }

      /// <summary>The pool (root, pool or vApp; a root pool of another compute resource too) the reference names, its id (null for the main root), or a fault.</summary>
      private string PoolId(Ref pool)
      {
         if (pool != null && pool.Type == "ResourcePool" && pool.Value == Inventory.Data.ResourcePool.Id)
         {
            return null;
         }
         if (pool?.Type == "ResourcePool" && Inventory.RootPoolCompute(pool.Value) != null)
         {
            return pool.Value;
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
            for (var above = target; above != null; above = Inventory.FindPool(above)?.Parent)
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
      /// snapshot-free machine, the datacenter, a folder (its children with it), a compute resource or a host (RemoveHost).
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
            case "VirtualMachine":
               var vm = FindVm(self);
               if (vm.PowerState != "poweredOff")
               {
                  throw new VimFaultException("InvalidPowerState", "The attempted operation cannot be performed in the current state.",
                     ("requestedState", WireValue.Enum("VirtualMachinePowerState", "poweredOff")),
                     ("existingState", WireValue.Enum("VirtualMachinePowerState", vm.PowerState)));
               }
               entityName = vm.Name;
               // Only the machine's record leaves the inventory. vSphere's Destroy_Task also
               // deletes the machine's files from its datastore; this stub keeps no files.
               remove = () => Inventory.Data.Vms.Remove(vm);
               break;
            case Inventory.SwitchType:
               var dvs = Inventory.Data.DistributedSwitches.FirstOrDefault(d => d.Id == self.Value) ?? throw NotFound(self);
               entityName = dvs.Name;
               remove = () =>
               {
                  Inventory.Data.Portgroups.RemoveAll(g => g.Switch == dvs.Id);
                  Inventory.Data.DistributedSwitches.Remove(dvs);
               };
               break;
            case Inventory.PortgroupType:
               var portgroup = Inventory.Data.Portgroups.FirstOrDefault(g => g.Id == self.Value) ?? throw NotFound(self);
               if (portgroup.Uplink)
               {
                  throw new VimFaultException("NotSupported", "The uplink port group of a switch cannot be removed.");
               }
               entityName = portgroup.Name;
               remove = () =>
               {
                  Inventory.Data.Portgroups.Remove(portgroup);
                  Inventory.Data.DistributedSwitches.First(d => d.Id == portgroup.Switch).NumPorts -= portgroup.NumPorts;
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
               // Only the datacenter entry is removed. In vSphere, destroying a datacenter
               // destroys everything inside it; here folders, machines and other records that
               // refer to it stay.
               remove = () => Inventory.Data.Datacenters.Remove(datacenter);
               break;
            case "Folder":
               var folder = Inventory.Data.Folders.FirstOrDefault(f => f.Id == self.Value);
               if (folder == null)
               {
                  throw Inventory.Exists(self) ? new VimFaultException("NotSupported", "The folder '" + self.Value + "' cannot be destroyed.") : NotFound(self);
               }
               entityName = folder.Name;
               // RemoveFolder takes away only the folders and datacenters below this one. vSphere
               // destroys every child of a folder, while here machines, vApps and compute
               // resources placed in it stay, with their Folder still naming the removed id.
               remove = () => RemoveFolder(folder.Id);
               break;
            case "ComputeResource":
            case "ClusterComputeResource":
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
            case "HostSystem":
               var host = FindHost(self);
               entityName = host.Name;
               remove = RemoveHost(host);
               break;
            default:
               throw new VimFaultException("NotSupported", "Destroying the object '" + self + "' is not supported by this server.");
         }
         return Inventory.RunTask("Destroy_Task", (self.Type == Inventory.SwitchType ? "DistributedVirtualSwitch" : self.Type) + ".destroy", self, entityName, session.UserName, () =>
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
         // The operation's memory argument is never read, so no memory state is kept. The snapshot
         // always records the machine's current power state, whereas vSphere records a snapshot
         // taken without memory as powered off.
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
