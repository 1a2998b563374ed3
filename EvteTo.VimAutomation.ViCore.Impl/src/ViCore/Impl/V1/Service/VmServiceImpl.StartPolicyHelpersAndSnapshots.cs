/*
 * Reads a host's auto-start settings and turns each per-machine power-info entry into a
 * start-policy object. Entries set to "system default" (a delay of -1, or a systemDefault
 * heartbeat or stop action) take the host default's value and are flagged as inherited. The
 * snapshot methods wrap server calls: create and remove return a task object looked up from the
 * returned task reference, and get flattens the snapshot tree and applies DN, wildcard-name and
 * Id/Uid filters. Rename re-reads the snapshot before and after the change. The helper methods
 * compute a snapshot's size in MB from the machine's file layout, either by listing files through
 * a datastore browser or from the extended layout's file keys and sizes. All server access goes
 * through the shared _client, and server failures are rethrown through its error service with a
 * message key for each operation.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Management.Automation;

using EvteTo.Vim;

using InteropHelper = EvteTo.VimAutomation.ViCore.Impl.V1.InteropHelper;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.Service
{
   public partial class VmServiceImpl : EvteTo.VimAutomation.ViCore.Interop.V1.Service.VmService
   {
      /// <summary>
      /// Retrieve the automatic startup/shutdown information.
      /// </summary>
      /// <param name="vmHostMoref"></param>
      /// <param name="vmId"></param>
      /// <param name="defaults"></param>
      /// <param name="powerInfo"></param>
      private void GetAutoStartPowerInfoAndDefaultSettings(ManagedObjectReference vmHostMoref,
         string vmId, out AutoStartDefaults defaults, out AutoStartPowerInfo powerInfo)
      {
         // Two property paths are read in one call: the host defaults, and the power-info entry
         // indexed by the machine's managed-object reference value. The code below reads PropSet
         // index 0 as the defaults and index 1 as the machine entry.
         var properties = new string[] {
            "config.autoStart.defaults",
            string.Format("config.autoStart.powerInfo[\"{0}\"]",
                (InteropHelper.ConvertToMoRef(vmId)).Value)
         };

         // Only the host is queried, so content[0] holds its result. The length check below treats
         // a PropSet of two entries as the case where the machine-specific entry was returned.
         ObjectContent[] content =
              _client.MoService.GetMoPropertyList(vmHostMoref, "HostSystem", properties);

         // Both outputs start as null, so the caller gets null for any value the host did not
         // return.
         defaults = null;
         powerInfo = null;

         // Get the values that are defined for these properties (if any).
         if (content[0].PropSet != null)
         {
            // The as-cast gives null instead of throwing if the first value is not an
            // AutoStartDefaults.
            defaults = content[0].PropSet[0].Val as AutoStartDefaults;

            // In case the virtual machine specific configuration is defined
            if (content[0].PropSet.Length == 2)
            {
               powerInfo = content[0].PropSet[1].Val as AutoStartPowerInfo;
            }
         }
      }

      /// <summary>
      /// Retrieve the HostAutoStartManagerConfig from a vmHost ManagedObjectReference
      /// </summary>
      /// <param name="vmHostMoRef">Host where the autostart configuration is applied</param>
      /// <param name="hostAutostartManagerConfig">The hostAutostartManagerConfig corresponding to vmHostMoRef</param>
      /// <param name="hostAutostartManagerMoRef">The hostAutostartManagerMoRef corresponding to vmHostMoRef</param>
      private void GetHostAutoStartManagerConfig(ManagedObjectReference vmHostMoRef,
         out HostAutoStartManagerConfig hostAutostartManagerConfig,
         out ManagedObjectReference hostAutostartManagerMoRef)
      {
         // The auto-start config and the auto-start manager reference are read together. The casts
         // below need PropSet to hold them at indexes 0 and 1.
         var properties = new string[] { "config.autoStart", "configManager.autoStartManager" };

         ObjectContent[] content =
            _client.MoService.GetMoPropertyList(vmHostMoRef, "HostSystem", properties);
         
         // Both values are read without a guard, so the method requires PropSet to hold two
         // entries. The hard cast on the next line throws InvalidCastException if the second value
         // is not a managed-object reference.
         hostAutostartManagerConfig = content[0].PropSet[0].Val as HostAutoStartManagerConfig;
         hostAutostartManagerMoRef = (ManagedObjectReference)(content[0].PropSet[1].Val);
      }

      /// <summary>
      /// Converts an array of AutoStartPowerInfo into an array of VMStartPolicy
      /// </summary>
      /// <param name="autoStartPowerInfo"></param>
      /// <param name="vmHost"></param>
      /// <param name="hostAutoStartDefaults">The host defaults are needed to determine values that the
      /// HostAutoStartPowerInfo is systemDefault</param>
      /// <returns>An array of VMStartPolicy</returns>
      private ViCore.Interop.V1.Host.VMStartPolicy.VMStartPolicyInterop[] AutoStartPowerInfoListToVMStartPolicyList(
         IEnumerable<AutoStartPowerInfo> autoStartPowerInfo,
         ViCore.Interop.V1.Inventory.VMHostInterop vmHost,
         AutoStartDefaults hostAutoStartDefaults)
      {
         // Machines are fetched once, with the host as the only container. Each power-info entry
         // is then matched against this in-memory list instead of making a server call per entry.
         List<ViCore.Interop.V1.Inventory.VirtualMachineInterop> virtualMachines = _client.InventoryService.GetVM(
            null, null, null,
            new List<ViCore.Interop.V1.Inventory.VIContainerInterop>{ vmHost },
            true,
            null, null);

         List<ViCore.Interop.V1.Host.VMStartPolicy.VMStartPolicyInterop> output = new List
            <ViCore.Interop.V1.Host.VMStartPolicy.VMStartPolicyInterop>();

         // A null sequence gives an empty array, not an exception.
         if (autoStartPowerInfo != null)
         {
            foreach (AutoStartPowerInfo info in autoStartPowerInfo)
            {
               // A power-info key may refer to a machine that is not in the fetched list; Find
               // returns null then, and such an entry is skipped.
               var vm = virtualMachines.Find(item => item.Id == InteropHelper.ConvertToStringId(info.Key));
               if (vm == null)
               {
                  continue;
               }
               var vmName = vm.Name;

               // Matched entries keep their input order. The output can be shorter than the input
               // when some keys match no fetched machine.
               output.Add(AutoStartPowerInfoToVMStartPolicy(info, vmName, vmHost.Id, hostAutoStartDefaults));
            }
         }

         return output.ToArray();
      }

      /// <summary>
      /// Converts one instance of AutoStartPowerInfo into VMStartPolicy
      /// </summary>
      /// <param name="info"></param>
      /// <param name="vmName"></param>
      /// <param name="vmHostId"></param>
      /// <param name="hostAutoStartDefaults"></param>
      /// <returns></returns>
      private ViCore.Interop.V1.Host.VMStartPolicy.VMStartPolicyInterop AutoStartPowerInfoToVMStartPolicy(
         AutoStartPowerInfo info, string vmName, string vmHostId,
         AutoStartDefaults hostAutoStartDefaults)
      {
         //Handle the wait for heartbeat value
         bool waitForHeartBeat = false;
         bool systemDefaultHeartbeat = false;
         // There are three cases. systemDefault takes the host's WaitForHeartbeat (false when the
         // host leaves it unset) and sets the inherited flag. yes and no map directly and clear
         // the flag. Any other value leaves both at false.
         if (info.WaitForHeartbeat == AutoStartWaitHeartbeatSetting.systemDefault)
         {
            waitForHeartBeat = hostAutoStartDefaults.WaitForHeartbeat.HasValue ? 
               hostAutoStartDefaults.WaitForHeartbeat.Value : false;
            systemDefaultHeartbeat = true;
         }
         else if (info.WaitForHeartbeat == AutoStartWaitHeartbeatSetting.yes)
         {
            waitForHeartBeat = true;
            systemDefaultHeartbeat = false;

         }
         else if (info.WaitForHeartbeat == AutoStartWaitHeartbeatSetting.no)
         {
            waitForHeartBeat = false;
            systemDefaultHeartbeat = false;
         }

         int startDelay;
         // -1 marks a per-machine start delay that defers to the host. The host's value is then
         // used, and -1 is passed on again when the host has none. Example: info -1 with host 120
         // gives startDelay 120 and systemDefaultStartDelay true; info 30 gives 30 and false.
         if (info.StartDelay == -1)
            startDelay = hostAutoStartDefaults.StartDelay == null ? -1 : hostAutoStartDefaults.StartDelay.Value;
         else
            startDelay = info.StartDelay;

         bool systemDefaultStartDelay = info.StartDelay == -1;

         // The id comes from the power-info key, which the list converter already matched to the
         // machine whose name is passed in as vmName.
         string id = InteropHelper.ConvertToStringId(info.Key);
         string name = vmName;
         string hostId = vmHostId;

         // The host's distinguished name is built by appending a VMHost RDN holding the host id to
         // the connection id.
         string hostDn = VimAutomation.Sdk.Types.V1.DistinguishedName.AppendRdn(_client.ConnectionId, 
            "VMHost", vmHostId);

         // The conversion is by name, so the server's string must match a VmStartAction member
         // name.
         var startAction = VimAutomation.Sdk.Util10.CommonUtil.ConvertEnumNameBased<ViCore.Types.V1.Host.VMStartPolicy.VmStartAction>(info.StartAction);
        
         // A start order of -1 means no position and becomes null. Any other value passes through
         // unchanged: -1 gives null, 2 gives 2.
         int? startOrder = info.StartOrder == -1 ? null : (int?) info.StartOrder;

         // When the machine's stop action is systemDefault, the host default's StopAction string
         // is converted instead. systemDefaultStopAction, set next, records that the value was
         // inherited.
         var stopAction = IsSystemDefaultAction(info.StopAction) ?
            VimAutomation.Sdk.Util10.CommonUtil.ConvertEnumNameBased<ViCore.Types.V1.Host.VMStartPolicy.VmStopAction>(hostAutoStartDefaults.StopAction) :
            VimAutomation.Sdk.Util10.CommonUtil.ConvertEnumNameBased<ViCore.Types.V1.Host.VMStartPolicy.VmStopAction>(info.StopAction);

         var systemDefaultStopAction = IsSystemDefaultAction(info.StopAction);
         
         // This follows the same -1 rule as the start delay. Info -1 with a host value of 60 gives
         // 60, info -1 with no host value stays -1, and info 90 gives 90.
         int stopDelay = info.StopDelay == -1 ? 
            hostAutoStartDefaults.StopDelay == null ? -1 : hostAutoStartDefaults.StopDelay.Value :
            info.StopDelay;

         bool systemDefaultStopDelay = info.StopDelay == -1;

         // The raw info is passed along with the resolved values, so the policy object carries
         // both the effective settings and each inherited-from-host flag.
         return new EvteTo.VimAutomation.ViCore.Impl.V1.Host.VMStartPolicy.VMStartPolicyImpl(startDelay,
            systemDefaultStartDelay, id, name, hostId, hostDn, startAction, startOrder, stopAction,
            systemDefaultStopAction, stopDelay, systemDefaultStopDelay, waitForHeartBeat, systemDefaultHeartbeat,
            _client, info);
      }

      /// <summary>
      /// Returns true if the action for a VM is systemDefault
      /// </summary>
      /// <param name="action"></param>
      /// <returns></returns>
      private static bool IsSystemDefaultAction(string action)
      {
         // The comparison ignores case. A null action gives false, because string.Equals with a
         // null argument returns false.
         return AutoStartAction.systemDefault.ToString().Equals(action, StringComparison.InvariantCultureIgnoreCase);
      }

      #region CreateSnapshot

      public ViCore.Interop.V1.Task.TaskInterop CreateSnapshot(ViCore.Interop.V1.Inventory.VirtualMachineInterop vm, string name, string description, bool memory, bool quiesce, bool isRequestedAsync)
      {
         var vmRef = InteropHelper.ConvertToMoRef(vm.Id);
         // The provider builds cmdlet task info under the NEW_SNAPSHOT task name and carries the
         // async flag. It is handed to the task service when the server task is looked up.
         var taskInfoProvider = new VimAutomation.Sdk.Util10.Task.CmdletTaskInfoProvider((task) => 
            new VimAutomation.Sdk.Util10.Task.CmdletTaskInfoImpl(ViCore.Interop.V1.Task.CmdletTaskNameListViCore.NEW_SNAPSHOT, isRequestedAsync));
         
         // A client-side view of the machine is bound to the shared connection's client, and the
         // snapshot call is made through it.
         var vimVM = new VirtualMachine(_client.ConnectivityService.ViNetClient, InteropHelper.ConvertToMoRef(vm.Id));

         ViCore.Interop.V1.Task.TaskInterop cmdletTask;
         try
         {
            // The server runs the snapshot as a task and returns only the task reference. The
            // memory and quiesce flags pass straight through.
            ManagedObjectReference taskMoRef = vimVM.CreateSnapshot_Task(name, description, memory, quiesce);

            // The task reference is turned into a uid under the Task type and resolved to a task
            // object. The method returns this task object rather than waiting for the snapshot
            // itself.
            cmdletTask = _client.TaskService.GetTaskById(_client.MoService.MoRefToUid(taskMoRef, "Task"), taskInfoProvider);
         }
         catch (Exception ex)
         {
            // A failure in either the server call or the task lookup is rethrown as a converted
            // exception keyed to the create-snapshot message.
            throw _client.ErrorService.ConvertRawServerException("Client20_VMServiceImpl_CreateSnapshot_ViError", ex);
         }

         return cmdletTask;
      }

      #endregion

      #region RemoveSnapshot

      public ViCore.Interop.V1.Task.TaskInterop RemoveSnapshot(ViCore.Interop.V1.VM.SnapshotInterop snapshot, bool removeChildren, bool isRequestedAsync)
      {
         var snapshotRef = InteropHelper.ConvertToMoRef(snapshot.Id);
         // This is the same task-info pattern as CreateSnapshot, but under the REMOVE_SNAPSHOT
         // task name.
         var taskInfoProvider = new VimAutomation.Sdk.Util10.Task.CmdletTaskInfoProvider((task) => 
            new VimAutomation.Sdk.Util10.Task.CmdletTaskInfoImpl(ViCore.Interop.V1.Task.CmdletTaskNameListViCore.REMOVE_SNAPSHOT, isRequestedAsync));
         
         var vimObject = new VirtualMachineSnapshot(_client.ConnectivityService.ViNetClient, snapshotRef);

         ViCore.Interop.V1.Task.TaskInterop cmdletTask;
         try
         {
            // removeChildren is passed through unchanged and decides whether the snapshot's
            // descendants are removed too.
            ManagedObjectReference taskMoRef =
               vimObject.RemoveSnapshot_Task(removeChildren, null);

            cmdletTask = _client.TaskService.GetTaskById(_client.MoService.MoRefToUid(taskMoRef, "Task"), taskInfoProvider);
         }
         catch (Exception ex)
         {
            // Errors from the call or from the task lookup are converted under the remove-snapshot
            // message key.
            throw _client.ErrorService.ConvertRawServerException("Client20_VMServiceImpl_RemoveSnapshot_ViError", ex);
         }

         return cmdletTask;
      }

      #endregion

      #region GetSnapshot

      public List<ViCore.Interop.V1.VM.SnapshotInterop> GetSnapshot(ViCore.Interop.V1.Inventory.VirtualMachineInterop vm, string[] dnFilterList, string[] nameFilterList,
         string[] idFilterList)
      {
         // The public overload only unwraps the machine id. The internal overload does the work
         // and is also called by RenameSnapshot with every filter null.
         return GetSnapshot(vm.Id, dnFilterList, nameFilterList, idFilterList);
      }

      internal List<ViCore.Interop.V1.VM.SnapshotInterop> GetSnapshot(string vmId, string[] dnFilterList,
         string[] nameFilterList = null, string[] idFilterList = null)
      {
         // Filters run one after another on the same list: DN first, then wildcard name, then
         // Id/Uid. A null filter skips its stage, so with all filters null every snapshot is
         // returned.
         List<ViCore.Interop.V1.VM.SnapshotInterop> output = new List<ViCore.Interop.V1.VM.SnapshotInterop>();

         EvteTo.Vim.VimClient viClient = _client.ConnectivityService.ViNetClient;
         ManagedObjectReference vmRef = InteropHelper.ConvertToMoRef(vmId);
         var vimVM = new VirtualMachine(viClient, vmRef);

         try
         {
            // Only the snapshot property is refreshed. A failure is converted under the
            // get-snapshot message key.
            vimVM.UpdateViewData("snapshot");
         }
         catch (Exception ex)
         {
            throw _client.ErrorService.ConvertRawServerException("Client20_VMServiceImpl_GetSnapshot_ViError", ex);
         }

         // A machine with no snapshots has a null Snapshot property, so the list stays empty.
         // Otherwise the tree is flattened with the current snapshot flagged.
         if (vimVM.Snapshot != null)
         {
            output.AddRange(GenerateSnapshotList(vimVM.Snapshot.CurrentSnapshot, vimVM.Snapshot.RootSnapshotList, null, vmId));
         }

         //Filter by distinguish name
         if (dnFilterList != null)
         {
            // A snapshot is kept if any DN names both its id, as the RDN value, and its client's
            // connection. Non-matching entries are removed in place, and i is decremented so the
            // element shifted into slot i is not skipped. Example: with A, B, C and B removed at
            // i=1, i goes back to 0 and then to 1, which now points at C.
            for (int i = 0; i < output.Count; i++)
            {
               bool matches = false;
               foreach (string dn in dnFilterList)
               {
                  if (output[i].Id == VimAutomation.Sdk.Types.V1.DistinguishedName.GetRdnValue(dn))
                  {
                     if (output[i].GetClient().ConnectionId == VimAutomation.Sdk.Types.V1.DistinguishedName.GetConnectionDn(dn))
                     {
                        matches = true;
                        break;
                     }
                  }
               }
               if (matches == false)
               {
                  output.RemoveAt(i);
                  i--;
               }
            }
         }
        
         // Filter by name
         if (nameFilterList != null && nameFilterList.Length != 0 && nameFilterList[0] != "*" && output.Count != 0)
         {
            Dictionary<string, ViCore.Interop.V1.VM.SnapshotInterop> outputLessDupes = new Dictionary<string, ViCore.Interop.V1.VM.SnapshotInterop>();
            foreach (string wName in nameFilterList)
            {
               WildcardPattern wp = new WildcardPattern(wName, WildcardOptions.IgnoreCase);
               foreach (ViCore.Interop.V1.VM.SnapshotInterop snapshot in output)
               {
                  if (wp.IsMatch(snapshot.Name))
                  {
                     outputLessDupes[snapshot.Id] = snapshot;
                  }
               }
            }
            // The list is rebuilt from the dictionary's values, whose enumeration order is not
            // guaranteed to follow the tree order.
            output = new List<ViCore.Interop.V1.VM.SnapshotInterop>();
            foreach (ViCore.Interop.V1.VM.SnapshotInterop lessDupe in outputLessDupes.Values)
            {
               output.Add(lessDupe);
            }
         }

         // Filter by Id or Uid
         if (!VimAutomation.Sdk.Util10.CommonUtil.IsEmpty(idFilterList))
         {
            // Each filter value may be an Id or a Uid. Both filterings run on the same list, their
            // results are concatenated, and the combined list goes through Unique before it
            // replaces output.
            List<ViCore.Interop.V1.VM.SnapshotInterop> idFilteredList =
               new List<ViCore.Interop.V1.VM.SnapshotInterop>(VimAutomation.ViCore.Util10Ps.CommonUtil.FilterStream(output, "Id", idFilterList, false));
            IEnumerable<ViCore.Interop.V1.VM.SnapshotInterop> uidFilteredList = VimAutomation.ViCore.Util10Ps.CommonUtil.FilterStream(output, "Uid", idFilterList, false);
            idFilteredList.AddRange(uidFilteredList);
            output = VimAutomation.Sdk.Util10.CommonUtil.Unique(idFilteredList).ToList();
         }

         return output;
      }

      #endregion

      #region RenameSnapshot

      public ViCore.Interop.V1.VM.SnapshotInterop RenameSnapshot(ViCore.Interop.V1.VM.SnapshotInterop snapshot, string name, string description)
      {
         //PowerCLI has the old snapshot object cached but will not be updated unless it is queried from the server again.
         ViCore.Interop.V1.Inventory.VirtualMachineInterop vm =
            (ViCore.Interop.V1.Inventory.VirtualMachineInterop)_client.MoService.GetMoById(snapshot.VMId);

         //Get an updated snapshot object after the server object has been updated.
         ViCore.Interop.V1.VM.SnapshotInterop updateSnapshot =
            GetSnapshot(vm.Id, null, null, null).Find(obj => obj.Id == snapshot.Id);
         // A snapshot that is no longer in the machine's current list raises a client-side
         // NotFound exception that carries the snapshot and its name.
         if (updateSnapshot == null)
         {
            throw VimAutomation.Sdk.Util10.ErrorHandling.ExceptionHelper.CreateClientSideException(
               "Client20_VMServiceImpl_RenameSnapshot_MissingSnapshot",
               VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory.NotFound,
               snapshot,
               null,
               typeof(ViCore.Types.V1.ErrorHandling.ManagedObjectNotFound),
               ResourceHelper.ResourceService,
               _client.ConnectionId,
               snapshot.Name);
         }

         // A null name or description keeps the current server value, so callers can change just
         // one of the two.
         if (name == null) name = updateSnapshot.Name;
         if (description == null) description = updateSnapshot.Description;

         ViCore.Interop.V1.VM.SnapshotInterop tempSnapshot = null;

         //Save some time, no need to do the jobs of SnapVM-282562.
         if (name  == updateSnapshot.Name && description  == updateSnapshot.Description)
         {
            // Nothing differs, so the freshly read object is returned without a server call.
            tempSnapshot = updateSnapshot;
         }
         else
         {
            Trace.WriteLine("Begin: " + snapshot.Name + " / " + snapshot.VMId);
            ManagedObjectReference snapshotRef = InteropHelper.ConvertToMoRef(snapshot.Id);

            var vimSnapshot = new VirtualMachineSnapshot(_client.ConnectivityService.ViNetClient, snapshotRef);

            // Each round issues the rename and then asks WaitForSnapshotUpdate for a snapshot
            // showing the new values. The loop repeats while that returns null, for at most five
            // rounds, and returns null if all five do. A server error in any round throws at once.
            for (int attempts = 0; attempts < 5 && tempSnapshot == null; attempts++)
            {
               try
               {
                  vimSnapshot.RenameSnapshot(name, description);
               }
               catch (Exception ex)
               {
                  throw _client.ErrorService.ConvertRawServerException("Client20_VMServiceImpl_RenameSnapshot_ViError", ex);
               }

               tempSnapshot = WaitForSnapshotUpdate(snapshot, name, description);
            }
         }

         return tempSnapshot;
      }

      #endregion RenameSnapshot

      #region Helper Methods

      /// <summary>
      /// Recursive decent generation of the snapshot list.
      /// </summary>
      /// <param name="currentSnapshot">Current snapshot reference. If the current snapshot is not defined this argument value must be null.</param>
      /// <param name="snapshotTreeList">Array of acquired VirtualMachineSnapshotTrees for the Vm.</param>
      /// <param name="parent">This instance will be populated with children of the input instance snapshot. If this is the first iteration, the value should be null.</param>
      /// <param name="vmId">Id of the Virtual Machine</param>
      /// <returns>A list of SnapshotInterop that can be traverse via children references.</returns>
      private List<ViCore.Interop.V1.VM.SnapshotInterop> GenerateSnapshotList(ManagedObjectReference currentSnapshot, VirtualMachineSnapshotTree[] snapshotTreeList, ViCore.Impl.V1.VM.SnapshotImpl parent, string vmId)
      {
         // This is a depth-first pre-order walk: each node is added, then its whole subtree, then
         // its next sibling. Example: roots A and B, where A has child A1, give the order A, A1,
         // B.
         List<ViCore.Interop.V1.VM.SnapshotInterop> output = new List<ViCore.Interop.V1.VM.SnapshotInterop>();

         if (snapshotTreeList != null && snapshotTreeList.Length != 0)
         {
            int snapshotCount = snapshotTreeList.Length;
            if (parent != null)
            {
               // The parent's Children array is sized to this level's count and filled by index as
               // each child is built. With a null parent, at the root level, nothing is linked.
               parent.Children = new ViCore.Interop.V1.VM.SnapshotInterop[snapshotCount];
            }

            for (int i = 0; i < snapshotCount; i++)
            {
               // A node is marked current when its reference value equals the machine's current
               // snapshot value; a null current snapshot marks none. The create time is converted
               // to local time, and a missing replay flag counts as false.
               var snapshot = new ViCore.Impl.V1.VM.SnapshotImpl(_client,
                  vmId,
                  parent,
                  snapshotTreeList[i].Snapshot,
                  snapshotTreeList[i].Name,
                  snapshotTreeList[i].Description,
                  snapshotTreeList[i].CreateTime.ToLocalTime(),
                  snapshotTreeList[i].Quiesced,
                  VimAutomation.Sdk.Util10.CommonUtil.ConvertEnumNameBased<ViCore.Types.V1.Inventory.PowerState>(snapshotTreeList[i].State),
                  currentSnapshot != null && snapshotTreeList[i].Snapshot.Value == currentSnapshot.Value,
                  snapshotTreeList[i].ReplaySupported ?? false,
                  snapshotTreeList[i]);

               var childSnapshots = snapshotTreeList[i].ChildSnapshotList;

               // The recursion stops at a node whose child list is null or empty. That call
               // returns an empty list, and this snapshot's Children is not assigned here.
               var childrenList = GenerateSnapshotList(currentSnapshot, childSnapshots, snapshot, vmId);

               output.Add(snapshot);
               output.AddRange(childrenList);

               if (parent != null)
               {
                  parent.Children[i] = snapshot;
               }
            }
         }

         return output;
      }

      internal static ManagedObjectReference GetDatastoreBrowserBySnapshotFile(string snapshotFilePath,
         IDictionary<string, ManagedObjectReference> datastoreList)
      {
         // The datastore name is taken from a path of the form "[name] folder/file" as the text
         // between the first character and the first ']'. Example: "[ds1] vm/a.vmsn" gives "ds1".
         // A path without ']' makes Substring throw, and an unknown name makes the indexer throw
         // KeyNotFoundException.
         var datastoreName = snapshotFilePath.Substring(1, snapshotFilePath.IndexOf("]") - 1);

         return datastoreList[datastoreName];
      }

      internal static VirtualMachineFileLayoutSnapshotLayout GetSnapshotFileLayoutFromCollection(string snapshotId,
         VirtualMachineFileLayoutSnapshotLayout[] collection)
      {
         // snapshotId is compared with Key.Value as it is, so it must already be in that raw form.
         // The result is null when no layout matches.
         return Array.Find(collection, obj => obj.Key.Value == snapshotId);
      }

      internal static Dictionary<string, ManagedObjectReference> GetDatastoreBrowserList(IEnumerable<ObjectContent> contentList)
      {
         var dsMap = new Dictionary<string, ManagedObjectReference>();

         foreach (var content in contentList)
         {
            // Only datastore objects are kept, and each maps its summary.name to its browser
            // reference. Add throws on a duplicate name, and also on a null name when summary.name
            // is absent.
            if (content.Obj.Type == ViCore.Impl.V1.DatastoreManagement.DatastoreImpl.ClassInfo.TypeName)
            {
               string dsName = null;
               ManagedObjectReference moref = null;

               foreach (var dyn in content.PropSet)
               {
                  switch (dyn.Name)
                  {
                     case "summary.name":
                        dsName = (string)dyn.Val;
                        break;
                     case "browser":
                        moref = (ManagedObjectReference)dyn.Val;
                        break;
                  }
               }
               dsMap.Add(dsName, moref);
            }
         }

         return dsMap;
      }

      internal decimal GetSnapshotSize(string snapshotId, string parentSnapshotId,
         bool isCurrent, VirtualMachineFileLayoutSnapshotLayout[] snapshotLayout,
        Dictionary<string, ManagedObjectReference> datastoreBrowserList)
      {
         // Both ids are converted to raw reference values so they can be compared with the layout
         // keys.
         var enSnapShotId = InteropHelper.ConvertToMoRef(snapshotId).Value;
         var enParentSnapShotId = parentSnapshotId == null ? null : InteropHelper.ConvertToMoRef(parentSnapshotId).Value;

         long size = 0;

         var snapshotFiles = new List<String>();
         var parentSnapshotFiles = new List<String>();
         string dirPath = null;

         // The snapshot's own layout supplies its .vmsn files and, only when the snapshot has a
         // parent, its .vmdk files. Every other layout adds its .vmdk names to
         // parentSnapshotFiles. Only file names are kept, and dirPath ends up as the directory of
         // the last matching file.
         foreach (var layout in snapshotLayout)
         {
            if (layout.Key.Value == enSnapShotId)
            {
               foreach (var file in layout.SnapshotFile)
               {
                  if (Path.GetExtension(file) == ".vmsn" ||
                      (enParentSnapShotId != null && Path.GetExtension(file) == ".vmdk"))
                  {
                     snapshotFiles.Add(Path.GetFileName(file));
                     dirPath = Path.GetDirectoryName(file);
                  }
               }
            }
            else
            {
               foreach (var file in layout.SnapshotFile)
               {
                  if (Path.GetExtension(file) == ".vmdk")
                  {
                     parentSnapshotFiles.Add(Path.GetFileName(file));
                  }
               }

            }
         }

         Dictionary<string, IList<EvteTo.Vim.FileInfo>> fileInfo = new Dictionary<string, IList<EvteTo.Vim.FileInfo>>();

         // When no file matched, nothing is listed and the result is 0.
         if (snapshotFiles.Count > 0)
         {
            ManagedObjectReference moref = GetDatastoreBrowserBySnapshotFile(dirPath, datastoreBrowserList);

            var enVmFileInfoList = GetVMFileInfoList(moref, dirPath, fileInfo);


            // A listed file adds its size when it is one of the snapshot's own files. For the
            // current snapshot, .vmdk files in the directory that no other layout claims are also
            // added, and a missing size counts as 0. Example: with an own a.vmsn of 10 bytes and
            // an unclaimed b.vmdk of 200 bytes, a current snapshot sums 210 and a non-current one
            // sums 10, before conversion.
            foreach (var item in enVmFileInfoList)
            {
               if (snapshotFiles.Contains(item.Path))
               {
                  size += (item.FileSize ?? 0);
               }
               else if (isCurrent && Path.GetExtension(item.Path) == ".vmdk" && !parentSnapshotFiles.Contains(item.Path))
               {
                  size += (item.FileSize ?? 0);
               }
            }
         }

         return VimAutomation.ViCore.Util10.Common.UnitConverter.ConvertByteToMB(size);
      }

      internal decimal GetSnapshotSize40(ManagedObjectReference snapshotMoRef, string parentSnapshotId,
         bool isCurrent, string vmId)
      {
         var vmMoRef = InteropHelper.ConvertToMoRef(vmId);

         var virtualMachine = new VirtualMachine(_client.ConnectivityService.ViNetClient, vmMoRef);

         try
         {
            // Only layoutEx is refreshed. A failure is converted under this method's own message
            // key.
            virtualMachine.UpdateViewData("layoutEx");
         }
         catch (Exception ex)
         {
            throw _client.ErrorService.ConvertRawServerException("Client20_VMServiceImpl_GetSnapshotSize40_ViError", ex);
         }

         var enParentSnapshot = (parentSnapshotId == null) ? null : InteropHelper.ConvertToMoRef(parentSnapshotId);

         // Three key lists are built: this snapshot's files (its data file plus its disk-chain
         // files), the parent's disk-chain files, and the disk-chain files of every snapshot. The
         // last list is removed from the machine's disk chain.
         List<int> snapshotFiles = new List<int>();
         List<int> parentSnapshotFiles = new List<int>();
         List<int> removeSnapshotFileList = new List<int>();
         var diskLayoutFiles =
            new List<int>(ExtractDiskLayoutFiles(virtualMachine.LayoutEx.Disk));

         // Every snapshot's disk files go into removeSnapshotFileList, whichever branch matches.
         // After the removal below, diskLayoutFiles holds only the disk files that no snapshot
         // chain lists.
         foreach (var snapshot in virtualMachine.LayoutEx.Snapshot)
         {
            if (snapshot.Key.Value == snapshotMoRef.Value)
            {
               snapshotFiles.Add(snapshot.DataKey);
               snapshotFiles.AddRange(ExtractDiskLayoutFiles(snapshot.Disk));
               removeSnapshotFileList.AddRange(ExtractDiskLayoutFiles(snapshot.Disk));
            }
            else if (parentSnapshotId != null && snapshot.Key.Value == enParentSnapshot.Value)
            {
               parentSnapshotFiles.AddRange(ExtractDiskLayoutFiles(snapshot.Disk));
               removeSnapshotFileList.AddRange(ExtractDiskLayoutFiles(snapshot.Disk));
            }
            else
            {
               removeSnapshotFileList.AddRange(ExtractDiskLayoutFiles(snapshot.Disk));
            }
         }

         // Parent chain files are taken out of this snapshot's list, so files shared with the
         // parent's chain are not counted again. Each Remove call drops one occurrence.
         foreach (var diskFile in parentSnapshotFiles)
         {
            snapshotFiles.Remove(diskFile);
         }

         foreach (var diskFile in removeSnapshotFileList)
         {
            diskLayoutFiles.Remove(diskFile);
         }

         Dictionary<int, VirtualMachineFileLayoutExFileInfo> fileInfo =
               new Dictionary<int, VirtualMachineFileLayoutExFileInfo>();

         // File entries are indexed by key. A key from either list that has no entry here makes
         // the indexer below throw KeyNotFoundException.
         foreach (var file in virtualMachine.LayoutEx.File)
         {
            fileInfo[file.Key] = file;
         }

         long snapshotSize = 0;
         foreach (int key in snapshotFiles)
         {
            var item = fileInfo[key];
            // For a snapshot without a parent, disk descriptor and extent files are skipped, so
            // only its other files count. With a parent, its remaining disk files are included.
            if (parentSnapshotId == null)
            {
               if (item.Type == VirtualMachineFileLayoutExFileType.diskDescriptor.ToString() ||
                   item.Type == VirtualMachineFileLayoutExFileType.diskExtent.ToString())
                  continue;
            }

            snapshotSize += item.Size;
         }
         
         // if we take the snapshot size of a snapshot different than the current then don't include the size of the disk files.
         if (isCurrent)
         {
            // Only the current snapshot adds the disk files left outside every snapshot chain.
            foreach (int key in diskLayoutFiles)
            {
               var item = fileInfo[key];
               snapshotSize += item.Size;
            }
         }

         // The sum is in bytes, taken from the layout sizes, and is converted to MB.
         return VimAutomation.ViCore.Util10.Common.UnitConverter.ConvertByteToMB(snapshotSize);
      }

      private List<int> ExtractDiskLayoutFiles(VirtualMachineFileLayoutExDiskLayout[] diskLayoutList)
      {
         List<int> output = new List<int>();
         // Every file key of every chain unit of every disk is collected in order, and duplicates
         // are kept.
         foreach (var diskLayout in diskLayoutList)
         {
            foreach (var diskUnit in diskLayout.Chain)
            {
               output.AddRange(diskUnit.FileKey);
            }
         }
         return output;
      }

      #endregion

   }
}
