/*
 * Turns host storage data from the server into host bus adapter, iSCSI target, disk and partition
 * objects, and merges requested iSCSI CHAP settings into a host's stored ones. Property-collector
 * results are split into maps from storage system to host and from storage system to adapters.
 * Adapters are then typed and turned into iSCSI, Fibre Channel or base HBA objects, each carrying
 * the SCSI LUN UIDs found in the storage system's topology. GetHba must refresh storageDeviceInfo
 * before InitHba runs, because the LUN lookup reads that cached data. Every server-facing path
 * uses the shared _client for its connection, its connection id and error conversion.
 */
using Vim = EvteTo.Vim;
using System.Collections.Generic;
using System;
using System.Linq;

using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Impl.V1.Utils;
using EvteTo.VimAutomation.ViCore.Impl.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Types.V1.Host.Storage;
using EvteTo.VimAutomation.ViCore.Impl.V1.Host.Storage;
using EvteTo.VimAutomation.ViCore.Impl.V1.Host;
using EvteTo.VimAutomation.ViCore.Impl.V1.Host.Storage.Scsi;
using EvteTo.VimAutomation.ViCore.Interop.V1.Host.Storage;
using EvteTo.VimAutomation.ViCore.Interop.V1.Host.Storage.Scsi;
using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling;
using VimException = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.Service
{
   public partial class StorageServiceImpl : EvteTo.VimAutomation.ViCore.Interop.V1.Service.StorageService
   {
      /// <summary>
      /// Merges the requested CHAP and mutual CHAP values into originalSettings and returns that
      /// same object, so the caller's settings are changed in place. A null argument keeps the
      /// stored value. The name flags guard a stored name from being replaced by a default one.
      /// </summary>
      private Vim.HostInternetScsiHbaAuthenticationProperties InitIScsiHbaAuthenticationProperties(bool? inheritChap, ChapType? chapType, string chapName, bool isChapNameDefault, string chapPassword, bool? inheritMutualChap, bool? mutualChapEnabled, string mutualChapName, bool isMutualChapNameDefault, string mutualChapPassword, Vim.HostInternetScsiHbaAuthenticationProperties originalSettings)
      {
         // With no original settings, the merge starts from an empty object whose fields are all
         // unset, so only the requested values end up set.
         var result = originalSettings == null ? new Vim.HostInternetScsiHbaAuthenticationProperties() : originalSettings;

         // Validation uses the requested type or else the stored one, with the requested name and
         // password only, so a name the host keeps does not stop CHAP from being prohibited. A
         // stored Prohibited type plus a new password is checked the same way as an explicit
         // Prohibited request.
         TryValidateAuthenticationProperties(chapType ?? ConvertChapAuthenticationType(result.ChapAuthenticationType), chapName, chapPassword);

         // A null inheritChap keeps the stored flag. An explicit true or false is written before
         // the block below decides whether to touch the other CHAP fields.
         result.ChapInherited = inheritChap ?? result.ChapInherited;
         // When inheritance is explicitly requested, type, name and secret are left as stored.
         // Only the inherited flag changes.
         if (inheritChap == null || !inheritChap.Value)
         {
            // Any given type except Prohibited enables CHAP. For example, Discouraged gives true,
            // Prohibited gives false, and null keeps the stored flag.
            result.ChapAuthEnabled = chapType != null ? (chapType != ChapType.Prohibited ? true : false) : result.ChapAuthEnabled;
            result.ChapAuthenticationType = chapType != null ? ConvertChapAuthenticationType(chapType) : result.ChapAuthenticationType;

            // A default name is written only when the host has no name stored. For example, with a
            // stored name "a", isChapNameDefault true and chapName "b", the name stays "a". With
            // isChapNameDefault false it becomes "b".
            if (!isChapNameDefault || string.IsNullOrEmpty(result.ChapName))
            {
               result.ChapName = chapName ?? result.ChapName;
            }

            // Only null keeps the stored secret. An empty string is written as the new secret.
            result.ChapSecret = chapPassword ?? result.ChapSecret;

            // If at least one explicit authentication setting is being requested - inheritance should be disabled
            if (inheritChap == null && (chapType != null || chapName != null || chapPassword != null))
            {
               result.ChapInherited = false;
            }
         }

         // The mutual CHAP block follows the same rule as plain CHAP. A null inheritMutualChap
         // keeps the stored flag, and an explicit true skips the changes below.
         result.MutualChapInherited = inheritMutualChap ?? result.MutualChapInherited;
         if (inheritMutualChap == null || !inheritMutualChap.Value)
         {
            // Any explicit CHAP type other than Required forces mutual CHAP to Prohibited,
            // whatever mutualChapEnabled says. For example, chapType Preferred with
            // mutualChapEnabled true still gives Prohibited. This branch leaves
            // MutualChapInherited as it was.
            if (chapType != null && chapType != ChapType.Required)
            {
               result.MutualChapAuthenticationType = ConvertChapAuthenticationType(ChapType.Prohibited);
            }
            else if ((mutualChapEnabled != null && mutualChapEnabled.Value) ||
                     (mutualChapEnabled == null && (!string.IsNullOrEmpty(mutualChapName) || !string.IsNullOrEmpty(mutualChapPassword))))
            {
               // This branch is reached when mutual CHAP is explicitly enabled, or left unstated
               // but given a non-empty name or password. In both cases chapType is null or
               // Required.
               result.MutualChapAuthenticationType = ConvertChapAuthenticationType(ChapType.Required);

               if (!isMutualChapNameDefault || string.IsNullOrEmpty(result.MutualChapName))
               {
                  result.MutualChapName = mutualChapName ?? result.MutualChapName;
               }

               result.MutualChapSecret = mutualChapPassword ?? result.MutualChapSecret;
               // Setting explicit mutual values turns off inheritance, so the host uses these
               // values and not inherited ones.
               result.MutualChapInherited = false;
            }
            else if (mutualChapEnabled != null)
            {
               // Only an explicit false lands here. With mutualChapEnabled null and no mutual name
               // or password, the mutual settings stay untouched.
               result.MutualChapAuthenticationType = ConvertChapAuthenticationType(ChapType.Prohibited);
               result.MutualChapInherited = false;
            }
         }

         return result;
      }

      /// <summary>
      /// Passes when the type is set to anything but Prohibited. Otherwise a non-empty name or
      /// password throws. For example, a null type with a name throws, and Required with a name
      /// returns. Empty strings never throw.
      /// </summary>
      private void TryValidateAuthenticationProperties(ChapType? chapType, string chapName, string chapPassword)
      {
         if (chapType != null && chapType != ChapType.Prohibited)
         {
            return;
         }

         if (!string.IsNullOrEmpty(chapName) || !string.IsNullOrEmpty(chapPassword))
         {
            // The exception names no target object, only the message key and the client's
            // connection id.
            throw ExceptionHelper.CreateClientSideException("Client20_StorageServiceImpl_TryValidateAuthenticationProperties_ChapDisabled",
                                                      VimException.ErrorCategory.InvalidArgument,
                                                      null,
                                                      null,
                                                      typeof(VimException.VimException),
                                                      ResourceHelper.ResourceService,
                                                      _client.ConnectionId);
         }
      }

      #region "Get-VMHostHba helper methods"

      /// <summary>
      /// Builds the storage-system-to-host map and a storage-system-to-iSCSI-adapter map from one
      /// property-collector result. It does this by filtering the general adapter map built by
      /// GetHbaTargetMappings.
      /// </summary>
      private static void GetIScsiHbaTargetMappings(IEnumerable<Vim.ObjectContent> objectContent,
                                                    ref Dictionary<string, string> storageSystemToHostMap,
                                                    ref Dictionary<string, List<Vim.HostInternetScsiHba>> storageSystemToIScsiHbaMap)
      {
         var storageSystemToHbaMap = new Dictionary<string, List<Vim.HostHostBusAdapter>>();
         // The full adapter map is local. Only its iSCSI subset reaches the caller.
         GetHbaTargetMappings(objectContent, ref storageSystemToHostMap, ref storageSystemToHbaMap);

         foreach (var storageSytemHbaEntry in storageSystemToHbaMap)
         {
            // Every storage system that reported adapters gets an entry, even if none are iSCSI.
            // An entry the caller already had for that key is replaced.
            storageSystemToIScsiHbaMap[storageSytemHbaEntry.Key] = new List<Vim.HostInternetScsiHba>();
            foreach (var hba in storageSytemHbaEntry.Value)
            {
               // Block, Fibre Channel, parallel SCSI and other adapters are dropped here.
               if (hba is Vim.HostInternetScsiHba)
               {
                  storageSystemToIScsiHbaMap[storageSytemHbaEntry.Key].Add((Vim.HostInternetScsiHba) hba);
               }
            }
         }
      }

      /// <summary>
      /// Reads mixed object contents. Host entries must carry the storage system reference as their
      /// first property, and storage system entries must carry the adapter array as their first
      /// property. Contents of any other type are ignored.
      /// </summary>
      private static void GetHbaTargetMappings(IEnumerable<Vim.ObjectContent> objectContent,
                                                    ref Dictionary<string, string> storageSystemToHostMap,
                                                    ref Dictionary<string, List<Vim.HostHostBusAdapter>> storageSystemToHbaMap)
      {
         foreach (var content in objectContent)
         {
            // A host entry with no properties is skipped, so that host has no storage system
            // mapping.
            if (content.Obj.Type == VMHostImpl.ClassInfo.TypeName)
            {
               if (content.PropSet != null)
               {
                  var hostId = InteropHelper.ConvertToStringId(content.Obj);
                  var storageSystemId = InteropHelper.ConvertToStringId((Vim.ManagedObjectReference) content.PropSet[0].Val);
                  // Dictionary.Add throws if two hosts name the same storage system id. Each
                  // storage system therefore maps to exactly one host.
                  storageSystemToHostMap.Add(storageSystemId, hostId);
               }
            }
            else if (content.Obj.Type == VMHostStorageInfoImpl.ClassInfo.TypeName)
            {
               var storageSystemId = InteropHelper.ConvertToStringId(content.Obj);
               // Several contents for the same storage system append to one list rather than
               // replacing it.
               if (!storageSystemToHbaMap.ContainsKey(storageSystemId))
               {
                  storageSystemToHbaMap[storageSystemId] = new List<Vim.HostHostBusAdapter>();
               }

               storageSystemToHbaMap[storageSystemId].AddRange((Vim.HostHostBusAdapter[]) content.PropSet[0].Val);
            }
         }
      }

      /// <summary>
      /// Returns the send and static targets configured on one iSCSI adapter, filtered by
      /// targetTypeList. Send targets come first, then static targets, each in the adapter's own
      /// order.
      /// </summary>
      private List<IScsiHbaTargetInterop> GetIScsiHbaTarget(string hostId,
                                                            string hostStorageSystemId,
                                                            Vim.HostInternetScsiHba scsiHba,
                                                            ICollection<IScsiHbaTargetType> targetTypeList)
      {
         var result = new List<IScsiHbaTargetInterop>();

         var addSendTargets = false;
         var addStaticTargets = false;

         // A null or empty filter means both kinds. A filter holding only values other than Static
         // and Send selects neither kind and yields an empty list.
         if (targetTypeList != null && targetTypeList.Count > 0)
         {
            foreach (var targetType in targetTypeList)
            {
               if (targetType == IScsiHbaTargetType.Static)
               {
                  addStaticTargets = true;
               }
               else if (targetType == IScsiHbaTargetType.Send)
               {
                  addSendTargets = true;
               }
            }
         }
         else
         {
            addSendTargets = true;
            addStaticTargets = true;
         }

         // An adapter with no configured send targets simply adds none. A null array is not an
         // error.
         if (addSendTargets && scsiHba.ConfiguredSendTarget != null)
         {
            foreach (var sendTarget in scsiHba.ConfiguredSendTarget)
            {
               // Each target's authentication properties go through the static converter, which
               // returns null when the target has none. The adapter key, device and iSCSI name let
               // the target object refer back to its adapter.
               result.Add(new IScsiHbaSendTargetImpl(sendTarget.Address,
                                                     sendTarget.Port,
                                                     scsiHba.Key,
                                                     InitIScsiHbaAuthenticationProperties(sendTarget.AuthenticationProperties),
                                                     IScsiHbaTargetType.Send,
                                                     hostId,
                                                     hostStorageSystemId,
                                                     scsiHba.Device,
                                                     scsiHba.IScsiName,
                                                     _client,
                                                     sendTarget));
            }
         }

         if (addStaticTargets && scsiHba.ConfiguredStaticTarget != null)
         {
            foreach (var staticTarget in scsiHba.ConfiguredStaticTarget)
            {
               // Unlike send targets, static targets also carry their own iSCSI name. Here it
               // precedes the adapter's device in the argument list, which is the reverse of the
               // send-target argument layout.
               result.Add(new IScsiHbaStaticTargetImpl(staticTarget.Address,
                                                       staticTarget.Port,
                                                       scsiHba.Key,
                                                       InitIScsiHbaAuthenticationProperties(staticTarget.AuthenticationProperties),
                                                       IScsiHbaTargetType.Static,
                                                       hostId,
                                                       hostStorageSystemId,
                                                       staticTarget.IScsiName,
                                                       scsiHba.Device,
                                                       scsiHba.IScsiName,
                                                       _client,
                                                       staticTarget));
            }
         }

         return result;
      }

      #endregion

      #region "Get-VMHostHba/Get-VMHostStorage cmdlets helper methods"

      /// <summary>
      /// Finds one adapter by key on a storage system and wraps it. If no adapter has that key, it
      /// throws a NotFound error that carries the key.
      /// </summary>
      private HbaImpl GetHba(string hostId, string storageSystemId, string key)
      {
         var hostStorageSystem = GetHostStorageSystem(storageSystemId);
         // Only storageDeviceInfo is refreshed. InitHba reads both the adapter list and the SCSI
         // topology from it, so this step must come before the loop.
         hostStorageSystem.UpdateViewData(new string[] {"storageDeviceInfo"});

         HbaImpl hbaObj = null;

         foreach (var nativeBusAdapterObj in hostStorageSystem.StorageDeviceInfo.HostBusAdapter)
         {
            // Keys are compared with ordinary string equality, and the first matching adapter
            // wins.
            if (nativeBusAdapterObj.Key == key)
            {
               hbaObj = InitHba(hostId, hostStorageSystem, nativeBusAdapterObj);
               break;
            }
         }

         if (hbaObj == null)
         {
            throw ExceptionHelper.CreateClientSideException("Client20_StorageServiceImpl_GetHba_HbaNotFound",
                                                            VimException.ErrorCategory.ObjectNotFound,
                                                            key,
                                                            null,
                                                            typeof(ViCore.Types.V1.ErrorHandling.NotFound),
                                                            ResourceHelper.ResourceService,
                                                            _client.ConnectionId,
                                                            key);
         }

         return hbaObj;
      }

      /// <summary>
      /// Wraps a string id as a managed object reference bound to the client's current connection.
      /// Its data is read through later calls such as UpdateViewData.
      /// </summary>
      private Vim.HostStorageSystem GetHostStorageSystem(string storageSystemId)
      {
         return new Vim.HostStorageSystem(_client.ConnectivityService.ViNetClient,
                                      InteropHelper.ConvertToMoRef(storageSystemId));
      }

      /// <summary>
      /// Picks the object kind from the adapter's runtime type. iSCSI and Fibre Channel get richer
      /// subclasses. Block, parallel SCSI and any unrecognized adapter get the base object.
      /// </summary>
      private HbaImpl InitHba(string hostId, Vim.HostStorageSystem storageSystem, Vim.HostHostBusAdapter busAdapter)
      {
         HbaImpl hba;

         var busAdapterType = GetHbaType(busAdapter);

         if (busAdapterType == HbaType.IScsi)
         {
            hba = InitIScsiHba(hostId, storageSystem, busAdapter);
         }
         else if (busAdapterType == HbaType.FibreChannel)
         {
            hba = InitFibreChannelHba(hostId, storageSystem, busAdapter);
         }
         else
         {
            // Calls the four-argument overload, which keeps the computed type on the base object.
            hba = InitHba(hostId, storageSystem, busAdapter, busAdapterType);
         }      

         return hba;
      }   

      /// <summary>
      /// Builds the base object from the common adapter fields. The LUN list is taken from the
      /// storage system's cached StorageDeviceInfo, so that data must already be loaded.
      /// </summary>
      private HbaImpl InitHba(string hostId, Vim.HostStorageSystem storageSystem, Vim.HostHostBusAdapter busAdapter, HbaType hbaType)
      {
         return new HbaImpl(busAdapter.Bus,
                            busAdapter.Device,
                            busAdapter.Driver,
                            busAdapter.Key,
                            busAdapter.Model,
                            busAdapter.Pci,
                            busAdapter.Status,
                            hbaType,
                            hostId,
                            InteropHelper.ConvertToStringId(storageSystem.MoRef),
                            GetScsiLunIdsForHba(busAdapter.Key, hostId, storageSystem.StorageDeviceInfo),
                            _client,
                            busAdapter);
      }

      /// <summary>
      /// The adapter is cast to the Fibre Channel type, which GetHbaType has already established.
      /// The port type is converted to FibreChannelPortType by enum name.
      /// </summary>
      private HbaImpl InitFibreChannelHba(string hostId, Vim.HostStorageSystem storageSystem, Vim.HostHostBusAdapter busAdapter)
      {
         return new FibreChannelHbaImpl(busAdapter.Bus,
                                        busAdapter.Device,
                                        busAdapter.Driver,
                                        busAdapter.Key,
                                        busAdapter.Model,
                                        busAdapter.Pci,
                                        busAdapter.Status,
                                        HbaType.FibreChannel,
                                        hostId,
                                        InteropHelper.ConvertToStringId(storageSystem.MoRef),
                                        ((Vim.HostFibreChannelHba) busAdapter).NodeWorldWideName,
                                        CommonUtil.ConvertEnumNameBased<FibreChannelPortType>(((Vim.HostFibreChannelHba) busAdapter).PortType),                                      
                                        ((Vim.HostFibreChannelHba) busAdapter).PortWorldWideName,
                                        ((Vim.HostFibreChannelHba) busAdapter).Speed,
                                        GetScsiLunIdsForHba(busAdapter.Key, hostId, storageSystem.StorageDeviceInfo),
                                        _client,
                                        (Vim.HostFibreChannelHba) busAdapter);
      }

      /// <summary>
      /// Copies the adapter's seven authentication capability flags into a capability object. It
      /// also converts the authentication properties for display and passes along the raw
      /// properties and the raw adapter.
      /// </summary>
      private HbaImpl InitIScsiHba(string hostId, Vim.HostStorageSystem storageSystem, Vim.HostHostBusAdapter busAdapter)
      {         
         var authCapabilities = ((Vim.HostInternetScsiHba)busAdapter).AuthenticationCapabilities;
         var iScsiHbaAuthenticationCapability = new IScsiHbaAuthenticationCapabilityImpl(authCapabilities.ChapAuthSettable,
                                                                                         authCapabilities.Krb5AuthSettable,
                                                                                         authCapabilities.MutualChapSettable,
                                                                                         authCapabilities.SpkmAuthSettable,
                                                                                         authCapabilities.SrpAuthSettable,
                                                                                         authCapabilities.TargetChapSettable,
                                                                                         authCapabilities.TargetMutualChapSettable);

         var authenticationProperties = InitIScsiHbaAuthenticationProperties(((Vim.HostInternetScsiHba)busAdapter).AuthenticationProperties);

         return new IScsiHbaImpl(busAdapter.Bus,
                                 busAdapter.Device,
                                 busAdapter.Driver,
                                 busAdapter.Key,
                                 busAdapter.Model,
                                 busAdapter.Pci,
                                 busAdapter.Status,
                                 HbaType.IScsi,
                                 hostId,
                                 InteropHelper.ConvertToStringId(storageSystem.MoRef),
                                 iScsiHbaAuthenticationCapability,
                                 authenticationProperties,
                                 ((Vim.HostInternetScsiHba)busAdapter).CurrentSpeedMb,
                                 ((Vim.HostInternetScsiHba)busAdapter).IScsiAlias,
                                 ((Vim.HostInternetScsiHba)busAdapter).IScsiName,
                                 ((Vim.HostInternetScsiHba)busAdapter).IsSoftwareBased,
                                 ((Vim.HostInternetScsiHba)busAdapter).MaxSpeedMb,
                                 GetScsiLunIdsForHba(busAdapter.Key, hostId, storageSystem.StorageDeviceInfo),
                                 _client,
                                 ((Vim.HostInternetScsiHba)busAdapter).AuthenticationProperties,
                                 (Vim.HostInternetScsiHba) busAdapter);
      }

      /// <summary>
      /// Converts server-side authentication properties into the display form, and returns null
      /// when none are given. Unlike the merging overload above, it never changes its input.
      /// </summary>
      private static IScsiHbaAuthenticationPropertiesImpl InitIScsiHbaAuthenticationProperties(Vim.HostInternetScsiHbaAuthenticationProperties authProperties)
      {
         IScsiHbaAuthenticationPropertiesImpl authenticationProperties = null;

         if (authProperties != null)
         {
            // It is possible for chap setting to be part of authProperties object and for the type to be unset(ChapAuthEnabled = null)
            // If such chap setting is provided, it may have values which disable chap - type "Discouraged" or "Prohibited"; 
            // or values which enable chap - type "Required" or "Preferred";
            // We cannot determine whether it is "Discouraged" or "Prohibited" based on a single boolean value (ChapAuthEnabled = false) and so the cmdlet 
            // code will wrongly assume that the "Prohibited" type was set.

            var authType = ConvertChapAuthenticationType(authProperties.ChapAuthenticationType);

            // The explicit type string wins when it is recognized. Otherwise the enabled flag
            // decides: for example, a missing type with true gives Required and with false gives
            // Prohibited.
            var chapType = (authType != null ? authType : (authProperties.ChapAuthEnabled) ? ChapType.Required : ChapType.Prohibited);
            var chapInherited = authProperties.ChapInherited;
            // Empty names become null, so a blank name and a missing name look the same to
            // callers.
            var chapName = string.IsNullOrEmpty(authProperties.ChapName) ? null : authProperties.ChapName;
            // A missing mutual type gives null. Prohibited gives false, and any other value gives
            // true. For example, "chapDiscouraged" gives true, and so does an unrecognized string,
            // because its conversion yields null, which is not Prohibited.
            var mutualChapEnabled = authProperties.MutualChapAuthenticationType == null ? (bool?) null : 
                                    ConvertChapAuthenticationType(authProperties.MutualChapAuthenticationType) != ChapType.Prohibited ? true : false;
            var mutualChapInherited = authProperties.MutualChapInherited;
            var mutualChapName = string.IsNullOrEmpty(authProperties.MutualChapName) ? null : authProperties.MutualChapName;

            authenticationProperties = new IScsiHbaAuthenticationPropertiesImpl(chapType,
                                                                                chapInherited,
                                                                                chapName,
                                                                                mutualChapEnabled,
                                                                                mutualChapInherited,
                                                                                mutualChapName);
         }

         return authenticationProperties;
      }

      /// <summary>
      /// Classifies an adapter by its runtime type using the first matching is-check.
      /// </summary>
      private static HbaType GetHbaType(Vim.HostHostBusAdapter busAdapter)
      {
         // Block is the starting value, so an adapter of an unlisted class is reported as Block.
         var busAdapterType = HbaType.Block;

         if (busAdapter is Vim.HostBlockHba)
         {
            busAdapterType = HbaType.Block;
         }
         else if (busAdapter is Vim.HostFibreChannelHba)
         {
            busAdapterType = HbaType.FibreChannel;
         }
         else if (busAdapter is Vim.HostInternetScsiHba)
         {
            busAdapterType = HbaType.IScsi;
         }
         else if (busAdapter is Vim.HostParallelScsiHba)
         {
            busAdapterType = HbaType.ParallelScsi;
         }

         return busAdapterType;
      }

      /// <summary>
      /// Maps the server's CHAP type strings to ChapType. The match is exact and case-sensitive.
      /// Null, empty or unrecognized strings give null.
      /// </summary>
      private static ChapType? ConvertChapAuthenticationType(string apiType)
      {
         ChapType? chapType = null;
  
         if(!string.IsNullOrEmpty(apiType))
         {
            switch (apiType)
            {
               case("chapProhibited"):
                  chapType = ChapType.Prohibited;
                  break;
               case("chapDiscouraged"):
                  chapType = ChapType.Discouraged;
                  break;
               case("chapPreferred"):
                  chapType = ChapType.Preferred;
                  break;
               case("chapRequired"):
                  chapType = ChapType.Required;
                  break;
            }
         }

         return chapType;
      }
      
      /// <summary>
      /// This is the inverse of the string overload for the four values, so converting a value
      /// there and back returns it unchanged. A null type gives a null string.
      /// </summary>
      private static string ConvertChapAuthenticationType(ChapType? chapType)
      {
         string authenticationType = null;

         if (chapType != null)
         {
            switch (chapType)
            {
               case (ChapType.Prohibited):
                  authenticationType = "chapProhibited";
                  break;
               case (ChapType.Discouraged):
                  authenticationType = "chapDiscouraged";
                  break;
               case (ChapType.Preferred):
                  authenticationType = "chapPreferred";
                  break;
               case (ChapType.Required):
                  authenticationType = "chapRequired";
                  break;
            }
         }

         return authenticationType;
      }

      /// <summary>
      /// Works in two passes. The first finds the topology adapter whose key matches and collects
      /// the LUN keys under its targets. The second matches those keys against the ScsiLun list and
      /// builds a UID from each canonical name. The result follows the ScsiLun list's order and is
      /// an empty array when nothing matches.
      /// </summary>
      private string[] GetScsiLunIdsForHba(string hbaKey, string hostId, Vim.HostStorageDeviceInfo info)
      {
         var scsiLuIdList = new List<string>();
         if (info != null && info.ScsiTopology != null && info.ScsiTopology.Adapter != null)
         {
            var scsiIdList = new List<string>();
            foreach (var adapter in info.ScsiTopology.Adapter)
            {
               if (adapter.Adapter == hbaKey)
               {
                  if (adapter.Target == null)
                  {
                     // A matching adapter with no targets ends the search at once, so that adapter
                     // has no LUNs.
                     break;
                  }

                  foreach (var target in adapter.Target)
                  {
                     if (target.Lun != null)
                     {
                        foreach (var lun in target.Lun)
                        {
                           scsiIdList.Add(lun.ScsiLun);
                        }
                     }
                  }
                  // Only the first topology adapter with this key is used. Any later adapter with
                  // the same key is ignored.
                  break;
               }
            }

            // The second pass is skipped when no LUN keys were found, or when the storage system
            // lists no SCSI LUNs.
            if (scsiIdList.Count > 0 && info.ScsiLun != null)
            {
               foreach (var scsiLun in info.ScsiLun)
               {
                  if (scsiIdList.Contains(scsiLun.Key))
                  {
                     // Each UID is based on a distinguished name formed by appending a VMHost
                     // component with hostId to the connection id. The LUN's canonical name is
                     // then added to it.
                     scsiLuIdList.Add(ScsiLunImpl.GenerateScsiUid(DistinguishedName.AppendRdn(_client.ConnectionId, "VMHost", hostId),
                                                                         scsiLun.CanonicalName));
                  }
               }
            }
         }

         return scsiLuIdList.ToArray();
      }
      #endregion

      #region "Get-VMHostDisk and Get-VMHostDiskPartition cmdlets helper methods"

      /// <summary>
      /// Returns zero or one disk for a SCSI LUN. It asks the LUN's storage system for partition
      /// info on the console device name and keeps only the entry whose device name matches
      /// exactly. The LUN must be a ScsiLunImpl for its storage system id to be read.
      /// </summary>
      public VMHostDiskInterop[] GetVMHostDisk(ScsiLunInterop scsiLun)
      {
         var result = new List<VMHostDiskInterop>();

         var hostStorageSystem = GetHostStorageSystem(((ScsiLunImpl) scsiLun).HostStorageSystemId);
         try
         {
            var diskDetails = hostStorageSystem.RetrieveDiskPartitionInfo(new string[] { scsiLun.ConsoleDeviceName });
            Vim.HostDiskPartitionInfo diskDetail = null;

            if (diskDetails != null)
            {
               // The comparison is case-sensitive, so a returned entry whose name differs only in
               // case is not used, and the result is empty.
               diskDetail = Array.Find(diskDetails, partitionInfo => partitionInfo.DeviceName.Equals(scsiLun.ConsoleDeviceName, StringComparison.InvariantCulture));
            }

            if (diskDetail != null)
            {
               result.Add(new VMHostDiskImpl(diskDetail.DeviceName,
                                             diskDetail.Spec.Chs.Cylinder,
                                             diskDetail.Spec.Chs.Head,
                                             diskDetail.Spec.Chs.Sector,
                                             diskDetail.Spec.TotalSectors ?? 0,
                                             scsiLun.Id,
                                             scsiLun.Uid,
                                             scsiLun.VMHost.Uid,
                                             scsiLun,
                                             _client,
                                             diskDetail));
            }
         }
         catch (Exception ex)
         {
            // Exceptions raised inside the try, including server errors from the partition call,
            // are converted through the client's error service under this method's key.
            throw _client.ErrorService.ConvertRawServerException("Client20_StorageServiceImpl_GetVMHostDisk", ex);
         }

         return result.ToArray();
      }

      /// <summary>
      /// Lists the partitions of one host disk. The storage system is found through the disk's host
      /// id, and partition info is requested for the disk's device name.
      /// </summary>
      public VMHostDiskPartitionInterop[] GetVMHostDiskPartition(VMHostDiskInterop vmHostDisk)
      {
         var result = new List<VMHostDiskPartitionInterop>();
         try
         {
            var hostStorageSystem = GetHostStorageSystemByHostId(vmHostDisk.VMHost.Id);
            var diskDetails = hostStorageSystem.RetrieveDiskPartitionInfo(new string[] {vmHostDisk.DeviceName});

            if (diskDetails != null && diskDetails.Length > 0)
            {
               // Only one device name is requested, so the first entry is taken without the name
               // check used in GetVMHostDisk.
               var diskDetail = diskDetails[0];
               // A disk with no partition table yields an empty array, not an error.
               if (diskDetail.Spec.Partition != null)
               {
                  foreach (var partition in diskDetail.Spec.Partition)
                  {
                     result.Add(new VMHostDiskPartitionImpl(partition.Partition,
                                                            partition.Attributes,
                                                            partition.Logical,
                                                            partition.StartSector,
                                                            partition.EndSector,
                                                            partition.Type,
                                                            vmHostDisk.Id,
                                                            vmHostDisk.Uid,
                                                            vmHostDisk,
                                                            _client,
                                                            partition));
                  }
               }
            }
         }
         catch (Exception ex)
         {
            // Any failure in the lookup or the partition call is converted through the client's
            // error service under this method's key.
            throw _client.ErrorService.ConvertRawServerException("Client20_StorageServiceImpl_GetVMHostDiskPartition", ex);
         }

         return result.ToArray();
      }

      #endregion
   }

}
