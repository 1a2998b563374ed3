/*
 * Implements the iSCSI parts of the storage service: changing an adapter's iSCSI name and CHAP
 * settings, listing its static and send targets, and adding, changing or removing targets. Each
 * operation finds the host storage system from an id carried by the HBA or target and calls it.
 * Server failures are wrapped by the error service under a message key specific to the operation.
 * Methods that change state end with a fresh query, so they return newly read objects rather than
 * their input. Authentication settings are built by InitIScsiHbaAuthenticationProperties, which
 * receives the current server-side properties as its last argument when an existing adapter or
 * target is being edited.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using EvteTo.Vim;
using EvteTo.VimAutomation.ViCore.Impl.V1.Host.Storage;
using EvteTo.VimAutomation.ViCore.Interop.V1.Service;
using EvteTo.VimAutomation.ViCore.Interop.V1.Host.Storage;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using VimException = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.VimException;
using EvteTo.VimAutomation.ViCore.Util10;
using EvteTo.VimAutomation.ViCore.Types.V1.Host.Storage;
using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
using EvteTo.VimAutomation.ViCore.Util10Ps;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.Service
{
    public partial class StorageServiceImpl : StorageService
    {
        #region Set-VmHostIScsiHba

        /// <summary>
        /// Changes the adapter-level iSCSI name and CHAP settings, each only when asked for, and
        /// returns the adapter as read back through GetHba.
        /// </summary>
        public IScsiHbaInterop SetVMHostIScsiHba(IScsiHbaInterop iScsiHba, string iScsiName,
            ChapType? chapType, string chapName, bool isChapNameDefault, string chapPassword, bool? mutualChapEnabled,
            string mutualChapName, bool isMutualChapNameDefault, string mutualChapPassword)
        {
            // The HBA must be an HbaImpl. The cast sits outside any try, so a wrong type throws
            // InvalidCastException directly rather than a converted server error.
            var storageSystem = GetHostStorageSystem(((HbaImpl)iScsiHba).HostStorageSystemId);

            // A null or empty name leaves the current iSCSI name untouched.
            if (!string.IsNullOrEmpty(iScsiName))
            {
                // update iSCSI name
                try
                {
                    storageSystem.UpdateInternetScsiName(iScsiHba.Device, iScsiName);
                }
                catch (Exception ex)
                {
                    throw _client.ErrorService.ConvertRawServerException(
                        "Client20_StorageServiceImpl_SetVMHostIScsiHba_UpdateIScsiName_VIError", ex);
                }
            }

            // Authentication is updated only when at least one CHAP value is supplied. The two
            // name-default flags alone do not trigger an update; they only shape the properties
            // when some other value is given.
            if (chapType.HasValue || chapName != null || chapPassword != null || mutualChapEnabled.HasValue ||
                mutualChapName != null || mutualChapPassword != null)
            {
                // update iSCSI settings
                var iScsiHbaRefreshed = Array.Find(GetVMHostIScsiHba(null), obj => obj.Device == iScsiHba.Device);

                // The adapter is read again from GetVMHostIScsiHba(null) and matched by device
                // name, so its current ApiAuthenticationProperties act as the base for the new
                // settings. The inherit arguments are null because the change applies to the
                // adapter, not to a target.
                var authenticationProperties = InitIScsiHbaAuthenticationProperties(null, chapType, chapName,
                    isChapNameDefault, chapPassword, null, mutualChapEnabled, mutualChapName, isMutualChapNameDefault,
                    mutualChapPassword, ((IScsiHbaImpl)iScsiHbaRefreshed).ApiAuthenticationProperties);

                try
                {
                    // The target set is null here, unlike SetIScsiHbaTarget, which passes the one
                    // target being edited.
                    storageSystem.UpdateInternetScsiAuthenticationProperties(iScsiHba.Device,
                        authenticationProperties, null);
                }
                catch (Exception ex)
                {
                    throw _client.ErrorService.ConvertRawServerException(
                        "Client20_StorageServiceImpl_SetVMHostIScsiHba_UpdateAuthenticationProperties_VIError", ex);
                }
            }

            // The result is read again by host id, storage system id and key, so the returned
            // object reflects both changes.
            return (IScsiHbaInterop)GetHba(iScsiHba.VMHostId, InteropHelper.ConvertToStringId(storageSystem.MoRef), iScsiHba.Key);
        }

        #endregion

        #region Get-VMHostIScsiHbaTarget

        /// <summary>
        /// Lists targets of one HBA by passing its host, storage system id and key to the private
        /// overload. The HBA must be an IScsiHbaImpl.
        /// </summary>
        public IScsiHbaTargetInterop[] GetIScsiHbaTarget(
            IScsiHbaInterop iScsiHba, IScsiHbaTargetType[] targetTypeList, string[] ipEndPointList)
        {
            return GetIScsiHbaTarget(iScsiHba.VMHostId, ((IScsiHbaImpl)iScsiHba).HostStorageSystemId, iScsiHba.Key, targetTypeList, ipEndPointList);
        }

        /// <summary>
        /// Lists targets across all hosts. One property-collector call fetches the iSCSI HBAs of
        /// every host storage system, and the targets of each HBA are then gathered and optionally
        /// filtered by endpoint.
        /// </summary>
        public IScsiHbaTargetInterop[] GetIScsiHbaTarget(
            IScsiHbaTargetType[] targetTypeList, string[] ipEndPointList)
        {
            var vimClient = _client.ConnectivityService.ViNetClient;
            var propertyCollector = new PropertyCollector(vimClient, vimClient.ServiceContent.PropertyCollector);
            var propertyFilterSpec = QueryServiceImpl.SetupIScsiHbaFilterSpec(vimClient);
            ObjectContent[] hostStorageSystems;

            //GetView call on iSCSI HBAs for target VMhosts.
            try
            {
                // A single RetrieveProperties call with the filter spec from QueryServiceImpl
                // covers every host, instead of one request per storage system.
                hostStorageSystems = propertyCollector.RetrieveProperties(new[] { propertyFilterSpec });
            }
            catch (Exception ex)
            {
                throw _client.ErrorService.ConvertRawServerException(
                    "Client20_StorageServiceImpl_GetIScsiHbaTarget_VIError", ex);
            }

            var iScsiHbaKeyToVmHostIdMap = new Dictionary<string, string>();
            var vmHostIdToIScsiHbaListMap = new Dictionary<string, List<HostInternetScsiHba>>();

            // The two dictionaries are filled in place from the retrieved objects. The second
            // groups the iSCSI HBAs under each host id, and the loop below walks it.
            GetIScsiHbaTargetMappings(hostStorageSystems, ref iScsiHbaKeyToVmHostIdMap, ref vmHostIdToIScsiHbaListMap);

            var iScsiHbaTargetList = new List<IScsiHbaTargetInterop>();

            foreach (var vmHostId in vmHostIdToIScsiHbaListMap.Keys)
            {
                foreach (var iScsiHba in vmHostIdToIScsiHbaListMap[vmHostId])
                {
                    // Targets of every HBA on every host are collected through the four-argument
                    // overload, limited to the requested target types.
                    iScsiHbaTargetList.AddRange(GetIScsiHbaTarget(iScsiHbaKeyToVmHostIdMap[vmHostId], vmHostId, iScsiHba, targetTypeList));
                }
            }

            if (ipEndPointList != null && ipEndPointList.Length > 0)
            {
                //use the similar filter approach as for the HBA devices
                iScsiHbaTargetList = new List<IScsiHbaTargetInterop>(CommonUtil.FilterStream(
                    iScsiHbaTargetList,
                    new CommonUtil.ItemFilterField<IScsiHbaTargetInterop>(item => string.Format("{0}:{1}", item.Address, item.Port)), 
                    "<Address:Port>",
                    ipEndPointList,
                    true ));
            }

            return iScsiHbaTargetList.ToArray();
        }

        #endregion

        #region Remove-VMHostIScsiHbaTarget

        /// <summary>
        /// Removes one static or send target from its adapter, dispatching on the target type and
        /// casting to the matching implementation.
        /// </summary>
        public void RemoveIScsiHbaTarget(IScsiHbaTargetInterop target)
        {
            var storageSystem = GetHostStorageSystem(target.HostStorageSystemId);
            try
            {
                // A type other than Static or Send matches no case, so the call returns without
                // removing anything.
                switch (target.Type)
                {
                    case IScsiHbaTargetType.Static:
                        try
                        {
                            storageSystem.RemoveInternetScsiStaticTargets(
                                ((IScsiHbaTargetImpl) target).IScsiHbaDevice,
                                new[] {((IScsiHbaStaticTargetImpl) target).StaticTarget});
                        }
                        catch (WebException wex)
                        {
                            // A timed-out request may still be running on the server. The method
                            // finds that server task by its description id and waits for it, so
                            // the removal is treated as finished once the task ends. Any other web
                            // error is rethrown and then converted by the outer catch.
                            if (wex.Status == WebExceptionStatus.Timeout)
                            {
                                var task = _client.TaskService.GetTaskByDescriptionId(null, "host.StorageSystem.removeInternetScsiStaticTargets");
                                // The wait runs inside a terminating error scope with an
                                // error-reporting progress callback, so a failure reported by the
                                // task surfaces as an exception. The outer catch then converts it.
                                using (ErrorCallbackScope.CreateTerminatingScope())
                                {
                                    _client.TaskService.WaitForTask(task,
                                        EvteTo.VimAutomation.ViCore.Util10.ExceptionHelper.ErrorReportingProgressCallback);
                                }
                            }
                            else
                                throw;
                        }
                        break;

                    case IScsiHbaTargetType.Send:
                        try
                        {
                            storageSystem.RemoveInternetScsiSendTargets(
                                ((IScsiHbaTargetImpl) target).IScsiHbaDevice, 
                                new[] {((IScsiHbaSendTargetImpl) target).SendTarget});
                        }
                        catch (WebException wex)
                        {
                            if (wex.Status == WebExceptionStatus.Timeout)
                            {
                                // Same timeout recovery as for static targets, using the
                                // send-target task description id.
                                var task = _client.TaskService.GetTaskByDescriptionId(null, "host.StorageSystem.removeInternetScsiSendTargets");
                                using (ErrorCallbackScope.CreateTerminatingScope())
                                {
                                    _client.TaskService.WaitForTask(task,
                                        EvteTo.VimAutomation.ViCore.Util10.ExceptionHelper.ErrorReportingProgressCallback);
                                }
                            }
                            else
                                throw;
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                throw _client.ErrorService.ConvertRawServerException(
                    "Client20_StorageServiceImpl_RemoveIScsiHbaTarget_VIError", ex);
            }
        }

        #endregion

        #region New-IScsiHbaTarget

        /// <summary>
        /// Adds a static or send target to an HBA, then reads the targets back and returns the one
        /// with the new address and port. It returns null if that read finds no match.
        /// </summary>
        public IScsiHbaTargetInterop NewIScsiHbaTarget(IScsiHbaInterop iScsiHba, string address, int port, IScsiHbaTargetType type,
            string iScsiName, ChapType? chapType, string chapName, string chapPassword, bool? mutualChapEnabled,
            string mutualChapName, string mutualChapPassword, bool? inheritChap, bool? inheritMutualChap)
        {
            var storageSystem = GetHostStorageSystem(((HbaImpl)iScsiHba).HostStorageSystemId);
            // Runs before the try, so a duplicate address and port of the same type throws its own
            // InvalidArgument error unconverted, before any change is made. This costs a full
            // target query.
            TryValidateUniqueIScisTargetAddress(address, port, type, iScsiHba);

            try
            {
                switch (type)
                {
                    case IScsiHbaTargetType.Static:
                        var staticTarget = InitStaticTarget(address, port, iScsiName, chapType, chapName,
                            chapPassword, mutualChapEnabled, mutualChapName, mutualChapPassword, inheritChap,
                            inheritMutualChap);            
                        // With both inherit flags true the target carries no authentication
                        // properties of its own; they are sent as null.
                        if (inheritChap == true && inheritMutualChap == true)
                            staticTarget.AuthenticationProperties = null;
                        storageSystem.AddInternetScsiStaticTargets(iScsiHba.Device, new[] {staticTarget});
                        break;

                    case IScsiHbaTargetType.Send:
                        var sendTarget = InitSendTarget(address, port, chapType, chapName,
                            chapPassword, mutualChapEnabled, mutualChapName, mutualChapPassword, inheritChap,
                            inheritMutualChap);
                        if (inheritChap == true && inheritMutualChap == true)
                            sendTarget.AuthenticationProperties = null;
                        storageSystem.AddInternetScsiSendTargets(iScsiHba.Device, new[] {sendTarget});
                        break;
                }
            }
            catch (Exception ex)
            {
                throw _client.ErrorService.ConvertRawServerException(
                    "Client20_StorageServiceImpl_NewIScsiHbaTarget_VIError", ex);
            }

            return GetIScsiHbaTarget(GetIScsiHbaTarget(iScsiHba, new[] {type}, null), address, port);
        }

        #endregion

        #region Set-VMHostHbaTarget

        /// <summary>
        /// Changes the CHAP settings of one existing target, using fresh server state as the base,
        /// and returns the target as read after the update.
        /// </summary>
        public IScsiHbaTargetInterop SetIScsiHbaTarget(IScsiHbaTargetInterop target, ChapType? chapType,
            string chapName, bool isChapNameDefault, string chapPassword, bool? mutualChapEnabled, string mutualChapName,
            bool isMutualChapNameDefault, string mutualChapPassword, bool? inheritChap, bool? inheritMutualChap)
        {
            // The host is checked against version 4.0 before anything is read or changed.
            _client.ComputeResourceService.TryValidateVMHostVersionSupported(target.VmHostId, 4, 0);
            var storageSystem = GetHostStorageSystem(target.HostStorageSystemId);

            var targetSet = new HostInternetScsiHbaTargetSet();

            // The target is read again by host, storage system, HBA key and type, and matched on
            // address and port. This way the target set and the base authentication reflect
            // current server state, not the possibly stale input object.
            var refreshTarget = GetIScsiHbaTarget(GetIScsiHbaTarget(target.VmHostId, target.HostStorageSystemId,
                target.IScsiHbaKey, new[] {target.Type}, null), target.Address, target.Port);

            // A target that no longer exists at that address and port raises an ObjectNotFound
            // error naming both values.
            if (refreshTarget == null)
                throw EvteTo.VimAutomation.Sdk.Util10.ErrorHandling.ExceptionHelper.CreateClientSideException(
                    "Client20_StorageServiceImple_SetIScsiHbaTarget_TargetNotFound",
                    ErrorCategory.ObjectNotFound, target, null,
                    typeof (VimException), Impl.ResourceHelper.ResourceService,
                    _client.ConnectionId, target.Address, target.Port);

            // Exactly one of SendTargets or StaticTargets is filled, chosen by the refreshed
            // target's type, so the update applies to that single target.
            if (refreshTarget.Type == IScsiHbaTargetType.Send)
                targetSet.SendTargets = new[] {((IScsiHbaSendTargetImpl) refreshTarget).SendTarget};
            else
                targetSet.StaticTargets = new[] {((IScsiHbaStaticTargetImpl) refreshTarget).StaticTarget};

            // The refreshed target's own authentication properties are passed as the base,
            // together with both inherit flags.
            var authenticationProperties = InitIScsiHbaAuthenticationProperties(
                inheritChap, chapType, chapName, isChapNameDefault, chapPassword,
                inheritMutualChap, mutualChapEnabled, mutualChapName, isMutualChapNameDefault,
                mutualChapPassword,
                refreshTarget.Type == IScsiHbaTargetType.Send
                    ? ((IScsiHbaSendTargetImpl) refreshTarget).SendTarget.AuthenticationProperties
                    : ((IScsiHbaStaticTargetImpl) refreshTarget).StaticTarget.AuthenticationProperties);

            // Commit authentication change
            try
            {
                // The device name comes from the refreshed target, paired with the one-target set
                // built above.
                storageSystem.UpdateInternetScsiAuthenticationProperties(
                    ((IScsiHbaTargetImpl) refreshTarget).IScsiHbaDevice, authenticationProperties, targetSet); 
            }
            catch (Exception ex)
            {
                throw _client.ErrorService.ConvertRawServerException(
                    "Client20_StorageServiceImpl_SetIScsiHbaTarget_VIError", ex);
            }

            // A final query returns the target as it stands after the update, or null if it cannot
            // be found again.
            return GetIScsiHbaTarget(GetIScsiHbaTarget(refreshTarget.VmHostId, refreshTarget.HostStorageSystemId, refreshTarget.IScsiHbaKey,
                new[] {refreshTarget.Type}, null), refreshTarget.Address, refreshTarget.Port);
        }

        #endregion

        #region Private methods.

        /// <summary>
        /// Throws an InvalidArgument error when the HBA already has a target of the same type with
        /// the same address and port. The address is compared by exact string equality.
        /// </summary>
        private void TryValidateUniqueIScisTargetAddress(string address, int port, IScsiHbaTargetType type,
            IScsiHbaInterop iScsiHba)
        {
            var target =
                Array.Find(GetIScsiHbaTarget(iScsiHba, new[] { type }, null),
                    obj => obj.Address == address && obj.Port == port);

            if (target != null)
            {
                throw EvteTo.VimAutomation.Sdk.Util10.ErrorHandling.ExceptionHelper.CreateClientSideException(
                    "Client20_StorageServiceImpl_TryValidateUniqueIScisTargetAddress_NonUniqueAddress",
                    ErrorCategory.InvalidArgument, null, null,
                    typeof(VimException), Impl.ResourceHelper.ResourceService,
                    _client.ConnectionId, string.Format("{0}:{1}", address, port));
            }
        }

        #region Utility methods

        /// <summary>
        /// Keeps the HBAs whose type appears in typeList, preserving input order. Repeated types in
        /// typeList collapse into one dictionary entry. An empty typeList yields an empty list.
        /// </summary>
        private static List<HbaInterop> FilterHbaByType(IEnumerable<HbaInterop> hbaList, IEnumerable<HbaType> typeList)
        {
            var retval = new List<HbaInterop>();
            var hbaTypeMap = new Dictionary<HbaType, bool>();

            foreach (var hbaType in typeList)
            {
                hbaTypeMap[hbaType] = true;
            }

            foreach (var hba in hbaList)
            {
                if (hbaTypeMap.ContainsKey(hba.Type) && hbaTypeMap[hba.Type])
                {
                    retval.Add(hba);
                }
            }

            return retval;
        }

        /// <summary>
        /// Reads targets for one HBA identified by storage system id and HBA key, optionally
        /// filtered by "address:port" endpoints.
        /// </summary>
        private IScsiHbaTargetInterop[] GetIScsiHbaTarget(string vmHostId,
            string hostStorageSystemId, string iScsiKey, ICollection<IScsiHbaTargetType> targetTypeList,
            IList<string> ipEndPointList)
        {
            var storageSystem = GetHostStorageSystem(hostStorageSystemId);
            try
            {
                // Only the host bus adapter property is refreshed, so the lookup below sees
                // current server data without reloading the whole storage system view.
                storageSystem.UpdateViewData("storageDeviceInfo.hostBusAdapter");
            }
            catch (Exception ex)
            {
                throw _client.ErrorService.ConvertRawServerException(
                    "Client20_StorageServiceImpl_GetIScsiHbaTarget", ex);
            }

            // Array.Find returns null when no adapter has the key. An adapter found with the key
            // that is not a HostInternetScsiHba makes the cast throw InvalidCastException.
            var iScsiHba =
                (HostInternetScsiHba)
                    Array.Find(
                        storageSystem.StorageDeviceInfo.HostBusAdapter, obj => obj.Key == iScsiKey);

            // Converts the adapter's targets of the requested types into interop objects, before
            // the optional endpoint filter below.
            var iScsiHbaTargetList = GetIScsiHbaTarget(vmHostId, hostStorageSystemId, iScsiHba, targetTypeList);
            if (ipEndPointList != null && ipEndPointList.Count > 0)
            {
                //Filter output list using the ipEndPointList based on the target -composed value - Address and Port
                iScsiHbaTargetList = new List<IScsiHbaTargetInterop>(CommonUtil.FilterStream(
                    iScsiHbaTargetList,
                    new CommonUtil.ItemFilterField<IScsiHbaTargetInterop>(item => string.Format("{0}:{1}", item.Address, item.Port)),
                    "<Address:Port>",
                    ipEndPointList,
                    true));
            }

            return iScsiHbaTargetList.ToArray();
        }

        /// <summary>
        /// Linear search returning the first target whose Address and Port both match, or null when
        /// none does. Callers use it to pick a single target out of a freshly queried list.
        /// </summary>
        private static IScsiHbaTargetInterop GetIScsiHbaTarget(
            IEnumerable<IScsiHbaTargetInterop> hbaTargetList, string address, int? port)
        {
            IScsiHbaTargetInterop retval = null;

            foreach (var iScsiHbaTarget in hbaTargetList)
            {
                if (iScsiHbaTarget.Address == address && iScsiHbaTarget.Port == port)
                {
                    retval = iScsiHbaTarget;
                    break;
                }
            }

            return retval;
        }

        /// <summary>
        /// Builds a new send target from address and port. Authentication properties are created
        /// only when some CHAP or inherit value is supplied; otherwise they stay unset.
        /// </summary>
        private HostInternetScsiHbaSendTarget InitSendTarget(
            string address, int port, ChapType? chapType,
            string chapName, string chapPassword, bool? mutualChapEnabled, string mutualChapName,
            string mutualChapPassword, bool? inheritChap, bool? inheritMutualChap)
        {
            var sendTarget = new HostInternetScsiHbaSendTarget
            {
                Address = address,
                Port = port,
            };

            if (inheritChap.HasValue || chapType.HasValue || chapName != null
                || chapPassword != null || inheritMutualChap.HasValue
                || mutualChapEnabled.HasValue || mutualChapName != null || mutualChapPassword != null)
            {
                // The name-default flags are fixed to false and no existing properties are passed,
                // since the target does not exist on the server yet.
                sendTarget.AuthenticationProperties =
                    InitIScsiHbaAuthenticationProperties(inheritChap, chapType, chapName, false, chapPassword,
                                                         inheritMutualChap, mutualChapEnabled, mutualChapName, false,
                                                         mutualChapPassword, null);
            }

            return sendTarget;
        }

        /// <summary>
        /// Builds a new static target the same way as InitSendTarget, also setting the target's
        /// iSCSI name.
        /// </summary>
        private HostInternetScsiHbaStaticTarget InitStaticTarget(string address, int port, string iScsiName,
            ChapType? chapType,
            string chapName, string chapPassword, bool? mutualChapEnabled, string mutualChapName,
            string mutualChapPassword, bool? inheritChap, bool? inheritMutualChap)
        {
            var staticTarget = new HostInternetScsiHbaStaticTarget
            {
                Address = address,
                Port = port,
                IScsiName = iScsiName,
            };

            // Any supplied CHAP or inherit value causes properties to be built. Passing none
            // leaves AuthenticationProperties unset.
            if (inheritChap.HasValue || chapType.HasValue || chapName != null
                || chapPassword != null || inheritMutualChap.HasValue
                || mutualChapEnabled.HasValue || mutualChapName != null || mutualChapPassword != null)
            {
                staticTarget.AuthenticationProperties =
                    InitIScsiHbaAuthenticationProperties(inheritChap, chapType, chapName, false, chapPassword,
                                                         inheritMutualChap, mutualChapEnabled, mutualChapName, false,
                                                         mutualChapPassword, null);
            }

            return staticTarget;
        }

        #endregion
        #endregion
    }
}
