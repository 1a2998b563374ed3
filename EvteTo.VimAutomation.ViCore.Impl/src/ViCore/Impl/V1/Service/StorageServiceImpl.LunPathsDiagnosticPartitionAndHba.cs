/*
 * Builds the storage objects for hosts, namely SCSI LUNs with their paths, diagnostic partitions
 * and host bus adapters, from vSphere host storage data. It also changes path and
 * diagnostic-partition state on the server. Most reads go through GetHostStorageDeviceInfo or
 * MoService property lists, and the raw server objects are wrapped in the Impl types. Server
 * exceptions are rethrown through ErrorService.ConvertRawServerException with a message key per
 * operation. Write operations read the server state again afterwards, so the returned objects
 * match the host rather than the caller's input.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using EvteTo.Vim;

using EvteTo.VimAutomation.Sdk.Interop;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using VimException = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.VimException;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10.Task;
using EvteTo.VimAutomation.ViCore.Impl.Resources;
using EvteTo.VimAutomation.ViCore.Impl.V1.Host;
using EvteTo.VimAutomation.ViCore.Impl.V1.Host.Esx;
using EvteTo.VimAutomation.ViCore.Impl.V1.Host.Storage;
using EvteTo.VimAutomation.ViCore.Impl.V1.Host.Storage.Scsi;
using EvteTo.VimAutomation.ViCore.Impl.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Host;
using EvteTo.VimAutomation.ViCore.Interop.V1.Host.Storage;
using EvteTo.VimAutomation.ViCore.Interop.V1.Host.Storage.Scsi;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling;
using EvteTo.VimAutomation.ViCore.Types.V1.Host.Storage.Scsi;
using EvteTo.VimAutomation.ViCore.Types.V1.Host.Storage;
using ScsiLun = EvteTo.Vim.ScsiLun;
using StorageService = EvteTo.VimAutomation.ViCore.Interop.V1.Service.StorageService;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.Service
{
   public partial class StorageServiceImpl : StorageService
	{
      /// <summary>
      /// Returns null for any LUN that is not a HostScsiDisk, so capacity is unknown rather than
      /// zero for other LUN kinds.
      /// </summary>
      internal static long? GetScsiLunCapacityMB(ScsiLun scsiLun)
      {
         long? lunCapacityMB = null;

         var hostScsiDisk = scsiLun as HostScsiDisk;
         if ( hostScsiDisk != null )
         {
            // Calculate disk capacity in MB from the capacity in blocks, block size and MB size (1MB = 1048576B) 
            lunCapacityMB = hostScsiDisk.Capacity.Block * hostScsiDisk.Capacity.BlockSize / 1048576;
         }

         return lunCapacityMB;
      }

      /// <summary>
      /// Maps the enum to the short policy strings that ApiMultipathPolicyToScsiLunMultipathPolicy
      /// accepts back. Any enum value not listed leaves the result null.
      /// </summary>
      private static string ScsiLunMultipathPolicyToApiMultimathPolicy(
         ScsiLunMultipathPolicy policy)
      {
         string apiMultipathPolicy = null;

         switch ( policy )
         {
            case ScsiLunMultipathPolicy.Fixed:
               apiMultipathPolicy = "fixed";
               break;
            case ScsiLunMultipathPolicy.MostRecentlyUsed:
               apiMultipathPolicy = "mru";
               break;
            case ScsiLunMultipathPolicy.RoundRobin:
               apiMultipathPolicy = "rr";
               break;
            case ScsiLunMultipathPolicy.Unknown:
               // Lowercased, this string matches a case in the reverse mapping, so Unknown
               // survives a round trip.
               apiMultipathPolicy = "VELLATRO_PSP_UNKN";
               break;
         }

         return apiMultipathPolicy;
      }

      /// <summary>
      /// Accepts three spellings per policy, compared in lower case. Unknown has no bare short form
      /// here. Any string outside the listed cases falls back to Fixed, for example "foo" yields
      /// Fixed.
      /// </summary>
      private static ScsiLunMultipathPolicy ApiMultipathPolicyToScsiLunMultipathPolicy( string policy )
      {
         ScsiLunMultipathPolicy multipathPolicy = ScsiLunMultipathPolicy.Fixed;
         switch ( policy.ToLower() )
         {
            case "vellatro_psp_fixed":
            case "psp_fixed":
            case "fixed":
               multipathPolicy = ScsiLunMultipathPolicy.Fixed;
               break;
            case "vellatro_psp_rr":
            case "psp_rr":
            case "rr":
               multipathPolicy = ScsiLunMultipathPolicy.RoundRobin;
               break;
            case "vellatro_psp_mru":
            case "psp_mru":
            case "mru":
               multipathPolicy = ScsiLunMultipathPolicy.MostRecentlyUsed;
               break;
            case "vellatro_psp_unkn":
            case "psp_unkn":
               multipathPolicy = ScsiLunMultipathPolicy.Unknown;
               break;
         }

         return multipathPolicy;
      }

      /// <summary>
      /// Builds a runtime name of the form adapter:C#:T#:L# from the plug-store topology. It
      /// returns an empty string when the topology is incomplete, the LUN has no device entry, or
      /// no path qualifies.
      /// </summary>
      internal static string GetScsiLunRuntimeName(string scsiLunKey, HostStorageDeviceInfo storageDeviceInfo)
		{
			string lunRuntimeName = "";

         if (storageDeviceInfo.PlugStoreTopology != null &&
             storageDeviceInfo.PlugStoreTopology.Path != null &&
             storageDeviceInfo.PlugStoreTopology.Device != null)
         {
            // The topology device is matched by its Lun field against the SCSI LUN key, and its
            // own Key is what the paths refer to.
            HostPlugStoreTopologyDevice disk = storageDeviceInfo.PlugStoreTopology.Device.FirstOrDefault(d => d.Lun == scsiLunKey);
            if ( disk != null )
            {
               var names = new List<string>();
               foreach (
                  HostPlugStoreTopologyPath taiPathInfo in
                     storageDeviceInfo.PlugStoreTopology.Path)
               {
                  // Paths without an adapter are skipped, because the adapter is what forms the
                  // first part of the name.
                  if (taiPathInfo.Device == disk.Key && !string.IsNullOrEmpty(taiPathInfo.Adapter))
                  {
                     if (taiPathInfo.ChannelNumber != null &&
                         taiPathInfo.TargetNumber != null &&
                         taiPathInfo.LunNumber != null)
                     {
                        // Uses the third dash-separated part of the adapter key, so an adapter
                        // "a-b-c" on channel 0, target 1, LUN 2 gives "c:C0:T1:L2". A key with
                        // fewer than two dashes would throw here.
                        names.Add(string.Format("{0}:C{1}:T{2}:L{3}", taiPathInfo.Adapter.Split('-')[2],
                           taiPathInfo.ChannelNumber, taiPathInfo.TargetNumber,
                           taiPathInfo.LunNumber));
                     }
                  }
               }

               // Several paths can lead to one LUN. Sorting and taking the first makes the chosen
               // name independent of path order.
               if ( names.Count > 0 )
               {
                  names.Sort();
                  lunRuntimeName = names[0];
               }
            }
         }
		
		   return lunRuntimeName;	
		}


      /// <summary>
      /// Reads the host's device info once, then builds a ScsiLunImpl for each LUN that belongs to
      /// the given HBA. The result is then filtered by key, canonical name and LUN type.
      /// </summary>
      private ScsiLunInterop[] GetScsiLun(string hostId
            , string hostUId
            ,ManagedObjectReference hostStorageSystemRef
            , string hbaKey
            , IList<string> key
            , IList<string> canonicalName
            , IList<string> lunType)
      {
         var storageDeviceInfo = GetHostStorageDeviceInfo(hostStorageSystemRef);
         // A null list means no HBA restriction, and every LUN is kept by the check further down.
         var disks = GetHbaLunList(hbaKey, storageDeviceInfo);
         var scsiLuns = new List<ScsiLunInterop>();
         foreach (ScsiLun scsiLun in storageDeviceInfo.ScsiLun)
         {
            int? policyOptionsNum = null;
            int? policiesNum = null;

            try
            {
               // Policy options are queried for each LUN before the HBA filter is applied, so LUNs
               // that are later dropped still cost a server call.
               GetHostPathSwitchingPolicyOptions(hostId.ConvertToMoRef(), scsiLun.CanonicalName,
                  out policyOptionsNum, out policiesNum);
            }
            catch (Exception)
            {
               // There is no need to specify anything for PolicyOptions and PathPolicy property
               // if the tested host can't handle any multipath policies, or if there is a problem getting them
            }
            // LUNs are included when no HBA list exists or their key is in it. The policy counts
            // stay null if the query above failed.
            if (disks == null || disks.Contains(scsiLun.Key))
            {
               scsiLuns.Add(new ScsiLunImpl(scsiLun.CanonicalName,
                  GetScsiLunRuntimeName(scsiLun.Key, storageDeviceInfo),
                  scsiLun.Key, scsiLun.LunType, scsiLun.Model.Trim(), scsiLun.SerialNumber,
                  scsiLun.Vendor.Trim(), (scsiLun as HostDevice).DeviceName,
                  GetScsiLunCapacityMB(scsiLun),
                  GetScsiLunMultipathPolicy(storageDeviceInfo, scsiLun),
                  policyOptionsNum, policiesNum,
                  hostStorageSystemRef.ConvertToStringId(), hostId, hostUId, _client.StorageService.IsScsiLunLocalToHost(scsiLun, storageDeviceInfo), _client, scsiLun));
            }
         }
         // The key, name and type filters are applied last, over the already HBA-filtered list.
         return FilterScsiLunList(scsiLuns
               , key
               , canonicalName
               , lunType).ToArray();
      }

      /// <summary>
      /// A null active leaves the path unchanged. True enables it. False first checks that the LUN
      /// would keep another usable path, then disables it.
      /// </summary>
      private void SetScsiLunPathState(HostStorageSystem hostStorageSystem
         , ScsiLunPathInterop lunPath, bool? active)
      {
         if (active != null)
         {
            if (active.Value)
            {
               try
               {
                  ((HostStorageSystem)hostStorageSystem).EnableMultipathPath(lunPath.Name);
               }
               catch (Exception ex)
               {
                  throw _client.ErrorService.ConvertRawServerException("Client20_StorageServiceImpl_SetScsiLunPathState_ViError", ex);
               }
            }
            else
            {
               // Runs before the disable call, so a refused request never reaches the server.
               AssertOtherActivePathsExist(hostStorageSystem.MoRef, lunPath);
               try
               {
                  hostStorageSystem.DisableMultipathPath(lunPath.Name);
               }
               catch (Exception ex)
               {
                  throw _client.ErrorService.ConvertRawServerException("Client20_StorageServiceImpl_SetScsiLunPathState_ViError", ex);
               }
            }
         }
      }

      /// <summary>
      /// Throws HostConfigFault unless the LUN of lunPath has at least one other path whose State
      /// or PathState reads active or disabled, compared in lower case. It also throws when the LUN
      /// or its multipath entry cannot be found, because the flag starts as true.
      /// </summary>
      private void AssertOtherActivePathsExist(ManagedObjectReference hostStorageSystemRef,
         ScsiLunPathInterop lunPath)
      {
         var missingActivePaths = true;
         var hostStorageDeviceInfo = GetHostStorageDeviceInfo(hostStorageSystemRef);

         foreach (
            var scsiLun in hostStorageDeviceInfo.ScsiLun)
         {
            if (scsiLun.CanonicalName == lunPath.ScsiCanonicalName)
            {
               var multipathInfoLogicalUnit = Array.Find(hostStorageDeviceInfo.MultipathInfo.Lun,
                  obj => obj.Lun == scsiLun.Key);
               if (multipathInfoLogicalUnit != null &&
                   multipathInfoLogicalUnit.Path != null)
               {
                  foreach (var hostMultipathInfoPath in multipathInfoLogicalUnit.Path)
                  {
                     // The path that is about to be disabled is excluded, so only the other paths
                     // can satisfy the check.
                     if (hostMultipathInfoPath.Name != lunPath.Name)
                     {
                        if ((hostMultipathInfoPath.State != null &&
                             (hostMultipathInfoPath.State.ToLower() ==
                              ScsiLunPathState.Active.ToString().ToLower() ||
                              hostMultipathInfoPath.State.ToLower() ==
                              ScsiLunPathState.Disabled.ToString().ToLower())) ||
                            (hostMultipathInfoPath.PathState != null &&
                             (hostMultipathInfoPath.PathState.ToLower() ==
                              ScsiLunPathState.Active.ToString().ToLower() ||
                              hostMultipathInfoPath.PathState.ToLower() ==
                              ScsiLunPathState.Disabled.ToString().ToLower())))
                        {
                           missingActivePaths = false;
                           break;
                        }
                     }
                  }
                  // Stops scanning LUNs after the first one that matches and has path data,
                  // whether or not a qualifying path was found.
                  break;
               }
            }
         }

         if (missingActivePaths)
         {
            throw new HostConfigFault("Client20_StorageServiceImpl_AssertOtherActivePathsExist_DifferentLun",EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory.InvalidArgument,
                                      Strings.Client20_StorageServiceImpl_AssertOtherActivePathsExist_DifferentLun,
                                      EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.VimExceptionSeverity.Critical,
                                      null,null,null,_client.ConnectionId);
         }
      }

      /// <summary>
      /// Wraps a multipath path as ScsiLunPathImpl. It marks the path active only under a fixed
      /// policy whose preferred path has this name, and derives a target address from the transport
      /// type.
      /// </summary>
      private ScsiLunPathInterop InitLunPath(HostMultipathInfoLogicalUnit logicalUnit,
         HostMultipathInfoPath path, string scsiLunId, string scsiLunUid, string hostStorageSystemId,
         string scsiLunCanonicalName)
      {
         //InitLunPath the path will be active only when
         //logicalUnit.Policy is HostMultipathInfoFixedLogicalUnitPolicy and path.Name is identical with the Lun policy's Prefer
         var pathActive = false;
         if ((logicalUnit.Policy is HostMultipathInfoFixedLogicalUnitPolicy))
         {
            pathActive = (((HostMultipathInfoFixedLogicalUnitPolicy)logicalUnit.Policy).Prefer == path.Name);
         }

         // For some pathes TransportAddress returns null
         // For transport types that are neither FC, nor iSCSI TransportAddress is null
         string targetNodeAddress=null;

         // iSCSI targets use their iSCSI name and Fibre Channel targets use a colon-separated
         // WWPN. Any other transport leaves the address null.
         if (path.Transport is HostInternetScsiTargetTransport)
         {
            targetNodeAddress = ((HostInternetScsiTargetTransport) path.Transport).IScsiName;
         }
         else if (path.Transport is HostFibreChannelTargetTransport)
         {
            // The port WWN is formatted as uppercase hex before it is split into byte pairs.
            targetNodeAddress = GetWWPN(((HostFibreChannelTargetTransport)path.Transport).PortWorldWideName.ToString("X"));
         }
         return new ScsiLunPathImpl(path.Name, scsiLunId, scsiLunUid,
            pathActive, targetNodeAddress, CommonUtil.ConvertEnumNameBased<ScsiLunPathState>(path.PathState),
            hostStorageSystemId, scsiLunCanonicalName, logicalUnit.Lun, _client, path);
      }

      /// <summary>
      /// Formats a hex string as colon-separated byte pairs. An odd length is left-padded with a
      /// zero, so "1A2B3" becomes "01:A2:B3". An empty input returns an empty string.
      /// </summary>
      private static string GetWWPN(string hexWWPN)
      {
         string wwPN = "";
         if (hexWWPN.Length % 2 != 0)
         {
            hexWWPN = hexWWPN.Insert(0, "0");
         }

         for (int i = 0; i < hexWWPN.Length; i += 2)
         {
            wwPN += hexWWPN[i].ToString() + hexWWPN[i + 1].ToString();
            // Adds a separator only between pairs, so the result never ends with a colon.
            if (i + 2 < hexWWPN.Length)
            {
               wwPN += ":";
            }
         }

         return wwPN;
      }

      /// <summary>
      /// Rebuilds the path from fresh multipath info, found by the LUN key and path name stored in
      /// the given path, so state changes made on the server show up. Either lookup returning null
      /// would fail in InitLunPath.
      /// </summary>
      private ScsiLunPathInterop GetScsiLunPath(ScsiLunPathInterop lunPath)
      {
         ManagedObjectReference hostStorageSystemRef = ((ScsiLunPathImpl)lunPath).HostStorageSystemId.ConvertToMoRef();
         var multipathInfoLogicalUnit =
            Array.Find(GetHostStorageDeviceInfo(hostStorageSystemRef).MultipathInfo.Lun,
               obj => obj.Lun == ((ScsiLunPathImpl)lunPath).ScsiKey);

         var multipathInfoPath = Array.Find(multipathInfoLogicalUnit.Path, obj => obj.Name == lunPath.Name);

         // The LUN uid is taken as the parent "ScsiLun" segment of the path's distinguished name.
         return InitLunPath(multipathInfoLogicalUnit, multipathInfoPath, lunPath.ScsiLunId,
            DistinguishedName.GetParentDn(lunPath.Uid, "ScsiLun"),
            ((ScsiLunPathImpl)lunPath).HostStorageSystemId, ((ScsiLunPathImpl)lunPath).ScsiCanonicalName);
      }

      /// <summary>
      /// Resolves the host's diagnostic system through its configManager.diagnosticSystem property.
      /// With all set, it returns every available partition, each flagged by comparison with the
      /// active one. Otherwise it returns only the active partition, or an empty array when none is
      /// active.
      /// </summary>
      public VMHostDiagnosticPartitionInterop[] GetVmHostDiagnosticPartition(VMHostInterop host, bool all)
      {
         ManagedObjectReference hostDiagnosticSystemRef = host.Id.ConvertToMoRef();

         var dgtsRef =
            (ManagedObjectReference)
            _client.MoService.GetMoPropertyList(hostDiagnosticSystemRef,
               hostDiagnosticSystemRef.Type,
               new[] {"configManager.diagnosticSystem"})[0].PropSet[0].Val;

         var partitions = new List<VMHostDiagnosticPartitionInterop>();

         // The active partition is read once and reused as the comparison for every partition
         // returned.
         var activePartition = GetActivePartition(dgtsRef);

         if (all)
         {
            //Fetches all the vmhost diagnostic partitions
            var vmHostDiagnosticPartitions = GetDiagnosticPartition(dgtsRef);
            if (vmHostDiagnosticPartitions != null)
            {
               foreach (var diagnosticPartition in vmHostDiagnosticPartitions)
               {
                  var tmpPartition = GetHostDiagnosticPartition(host.Id, dgtsRef, diagnosticPartition, activePartition);
                  partitions.Add(tmpPartition);
               }
            }
         }
         else
         {
            if (activePartition != null)
            {
               // The partition is passed as its own active reference, so the wrapper is always
               // flagged active.
               var tmpPartition = GetHostDiagnosticPartition(host.Id, dgtsRef, activePartition, activePartition);
               partitions.Add(tmpPartition);
            }
         }

         return partitions.ToArray();
      }

      /// <summary>
      /// Activating selects the given disk and partition number. Deactivating clears the selection
      /// only if this exact partition is currently active, and otherwise does nothing. Both the
      /// active partition and the target are then read again, and the refreshed target is returned.
      /// </summary>
      public VMHostDiagnosticPartitionInterop SetVmHostDiagnosticPartition(VMHostDiagnosticPartitionInterop partition, bool active)
      {
         ManagedObjectReference diagnosticSystem = ((VMHostDiagnosticPartitionImpl)partition).HostDiagnosticSystemId.ConvertToMoRef();

         // This read happens before any change and is used only by the deactivate branch to decide
         // whether to clear the selection.
         HostDiagnosticPartition tmpActivePartition = GetActivePartition(diagnosticSystem);
         var hostDiagnosticSystem = new HostDiagnosticSystem(_client.ConnectivityService.ViNetClient, diagnosticSystem);
         HostDiagnosticPartition vmHostDiagnosticPartition;

         try
         {
            if (active)
            {
               // Only the disk name and partition number are sent, which is enough to identify the
               // partition.
               HostScsiDiskPartition tmpPartition = new HostScsiDiskPartition();
               tmpPartition.DiskName = partition.CanonicalName;
               tmpPartition.Partition = ((VMHostDiagnosticPartitionImpl)partition).PartitionNumber;
               hostDiagnosticSystem.SelectActivePartition(tmpPartition);
            }
            else
            {
               if (tmpActivePartition != null)
               {
                  if (partition.CanonicalName == tmpActivePartition.Id.DiskName &&
                      ((VMHostDiagnosticPartitionImpl)partition).PartitionNumber == tmpActivePartition.Id.Partition)
                  {
                     // Passing null clears the active selection on the host.
                     hostDiagnosticSystem.SelectActivePartition(null);
                  }
               }
            }
         }
         catch (Exception ex)
         {
            throw _client.ErrorService.ConvertRawServerException(
               "Client20_StorageServiceImpl_SetVmHostDiagnosticPartition_ViError", ex);
         }

         // Read again after the change, so the returned IsActive flag reflects what the server
         // actually applied.
         tmpActivePartition = GetActivePartition(diagnosticSystem);
         vmHostDiagnosticPartition = GetVmHostDiagnosticPartition(diagnosticSystem, partition.CanonicalName,
            ((VMHostDiagnosticPartitionImpl)partition).PartitionNumber);
         // If the partition is not found among the available ones after the change, a null is
         // passed on and GetHostDiagnosticPartition would fail on it.
         return GetHostDiagnosticPartition(partition.VMHostId, diagnosticSystem, vmHostDiagnosticPartition, tmpActivePartition);
      }

      /// <summary>
      /// Asks the diagnostic system for available partitions. Call failures are converted into the
      /// service's error type.
      /// </summary>
      private HostDiagnosticPartition[] GetDiagnosticPartition(ManagedObjectReference diagnosticSystemRef)
      {
         var tmpHostDiagnosticSystem = new HostDiagnosticSystem(_client.ConnectivityService.ViNetClient, diagnosticSystemRef);
         HostDiagnosticPartition[] diagnosticPartitions;
         try
         {
            diagnosticPartitions = tmpHostDiagnosticSystem.QueryAvailablePartition();
         }
         catch (Exception ex)
         {
            throw _client.ErrorService.ConvertRawServerException(
               "Client20_StorageServiceImpl_GetDiagnosticPartition_ViError", ex);
         }

         return diagnosticPartitions;
      }

      /// <summary>
      /// Performs a linear search by disk name and partition number among the available partitions,
      /// returning the first match or null when there is none.
      /// </summary>
      private HostDiagnosticPartition GetVmHostDiagnosticPartition(
         ManagedObjectReference diagnosticSystemRef, string diskName, int partitionNumber)
      {
         var diagnosticPartitions = GetDiagnosticPartition(diagnosticSystemRef);
         HostDiagnosticPartition tmpPartition = null;
         foreach (var diagnosticPartition in diagnosticPartitions)
         {
            if (diagnosticPartition.Id.DiskName == diskName &&
                diagnosticPartition.Id.Partition == partitionNumber)
            {
               tmpPartition = diagnosticPartition;
               break;
            }
         }

         return tmpPartition;
      }

      /// <summary>
      /// Returns null when the activePartition property has no value, which is the case when
      /// nothing is selected.
      /// </summary>
      private HostDiagnosticPartition GetActivePartition(ManagedObjectReference diagnosticSystemRef)
      {
         HostDiagnosticPartition partition = null;
         var objContents = _client.MoService.GetMoPropertyList(diagnosticSystemRef,
            diagnosticSystemRef.Type,
            new[] {"activePartition"});
         if (objContents[0].PropSet != null && objContents[0].PropSet.Length == 1)
         {
            partition = ((HostDiagnosticPartition)objContents[0].PropSet[0].Val);
         }
         return partition;
      }

      /// <summary>
      /// Two partitions count as equal when they share a disk name and partition number. Other
      /// fields are ignored.
      /// </summary>
      private static bool IsHostDiagnosticPartitionEqual(HostDiagnosticPartition first, HostDiagnosticPartition second)
      {
         return first.Id.DiskName == second.Id.DiskName && first.Id.Partition == second.Id.Partition;
      }

      /// <summary>
      /// The active flag is false when there is no active partition. Otherwise it is set by
      /// comparing identities.
      /// </summary>
      private VMHostDiagnosticPartitionInterop GetHostDiagnosticPartition(string hostId, ManagedObjectReference diagnosticSystemRef, HostDiagnosticPartition partition, HostDiagnosticPartition activePartition)
      {
         return new VMHostDiagnosticPartitionImpl(partition.Id.DiskName, _client, partition.DiagnosticType,
            hostId, partition.Slots, partition.StorageType, (activePartition != null &&
                                                             IsHostDiagnosticPartitionEqual(partition,
                                                                activePartition)), diagnosticSystemRef.ConvertToStringId(), partition.Id.Partition, partition);
      }

      /// <summary>
      /// Gets the HBAs of <c>host</c>
      /// </summary>
      /// <param name="host">the host whose HBAs we're getting</param>
      /// <param name="device">filter by device names</param>
      /// <param name="type">filter by HBA types</param>
      /// <returns>set of VimAutomation.HBAs corresponding to the host HBAs</returns>
      public HbaInterop[] GetVMHostHba(VMHostInterop host
         , string[] device, HbaType[] type)
      {
         // Fails early when there is no live connection, before any checks or server calls.
         _client.ConnectivityService.TryVerifyIsConnected();

         var hostHba = new List<HbaInterop>();

         // A host without a storage system id cannot expose HBAs, so this is reported as an
         // invalid argument that names the host.
         if (String.IsNullOrEmpty(((VMHostImpl)host).StorageSystemId))
         {
            throw ExceptionHelper.CreateClientSideException(
                                                            "Client20_StorageServiceImpl_GetVMHostHba_InvalidHost",
                                                            EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ErrorCategory.InvalidArgument,
                                                            host, null, typeof(EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.ViError),
                                                            ResourceHelper.ResourceService,
                                                            _client.ConnectionId, host.Name
                                                            );
         }

         try
         {
            var hostStorageSys = GetHostStorageSystem(((VMHostImpl)host).StorageSystemId);
            // Refreshes storageDeviceInfo so the adapters reflect the current server state and not
            // a cached view.
            hostStorageSys.UpdateViewData(new[] { "storageDeviceInfo" });

            foreach (var hba in hostStorageSys.StorageDeviceInfo.HostBusAdapter)
            {
               var hbaObj = InitHba(host.Id, hostStorageSys, hba);
               hostHba.Add(hbaObj);
            }
         }
         catch (Exception ex)
         {
            throw _client.ErrorService.ConvertRawServerException("Client20_StorageSerivceImpl_GetVMHostHba_VIError", ex);
         }

         // The type filter runs before the device-name filter. Null or empty arrays skip the
         // corresponding filter.
         if (type != null && type.Length != 0)
         {
            hostHba = FilterHbaByType(hostHba, type);
         }

         if (device != null && device.Length != 0)
         {
            hostHba = new List<HbaInterop>(Util10Ps.CommonUtil.FilterStream(hostHba, "Device", device, true));
         }

         return hostHba.ToArray();
      }

      /// <summary>
      /// Get Hba for all hosts
      /// </summary>
      /// <param name="device">The name of the device</param>
      /// <param name="type">The type of the hba</param>
      /// <returns></returns>
      public HbaInterop[] GetVMHostHba(string[] device, HbaType[] type)
      {

         // Returns HBAs from every host under the root folder, with the same type and device
         // filtering as the per-host overload.
         List<HostSystem> hosts;

         try
         {
            hosts = _client.ConnectivityService.ViNetClient.FindEntityViews(typeof(HostSystem),
                                                        _client.ConnectivityService.ViNetClient.ServiceContent.RootFolder,
                                                        null, null).ConvertAll(input => (HostSystem)input);
            // get all hosts
            // get all hosts dependent objects(storage system)
            hosts.ForEach(host => host.UpdateViewData(new[] { "configManager.storageSystem.*" }));
         }
         catch (Exception e)
         {
            throw _client.ErrorService.ConvertRawServerException(
               "Client20_StorageServiceImpl_GetIScsiHbaTarget_VIError", e);
         }

         // convert all hosts to HBAs
         List<HbaInterop> hbaList = new List<HbaInterop>();
         foreach (var host in hosts)
         {
            foreach (var hba in host.ConfigManager.LinkedView.StorageSystem.StorageDeviceInfo.HostBusAdapter)
            {
               // The host id passed to each HBA comes from the host's own reference, not from a
               // VMHostInterop.
               hbaList.Add(InitHba(host.MoRef.ConvertToStringId(), host.ConfigManager.LinkedView.StorageSystem, hba));
            }
         }

         if (type != null && type.Length != 0)
         {
            hbaList = FilterHbaByType(hbaList, type);
         }

         if (device != null && device.Length != 0)
         {
            hbaList = new List<HbaInterop>(Util10Ps.CommonUtil.FilterStream(hbaList, "Device", device, true));
         }

         return hbaList.ToArray();

      }

      /// <summary>
      /// The names are applied as the device filter over all hosts' HBAs. Only results that are
      /// IScsiHbaInterop are kept, so other adapters that match a name are dropped.
      /// </summary>
      public IScsiHbaInterop[] GetVMHostIScsiHba(string[] name)
      {
         // get all hbas using existing function
         var allHbaList = GetVMHostHba(name, null);

         List<IScsiHbaInterop> iScsiHbaList = new List<IScsiHbaInterop>();
         foreach (var hbaObj in allHbaList)
         {
            //filter all hbas

            if (hbaObj is IScsiHbaInterop)
               iScsiHbaList.Add((IScsiHbaInterop)hbaObj);
         }

         return iScsiHbaList.ToArray();
      }
   }
}
