/*
 * Builds the distributed switch and port group objects from server views, turns server tasks into
 * ViCore task objects, converts VLAN settings between server specs and the VDS types, and reads or
 * sends port settings. Switch and port group views are always read with the two shared property
 * lists, so every caller sees the same properties filled in. Changes go through ApplySetting,
 * which refreshes the owner's view to get the current config version, starts a reconfigure task
 * and then blocks in WaitForTask. Failures inside ApplySetting are converted by ServerError before
 * they leave.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using EvteTo.VimAutomation.Vds.Impl.V1.Service;
using EvteTo.VimAutomation.Vds.Interop.V1;
using EvteTo.VimAutomation.Vds.Types.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using Vim = EvteTo.Vim;

namespace EvteTo.VimAutomation.Vds.Impl.V1
{
   /// <summary>
   /// Reading views, waiting for tasks and turning server data into the VDS objects.
   /// </summary>
   internal static class VDHelper
   {
      /// <summary>
      /// The properties requested for every switch view, by GetSwitch, GetAllSwitches and the
      /// refresh in ApplySetting; code that reads another switch property from these views needs it
      /// added here.
      /// </summary>
      internal static readonly string[] SwitchProperties = { "name", "parent", "config", "uuid", "portgroup" };
      internal static readonly string[] PortgroupProperties = { "name", "parent", "config", "key" };

      /// <summary>
      /// Matching ignores case; null or empty text returns unknown without parsing, and so does
      /// text that names no member. Enum.TryParse also accepts a numeric string, even one that
      /// matches no member.
      /// </summary>
      internal static T ParseEnum<T>(string value, T unknown) where T : struct
      {
         T result;
         return !string.IsNullOrEmpty(value) && Enum.TryParse(value, true, out result) ? result : unknown;
      }

      /// <summary>
      /// The ViCore object of a managed object reference (ids are "Type-value").
      /// </summary>
      internal static T GetMo<T>(VDClientImpl client, Vim.ManagedObjectReference moRef) where T : class
      {
         // The as cast gives null instead of throwing when the object found is not a T.
         return client.VIClient.MoService.GetMoById(moRef.ToString()) as T;
      }

      /// <summary>
      /// Walks the parent chain from start up to the first entity of the given type.
      /// </summary>
      internal static T GetAncestor<T>(VDClientImpl client, Vim.ManagedObjectReference start, string type) where T : class
      {
         // Each step fetches only the parent property, so one server call per level; a start that
         // already has the type costs no call, and running off the top of the chain returns null.
         var moRef = start;
         while (moRef != null && moRef.Type != type)
         {
            // The cast assumes every object on the parent chain is a managed entity.
            var entity = (Vim.ManagedEntity)client.VdsVimClient.GetView(moRef, new[] { "parent" });
            moRef = entity.Parent;
         }
         return moRef == null ? null : GetMo<T>(client, moRef);
      }

      internal static VDSwitchImpl GetSwitch(VDClientImpl client, Vim.ManagedObjectReference moRef)
      {
         var view = (Vim.DistributedVirtualSwitch)client.VdsVimClient.GetView(moRef, SwitchProperties);
         return new VDSwitchImpl(client, view);
      }

      internal static VDPortgroupImpl GetPortgroup(VDClientImpl client, Vim.ManagedObjectReference moRef)
      {
         var view = (Vim.DistributedVirtualPortgroup)client.VdsVimClient.GetView(moRef, PortgroupProperties);
         return new VDPortgroupImpl(client, view);
      }

      internal static List<VDSwitchImpl> GetAllSwitches(VDClientImpl client, Vim.ManagedObjectReference begin)
      {
         var result = new List<VDSwitchImpl>();
         // Each found view becomes one switch object; the list is empty when none is found under
         // begin.
         foreach (var view in client.VdsVimClient.FindEntityViews(typeof(Vim.DistributedVirtualSwitch), begin, null, SwitchProperties))
         {
            result.Add(new VDSwitchImpl(client, (Vim.DistributedVirtualSwitch)view));
         }
         return result;
      }

      internal static List<VDPortgroupImpl> GetAllPortgroups(VDClientImpl client, Vim.ManagedObjectReference begin)
      {
         var result = new List<VDPortgroupImpl>();
         foreach (var view in client.VdsVimClient.FindEntityViews(typeof(Vim.DistributedVirtualPortgroup), begin, null, PortgroupProperties))
         {
            result.Add(new VDPortgroupImpl(client, (Vim.DistributedVirtualPortgroup)view));
         }
         return result;
      }

      /// <summary>
      /// The ViCore task object of a server task, for the cmdlets to wait on.
      /// </summary>
      internal static TaskInterop ToTask(VDClientImpl client, Vim.ManagedObjectReference taskRef)
      {
         // Unlike GetMo, the direct cast throws rather than giving null when the object is not a
         // task.
         return (TaskInterop)client.VIClient.MoService.GetMoById(taskRef.ToString());
      }

      /// <summary>
      /// The task of creating an object: a client-side task over the server's whose result is the new
      /// object, read when the server task has ended (the server task's result is at most a reference).
      /// </summary>
      internal static Sdk.Interop.V1.Task.TaskInterop ToCreateTask(VDClientImpl client, Vim.ManagedObjectReference taskRef,
         Func<Vim.ManagedObjectReference, object> createdObject)
      {
         var serverTask = ToTask(client, taskRef);
         // The server result passed to the callback is ignored; createdObject receives the task
         // reference and reads what it needs itself.
         return Sdk.Util10.Task.ClientSideTaskImpl.Run(serverTask.Name, serverTask, 1.0, (task, serverResult) => createdObject(taskRef));
      }

      /// <summary>
      /// The task of creating a switch, whose result is the new switch.
      /// </summary>
      internal static Sdk.Interop.V1.Task.TaskInterop ToNewSwitchTask(VDClientImpl client, Vim.ManagedObjectReference taskRef)
      {
         // The lambda gets the task reference, reads the task info again to take the reference of
         // the new switch from its result, and fetches that switch's view.
         return ToCreateTask(client, taskRef, createTask =>
         {
            var view = new Vim.Task(client.VdsVimClient, createTask);
            view.UpdateViewData("info");
            return GetSwitch(client, (Vim.ManagedObjectReference)view.Info.Result);
         });
      }

      /// <summary>
      /// Polls the task until it ends; returns its result or throws the task's fault.
      /// </summary>
      internal static object WaitForTask(VDClientImpl client, Vim.ManagedObjectReference taskRef)
      {
         var task = new Vim.Task(client.VdsVimClient, taskRef);
         // The delay doubles after each unfinished poll, 100, 200, 400, 800, then stays at 1000
         // ms. There is no timeout, so the loop ends only on success or error.
         var delay = 100;
         while (true)
         {
            task.UpdateViewData("info");
            var info = task.Info;
            // A null info, or any state other than success or error, falls through to the sleep
            // and polls again.
            if (info != null && info.State == Vim.TaskInfoState.success)
            {
               return info.Result;
            }
            if (info != null && info.State == Vim.TaskInfoState.error)
            {
               var error = info.Error;
               // A missing error object still throws, with a null message and fault.
               throw new Vim.VimException(error != null ? error.LocalizedMessage : null, error != null ? error.Fault : null, null);
            }
            Thread.Sleep(delay);
            delay = Math.Min(delay * 2, 1000);
         }
      }

      internal static Exception ServerError(VDClientImpl client, string errorId, Exception ex)
      {
         return client.VIClient.ErrorService.ConvertRawServerException(errorId, ex);
      }

      internal static VlanConfiguration ToVlanConfiguration(Vim.EvteToDVSPortSetting setting, Vim.EvteToDVSPvlanMapEntry[] pvlanMap)
      {
         // A null setting or a setting without a VLAN matches none of the spec types and ends in
         // the final null.
         var vlan = setting != null ? setting.Vlan : null;
         var idSpec = vlan as Vim.EvteToDistributedVirtualSwitchVlanIdSpec;
         if (idSpec != null)
         {
            // VLAN 0 stands for no VLAN and maps to null; ToVlanSpec writes 0 for disableVlan.
            return idSpec.VlanId == 0 ? null : new SingleVlanConfigurationImpl(idSpec.VlanId);
         }
         var trunk = vlan as Vim.EvteToDistributedVirtualSwitchTrunkVlanSpec;
         if (trunk != null)
         {
            var ranges = new VlanRangeList();
            // A null range array gives an empty trunk list, not null.
            foreach (var range in trunk.VlanId ?? new Vim.NumericRange[0])
            {
               ranges.Add(new VlanRange(range.Start, range.End));
            }
            return new VlanTrunkConfigurationImpl(ranges);
         }
         var pvlan = vlan as Vim.EvteToDistributedVirtualSwitchPvlanSpec;
         if (pvlan != null)
         {
            // Primary and secondary both start at the port's PVLAN id with an Unknown type, which
            // is what is returned when no map entry matches.
            var config = new PrivateVlanConfigurationImpl { SecondaryVlanId = pvlan.PvlanId, PrimaryVlanId = pvlan.PvlanId, PrivateVlanType = PrivateVlanType.Unknown };
            foreach (var entry in pvlanMap ?? new Vim.EvteToDVSPvlanMapEntry[0])
            {
               // A matching entry sets the primary and the type. For example, PVLAN id 101 with
               // the entry secondary 101, primary 100 gives primary 100, secondary 101. When
               // several entries match, the last one wins.
               if (entry.SecondaryVlanId == pvlan.PvlanId)
               {
                  config.PrimaryVlanId = entry.PrimaryVlanId;
                  config.PrivateVlanType = ParseEnum(entry.PvlanType, PrivateVlanType.Unknown);
               }
            }
            return config;
         }
         return null;
      }

      /// <summary>
      /// The VLAN part of a port setting: disableVlan gives VLAN 0, otherwise the one of vlanId, vlanTrunkRange or
      /// privateVlanId given; null when none is given.
      /// </summary>
      internal static Vim.EvteToDistributedVirtualSwitchVlanSpec ToVlanSpec(bool disableVlan, int? vlanId, VlanRangeList vlanTrunkRange, int? privateVlanId)
      {
         // The checks are ordered, so the first argument given wins: disableVlan before vlanId,
         // before the trunk, before the private VLAN. For example, vlanId 5 together with a trunk
         // list gives VLAN 5 and drops the trunk.
         if (disableVlan)
         {
            return new Vim.EvteToDistributedVirtualSwitchVlanIdSpec { VlanId = 0 };
         }
         if (vlanId.HasValue)
         {
            return new Vim.EvteToDistributedVirtualSwitchVlanIdSpec { VlanId = vlanId.Value };
         }
         // An empty but non-null range list still gives a trunk spec with an empty range array.
         if (vlanTrunkRange != null)
         {
            var ranges = new List<Vim.NumericRange>();
            foreach (var range in vlanTrunkRange)
            {
               ranges.Add(new Vim.NumericRange { Start = range.StartVlanId, End = range.EndVlanId });
            }
            return new Vim.EvteToDistributedVirtualSwitchTrunkVlanSpec { VlanId = ranges.ToArray() };
         }
         if (privateVlanId.HasValue)
         {
            return new Vim.EvteToDistributedVirtualSwitchPvlanSpec { PvlanId = privateVlanId.Value };
         }
         return null;
      }

      /// <summary>
      /// Sends a port setting to the switch (its default port config), the port group (its default port config) or
      /// the port, and waits for the change.
      /// </summary>
      internal static void ApplySetting(VDClientImpl client, VDObjectImplBase owner, Vim.EvteToDVSPortSetting setting)
      {
         Vim.ManagedObjectReference taskRef;
         try
         {
            var sw = owner as VDSwitchImpl;
            var pg = owner as VDPortgroupImpl;
            var port = owner as VDPortImpl;
            if (sw != null)
            {
               // The view is refreshed first so the spec carries the server's current config
               // version rather than a cached one.
               sw.View.UpdateViewData(SwitchProperties);
               taskRef = sw.View.ReconfigureDvs_Task(new Vim.EvteToDVSConfigSpec { ConfigVersion = sw.View.Config.ConfigVersion, DefaultPortConfig = setting });
            }
            else if (pg != null)
            {
               pg.View.UpdateViewData(PortgroupProperties);
               taskRef = pg.View.ReconfigureDVPortgroup_Task(new Vim.DVPortgroupConfigSpec { ConfigVersion = pg.View.Config.ConfigVersion, DefaultPortConfig = setting });
            }
            else
            {
               // A port is changed through its switch as a single edit entry; its config version
               // comes from the cached port data and is null when the port has no config.
               taskRef = port.SwitchImpl.View.ReconfigureDVPort_Task(new[]
               {
                  new Vim.DVPortConfigSpec { Operation = "edit", Key = port.Key, Setting = setting, ConfigVersion = port.Port.Config != null ? port.Port.Config.ConfigVersion : null }
               });
            }
            // Waiting inside the try sends a fault from the task through the same error conversion
            // as a failure to start it.
            WaitForTask(client, taskRef);
         }
         catch (Exception ex)
         {
            throw ServerError(client, "VdsImpl_VDPolicyServiceImpl_ApplySetting", ex);
         }
      }

      /// <summary>
      /// The current port setting of a switch, port group or port.
      /// </summary>
      internal static Vim.DVPortSetting GetSetting(VDObjectImplBase owner)
      {
         // GetSetting reads the cached views without refreshing them, unlike ApplySetting. An
         // owner that is neither a switch nor a port group must be a port, or the cast throws.
         var sw = owner as VDSwitchImpl;
         if (sw != null) return sw.View.Config.DefaultPortConfig;
         var pg = owner as VDPortgroupImpl;
         if (pg != null) return pg.View.Config.DefaultPortConfig;
         var port = (VDPortImpl)owner;
         return port.Port.Config != null ? port.Port.Config.Setting : null;
      }
   }
}
