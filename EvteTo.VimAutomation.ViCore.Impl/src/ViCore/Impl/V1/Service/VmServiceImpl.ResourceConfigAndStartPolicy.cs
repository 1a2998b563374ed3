/*
 * Builds and applies reconfiguration requests for a virtual machine's CPU, memory, hyperthreading
 * and per-disk I/O allocation, and reads and writes the host's automatic VM start and stop policy.
 * The resource path copies each supplied optional value into a fresh config spec, runs the
 * reconfigure task to completion and then re-reads the VM's resource configuration from the
 * server. The start-policy path first gets the host's auto-start manager reference and config
 * through GetHostAutoStartManagerConfig. It then edits either the defaults or one VM's power-info
 * entry with the Initialize helpers, sends the config back through ReconfigureAutostart and
 * re-reads the stored result. VMs that have no power-info entry on the host are reported through
 * synthesized policies built from the host's defaults.
 */
using System;
using System.Collections.Generic;
using System.Management.Automation;
using EvteTo.Vim;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.ViCore.Impl.V1.Host.VMStartPolicy;
using EvteTo.VimAutomation.ViCore.Impl.V1.VM;
using EvteTo.VimAutomation.ViCore.Interop.V1.Host.VMStartPolicy;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Interop.V1.VirtualDevice;
using EvteTo.VimAutomation.ViCore.Interop.V1.VM;
using EvteTo.VimAutomation.ViCore.Types.V1.Host.VMStartPolicy;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Types.V1.VM;

using VimException = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.Service
{
   public partial class VmServiceImpl : EvteTo.VimAutomation.ViCore.Interop.V1.Service.VmService
   {
      /// <summary>
      /// Configures the resource configuration for the specified VM.
      /// </summary>
      /// <param name="configuration"></param>
      /// <param name="cpuAffinity"></param>
      /// <param name="cpuReservationMhz"></param>
      /// <param name="cpuLimitMhz"></param>
      /// <param name="cpuLimitMhzSpecified"></param>
      /// <param name="cpuSharesLevel"></param>
      /// <param name="numCpuShares"></param>
      /// <param name="memReservationMB"></param>
      /// <param name="memLimitMB"></param>
      /// <param name="memLimitMBSpecified"></param>
      /// <param name="memSharesLevel"></param>
      /// <param name="numMemShares"></param>
      /// <returns></returns>
      public VMResourceConfigurationInterop SetVMResourceConfiguration(VMResourceConfigurationInterop configuration,
                                                                       int[] cpuAffinity,
                                                                       long? cpuReservationMhz,
                                                                       long? cpuLimitMhz, bool cpuLimitMhzSpecified, Types.V1.SharesLevel? cpuSharesLevel, int? numCpuShares,
                                                                       long? memReservationMB,
                                                                       long? memLimitMB, bool memLimitMBSpecified,
                                                                       Types.V1.SharesLevel? memSharesLevel,
                                                                       int? numMemShares, HTCoreSharing? htCoreSharing, IList<HardDiskInterop> disk, 
                                                                       int? numDiskShares, Types.V1.SharesLevel? diskSharesLevel, long? diskLimitIOPerSecond)
      {
         // Allocation and flag objects are created up front even when no value for them is
         // supplied, so the later steps can assign their fields without null checks; only values
         // the caller supplied are written into them.
         var specToReconfigure =
            new VirtualMachineConfigSpec
               {
                  CpuAllocation = new ResourceAllocationInfo(),
                  MemoryAllocation = new ResourceAllocationInfo(),
                  Flags = new VirtualMachineFlagInfo()
               };

         // A null affinity leaves CpuAffinity unset; a non-null array, even an empty one, is sent
         // as the new affinity set.
         if (cpuAffinity != null)
         {
            specToReconfigure.CpuAffinity = new VirtualMachineAffinityInfo { AffinitySet = cpuAffinity };
         }

         // Reservations are copied only when supplied; otherwise the allocation's Reservation
         // stays unset.
         if (cpuReservationMhz.HasValue)
         {
            specToReconfigure.CpuAllocation.Reservation = cpuReservationMhz.Value;
         }

         // A supplied limit wins over the flag; the flag only matters when no limit value is
         // given, and then selects the unlimited marker. Example: cpuLimitMhz null with
         // cpuLimitMhzSpecified true sends -1, while cpuLimitMhz 2000 sends 2000 whatever the flag
         // says.
         if (cpuLimitMhz.HasValue)
         {
            specToReconfigure.CpuAllocation.Limit = cpuLimitMhz.Value;
         }
         else if (cpuLimitMhzSpecified)
         {
            // Unlimited CPU VM.
            // "A value of -1 indicates no limit". Use of int max is not always working.
            specToReconfigure.CpuAllocation.Limit = -1;
         }

         // Shares are sent only when a level or a count is supplied. The level starts as custom,
         // so a count alone, say numCpuShares 4000, yields custom with 4000; a level alone
         // replaces custom through enum name matching; both together keep the given level and also
         // set the count.
         if (cpuSharesLevel != null || numCpuShares != null)
         {
            specToReconfigure.CpuAllocation.Shares = new SharesInfo { Level = SharesLevel.custom };

            if (cpuSharesLevel != null)
            {
               specToReconfigure.CpuAllocation.Shares.Level = CommonUtil.ConvertEnumNameBased<SharesLevel>(cpuSharesLevel.Value);
            }

            if (numCpuShares != null)
            {
               specToReconfigure.CpuAllocation.Shares.Shares = numCpuShares.Value;
            }
         }

         if (memReservationMB.HasValue)
         {
            specToReconfigure.MemoryAllocation.Reservation = memReservationMB.Value;
         }

         // Same rule as the CPU limit: a value wins, otherwise the specified flag sends -1 for no
         // limit.
         if (memLimitMB.HasValue)
         {
            specToReconfigure.MemoryAllocation.Limit = memLimitMB.Value;
         }
         else if (memLimitMBSpecified)
         {
            // Unlimited memory VM.
            // "A value of -1 indicates no limit". Use of int max is not always working.
            specToReconfigure.MemoryAllocation.Limit = -1;
         }

         // Memory shares follow the same start-as-custom, replace-by-level rule as CPU shares.
         if (memSharesLevel != null || numMemShares != null)
         {
            specToReconfigure.MemoryAllocation.Shares = new SharesInfo { Level = SharesLevel.custom };

            if (memSharesLevel != null)
            {
               specToReconfigure.MemoryAllocation.Shares.Level = CommonUtil.ConvertEnumNameBased<SharesLevel>(memSharesLevel.Value);
            }

            if (numMemShares != null)
            {
               specToReconfigure.MemoryAllocation.Shares.Shares = numMemShares.Value;
            }
         }

         if (htCoreSharing != null)
         {
            // The enum member name is lowercased before it goes into the flags, so the spec gets
            // the lowercase form of whichever HTCoreSharing member was passed.
            specToReconfigure.Flags.HtSharing = htCoreSharing.ToString().ToLower();
         }

         // disk is dereferenced here, so it must not be null; an empty list, or no disk setting at
         // all, leaves DeviceChange unset so no device edits are sent.
         if (disk.Count > 0)
         {
            if (numDiskShares != null || diskSharesLevel != null || diskLimitIOPerSecond != null)
            {
               specToReconfigure.DeviceChange = SetHardDiskInteropResourceConfiguration(disk, numDiskShares, diskSharesLevel, diskLimitIOPerSecond);
            }
         }

         // A client-side proxy is built from the connection's client and the managed object
         // reference converted from configuration.VMId.
         var vm = new EvteTo.Vim.VirtualMachine(_client.ConnectivityService.ViNetClient,
                                     InteropHelper.ConvertToMoRef(configuration.VMId));
         try
         {
            // The reconfigure call returns a task reference; its string id is appended under the
            // connection id as a Task distinguished name so the task service can look the task up.
            var task = vm.ReconfigVM_Task(specToReconfigure);
            var taskId = DistinguishedName.AppendRdn(_client.ConnectionId, "Task",
                                                     InteropHelper.ConvertToStringId(task));

            // The provider supplies cmdlet task info naming the Set-VMResourceConfiguration task,
            // with false as the second constructor argument.
            var cmdletTaskInfoProvider = new Sdk.Util10.Task.CmdletTaskInfoProvider(
               // Currently there's only one cmdlet that changes VM resource configuration - Set-VMResourceConfiguration cmdlet.
               (o) => new Sdk.Util10.Task.CmdletTaskInfoImpl(EvteTo.VimAutomation.ViCore.Interop.V1.Task.CmdletTaskNameListViCore.SET_VM_RESOURCE_CONFIGURATION,
                                                        false));

            var modifyVmTask = _client.TaskService.GetTaskById(taskId, cmdletTaskInfoProvider);

            // The wait runs inside a terminating error callback scope and reports progress through
            // the error-reporting callback; the scope is disposed whether the wait returns or
            // throws.
            using (Sdk.Util10.ErrorHandling.ErrorCallbackScope.CreateTerminatingScope())
            {
               _client.TaskService.WaitForTask(modifyVmTask, Util10.ExceptionHelper.ErrorReportingProgressCallback);
            }
         }
         catch (Exception ex)
         {
            // Any failure from starting, finding or waiting on the task is converted into a
            // product error with this resource key rather than passed on raw.
            throw _client.ErrorService.ConvertRawServerException("Client20_VmServiceImpl_SetVMResourceConfiguration_ViError", ex);
         }

         // The result is read back from the server rather than built from the inputs; the VM's
         // distinguished name is taken as the VirtualMachine-level parent of configuration.Uid.
         return GetVMResourceConfiguration(configuration.VMId, DistinguishedName.GetParentDn(configuration.Uid, "VirtualMachine"));
      }

      /// <summary>
      /// Sets the specified set of properties for each disk's StorageIOAllocationInfo.
      /// </summary>
      /// <param name="diskList"></param>
      /// <param name="numDiskShares"></param>
      /// <param name="diskSharesLevel"></param>
      /// <param name="diskLimitIOPerSecond"></param>
      private VirtualDeviceConfigSpec[] SetHardDiskInteropResourceConfiguration(IList<HardDiskInterop> diskList, int? numDiskShares, Types.V1.SharesLevel? diskSharesLevel, long? diskLimitIOPerSecond)
      {
         // Produces one edit spec per disk in diskList, in list order; an empty list yields an
         // empty array.
         var devices = new List<VirtualDeviceConfigSpec>();

         if (diskLimitIOPerSecond != null)
         {
            // A per-second I/O limit is tied to API 4.1, so the connection is checked against that
            // version before any disk is processed.
            _client.ConnectivityService.TryValidateApiVersionSupported(4, 1);
         }

         foreach (var hardDiskInterop in diskList)
         {
            var spec = new VirtualDeviceConfigSpec();
            spec.Operation = VirtualDeviceConfigSpecOperation.edit;
            // ExtensionData is cast to VirtualDisk; the spec sends this disk object with the new
            // allocation values written into it.
            var hardDisk = (VirtualDisk)hardDiskInterop.ExtensionData;

            // Check if DiskSharesLevel is specified
            SharesInfo sharesinfo = null;
            // When neither count nor level is given, sharesinfo stays null and null is what gets
            // written below; from SetVMResourceConfiguration this case arises only when a limit
            // was supplied.
            if (numDiskShares != null || diskSharesLevel != null)
            {
               sharesinfo = new SharesInfo();
               if (diskSharesLevel != null)
               {
                  sharesinfo.Level = CommonUtil.ConvertEnumNameBased<SharesLevel>(diskSharesLevel.Value);
               }

               // A count forces the level to custom, overriding any level set just above. Example:
               // diskSharesLevel High with numDiskShares 2000 sends custom with 2000 shares.
               if (numDiskShares != null)
               {
                  sharesinfo.Level = SharesLevel.custom ;
                  sharesinfo.Shares = numDiskShares.Value;
               }
            }

            // The version is checked per disk against that disk's own client. From 4.1 the shares
            // and limit go into StorageIOAllocation, which must be non-null, and the limit is
            // written only when supplied; below 4.1 any limit is dropped.
            if (hardDiskInterop.GetClient().ConnectivityService.IsApiVersionSupported(4, 1))
            {
               hardDisk.StorageIOAllocation.Shares = sharesinfo;

               if (diskLimitIOPerSecond != null)
               {
                  hardDisk.StorageIOAllocation.Limit = diskLimitIOPerSecond.Value;
               }
            }
            else
            {
               // In previous versions (< 4.1) always configure only the Shares value
               hardDisk.Shares = sharesinfo;
            }

            spec.Device = hardDisk;
            devices.Add(spec);

         }

         return devices.ToArray();
      }

      /// <summary>
      /// Gets an array of VMDiskResourceConfiguration from the specified DynamicProperty
      /// </summary>
      /// <param name="hardwareDeviceProperty">The dynamic property that is HardwareDevice </param>
      /// <returns></returns>
      private VMDiskResourceConfiguration[] GetVmDiskResourceConfiguration(DynamicProperty hardwareDeviceProperty)
      {
         // Collects a resource entry for each disk device in the property's value; the value is
         // cast to a VirtualDevice array, so a value of another type throws InvalidCastException.
         var vmDiskResources = new List<VMDiskResourceConfiguration>();

         // Check the DynamicProperty that describes the VM is empty
         if (hardwareDeviceProperty.Val != null)
         {
            foreach (var config in (EvteTo.Vim.VirtualDevice[])hardwareDeviceProperty.Val)
            {
               // Check if the current device is type disk
               if (config is VirtualDisk)
               {
                  var disk = (VirtualDisk)config;
                  // Disks whose Shares is null are skipped; the limit comes from
                  // StorageIOAllocation when present and is null otherwise, and the level is
                  // mapped by enum name.
                  if (disk.Shares != null)
                  {
                     vmDiskResources.Add(new VMDiskResourceConfigurationImpl(
                                        disk.Key,
                                        disk.Shares.Shares,
                                        disk.StorageIOAllocation != null ? disk.StorageIOAllocation.Limit : null,
                                        CommonUtil.ConvertEnumNameBased<Types.V1.SharesLevel>(disk.Shares.Level)));
                  }
               }
            }
         }

         // A null property value yields an empty array rather than null.
         return vmDiskResources.ToArray();
      }

      /// <summary>
      /// Returns the first datastore, in configTarget.Datastore order, that is accessible and whose
      /// mode is empty or, ignoring case, readwrite; returns null when none qualifies. The
      /// Datastore array is dereferenced, so it must not be null.
      /// </summary>
      private static DatastoreSummary GetAccessibleDatastoreFromConfigTarget(ConfigTarget configTarget)
      {
         DatastoreSummary maxFreeSpaceDatastoreSummary = null; 

         foreach (var datastoreInfo in configTarget.Datastore)
         {
            if (datastoreInfo.Datastore.Accessible)
            {
               if (string.IsNullOrEmpty(datastoreInfo.Mode) ||
                   datastoreInfo.Mode.ToLower() == "readwrite")
               {
                  maxFreeSpaceDatastoreSummary = datastoreInfo.Datastore;
                  // The loop stops at the first match, so later datastores are not compared.
                  break;
               }
            }
         }

         return maxFreeSpaceDatastoreSummary;
      }

      /// <summary>
      /// Gets the vm start policy of the given vim host.
      /// </summary>
      /// <remarks>
      /// Should be called only if the api version is higher or equal to 4.0.
      /// </remarks>
      /// <param name="vmHost">The host for which to retrieve the vm start policy.</param>
      /// <returns>The host's vm start policy.</returns>
      public VMHostStartPolicyInterop GetVmHostStartPolicy(VMHostInterop vmHost)
      {
         // Delegates to the overload that takes the host's id string.
         return GetVmHostStartPolicy(vmHost.Id);
      }

      /// <summary>
      /// Gets the vm start policy of the given host.
      /// </summary>
      /// <remarks>
      /// Should be called only if the api version is higher or equal to 4.0.
      /// </remarks>
      /// <param name="vmHostId">The id of the vim host for which to retrieve the vm start policy.</param>
      /// <returns>The host's vm start policy.</returns>
      public VMHostStartPolicyInterop GetVmHostStartPolicy(string vmHostId)
      {
         VMHostStartPolicyInterop vmHostStartPolicy = null;

         ManagedObjectReference hostAutoStartManager;
         HostAutoStartManagerConfig hostAutoStartManagerConfig;
         // The helper fills both out parameters: the host's auto-start manager config and the
         // manager's managed object reference, which is also used to build the view object below.
         GetHostAutoStartManagerConfig(InteropHelper.ConvertToMoRef(vmHostId), out hostAutoStartManagerConfig,
                                       out hostAutoStartManager);

         HostAutoStartManager hostAutoStartManagerObject = null;

         // Get the ExtensionData for the VMHostStartPolicy from the customization metadata
         var paths = EvteTo.VimAutomation.ViCore.Util10.CustomizationMetadataHelper.GetHintPathForType(
            typeof(EvteTo.VimAutomation.ViCore.Impl.V1.Host.VMStartPolicy.VMHostStartPolicyImpl));

         // When customization metadata gives hint paths for the policy type, a view of the
         // auto-start manager is loaded with just those paths and later handed to the policy; with
         // no paths the view object stays null.
         if (paths != null)
         {
            hostAutoStartManagerObject = new HostAutoStartManager(_client.ConnectivityService.ViNetClient, hostAutoStartManager);
            try
            {
               hostAutoStartManagerObject.UpdateViewData(paths.ToArray());
            }
            catch (Exception ex)
            {
               // A failure loading the view is reported through the core error service instead of
               // being thrown, so the policy is still built and the object passed on may lack the
               // requested data.
               CoreServiceFactory.CoreService.ErrorService.ProcessError(
                  (VimException.VimException)_client.ErrorService.ConvertRawServerException(
                     "Client20_VMServiceImpl_GetVmHostStartPolicy_ExtensionData_ViError", ex));
            }
         }

         // A null config yields a null policy. Unset defaults map to false for Enabled and
         // WaitForHeartbeat and to -1 for the start and stop delays; the stop action is mapped by
         // enum name.
         if (hostAutoStartManagerConfig != null)
         {
            AutoStartDefaults defaultsSettings = hostAutoStartManagerConfig.Defaults;
            vmHostStartPolicy = new VMHostStartPolicyImpl(
               vmHostId,
               defaultsSettings.Enabled.HasValue ? defaultsSettings.Enabled.Value : false,
               defaultsSettings.StartDelay.HasValue ? defaultsSettings.StartDelay.Value : -1,
               CommonUtil.ConvertEnumNameBased<VmStopAction>(defaultsSettings.StopAction),
               defaultsSettings.StopDelay.HasValue ? defaultsSettings.StopDelay.Value : -1,
               defaultsSettings.WaitForHeartbeat.HasValue ? defaultsSettings.WaitForHeartbeat.Value : false, _client, hostAutoStartManager, hostAutoStartManagerObject);
         }

         return vmHostStartPolicy;
      }

      public VMStartPolicyInterop[] GetVmStartPolicyByHost(VMHostInterop vmHost)
      {
         var vmStartPolicyCollection = new List<VMStartPolicyInterop>();
         ManagedObjectReference hostAutoStartManager;
         HostAutoStartManagerConfig hostAutoStartManagerConfig;
         GetHostAutoStartManagerConfig(InteropHelper.ConvertToMoRef(vmHost.Id), out hostAutoStartManagerConfig,
                                       out hostAutoStartManager);

         // Entries configured on the host come first, converted against the host defaults,
         // followed by synthesized entries for the host's other VMs. With a null config the
         // synthesized list is also empty, so the result is an empty array.
         if (hostAutoStartManagerConfig != null)
         {
            vmStartPolicyCollection.AddRange(AutoStartPowerInfoListToVMStartPolicyList(hostAutoStartManagerConfig.PowerInfo, vmHost,
                                                                          hostAutoStartManagerConfig.Defaults));
         }

         vmStartPolicyCollection.AddRange(GetFakeVMStartPolicyList(vmHost, hostAutoStartManagerConfig));
         
         return vmStartPolicyCollection.ToArray();
      }

      public VMStartPolicyInterop GetVmStartPolicyByVm(VirtualMachineInterop vm)
      {
         // The VM's id, name and host id select its power-info entry, falling back to a
         // synthesized policy when the host has none for this VM.
         var vmStartPolicy = GetVmStartPolicy(vm.Id, vm.Name, vm.VMHostId);

         return vmStartPolicy;
      }


      /// <summary>
      /// Sets the host start policy.
      /// </summary>
      /// <remarks>
      /// Should be called only if the api version is higher or equal to 4.0.
      /// If any of the parameters is null, the current settings will remain the same.
      /// </remarks>
      /// <param name="hostStartPolicy">Host's start policy object.</param>
      /// <param name="enabled"></param>
      /// <param name="startDelay"></param>
      /// <param name="stopAction"></param>
      /// <param name="stopDelay"></param>
      /// <param name="waitForHeartBeat"></param>
      /// <returns></returns>
      public VMHostStartPolicyInterop SetVmHostStartPolicy(VMHostStartPolicyInterop hostStartPolicy, bool? enabled, int? startDelay, VmStopAction? stopAction, int? stopDelay, bool? waitForHeartBeat)
      {
         ManagedObjectReference hostAutoStartManagerMoRef;
         HostAutoStartManagerConfig hostAutoStartManagerConfig;
         // hostAutoStartManagerConfig is dereferenced below, so this path assumes the helper
         // returns a config.
         GetHostAutoStartManagerConfig(InteropHelper.ConvertToMoRef(hostStartPolicy.VMHostId), out hostAutoStartManagerConfig, out hostAutoStartManagerMoRef);

         var autoStartDefaults = hostAutoStartManagerConfig.Defaults;
         // Only non-null arguments overwrite the current defaults; the config holding them is then
         // sent back as a whole.
         InitializeAutoStartDefaults(ref autoStartDefaults, enabled, startDelay, stopAction, stopDelay, waitForHeartBeat);

         ReconfigureAutostart(hostAutoStartManagerConfig, hostAutoStartManagerMoRef);

         // The policy is re-read from the host so the result reflects what the server stored.
         return GetVmHostStartPolicy(hostStartPolicy.VMHostId);
      }

      public VMStartPolicyInterop SetVmStartPolicy(VMStartPolicyInterop vmStartPolicy,
                                    VmStartAction? startAction, int? startOrder, bool unspecifiedOrder, int? startDelay,
                                    VmStopAction? stopAction, int? stopDelay, bool? waitForHeartBeat,
                                    bool inheritStopActionFromHost, bool inheritStopDelayFromHost,
                                    bool ihheritWaitForHeartbeatFromHost, bool inheritStartDelayFromHost)
      {
         ManagedObjectReference hostAutoStartManagerMoRef;
         HostAutoStartManagerConfig hostAutoStartManagerConfig;
         GetHostAutoStartManagerConfig(InteropHelper.ConvertToMoRef(vmStartPolicy.VmHostId), out hostAutoStartManagerConfig, out hostAutoStartManagerMoRef);

         // On API 5.0 and later, per-VM settings are refused while the host's auto start is
         // disabled or its Enabled flag is unset; older APIs and a config without Defaults skip
         // this check.
         if (hostAutoStartManagerConfig.Defaults != null && _client.ConnectivityService.IsApiVersionSupported(5, 0))
         {
            if (!hostAutoStartManagerConfig.Defaults.Enabled.GetValueOrDefault(false))
            {
               // The client-side error uses the InvalidOperation category, carries the policy as
               // its target and passes the host id as the message argument.
               throw Sdk.Util10.ErrorHandling.ExceptionHelper.CreateClientSideException(
                  "Client20_VMServiceImpl_SetVmStartPolicy_HostAutoStartManagerDisabled",
                  VimException.ErrorCategory.InvalidOperation,
                  vmStartPolicy,
                  null,
                  typeof(VimException.VimException),
                  ResourceHelper.ResourceService,
                  _client.ConnectionId,
                  new object[] { vmStartPolicy.VmHostId });
            }
         }

         AutoStartPowerInfo powerInfo;
         // The VM's entry is found by comparing the string form of each entry's key with the
         // policy's VMId; Array.Find returns the first match or null.
         if (hostAutoStartManagerConfig.PowerInfo != null)
         {
            // Find existing entry for the VM or create a new one 
            powerInfo =
               Array.Find(
                  hostAutoStartManagerConfig.PowerInfo,
                  obj => InteropHelper.ConvertToStringId(obj.Key) == vmStartPolicy.VMId);
         }
         else
         {
            powerInfo = null;
         }

         // A VM without an entry gets a new one whose order and delays are -1 and whose actions
         // and heartbeat are the default markers, so any parameter left unchanged keeps it
         // inheriting from the host.
         if (powerInfo == null)
         {
            // If AutoStartVMDefault is disabled then this is the first time the user uses Set-VmStartPolicy cmdlet.
            powerInfo = CreateDefaultAutoStartPowerInfo(vmStartPolicy.VMId);
         }

         // Applies the caller's values on top of the existing or newly created entry.
         InitializeAutostartPowerInfo(ref powerInfo,
                                      startAction,
                                      startOrder,
                                      unspecifiedOrder,
                                      startDelay,
                                      stopAction,
                                      stopDelay,
                                      waitForHeartBeat,
                                      inheritStopActionFromHost,
                                      inheritStopDelayFromHost,
                                      ihheritWaitForHeartbeatFromHost,
                                      inheritStartDelayFromHost);

         // The config sent back holds only this VM's entry, not the host's full list, together
         // with the defaults read earlier.
         hostAutoStartManagerConfig.PowerInfo = new[] { powerInfo };
         ReconfigureAutostart(hostAutoStartManagerConfig, hostAutoStartManagerMoRef);

         return GetVmStartPolicy(vmStartPolicy.VMId, vmStartPolicy.VirtualMachineName, vmStartPolicy.VmHostId);
      }

      /// <summary>
      /// Compares two power info entries by start order; entries with an unspecified (-1) start order go last.
      /// </summary>
      /// <param name="x"></param>
      /// <param name="y"></param>
      /// <returns></returns>
      private static int ComparePowerInfo(AutoStartPowerInfo x, AutoStartPowerInfo y)
      {
         // Example: orders 2 and 5 give -1, so 2 sorts first; orders 3 and -1 give -1 because -1
         // goes last; two -1 entries compare equal through the first check.
         int result = 0;

         if (x.StartOrder == y.StartOrder)
         {
            result = 0;
         }
         else if (x.StartOrder == -1)
         {
            result = 1;
         }
         else if (y.StartOrder == -1)
         {
            result = -1;
         }
         else if (x.StartOrder > y.StartOrder)
         {
            result = 1;
         }
         else if (x.StartOrder < y.StartOrder)
         {
            result = -1;
         }

         return result;
      }

      /// <summary>
      /// Reconfigure HostAutoStartManager object on a specific host.
      /// </summary>
      /// <param name="hostAutoStartManagerConfig"></param>
      /// <param name="hostAutoStartManagerMoRef"></param>
      private void ReconfigureAutostart(HostAutoStartManagerConfig hostAutoStartManagerConfig, ManagedObjectReference hostAutoStartManagerMoRef)
      {
         try
         {
            // A fresh proxy for the manager reference sends the whole config; any failure becomes
            // an Internal-category error with this resource key.
            var hostAutoStartManagerObject =
               new HostAutoStartManager(_client.ConnectivityService.ViNetClient, hostAutoStartManagerMoRef);
            hostAutoStartManagerObject.ReconfigureAutostart(hostAutoStartManagerConfig);
         }
         catch (Exception ex)
         {
            throw _client.ErrorService.ConvertRawServerException(
               "Client20_VmHostServiceImpl_ReconfigureAutostart_ViError",
               VimException.ErrorCategory.Internal, 
               ex);
         }
      }

      /// <summary>
      /// Returns list of all VMs that are not on the hostAutoStartManagerConfig's PowerInfo list.
      /// </summary>
      /// <param name="vmHost"></param>
      /// <param name="hostAutoStartManagerConfig"></param>
      /// <returns></returns>
      private VMStartPolicyInterop[] GetFakeVMStartPolicyList(VMHostInterop vmHost,
                                    HostAutoStartManagerConfig hostAutoStartManagerConfig)
      {
         var vmStartPolicyList = new List<VMStartPolicyInterop>();
         // The inventory query takes its location as a list, so the one host is wrapped in it;
         // showHidden is passed as true.
         var hostList = new List<VIContainerInterop>
                           {
                              vmHost
                           };

         var vmsOnRequestedHost = _client.InventoryService.GetVM(null /*datacenterNameOrLocation*/,
                                                         null /*datacenterId*/,
                                                         null /*clusterNameOrLocation*/,
                                                         hostList,
                                                         true /*showHidden*/, null /*datastoreSearchInfo*/, null /*distributedSwitches*/);
         // Add a fake entry for each of the VMs that are not present in the powerInfo list.
         if (hostAutoStartManagerConfig != null)
         {
            foreach (VirtualMachineInterop vm in vmsOnRequestedHost)
            {
               // A VM counts as configured when any entry's key, as a string id, equals its Id;
               // with a null PowerInfo every VM on the host gets a synthesized entry.
               if (hostAutoStartManagerConfig.PowerInfo == null || !Array.Exists(hostAutoStartManagerConfig.PowerInfo,
                                                   obj => vm.Id == InteropHelper.ConvertToStringId(obj.Key)))
               {
                  // Each synthesized entry is built from the host defaults, so Defaults must be
                  // non-null here.
                  vmStartPolicyList.Add(GetFakeVmStartPolicy(hostAutoStartManagerConfig.Defaults, vmHost.Id, vm.Id, vm.Name));
               }
            }            
         }

         return vmStartPolicyList.ToArray();
      }

      private VMStartPolicyInterop GetFakeVmStartPolicy(AutoStartDefaults defaults, string hostId, string vmId, string vmName)
      {
         // The synthesized policy reports the VM as part of host auto start, with start action
         // VmDefault, no start order and the stop action converted by name from the host defaults.
         bool virtualMachineInVMHostAutoStart = true;
         string virtualMachineId = vmId;
         string virtualMachineName = vmName;
         string vmHostId = hostId;
         // The host value is built as a distinguished name under the connection id, not read from
         // the inventory.
         string vmHostName = DistinguishedName.AppendRdn(_client.ConnectionId, "VMHost", hostId);
         VmStartAction defaultVmStartAction = VmStartAction.VmDefault;
         int? startOrder = null;
         VmStopAction defaultVmStopAction = CommonUtil.ConvertEnumNameBased<VmStopAction>(defaults.StopAction);
         bool defaultVmWaitForHeartbeat = true;
         bool unspecifiedStartOrderOnReset = true;

         // Start and stop delays fall back to -1 when the host defaults leave them unset, and the
         // heartbeat value passed here falls back to false; defaults is dereferenced, so it must
         // not be null.
         var fakeVmStartPolicy = new VMStartPolicyImpl(
            defaults.StartDelay ?? -1,
            virtualMachineInVMHostAutoStart,
            virtualMachineId,
            virtualMachineName,
            vmHostId,
            vmHostName,
            defaultVmStartAction,
            startOrder,
            defaultVmStopAction,
            defaultVmWaitForHeartbeat,
            defaults.StopDelay ?? -1,
            true,
            defaults.WaitForHeartbeat.HasValue ? defaults.WaitForHeartbeat.Value : false,
            unspecifiedStartOrderOnReset,
            _client,
            null);

         return fakeVmStartPolicy;
      }

      /// <summary>
      /// Allocates needed start order for the specified VMs and update the startOrder
      /// to the start order for the specified VM. This method is used when multiple VMs have the
      /// same StartOrder value.
      /// </summary>
      /// <param name="powerInfoList"></param>
      /// <param name="startOrder"></param>
      private static void AllocateStartOrder(ref List<AutoStartPowerInfo> powerInfoList, ref int? startOrder)
      {
         // Renumbers the entries in list order from 1 while skipping the number startOrder, so it
         // stays free for the current VM; startOrder must hold a value because .Value is read.
         // Example: startOrder 2 with orders 1, 2, 3, -1 gives 1, 3, 4, -1.
         int autoAllocatedStartOrder = 1; // Auto allocate count starts with 1.

         foreach (var info in powerInfoList)
         {
            // The loop stops at the first -1 entry, so entries after it keep their orders; every
            // ordered entry is renumbered only when -1 entries come last, as ComparePowerInfo
            // sorts them.
            if (info.StartOrder == -1)
            {
               break;
            }

            if (autoAllocatedStartOrder >= startOrder.Value)
            {
               // Once the counter reaches startOrder, each following entry is shifted up by one so
               // startOrder stays unused.
               info.StartOrder = autoAllocatedStartOrder++ + 1;
            }
            else
            {
               info.StartOrder = autoAllocatedStartOrder++;
            }
         }

         // Update the startOrder to the allocated StartOrder for the current VM.
         if (autoAllocatedStartOrder < startOrder)
         {
            // A requested order past the end is pulled back to the next free number. Example:
            // startOrder 10 with two ordered entries gives them 1 and 2 and sets startOrder to 3.
            startOrder = autoAllocatedStartOrder;
         }
      }

      private VMStartPolicyInterop GetVmStartPolicy(string vmId, string vmName, string hostId)
      {
         VMStartPolicyInterop vmStartPolicy;
         AutoStartPowerInfo autoStartPowerInfo;
         AutoStartDefaults hostAutoStartDefaultSettings;

         // The helper fills the host's defaults and this VM's power-info entry, which is null when
         // the host has none for the VM.
         GetAutoStartPowerInfoAndDefaultSettings(InteropHelper.ConvertToMoRef(hostId), vmId,
                                                 out hostAutoStartDefaultSettings, out autoStartPowerInfo); 
         
         if (autoStartPowerInfo != null)
         {
            vmStartPolicy = AutoStartPowerInfoToVMStartPolicy(autoStartPowerInfo, vmName, hostId,
                                                              hostAutoStartDefaultSettings);
         }
         else
         {
            // Without an entry, a synthesized policy is built from the host defaults.
            vmStartPolicy = GetFakeVmStartPolicy(hostAutoStartDefaultSettings, hostId, vmId, vmName);
         }

         return vmStartPolicy;
      }

      #region Helper Methods
      /// <summary>
      /// Initializes the host's auto start defaults.
      /// </summary>
      /// <param name="hostDefaults"></param>
      /// <param name="enabled"></param>
      /// <param name="startDelay"></param>
      /// <param name="stopAction"></param>
      /// <param name="stopDelay"></param>
      /// <param name="waitForHeartBeat"></param>
      private static void InitializeAutoStartDefaults(ref AutoStartDefaults hostDefaults, bool? enabled, int? startDelay,
                                                    VmStopAction? stopAction, int? stopDelay, bool? waitForHeartBeat)
      {
         // Each null argument leaves the matching default untouched; the stop action is written as
         // its enum member name.
         if (enabled != null)
         {
            hostDefaults.Enabled = enabled.Value;
         }

         if (startDelay != null)
         {
            hostDefaults.StartDelay = startDelay.Value;
         }

         if (stopAction != null)
         {
            hostDefaults.StopAction = stopAction.ToString();
         }

         if (stopDelay != null)
         {
            hostDefaults.StopDelay = stopDelay.Value;
         }

         if (waitForHeartBeat != null)
         {
            hostDefaults.WaitForHeartbeat = waitForHeartBeat.Value;
         }
      }

      /// <summary>
      /// Creates and returns a default AutoStartPowerInfo object for the specified VM.
      /// </summary>
      /// <param name="virtualMachineId"></param>
      /// <returns></returns>
      private static AutoStartPowerInfo CreateDefaultAutoStartPowerInfo(string virtualMachineId)
      {
         // A value of -1 means the setting is inherited from the HostAutoStartManager.
         var powerInfoToAdd = new AutoStartPowerInfo
         {
            Key = InteropHelper.ConvertToMoRef(virtualMachineId),
            StartAction = VmStartAction.VmDefault.ToString(),
            StartOrder = -1,
            StartDelay = -1,
            StopAction = "SystemDefault",
            StopDelay = -1,
            WaitForHeartbeat = AutoStartWaitHeartbeatSetting.systemDefault
         };

         return powerInfoToAdd;
      }

      /// <summary>
      /// Initializes the autostartpowerinfo for the specified vm.
      /// </summary>
      /// <param name="powerInfo"></param>
      /// <param name="startAction"></param>
      /// <param name="startOrder"></param>
      /// <param name="unspecifiedStartOrder"></param>
      /// <param name="startDelay"></param>
      /// <param name="stopAction"></param>
      /// <param name="stopDelay"></param>
      /// <param name="waitForHeartBeat"></param>
      /// <param name="inheritStopActionFromHost"></param>
      /// <param name="inheritStopDelayFromHost"></param>
      /// <param name="ihheritWaitForHeartbeatFromHost"></param>
      /// <param name="inheritStartDelayFromHost"></param>
      private static void InitializeAutostartPowerInfo(ref AutoStartPowerInfo powerInfo,
                                    VmStartAction? startAction, int? startOrder, bool unspecifiedStartOrder, int? startDelay,
                                    VmStopAction? stopAction, int? stopDelay, bool? waitForHeartBeat,
                                    bool inheritStopActionFromHost, bool inheritStopDelayFromHost,
                                    bool ihheritWaitForHeartbeatFromHost, bool inheritStartDelayFromHost)
      {
         // Notes: on InheritFromHost we set the parameters to their defuaults.

         if (startOrder != null)
         {
            // An explicit order wins; otherwise unspecifiedStartOrder resets it to -1, and with
            // neither the entry keeps its current order.
            powerInfo.StartOrder = startOrder.Value;
         }
         else
         {
            if (unspecifiedStartOrder)
            {
               powerInfo.StartOrder = -1;
            }
         }

         if (startAction != null)
         {
            // Start actions are stored as enum member names.
            powerInfo.StartAction = startAction.Value.ToString();
         }

         // The start delay uses the same precedence: a value wins, then the inherit flag resets it
         // to -1, otherwise the current delay is kept.
         if (startDelay != null)
         {
            powerInfo.StartDelay = startDelay.Value;
         }
         else
         {
            if (inheritStartDelayFromHost)
            {
               powerInfo.StartDelay = -1;
            }
         }

         // The stop action follows the same precedence, with SystemDefault as the inherit marker;
         // the stop delay below uses -1 instead.
         if (stopAction != null)
         {
            powerInfo.StopAction = stopAction.ToString();
         }
         else
         {
            // When stopAction isn't specified, set it up as specified for InheritFromHost.
            if (inheritStopActionFromHost)
            {
               powerInfo.StopAction = "SystemDefault";
            }
         }

         if (stopDelay != null)
         {
            powerInfo.StopDelay = stopDelay.Value;
         }
         else
         {
            // When stopDelay isn't specify, set it up as specified for InheritFromHost.
            if (inheritStopDelayFromHost)
            {
               powerInfo.StopDelay = -1;
            }
         }

         // A heartbeat value maps true to yes and false to no; with no value, the inherit flag
         // selects systemDefault, otherwise the current setting is kept.
         if (waitForHeartBeat != null)
         {
            powerInfo.WaitForHeartbeat = waitForHeartBeat.Value
                                     ? AutoStartWaitHeartbeatSetting.yes
                                     : AutoStartWaitHeartbeatSetting.no;
         }
         else
         {
            //When waitForHeartBeat isn't specified, set it up as specified for InheritFromHost.
            if (ihheritWaitForHeartbeatFromHost)
            {
               powerInfo.WaitForHeartbeat = AutoStartWaitHeartbeatSetting.systemDefault;
            }
         }
      }
      #endregion
   }
}
