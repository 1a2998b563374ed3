// Stands in for the VI server's SOAP endpoint (/sdk, urn:vim25): the virtual machine operations beyond power,
// create, change, move and remove: cloning (to a template), registering a machine's files, upgrading its hardware, renaming a snapshot, the guest's tools (shut down,
// standby, installer mount and upgrade), answering a pending question, the machine's resource allocation and the
// host's start policies (its autostart manager), the clone tickets a console URL carries, each answered from and
// applied to the inventory.
using System;
using System.Linq;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Xml.Linq;

namespace ViServer
{
   public sealed partial class ViServerHost
   {
      /// <summary>
      /// Clones the machine or template in a task into the vm folder or a folder below it, under the new name: a template when the
      /// spec says so (then without a pool), else a powered-off machine in the spec's pool (the source's by default);
      /// on the spec's host and datastore, else the source's. The task's result is the clone. A name some machine
      /// has already is refused with DuplicateName.
      /// </summary>
      [Operation("CloneVM_Task")]
      private WireValue CloneVm(Ref self, XElement operation, Session session)
      {
         var source = FindVm(self);
         var folder = FilterSpec.ParseRef(operation.Element(Vim + "folder"));
         var cloneName = (string)operation.Element(Vim + "name");
         var spec = operation.Element(Vim + "spec");
         var location = spec?.Element(Vim + "location");
         if (folder?.Type != "Folder" || (folder.Value != Inventory.VmFolder && Inventory.Data.Folders.All(f => f.Id != folder.Value)))
         {
            throw Inventory.Exists(folder) ? new VimFaultException("NotSupported", "The folder '" + folder.Value + "' cannot hold virtual machines.") : NotFound(folder);
         }
         if (string.IsNullOrEmpty(cloneName))
         {
            throw new VimFaultException("InvalidArgument", "A specified parameter was not correct: name", ("invalidProperty", WireValue.Str("name")));
         }
         if (Inventory.Data.Vms.Any(v => v.Name == cloneName))
         {
            throw new VimFaultException("DuplicateName", "The name '" + cloneName + "' already exists.", ("name", WireValue.Str(cloneName)), ("object", folder));
         }
         var hostRef = location?.Element(Vim + "host") == null ? null : FilterSpec.ParseRef(location.Element(Vim + "host"));
         var datastoreRef = location?.Element(Vim + "datastore") == null ? null : FilterSpec.ParseRef(location.Element(Vim + "datastore"));
         if (hostRef != null && Inventory.Data.Hosts.All(h => h.Id != hostRef.Value))
         {
            throw NotFound(hostRef);
         }
         if (datastoreRef != null && Inventory.Data.Datastores.All(d => d.Id != datastoreRef.Value))
         {
            throw NotFound(datastoreRef);
         }
         var template = (bool?)spec?.Element(Vim + "template") ?? false;
         var poolId = template ? null : location?.Element(Vim + "pool") == null ? source.ResourcePool : PoolId(FilterSpec.ParseRef(location.Element(Vim + "pool")));
         var clone = JsonSerializer.Deserialize<VmData>(JsonSerializer.Serialize(source));
         clone.Id = NewVmId(clone.Nics);
         clone.Name = cloneName;
         clone.Uuid = Guid.NewGuid().ToString();
         clone.PowerState = "poweredOff";
         clone.BootTime = null;
         clone.Template = template;
         clone.ResourcePool = poolId;
         clone.Host = hostRef?.Value ?? source.Host;
         clone.Datastore = datastoreRef?.Value ?? source.Datastore;
         clone.Snapshots.Clear();
         clone.CurrentSnapshot = null;
         clone.Folder = folder.Value == Inventory.VmFolder ? null : folder.Value;
         var task = Inventory.RunTask("CloneVM_Task", "VirtualMachine.clone", self, source.Name, session.UserName, () =>
         {
            Inventory.Data.Vms.Add(clone);
            // a customization the spec carries is recorded in the customization spec manager's "_applied" (machine and spec)
            if (spec?.Element(Vim + "customization") is XElement customization
               && Inventory.Object(Inventory.ServiceContent().Member("customizationSpecManager") as Ref) is JsonObject manager)
            {
               var applied = manager["_applied"] as JsonArray ?? (JsonArray)(manager["_applied"] = new JsonArray());
               applied.Add(new JsonObject { ["vm"] = clone.Id, ["spec"] = WithTypes("spec", Json.FromXml(customization)) });
            }
            return (null, null);
         });
         Inventory.SetTaskResult(task, new Ref("VirtualMachine", clone.Id));
         return task;
      }

      /// <summary>
      /// Registers the machine whose .vmx is at the path (a machine of the data's files) in a task, under the name given (else
      /// the file's), into the vm folder or a folder below it: a template when asked (on the host given), else a powered-off
      /// machine in the pool on the host given (else the pool's first host). The task's result is the machine. A path no
      /// machine's files have is refused with FileNotFound, a name some machine has with DuplicateName.
      /// </summary>
      [Operation("RegisterVM_Task")]
      private WireValue RegisterVm(Ref self, XElement operation, Session session)
      {
         var path = (string)operation.Element(Vim + "path");
         var source = Inventory.Data.Vms.FirstOrDefault(v => ((Prim)Inventory.Properties(new Ref("VirtualMachine", v.Id)).First(p => p.Name == "config").Value
            .Member("files").Member("vmPathName")).Text == path) ?? throw FileNotFound(path);
         var name = (string)operation.Element(Vim + "name") ?? System.IO.Path.GetFileNameWithoutExtension(path);
         var template = (bool?)operation.Element(Vim + "asTemplate") ?? false;
         RequireVmFolder(self);
         if (Inventory.Data.Vms.Any(v => v.Name == name))
         {
            throw new VimFaultException("DuplicateName", "The name '" + name + "' already exists.", ("name", WireValue.Str(name)), ("object", self));
         }
         var hostRef = FilterSpec.ParseRef(operation.Element(Vim + "host"));
         var poolId = template ? null : PoolId(FilterSpec.ParseRef(operation.Element(Vim + "pool")));
         var hostId = template ? hostRef?.Value : Inventory.PoolHost(poolId, hostRef?.Value);
         if (hostRef != null && (Inventory.Data.Hosts.All(h => h.Id != hostRef.Value) || hostId != hostRef.Value))
         {
            throw Inventory.Data.Hosts.All(h => h.Id != hostRef.Value) ? NotFound(hostRef)
               : new VimFaultException("InvalidArgument", "The host is not in the pool's compute resource.", ("invalidProperty", WireValue.Str("host")));
         }
         var vm = JsonSerializer.Deserialize<VmData>(JsonSerializer.Serialize(source));
         vm.Id = NewVmId(vm.Nics);
         vm.Name = name;
         vm.Uuid = Guid.NewGuid().ToString();
         vm.PowerState = "poweredOff";
         vm.BootTime = null;
         vm.Template = template;
         vm.ResourcePool = poolId;
         vm.Host = hostId ?? source.Host;
         vm.Snapshots.Clear();
         vm.CurrentSnapshot = null;
         vm.Folder = self.Value == Inventory.VmFolder ? null : self.Value;
         // its files stay where they are
         vm.Props["config.files.vmPathName"] = path;
         vm.Props["summary.config.vmPathName"] = path;
         var task = Inventory.RunTask("RegisterVM_Task", "Folder.registerVm", self, "vm", session.UserName, () =>
         {
            Inventory.Data.Vms.Add(vm);
            return (null, null);
         });
         Inventory.SetTaskResult(task, new Ref("VirtualMachine", vm.Id));
         return task;
      }

      /// <summary>
      /// Upgrades a powered-off machine's hardware in a task to the version given (else the host's highest, vmx-21); a
      /// version not above the machine's is refused with AlreadyUpgraded.
      /// </summary>
      [Operation("UpgradeVM_Task")]
      private WireValue UpgradeVm(Ref self, XElement operation, Session session)
      {
         var vm = FindVm(self);
         var version = (string)operation.Element(Vim + "version") ?? "vmx-21";
         static int Number(string v) => int.TryParse(v?.Replace("vmx-", ""), out var n) ? n : 0;
         if (vm.PowerState != "poweredOff")
         {
            throw new VimFaultException("InvalidPowerState", "The attempted operation cannot be performed in the current state.",
               ("requestedState", WireValue.Enum("VirtualMachinePowerState", "poweredOff")),
               ("existingState", WireValue.Enum("VirtualMachinePowerState", vm.PowerState)));
         }
         if (Number(version) <= Number(vm.Version))
         {
            throw new VimFaultException("AlreadyUpgraded", "The virtual machine's hardware is version " + vm.Version + " already; it cannot be upgraded to " + version + ".");
         }
         return Inventory.RunTask("UpgradeVM_Task", "VirtualMachine.upgradeVirtualHardware", self, vm.Name, session.UserName, () =>
         {
            vm.Version = version;
            return (null, null);
         });
      }

      /// <summary>The machine holding a snapshot and the snapshot; ManagedObjectNotFound for none.</summary>
      private (VmData Vm, SnapshotData Snapshot) FindSnapshot(Ref self)
      {
         var vm = self?.Type == "VirtualMachineSnapshot" ? Inventory.FindSnapshotVm(self.Value) : null;
         return (vm, vm?.Snapshots.First(x => x.Id == self.Value) ?? throw NotFound(self));
      }

      /// <summary>Gives the snapshot the name and description given (each kept when not given); an empty name is refused.</summary>
      [Operation("RenameSnapshot")]
      private WireValue RenameSnapshot(Ref self, XElement operation, Session session)
      {
         var (_, snapshot) = FindSnapshot(self);
         var newName = (string)operation.Element(Vim + "name");
         if (newName == "")
         {
            throw new VimFaultException("InvalidName", "The name '' is not valid.", ("name", WireValue.Str("")));
         }
         snapshot.Name = newName ?? snapshot.Name;
         snapshot.Description = (string)operation.Element(Vim + "description") ?? snapshot.Description;
         return null;
      }

      /// <summary>Reverts the machine to the snapshot in a task: it becomes the current one, and the machine takes the power state it had then.</summary>
      [Operation("RevertToSnapshot_Task")]
      private WireValue RevertToSnapshot(Ref self, XElement operation, Session session)
      {
         var (vm, snapshot) = FindSnapshot(self);
         // the task's entity is the machine (a snapshot is no managed entity)
         return Inventory.RunTask("RevertToSnapshot_Task", "vm.Snapshot.revert", new Ref("VirtualMachine", vm.Id), vm.Name, session.UserName, () =>
         {
            vm.CurrentSnapshot = snapshot.Id;
            vm.PowerState = snapshot.PowerState ?? vm.PowerState;
            return (null, null);
         });
      }

      /// <summary>What the guests were asked to do through their tools, in order ("vm: action arguments"; for the log and for tests).</summary>
      public System.Collections.Generic.List<string> GuestActions { get; } = new System.Collections.Generic.List<string>();

      /// <summary>A running machine whose guest has tools; InvalidPowerState or ToolsUnavailable otherwise.</summary>
      private VmData RunningGuest(Ref self)
      {
         var vm = FindVm(self);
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
         return vm;
      }

      /// <summary>Shuts the guest down (the machine powers off) or puts it on standby (the machine suspends) through its tools.</summary>
      [Operation("ShutdownGuest", "StandbyGuest")]
      private WireValue ShutdownGuest(Ref self, XElement operation, Session session)
      {
         var vm = RunningGuest(self);
         vm.PowerState = operation.Name.LocalName == "ShutdownGuest" ? "poweredOff" : "suspended";
         GuestActions.Add(vm.Name + ": " + operation.Name.LocalName);
         return null;
      }

      /// <summary>
      /// Mounts the tools installer in a running machine's drive, or unmounts it; mounting a mounted one (or unmounting
      /// one that is not) is refused with InvalidState.
      /// </summary>
      [Operation("MountToolsInstaller", "UnmountToolsInstaller")]
      private WireValue MountToolsInstaller(Ref self, XElement operation, Session session)
      {
         var vm = FindVm(self);
         var mount = operation.Name.LocalName == "MountToolsInstaller";
         if (mount && vm.PowerState != "poweredOn")
         {
            throw new VimFaultException("InvalidPowerState", "The attempted operation cannot be performed in the current state.",
               ("requestedState", WireValue.Enum("VirtualMachinePowerState", "poweredOn")),
               ("existingState", WireValue.Enum("VirtualMachinePowerState", vm.PowerState)));
         }
         if (((bool?)vm.Props["runtime.toolsInstallerMounted"] ?? false) == mount)
         {
            throw new VimFaultException("InvalidState", mount ? "The tools installer is mounted already." : "The tools installer is not mounted.");
         }
         vm.Props["runtime.toolsInstallerMounted"] = mount;
         return null;
      }

      /// <summary>Upgrades a running guest's tools in a task (the installer runs with the options given): their version is then current.</summary>
      [Operation("UpgradeTools_Task")]
      private WireValue UpgradeTools(Ref self, XElement operation, Session session)
      {
         var vm = RunningGuest(self);
         return Inventory.RunTask("UpgradeTools_Task", "VirtualMachine.upgradeTools", self, vm.Name, session.UserName, () =>
         {
            GuestActions.Add(vm.Name + ": UpgradeTools " + (string)operation.Element(Vim + "installerOptions"));
            vm.Props["guest.toolsVersionStatus"] = "guestToolsCurrent";
            vm.Props["guest.toolsVersionStatus2"] = "guestToolsCurrent";
            return (null, null);
         });
      }

      /// <summary>
      /// Answers the machine's pending question with one of its choices' keys: the question is gone (the answer is kept
      /// in GuestActions). Another question id, or a key no choice has, is refused with InvalidArgument.
      /// </summary>
      [Operation("AnswerVM")]
      private WireValue AnswerVm(Ref self, XElement operation, Session session)
      {
         var vm = FindVm(self);
         var question = vm.Props["runtime.question"] as JsonObject;
         var questionId = (string)operation.Element(Vim + "questionId");
         var choice = (string)operation.Element(Vim + "answerChoice");
         if (question == null || (string)question["id"] != questionId)
         {
            throw new VimFaultException("InvalidArgument", "A specified parameter was not correct: questionId", ("invalidProperty", WireValue.Str("questionId")));
         }
         if (!(question["choice"]?["choiceInfo"] as JsonArray ?? new JsonArray()).Any(c => (string)c["key"] == choice))
         {
            throw new VimFaultException("InvalidArgument", "A specified parameter was not correct: answerChoice", ("invalidProperty", WireValue.Str("answerChoice")));
         }
         vm.Props.Remove("runtime.question");
         GuestActions.Add(vm.Name + ": answered " + questionId + " with " + choice);
         return null;
      }

      /// <summary>An xsd:long of the data (the client reads allocations' reservations and limits as long).</summary>
      private static JsonObject Long(long value)
      {
         return new JsonObject { ["_prim"] = "xsd:long", ["value"] = value.ToString(System.Globalization.CultureInfo.InvariantCulture) };
      }

      /// <summary>
      /// The resource settings of a reconfiguration (ReconfigVM_Task's spec): the processor and memory allocation
      /// (reservation, limit, shares; shares by level: 500/1000/2000 a processor, 5/10/20 a megabyte) and the
      /// hyperthreading sharing and the processor affinity, kept in the machine's props.
      /// </summary>
      private void ReconfigureResources(VmData vm, XElement spec)
      {
         foreach (var (name, units, divisor) in new[] { ("cpuAllocation", vm.NumCpu, 1), ("memoryAllocation", vm.MemoryMB, 100) })
         {
            var given = spec?.Element(Vim + name);
            if (given == null)
            {
               continue;
            }
            var current = vm.Props["config." + name] as JsonObject ?? new JsonObject
            {
               ["_type"] = "ResourceAllocationInfo", ["reservation"] = Long(0), ["expandableReservation"] = false, ["limit"] = Long(-1),
               ["shares"] = new JsonObject { ["_type"] = "SharesInfo", ["shares"] = (long)units * 1000 / divisor, ["level"] = "normal" }
            };
            foreach (var field in new[] { "reservation", "limit" })
            {
               if (given.Element(Vim + field) != null)
               {
                  current[field] = Long((long)given.Element(Vim + field));
               }
            }
            var level = (string)given.Element(Vim + "shares")?.Element(Vim + "level");
            if (level != null)
            {
               current["shares"] = new JsonObject
               {
                  ["_type"] = "SharesInfo", ["level"] = level,
                  ["shares"] = level == "custom" ? (long)given.Element(Vim + "shares").Element(Vim + "shares")
                     : (long)units * (level == "low" ? 500 : level == "high" ? 2000 : 1000) / divisor
               };
            }
            vm.Props["config." + name] = current;
         }
         // the processors the machine may run on (none given: any)
         var affinity = spec?.Element(Vim + "cpuAffinity");
         if (affinity != null && !affinity.Elements(Vim + "affinitySet").Any())
         {
            vm.Props.Remove("config.cpuAffinity");
         }
         else if (affinity != null)
         {
            vm.Props["config.cpuAffinity"] = new JsonObject { ["_type"] = "VirtualMachineAffinityInfo",
               ["affinitySet"] = new JsonArray(affinity.Elements(Vim + "affinitySet").Select(a => (JsonNode)(long)a).ToArray()) };
         }
         var htSharing = (string)spec?.Element(Vim + "flags")?.Element(Vim + "htSharing");
         if (htSharing != null)
         {
            vm.Props["config.flags"] = new JsonObject { ["_type"] = "VirtualMachineFlagInfo", ["htSharing"] = htSharing };
         }
      }

      /// <summary>
      /// Changes the host's autostart configuration (its autostart manager's config, which the host's config.autoStart
      /// mirrors): the defaults given, and each machine's power info given (by its machine; a machine with start order
      /// -1 and start action "none" leaves the start order). A machine of another host is refused with InvalidArgument.
      /// </summary>
      [Operation("ReconfigureAutostart")]
      private WireValue ReconfigureAutostart(Ref self, XElement operation, Session session)
      {
         var manager = Inventory.Object(self) ?? throw NotFound(self);
         var host = Inventory.Data.Hosts.FirstOrDefault(h => (string)h.Props["configManager.autoStartManager"]?["_ref"] == self.Type + ":" + self.Value) ?? throw NotFound(self);
         var spec = operation.Element(Vim + "spec");
         var config = manager["config"].AsObject();
         var defaults = config["defaults"].AsObject();
         foreach (var field in spec?.Element(Vim + "defaults")?.Elements() ?? Enumerable.Empty<XElement>())
         {
            defaults[field.Name.LocalName] = Json.FromXml(field);
         }
         var items = config["powerInfo"]["items"].AsArray();
         foreach (var info in spec?.Elements(Vim + "powerInfo") ?? Enumerable.Empty<XElement>())
         {
            var key = FilterSpec.ParseRef(info.Element(Vim + "key"));
            if (Inventory.Data.Vms.All(v => v.Id != key?.Value || v.Host != host.Id))
            {
               throw new VimFaultException("InvalidArgument", "A specified parameter was not correct: powerInfo.key", ("invalidProperty", WireValue.Str("powerInfo.key")));
            }
            var entry = items.FirstOrDefault(e => (string)e["key"]["_ref"] == "VirtualMachine:" + key.Value)?.AsObject();
            if (entry == null)
            {
               entry = new JsonObject { ["_type"] = "AutoStartPowerInfo" };
               items.Add(entry);
            }
            foreach (var field in info.Elements())
            {
               entry[field.Name.LocalName] = Json.FromXml(field);
            }
            if (entry["startOrder"]?.ToString() == "-1" && entry["startAction"]?.ToString() == "none")
            {
               items.Remove(entry);
            }
         }
         host.Props["config.autoStart"] = config.DeepClone();
         return null;
      }

      /// <summary>The clone tickets the session manager issued (a console URL carries one), in order.</summary>
      public System.Collections.Generic.List<string> CloneTickets { get; } = new System.Collections.Generic.List<string>();

      /// <summary>Issues a one-time ticket of the caller's session (for a console or another client to log in with).</summary>
      [Operation("AcquireCloneTicket")]
      private WireValue AcquireCloneTicket(Ref self, XElement operation, Session session)
      {
         var ticket = "cst-" + session.Key.Substring(0, 8) + "-" + Guid.NewGuid().ToString("N");
         CloneTickets.Add(ticket);
         return WireValue.Str(ticket);
      }
   }
}
