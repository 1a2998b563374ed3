/*
 * Reads and changes SCSI LUN settings and LUN paths on a host's storage system. SetScsiLun applies
 * the multipath policy and preferred path first. It then applies the locator LED, SSD and local
 * marks, the path-switching thresholds and optional partition deletion, each throwing on failure
 * so later steps are skipped, and finally rereads the LUN. Multipath data is read fresh from the
 * host storage system's storageDeviceInfo, and LUNs are matched to multipath entries by key.
 * Path-switching thresholds go through esxcli dynamic objects on API 4.0 and later and through
 * host advanced settings on older servers.
 */
namespace EvteTo.VimAutomation.ViCore.Impl.V1.Service
{
   using InvalidArgument = EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling.InvalidArgument;
   using System;
   using System.Collections;
   using System.Collections.Generic;
   using System.Management.Automation;
   using EvteTo.Vim;
   using EvteTo.VimAutomation.Sdk.Types.V1;
   using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
   using VimException = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.VimException;
   using EvteTo.VimAutomation.Sdk.Util10;
   using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
   using EvteTo.VimAutomation.Sdk.Util10Ps;
   using EvteTo.VimAutomation.ViCore.Impl.Resources;
   using EvteTo.VimAutomation.ViCore.Impl.V1.Data;
   using EvteTo.VimAutomation.ViCore.Impl.V1.Host.Storage.Scsi;
   using EvteTo.VimAutomation.ViCore.Impl.V1.Inventory;
   using EvteTo.VimAutomation.ViCore.Impl.V1.VirtualDevice;
   using EvteTo.VimAutomation.ViCore.Interop.V1;
   using EvteTo.VimAutomation.ViCore.Interop.V1.Host.Storage.Scsi;
   using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
   using EvteTo.VimAutomation.ViCore.Interop.V1.Service;
   using EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling;
   using EvteTo.VimAutomation.ViCore.Types.V1.EsxCli;
   using EvteTo.VimAutomation.ViCore.Types.V1.Host.Storage.Scsi;
   using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
   using EvteTo.VimAutomation.ViCore.Util10Ps;
   using ErrorCategory = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory;

   public partial class StorageServiceImpl : StorageService
   {
      #region Public methods

      #region SCSI LUN opertations

      /// <summary>
      /// Applies each non-null argument to the LUN and returns a freshly read copy; a null argument
      /// leaves that setting as it is. The steps run in a fixed order and each throws on failure,
      /// so settings applied before a failing step stay applied on the host.
      /// </summary>
      public ScsiLunInterop SetScsiLun(
         ScsiLunInterop scsiLun,
         ScsiLunMultipathPolicy? multipathPolicy,
         string preferredPath,
         int? commandsToSwitchPath,
         int? blocksToSwitchParh,
         bool? _isLocal,
         bool? _isSsd,
         bool? _isLocatorLedOn,
         bool? _deletePartitions)
      {
         // The storage system reference comes from the ScsiLunImpl's HostStorageSystemId, so
         // scsiLun must be a ScsiLunImpl or the cast throws.
         ManagedObjectReference hostStorageRef = InteropHelper.ConvertToMoRef(((ScsiLunImpl)scsiLun).HostStorageSystemId);
         HostStorageSystem hostStorageSystem = new HostStorageSystem(_client.ConnectivityService.ViNetClient, hostStorageRef);

         // A preferred path and a policy both end up in one SetMultipathLunPolicy call. The
         // current policy is therefore read from the server first, and only the given parts are
         // changed before it is sent back.
         if (preferredPath != null || multipathPolicy != null)
         {            
            // Rejects a preferred path that is not one of this LUN's path names before anything is
            // sent to the host; a null path passes.
            AssertPathIsFromTheSameLun(scsiLun, preferredPath);

            HostMultipathInfoLogicalUnitPolicy scsitLunPolicy = GetLogicalUnitPolicy(hostStorageRef, scsiLun.Key);
            // When a preferred path is given and the current policy is not fixed, it is replaced
            // by a new fixed policy. If multipathPolicy is also given, the next block overwrites
            // the Policy string but keeps the Prefer value set here.
            SetPreferredPath(ref scsitLunPolicy, preferredPath);

            if (multipathPolicy != null)
            {
               // Unknown is rejected only on servers below API 4.0; on newer servers it is
               // converted like any other value.
               if (multipathPolicy == ScsiLunMultipathPolicy.Unknown && !_client.ConnectivityService.IsApiVersionSupported(4, 0))
               {
                  throw ExceptionHelper.CreateClientSideException("Client20_StorageServiceImpl_SetScsiLun_UnsuportedMultipathPolicy",
                     ErrorCategory.InvalidArgument, multipathPolicy, null, typeof(InvalidArgument),
                     ResourceHelper.ResourceService, _client.ConnectionId);
               }

               scsitLunPolicy.Policy = ScsiLunMultipathPolicyToApiMultimathPolicy((ScsiLunMultipathPolicy) multipathPolicy);
            }

            try
            {
               // The policy is looked up by scsiLun.Key but written by the LUN's canonical name.
               hostStorageSystem.SetMultipathLunPolicy(scsiLun.CanonicalName, scsitLunPolicy);
            }
            catch (Exception exception)
            {
               throw _client.ErrorService.ConvertRawServerException("Client20_StorageServiceImpl_SetScsiLun_ViError", exception);
            }
         }

         try
         {
            // Each of the following blocks is tri-state: true and false call the on/off or
            // mark/unmark method, and null skips the call. A failure becomes a VimException that
            // keeps the converted category and severity and whose message carries the canonical
            // name and the server message, or an empty string if that message is null.
            if (_isLocatorLedOn.HasValue)
            {
               if (_isLocatorLedOn.Value)
               {
                  hostStorageSystem.TurnDiskLocatorLedOn(new[] {scsiLun.CanonicalName});
               }
               else
               {
                  hostStorageSystem.TurnDiskLocatorLedOff(new[] {scsiLun.CanonicalName});
               }
            }
         }
         catch (Exception exception)
         {
            ViError viError = _client.ErrorService.ConvertRawServerException("Client20_StorageServiceImpl_SetScsiLun_LocatorLedon_Failed",
                                                                             exception);
            throw new VimException(
               "Client20_StorageServiceImpl_SetScsiLun_LocatorLedon_Failed",
               viError.ErrorCategory,
               string.Format(Strings.Client20_StorageServiceImpl_SetScsiLun_LocatorLedon_Failed, scsiLun.CanonicalName,
                             exception.Message ?? ""), viError.Severity, null, exception);
         }

         try
         {
            // SSD mark, same tri-state handling and error wrapping as the locator LED block.
            if (_isSsd.HasValue)
            {
               if (_isSsd.Value)
               {
                  hostStorageSystem.MarkAsSsd(scsiLun.CanonicalName);
               }
               else
               {
                  hostStorageSystem.MarkAsNonSsd(scsiLun.CanonicalName);
               }
            }
         }
         catch (Exception exception)
         {
            ViError viError = _client.ErrorService.ConvertRawServerException("Client20_StorageServiceImpl_SetScsiLun_MarkSsd_Failed",
                                                                             exception);
            throw new VimException(
               "Client20_StorageServiceImpl_SetScsiLun_MarkSsd_Failed",
               viError.ErrorCategory,
               string.Format(Strings.Client20_StorageServiceImpl_SetScsiLun_MarkSsd_Failed, scsiLun.CanonicalName,
                             exception.Message ?? ""), viError.Severity, null, exception);
         }

         try
         {
            // Local mark, same tri-state handling and error wrapping as the locator LED block.
            if (_isLocal.HasValue)
            {
               if (_isLocal.Value)
               {
                  hostStorageSystem.MarkAsLocal(scsiLun.CanonicalName);
               }
               else
               {
                  hostStorageSystem.MarkAsNonLocal(scsiLun.CanonicalName);
               }
            }
         }
         catch (Exception exception)
         {
            ViError viError = _client.ErrorService.ConvertRawServerException("Client20_StorageServiceImpl_SetScsiLun_MarkLocal_Failed",
                                                                             exception);
            throw new VimException(
               "Client20_StorageServiceImpl_SetScsiLun_MarkLocal_Failed",
               viError.ErrorCategory,
               string.Format(Strings.Client20_StorageServiceImpl_SetScsiLun_MarkLocal_Failed, scsiLun.CanonicalName,
                             exception.Message ?? ""), viError.Severity, null, exception);
         }

         // Returns at once when both counts are null, so callers need not check them here.
         SetHostPathSwitchingPolicyOptions(scsiLun.VMHostId, scsiLun.CanonicalName, commandsToSwitchPath, blocksToSwitchParh);

         // Only an explicit true deletes partitions; null and false skip this step. An unfilled
         // HostDiskPartitionSpec is passed for the console device name.
         if (_deletePartitions != null && _deletePartitions == true)
         {
            try
            {
               HostDiskPartitionSpec defaultSpec = new HostDiskPartitionSpec();
               hostStorageSystem.UpdateDiskPartitions(scsiLun.ConsoleDeviceName, defaultSpec);
            }
            catch (Exception exception)
            {
               ViError viError = _client.ErrorService.ConvertRawServerException("Client20_StorageServiceImpl_SetScsiLun_Delete_Failed",
                                                                                exception);
               throw new VimException(
                  "Client20_StorageServiceImpl_SetScsiLun_Delete_Failed",
                  viError.ErrorCategory,
                  string.Format(Strings.Client20_StorageServiceImpl_SetScsiLun_Delete_Failed, scsiLun.CanonicalName,
                                exception.Message ?? ""), viError.Severity, null, exception);
            }

         }

         // Rereads the LUN by its key on its host, building the host's distinguished name from the
         // connection id, and returns the first element of the result.
         return GetScsiLun(scsiLun.VMHostId, DistinguishedName.AppendRdn(_client.ConnectionId, "VMHost", scsiLun.VMHostId),
                           hostStorageRef, null, new[] {scsiLun.Key}, null, null)[0];
      }

      /// <summary>
      /// Throws InvalidArgument, tagged with the parameter name "prefer", when lunPath is non-null
      /// and no path of the LUN has exactly that name. The comparison is case-sensitive string
      /// equality, and each call reads the storage info from the server through GetScsiLunPath.
      /// </summary>
      private void AssertPathIsFromTheSameLun(ScsiLunInterop scsiLun, string lunPath)
      {
         if (lunPath != null)
         {
            bool isPathFoundInCurrentLunPaths = false;
            foreach (ScsiLunPathInterop path in GetScsiLunPath(scsiLun, null))
            {
               if (path.Name == lunPath)
               {
                  isPathFoundInCurrentLunPaths = true;
                  break;
               }
            }

            if (! isPathFoundInCurrentLunPaths)
            {
               throw new InvalidArgument(
                     "Client20_StorageServiceImpl_AssertPathIsFromTheSameLun_DifferentLun",
                     ErrorCategory.InvalidArgument,
                     Strings.Client20_StorageServiceImpl_AssertPathIsFromTheSameLun_DifferentLun, 
                     VimExceptionSeverity.Error,                     
                     null, null, null, _client.ConnectionId, null, null, "prefer");
            }
         }
      }

      /// <summary>
      /// Returns the LUN's paths whose names match any of the wildcard patterns built from name.
      /// The result is an empty array when the LUN has no multipath entry or the entry has no
      /// paths.
      /// </summary>
      public ScsiLunPathInterop[] GetScsiLunPath(ScsiLunInterop scsiLun, string[] name)
      {
         ManagedObjectReference hostStorageRef = InteropHelper.ConvertToMoRef(((ScsiLunImpl)scsiLun).HostStorageSystemId);
         HostStorageDeviceInfo hostStorageInfo = GetHostStorageDeviceInfo(hostStorageRef);

         // find the corresponding LUN in the list of LUNs with multipath policy
         HostMultipathInfoLogicalUnit multipathLun = Array.Find(hostStorageInfo.MultipathInfo.Lun,
                                                                obj => obj.Lun == scsiLun.Key);

         // find lun paths
         List<ScsiLunPathInterop> lunPaths = new List<ScsiLunPathInterop>();
         List<WildcardPattern> nameMatchers = EvteTo.VimAutomation.Sdk.Util10Ps.CommonUtil.CreateMatcher(name);
         if (multipathLun != null)
         {
            if (multipathLun.Path != null)
            {
               foreach (HostMultipathInfoPath hostLunPath in multipathLun.Path)
               {
                  if (EvteTo.VimAutomation.Sdk.Util10Ps.CommonUtil.MatchAny(nameMatchers, hostLunPath.Name))
                  {
                     // Each path carries the LUN's id, uid, storage system id and canonical name.
                     // SetScsiLunPath relies on this to reach the storage system and the LUN's
                     // policy from the path alone.
                     ScsiLunPathInterop lunPath = InitLunPath(multipathLun, hostLunPath, scsiLun.Id, scsiLun.Uid,
                                            ((ScsiLunImpl)scsiLun).HostStorageSystemId, scsiLun.CanonicalName);

                     lunPaths.Add(lunPath);
                  }
               }
            }
         }

         return lunPaths.ToArray();
      }

      /// <summary>
      /// Sets the path state through SetScsiLunPathState, then always rewrites the LUN's multipath
      /// policy, making this path preferred only when preferred is true. False does not clear a
      /// preference that is already set. Returns the path read again from the server.
      /// </summary>
      public ScsiLunPathInterop SetScsiLunPath(ScsiLunPathInterop lunPath, bool? active, bool preferred)
      {
         ManagedObjectReference hostStorageRef = InteropHelper.ConvertToMoRef(((ScsiLunPathImpl)lunPath).HostStorageSystemId);
         HostStorageSystem hostStorageSystem = new HostStorageSystem(_client.ConnectivityService.ViNetClient, hostStorageRef);

         SetScsiLunPathState(hostStorageSystem, lunPath, active);         

         // If preferred is true then update the preferred path policy 
         HostMultipathInfoLogicalUnitPolicy scsitLunPolicy = GetLogicalUnitPolicy(hostStorageRef, ((ScsiLunPathImpl)lunPath).ScsiKey);
         if (preferred)
         {
            SetPreferredPath(ref scsitLunPolicy, lunPath.Name);
         }
         try
         {
		       // The policy is written back even when preferred is false, in which case it is sent
		       // unchanged as it was read.
		       hostStorageSystem.SetMultipathLunPolicy(((ScsiLunPathImpl)lunPath).ScsiCanonicalName, scsitLunPolicy);
         }
         catch (Exception exception)
         {
            // Server errors are converted with the same error id that SetScsiLun uses for its
            // policy update.
            throw _client.ErrorService.ConvertRawServerException("Client20_StorageServiceImpl_SetScsiLun_ViError", exception);
         }

         return GetScsiLunPath(lunPath);
      }

      /// <summary>
      /// Finds the host LUN whose Uuid equals the raw disk's LunUuid on the host of the disk's VM
      /// and returns its canonical name. It returns null when no LUN matches, and it stops at the
      /// first match.
      /// </summary>
      internal string GetScsiCanonicalNameForRawHardDisk(RawHardDiskImpl hardDisk)
      {
          string canonicalName = null;
          VirtualMachineInterop vm = VirtualDeviceServiceImpl.TryGetAssociatedVm(hardDisk);
          String storageHostId = vm.VMHostId;
          foreach (EvteTo.Vim.ScsiLun scsiLun in GetHostStorageDeviceInfo(GetHostStorageSystemByHostId(storageHostId).MoRef).ScsiLun)
          {
              if (scsiLun.Uuid == hardDisk.LunUuid)
              {
                  canonicalName = scsiLun.CanonicalName;
                  break;
              }
          }
          return canonicalName;
      }

      #endregion

      #endregion

      #region Private methods

      #region Scsi LUN operations

      /// <summary>
      /// Applies the canonical name, key and LUN type filters in turn, each fed the previous
      /// result, so a LUN must pass every given filter. A null list skips that filter, so three
      /// nulls return every input. The last line builds a new list from the result.
      /// </summary>
      private static List<ScsiLunInterop> FilterScsiLunList(IEnumerable<ScsiLunInterop> scsiLunList,
                                                             IList<string> key, IList<string> canonicalName,
                                                             IList<string> lunType)
      {
         IEnumerable<ScsiLunInterop> resultList = scsiLunList;

         if (canonicalName != null)
         {
            resultList = EvteTo.VimAutomation.ViCore.Util10Ps.CommonUtil.FilterStream(resultList, "CanonicalName", canonicalName, true);
         }

         if (key != null)
         {
            resultList = EvteTo.VimAutomation.ViCore.Util10Ps.CommonUtil.FilterStream(resultList, "Key", key, true);
         }

         if (lunType != null)
         {
            resultList = EvteTo.VimAutomation.ViCore.Util10Ps.CommonUtil.FilterStream(resultList, "LunType", lunType, true);
         }

         return new List<ScsiLunInterop>(resultList);
      }

      /// <summary>
      /// Reads a device's round-robin path-switching thresholds. API 5.0 and later use the storage
      /// nmp psp roundrobin deviceconfig "get" operation; API 4.0 uses nmp roundrobin "getconfig";
      /// older servers read host-wide advanced options that do not depend on the device. A key
      /// missing from the output gives null.
      /// </summary>
      internal void GetHostPathSwitchingPolicyOptions(ManagedObjectReference hostRef, string scsiLunCanonicalName, out int? commandsToSwitchPath, out int? blocksToSwitchPath)
      {
         VMHostImpl vmHost = new VMHostImpl(DistinguishedName.AppendRdn(_client.ConnectionId, "VMHost", InteropHelper.ConvertToStringId(hostRef)));
         Dictionary<string, object> operationParams = new Dictionary<string, object>();
         operationParams["device"] = scsiLunCanonicalName;

         if (_client.ConnectivityService.IsApiVersionSupported(5,0))
         {
            var psp = (DynamicTypeManagerServiceImpl)ViCoreServiceFactory.ViCoreService.GetClientService(_client, typeof(DynamicTypeManagerService));
            Dictionary<string, object> output;

            output = (Dictionary<string, object>)psp.GetEsxCli(vmHost).TypeManager.CreateDynamicManagedObject("ha-cli-handler-storage-nmp-psp-roundrobin-deviceconfig")
            .InvokeOperation("get", operationParams);

            // The esxcli output values are strings. ByteLimit is divided by 1024 with integer
            // division, so "10485760" gives 10240 and "1500" gives 1; a non-numeric string makes
            // int.Parse throw.
            commandsToSwitchPath = !output.ContainsKey("IOOperationLimit") ? (int?)null : int.Parse((string)output["IOOperationLimit"]);
            blocksToSwitchPath = !output.ContainsKey("ByteLimit") ? (int?)null : int.Parse((string)output["ByteLimit"]) / 1024;
            return;
         }
         else if (_client.ConnectivityService.IsApiVersionSupported(4, 0))
         {
            var psp = (DynamicTypeManagerServiceImpl)ViCoreServiceFactory.ViCoreService.GetClientService(_client, typeof(DynamicTypeManagerService));
            Dictionary<string, object> output;

            output = (Dictionary<string, object>)psp.GetEsxCli(vmHost).TypeManager.CreateDynamicManagedObject("ha-cli-handler-nmp-roundrobin")
               .InvokeOperation("getconfig", operationParams);

            commandsToSwitchPath = !output.ContainsKey("IOOperationLimit") ? (int?)null : int.Parse((string) output["IOOperationLimit"]);
            blocksToSwitchPath = !output.ContainsKey("ByteLimit") ? (int?)null : int.Parse((string) output["ByteLimit"])/1024;
         }
         else
         {
            Hashtable options = null;
            // The lookup runs inside an ErrorCallbackScope set up with the option-not-found error
            // id.
            using (new ErrorCallbackScope(new StandardErrorCallback()
                                                .SetCollectedVimType("Client20_SystemManagementServiceImpl_ConvertToHashtable_OptionNotFound")))
            {
               options = _client.SystemManagementService
                           .GetVmHostAdvancedConfiguration(InteropHelper.ConvertToStringId(hostRef), 
                                                           new[] {PATH_SWITCHING_COMMANDS_COUNT_FIELD, PATH_SWITCHING_BLOCKS_COUNT_FIELD});
            }

            // A null table makes both outputs null. A key missing from a non-null Hashtable also
            // gives null, because its indexer returns null and the cast is to int?.
            commandsToSwitchPath = options == null ? (int?)null : (int?) options[PATH_SWITCHING_COMMANDS_COUNT_FIELD];
            blocksToSwitchPath = options == null ? (int?)null : (int?) options[PATH_SWITCHING_BLOCKS_COUNT_FIELD];            
         }
      }

      /// <summary>
      /// Writes each non-null threshold as a separate server call, so if the first call fails the
      /// second is not attempted. On API 4.0 and later the block count is multiplied by 1024 to
      /// match the division in GetHostPathSwitchingPolicyOptions; for example, 10240 is sent as
      /// 10485760 bytes. Older servers store both values unscaled as host advanced options.
      /// </summary>
      private void SetHostPathSwitchingPolicyOptions(string hostId, string scsiLunCanonicalName, int? commandsToSwitchPath, int? blocksToSwitchPath)
      {
         if (commandsToSwitchPath == null && blocksToSwitchPath == null)
         {
            // Nothing to do.
            return;
         }

         VMHostImpl vmHost = new VMHostImpl(DistinguishedName.AppendRdn(_client.ConnectionId, "VMHost", hostId));
         Dictionary<string, object> operationParams = new Dictionary<string, object>();

         if (_client.ConnectivityService.IsApiVersionSupported(5,0))
         {
            var psp = (DynamicTypeManagerServiceImpl)ViCoreServiceFactory.ViCoreService.GetClientService(_client, typeof(DynamicTypeManagerService));
            DynamicManagedObject deviceConfig = psp.GetEsxCli(vmHost).TypeManager.CreateDynamicManagedObject("ha-cli-handler-storage-nmp-psp-roundrobin-deviceconfig");

            if(commandsToSwitchPath != null)
            {
               // The dictionary is reused across calls, so it is cleared before each one;
               // otherwise the "iops" entry would still be present in the bytes call.
               operationParams.Clear();
               operationParams["device"] = scsiLunCanonicalName;
               operationParams["iops"] = commandsToSwitchPath;
               operationParams["type"] = "iops";

               deviceConfig.InvokeOperation("set", operationParams);
            }

            if (blocksToSwitchPath != null)
            {
               operationParams.Clear();
               operationParams["device"] = scsiLunCanonicalName;
               operationParams["bytes"] = blocksToSwitchPath * 1024;
               operationParams["type"] = "bytes";

               deviceConfig.InvokeOperation("set", operationParams);
            }            
            return;
         }
         else if (_client.ConnectivityService.IsApiVersionSupported(4,0))
         {
            // The same two-call pattern as above, against the older nmp roundrobin object and its
            // "setconfig" operation.
            var psp = (DynamicTypeManagerServiceImpl)ViCoreServiceFactory.ViCoreService.GetClientService(_client, typeof(DynamicTypeManagerService));
            DynamicManagedObject roundRobin = psp.GetEsxCli(vmHost).TypeManager.CreateDynamicManagedObject("ha-cli-handler-nmp-roundrobin");

            if (commandsToSwitchPath != null)
            {
               operationParams.Clear();
               operationParams["device"] = scsiLunCanonicalName;
               operationParams["iops"] = commandsToSwitchPath;
               operationParams["type"] = "iops";

               roundRobin.InvokeOperation("setconfig", operationParams);
            }

            if (blocksToSwitchPath != null)
            {
               operationParams.Clear();
               operationParams["device"] = scsiLunCanonicalName;
               operationParams["bytes"] = blocksToSwitchPath * 1024;
               operationParams["type"] = "bytes";

               roundRobin.InvokeOperation("setconfig", operationParams);
            }            
         }
         else
         {
            if (commandsToSwitchPath != null)
            {
               // These are host-wide settings, so scsiLunCanonicalName is not used on this path.
               _client.SystemManagementService.SetVmHostAdvancedConfiguration(hostId, PATH_SWITCHING_COMMANDS_COUNT_FIELD, commandsToSwitchPath);
            }
            if (blocksToSwitchPath != null)
            {
               _client.SystemManagementService.SetVmHostAdvancedConfiguration(hostId, PATH_SWITCHING_BLOCKS_COUNT_FIELD, blocksToSwitchPath);
            }
         }
      }

      /// <summary>
      /// Fetches only the storageDeviceInfo.multipathInfo property and returns the policy of the
      /// entry whose Lun equals the key. Callers change the returned object in place and send it
      /// back through SetMultipathLunPolicy.
      /// </summary>
      private HostMultipathInfoLogicalUnitPolicy GetLogicalUnitPolicy(ManagedObjectReference hostStorageRef, string scsiLunKey)
      {
         HostMultipathInfo multipathInfo = (HostMultipathInfo) _client.MoService.GetMoPropertyList(hostStorageRef, hostStorageRef.Type, 
                                       new string[] {"storageDeviceInfo.multipathInfo"})[0].PropSet[0].Val;

         HostMultipathInfoLogicalUnit logicalUnitInfo = Array.Find(multipathInfo.Lun, obj => obj.Lun == scsiLunKey);

         return  (logicalUnitInfo.Policy);
      }

      /// <summary>
      /// Takes policy by ref so it can swap the caller's object for a new fixed policy with Policy
      /// "fixed", for example when the LUN was on round robin. A policy that is already fixed keeps
      /// its other fields and only gets a new Prefer value. A null preferredPath leaves the policy
      /// untouched.
      /// </summary>
      private static void SetPreferredPath(ref HostMultipathInfoLogicalUnitPolicy policy, string preferredPath)
      {
         if (preferredPath != null)
         {
            if (!(policy is HostMultipathInfoFixedLogicalUnitPolicy))
            {
               policy = new HostMultipathInfoFixedLogicalUnitPolicy();
               policy.Policy = "fixed";
            }
            ((HostMultipathInfoFixedLogicalUnitPolicy) policy).Prefer = preferredPath;
         }
      }

      /// <summary>
      /// Each call refreshes the storageDeviceInfo property on a new HostStorageSystem view, so
      /// every call is a server round trip. Server failures are converted into the client's error
      /// type.
      /// </summary>
      private HostStorageDeviceInfo GetHostStorageDeviceInfo(ManagedObjectReference hostStorageRef)
      {
         HostStorageSystem hostStorageSystem = new HostStorageSystem(_client.ConnectivityService.ViNetClient, hostStorageRef);

         try
         {
            hostStorageSystem.UpdateViewData(new string[] {"storageDeviceInfo"});
         }
         catch (Exception exception)
         {
            throw _client.ErrorService.ConvertRawServerException("Client20_StorageServiceImpl_GetHostStorageDeviceInfo_ViError",
                                                                 exception);
         }

         return hostStorageSystem.StorageDeviceInfo;
      }

      /// <summary>
      /// Returns null for a null or empty hbaKey, but an empty list when the adapter is not found
      /// or has no LUNs. Otherwise it collects the scsiLun keys of every LUN under every target of
      /// the first adapter whose key equals hbaKey; targets with a null Lun list are skipped.
      /// </summary>
      private static List<string> GetHbaLunList(string hbaKey, HostStorageDeviceInfo storageDeviceInfo)
      {
         List<string> hbaLunList = null;
         if (!string.IsNullOrEmpty(hbaKey))
         {
            hbaLunList = new List<string>();
            HostScsiTopologyTarget[] targetList = null;

            // find the corresponding HBA in the scsi topology
            foreach (HostScsiTopologyInterface hba in storageDeviceInfo.ScsiTopology.Adapter)
            {
               if (hba.Adapter.Equals(hbaKey))
               {
                  targetList = hba.Target;
                  break;
               }
            }

            if (targetList != null)
            {
               foreach (HostScsiTopologyTarget target in targetList)
               {
                  if (target.Lun != null)
                  {
                     // add every nested scsi lun in the core HBA scsi target
                     foreach (HostScsiTopologyLun lun in target.Lun)
                     {
                        hbaLunList.Add(lun.ScsiLun);
                     }
                  }
               }
            }
         }

         return hbaLunList;
      }

      /// <summary>
      /// Matches a multipath entry whose Id equals either the LUN's canonical name or its Uuid.
      /// Missing multipath info or no match yields Unknown instead of throwing; otherwise the
      /// entry's policy string is converted to the enum.
      /// </summary>
      internal static ScsiLunMultipathPolicy GetScsiLunMultipathPolicy(HostStorageDeviceInfo storageDeviceInfo, EvteTo.Vim.ScsiLun scsiLun)
      {
         // Check whether storageDeviceInfo has multipath info
         HostMultipathInfoLogicalUnit logicalUnitInfo = null;
         if (storageDeviceInfo.MultipathInfo != null && storageDeviceInfo.MultipathInfo.Lun != null)
         {
            logicalUnitInfo = Array.Find(storageDeviceInfo.MultipathInfo.Lun,
                  obj => (obj.Id == scsiLun.CanonicalName || obj.Id == scsiLun.Uuid));
         } 

         return (logicalUnitInfo != null ? ApiMultipathPolicyToScsiLunMultipathPolicy(logicalUnitInfo.Policy.Policy) : ScsiLunMultipathPolicy.Unknown);
      }

      #endregion

      #endregion
   }
}
