/*
 * Looks up, creates, renames or re-tags and removes virtual port groups for a client connection.
 * It also streams distributed port groups alongside the standard, host-based ones. A lookup passes
 * through a chain of overloads: an optional tag filter, then a split of ids into distinguished
 * names and plain ids, then a walk over each container that drops any Uid already yielded.
 * Standard port groups are read from host network properties and turned into VirtualPortGroupImpl
 * objects by HostPortGroupToVirtualPortGroup. Changes go through a HostNetworkSystem built from
 * the port group's network system id and are then read back from the server. Most lookups are
 * iterators, so server calls and their errors happen only when the result is enumerated.
 */
using System.Linq;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.ViCore.Impl.V1.Alarm.Action;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Host;
using EvteTo.VimAutomation.ViCore.Interop.V1.Host.Networking;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Interop.V1.Service;
using System.Collections.Generic;
using EvteTo.VimAutomation.ViCore.Impl.V1.Host.Networking;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.ViCore.Interop.V1.Tagging;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Types.V1.Host.Networking;
using EvteTo.Vim;
using System.Collections;
using System;
using EvteTo.VimAutomation.ViCore.Interop.V1.Host.Networking.VirtualNic;
using EvteTo.VimAutomation.ViCore.Interop.V1.VirtualDevice;
using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling;
using VimException = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.ViCore.Util10Ps;
using ManagedObjectNotFound = EvteTo.VimAutomation.ViCore.Types.V1.ErrorHandling.ManagedObjectNotFound;
using CommonUtil = EvteTo.VimAutomation.Sdk.Util10.CommonUtil;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.Service
{
    public partial class VirtualNetworkServiceImpl : VirtualNetworkService
    {
        private const int IPv6_DEFAULT_PREFIX_LENGTH = 64;
        private const string MANUAL_IPv6_ADDRESS_TYPE = "manual";
        private const int DEFAULT_NUMBER_OF_PORTS = 64;

        /// <summary>
        /// Connection shared by every lookup and change; all service, query and network system
        /// access goes through it.
        /// </summary>
        private readonly VimClient _client;

        public VirtualNetworkServiceImpl(VimClient client)
        {
            _client = client;
        }

        public IEnumerable<VirtualPortGroupBaseInterop> GetVirtualPortGroup(string[] nameList, string[] idList,
                                                                        List<VIObjectInterop> containerList, bool standard,
                                                                        bool distributed, IList<TagInterop> tagList)
        {
            // Stays null when no tag filter applies, which tells the code below to return the
            // unfiltered stream. Tags are only resolved when standard port groups are requested.
            string[] tagFilteredVpgUidList = null;

            if (!CommonUtil.IsEmpty(tagList) && standard)
            {
                // Resolves the tags to the ids of tagged objects of the standard port group type;
                // those ids are then matched against each result's Uid.
                tagFilteredVpgUidList = _client.InventoryService.TaggingService
                    .GetObjectIdListByTag<VirtualPortGroupInterop>(tagList);
            }

            // The tag ids narrow the full lookup afterwards rather than replacing it, so name, id
            // and container criteria still apply.
            var virtualPortGroupList = GetVirtualPortGroup(nameList, idList, containerList, standard, distributed);

            if (tagFilteredVpgUidList == null)
            {
                // No tag filtering criteria - return the basic list
                return virtualPortGroupList;
            }

            // Filters the lazily built stream on the Uid property against the tagged ids, so the
            // server queries still run only when the caller enumerates.
            return virtualPortGroupList.FilterStream("Uid", tagFilteredVpgUidList, false);
        }

        public IEnumerable<VirtualPortGroupBaseInterop> GetVirtualPortGroup(string[] nameList, string[] idList,
                                                                            List<VIObjectInterop> containerList,
                                                                            bool standard, bool distributed)
        {
            List<string> simpleIdList, uidList;
            // Distinguished-name ids go to uidList and all other ids to simpleIdList. Only the
            // plain ids drive retrieval; both lists are used again for filtering.
            SeparateIdList(idList, out uidList, out simpleIdList);

            return FilterStreamByIdName(GetVirtualPortGroup(simpleIdList, containerList, standard, distributed),
                                        nameList, simpleIdList, uidList);
        }

        public IEnumerable<VirtualPortGroupBaseInterop> GetVirtualPortGroup(List<string> simpleIdList,
                                                                            List<VIObjectInterop> containerList,
                                                                            bool standard, bool distributed)
        {
            List<string> portgroupUidList = new List<string>();
            // Plain ids restrict the search to distributed port groups. For example, with
            // simpleIdList holding one id, standard becomes false even if the caller asked for
            // standard groups.
            standard = standard && (simpleIdList == null || simpleIdList.Count == 0);
            if (null == containerList)
            {
                // A null container list becomes a list with one null entry, so the loop runs once
                // with no container and searches the whole inventory.
                containerList = CommonUtil.CreateSingleElementList<VIObjectInterop>(null);
            }

            // Decides once, before the loop, whether distributed port groups can be fetched
            // straight from the plain ids instead of by container.
            bool retriveByFullIds = MoServiceImpl.CanRetriveByFullIds(simpleIdList);

            foreach (var container in containerList)
            {
                // A null container skips type validation. An unsupported type is reported inside
                // TryValidateVirtualPortGroupContainer and the container is then skipped.
                if (null == container || TryValidateVirtualPortGroupContainer(container))
                {
                    // A standard virtual switch cannot hold distributed port groups, so it only
                    // goes through the standard branch below.
                    if (distributed && !(container is VirtualSwitchInterop)) // Get distributed port groups.
                    {
                        // The direct id lookup is used only when there is no container. With a
                        // container, distributed port groups are listed per container and narrowed
                        // by id afterwards.
                        var distpgPortList = retriveByFullIds && null == container
                            ? GetDistributedPortgroupByIdList(simpleIdList.ToArray())
                            : GetDistributedPortgroup(container);

                        var distpgPortEnumerator = distpgPortList.GetEnumerator();
                        bool containerNotFound = false;
                        if (distpgPortEnumerator != null)
                        {
                            // C# does not allow yield return inside a try block that has a catch,
                            // so each item is fetched inside the try and yielded after it. This
                            // lets an error raised during lazy enumeration be caught for a single
                            // container.
                            while (true)
                            {
                                VirtualPortGroupBaseInterop distpgPort = null;
                                try
                                {
                                    // MoveNext runs inside the scope created by
                                    // ErrorCallbackScope.CreateTerminatingScope; the exceptions
                                    // handled below are the ones that come out of it.
                                    using (ErrorCallbackScope.CreateTerminatingScope())
                                    {
                                        if (distpgPortEnumerator.MoveNext())
                                            distpgPort = distpgPortEnumerator.Current;
                                        else
                                            break;
                                    }
                                }
                                catch (ManagedObjectNotFound e)
                                {
                                    // With a named container, the error is rewrapped so the
                                    // message names that container. With no container, the
                                    // original exception is passed on unchanged.
                                    if (container != null)
                                        CoreServiceFactory.CoreService.ErrorService.ProcessError(
                                            ExceptionHelper.CreateServerWrapperException(
                                                "Client20_VirtualNetworkServiceImpl_GetVirtualPortGroup_ContainerNotFound",
                                                VimException.ErrorCategory.InvalidArgument, null, e,
                                                typeof (VimException.VimException), ResourceHelper.ResourceService,
                                                _client.ConnectionId, container.Name));
                                    else
                                        CoreServiceFactory.CoreService.ErrorService.ProcessError(e);

                                    // Marks the container as failed so it is skipped entirely,
                                    // including its standard port groups.
                                    containerNotFound = true;
                                    break;
                                }
                                catch (VimException.VimException vimEx)
                                {
                                    CoreServiceFactory.CoreService.ErrorService.ProcessError(vimEx);
                                    containerNotFound = true;
                                    break;
                                }

                                // A null item ends this container's distributed enumeration in the
                                // same way as the end of the sequence.
                                if (distpgPort == null)
                                {
                                    break;
                                }

                                // portgroupUidList is shared across all containers and both
                                // branches. A port group reached through, say, both a host and its
                                // datacenter is therefore yielded only once, the first time it is
                                // found.
                                if (!portgroupUidList.Contains(distpgPort.Uid))
                                {
                                    portgroupUidList.Add(distpgPort.Uid);
                                    yield return distpgPort;
                                }
                            }
                        }

                        if (containerNotFound)
                        {
                            // Skips the standard lookup for a container whose distributed lookup
                            // failed; the loop moves on to the next container.
                            continue;
                        }
                    }

                    if (standard)
                    {
                        IEnumerable<VirtualPortGroupInterop> portgroupList = null;

                        try
                        {
                            // Errors thrown while this call builds the list are reported, and the
                            // container then contributes no standard port groups; the loop goes on
                            // with the next container.
                            portgroupList = GetStandardPortGroup(container);
                        }
                        catch (VimException.VimException vimEx)
                        {
                            CoreServiceFactory.CoreService.ErrorService.ProcessError(vimEx);
                        }

                        if (portgroupList != null)
                        {
                            foreach (var portgroup in portgroupList)
                            {
                                if (!portgroupUidList.Contains(portgroup.Uid))
                                {
                                    portgroupUidList.Add(portgroup.Uid);
                                    yield return portgroup;
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Chooses the standard lookup by container type. A null container takes the datacenter
        /// path with a null datacenter, which queries every host. Any other type returns null,
        /// which the caller treats as no results.
        /// </summary>
        private IEnumerable<VirtualPortGroupInterop> GetStandardPortGroup(VIObjectInterop container)
        {
            IEnumerable<VirtualPortGroupInterop> portgroupList = null;
            if (null == container || container is DatacenterInterop)
            {
                portgroupList = GetVirtualPortGroup(container as DatacenterInterop);
            }
            else if (container is VMHostInterop)
            {
                portgroupList = GetVirtualPortGroup(container as VMHostInterop);
            }
            else if (container is VirtualMachineInterop)
            {
                portgroupList = GetVirtualPortGroup(container as VirtualMachineInterop);
            }
            else if ((container is VirtualSwitchBaseInterop) && (container is VirtualSwitchInterop))
            {
                portgroupList = GetVirtualPortGroup((VirtualSwitchInterop)container, null);
            }

            return portgroupList;
        }

        /// <summary>
        /// Applies each filter only when its list is given; a null name list skips name filtering,
        /// while null or empty id lists skip id filtering. A null stream is returned as null.
        /// </summary>
        private static IEnumerable<T> FilterStreamByIdName<T>(IEnumerable<T> stream, string[] nameList,
                                                              List<string> idList, List<string> uidList)
        {
            IEnumerable<T> resultStream = stream;
            if (null != stream)
            {
                if (null != nameList)
                {
                    resultStream = stream.FilterStream("Name", nameList, true);
                }

                if (idList != null && idList.Count > 0)
                {
                    resultStream = stream.FilterStream("Id", idList);
                }

                if (uidList != null && uidList.Count > 0)
                {
                    resultStream = stream.FilterStream("Uid", uidList, true, false);
                }
            }

            return resultStream;
        }

        /// <summary>
        /// Both out lists are always created, so a null input gives two empty lists, never null.
        /// Each id goes to exactly one list, decided by DistinguishedName.IsDistinguishedName.
        /// </summary>
        private static void SeparateIdList(IEnumerable<String> mixedIdList, out List<string> uidList,
                                           out List<string> idList)
        {
            idList = new List<string>();
            uidList = new List<string>();

            if (null != mixedIdList)
            {
                foreach (string id in mixedIdList)
                {
                    if (DistinguishedName.IsDistinguishedName(id))
                    {
                        uidList.Add(id);
                    }
                    else
                    {
                        idList.Add(id);
                    }
                }
            }
        }

        /// <summary>
        /// Accepts hosts, datacenters, virtual machines and any virtual switch. For any other type
        /// it reports an InvalidArgument error naming the runtime type and returns false, so the
        /// caller skips that container instead of stopping.
        /// </summary>
        private bool TryValidateVirtualPortGroupContainer(VIObjectInterop container)
        {
            if ((container is VMHostInterop) ||
                (container is DatacenterInterop) ||
                (container is VirtualMachineInterop) ||
                (container is VirtualSwitchBaseInterop))
            {
                return true;
            }

            CoreServiceFactory.CoreService.ErrorService.ProcessError(
                ExceptionHelper.CreateClientSideException(
                    "Client20_VirtualNetworkServiceImpl_GetVirtualPortGroup_InvalidContainerType",
                    VimException.ErrorCategory.InvalidArgument,
                    null, null, typeof (VimException.VimException),
                    ResourceHelper.ResourceService, _client.ConnectionId, container.GetType().Name));
            return false;
        }

        /// <summary>
        /// Finds the port groups a virtual machine uses by matching the backing device name of each
        /// of its network adapters against the port group keys on its host.
        /// </summary>
        public IEnumerable<VirtualPortGroupInterop> GetVirtualPortGroup(VirtualMachineInterop vm)
        {
            // Fetches only the two host properties needed, the port group list and the network
            // system reference.
            HostSystem hostProperties = GetHostSystemProperties(vm.VMHostId,
                                                new[]
                                                    {
                                                        "config.network.portgroup",
                                                        "configManager.networkSystem"
                                                    });

            // Stays an empty string when the host reports no network system; it is still passed to
            // each created port group.
            string networkSystemId = "";
            if (hostProperties.ConfigManager != null && hostProperties.ConfigManager.NetworkSystem != null)
            {
                networkSystemId = hostProperties.ConfigManager.NetworkSystem.ToString();
            }
            if (hostProperties.Config != null &&
                hostProperties.Config.Network != null &&
                hostProperties.Config.Network.Portgroup != null)
            {
                HostPortGroup[] hostPortGroupList = hostProperties.Config.Network.Portgroup;
                // Lists the virtual machine's network adapters by its Uid so their backings can be
                // checked.
                IEnumerable<NetworkAdapterInterop> backingList =  _client.VirtualDeviceService
                    .GetVirtualDevice<NetworkAdapterInterop>(new[] { vm.Uid });
                foreach (NetworkAdapterInterop adapter in backingList)
                {
                    foreach (HostPortGroup group in hostPortGroupList)
                    {
                        // Only adapters with a network backing can match. Other backings give null
                        // and match no port group.
                        var backing =
                            ((EvteTo.Vim.VirtualDevice)adapter.ExtensionData).Backing as VirtualEthernetCardNetworkBackingInfo;
                        // Uses a suffix match, so a port group matches when its key ends with the
                        // adapter's backing device name.
                        if (backing != null
                            && group.Key.EndsWith(backing.DeviceName))
                        {
                            yield return HostPortGroupToVirtualPortGroup(@group, vm.VMHostId,
                                                                         networkSystemId);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Turns every port group on the host into a VirtualPortGroupImpl, using the host's network
        /// system id. Both the id and the port group list are fetched when this method is called;
        /// the conversion runs lazily.
        /// </summary>
        public IEnumerable<VirtualPortGroupInterop> GetVirtualPortGroup(VMHostInterop vmHost)
        {
            return HostPortGroupListToVirtualPortGroupList(
                vmHost.Id,
                GetNetworkSystemIdByHostId(vmHost.Id),
                GetHostPortGroupList(vmHost.Id));
        }

        private IEnumerable<VirtualPortGroupInterop> GetVirtualPortGroup(DatacenterInterop datacenter)
        {
            // A null datacenter gives a filter spec with a null root id, which is how the
            // no-container case covers every host.
            var propertyFilterSpec = GetVirtualNetworkFilterSpec(datacenter != null ? datacenter.Id : null);
            // Streams one content entry per host, each with the requested properties.
            var contentSet = _client.QueryService.RetrievePropertiesStream(propertyFilterSpec);
            if (null != contentSet)
            {
                foreach (var content in contentSet)
                {
                    var propDictionary = MoGetterHelper.ExtractProperties(content.PropSet);
                    // Hosts without these properties give null values.
                    // A null port group list is passed on as an empty list.
                    var hostPortGroup = propDictionary.ContainsKey("config.network.portgroup")
                        ? (HostPortGroup[])propDictionary["config.network.portgroup"]
                        : null;
                    // Converts the network system reference to a string id; it stays null when the
                    // host lacks the property.
                    var networkSystemId = propDictionary.ContainsKey("configManager.networkSystem")
                                  ? InteropHelper.ConvertToStringId((ManagedObjectReference)propDictionary["configManager.networkSystem"])
                        : null;

                    // The host's managed object reference, as a string, becomes the host id stored
                    // on each port group.
                    var hostId = content.Obj.ToString();
                    var virtualPGList = HostPortGroupListToVirtualPortGroupList(hostId, networkSystemId, hostPortGroup ?? new HostPortGroup[0]);
                    foreach (VirtualPortGroupInterop virtualPg in virtualPGList)
                    {
                        yield return virtualPg;
                    }
                }
            }

            // Ends the sequence explicitly; a null content set yields nothing.
            yield break;
        }

        /// <summary>
        /// Lists port groups on a standard switch. The switch must be a VirtualSwitchImpl so its
        /// network system id can be read. A null or empty name returns every port group on the
        /// switch.
        /// </summary>
        public IEnumerable<VirtualPortGroupInterop> GetVirtualPortGroup(VirtualSwitchInterop virtualSwitch, string name)
        {
            return GetVirtualPortGroup(virtualSwitch.Key, ((VirtualSwitchImpl)virtualSwitch).NetworkSystemId, virtualSwitch.VMHostId, name);
        }

        /// <summary>
        /// Resolves one port group from its Uid. The host id and port group key are read from the
        /// VMHost and VirtualPortGroup parts of the distinguished name.
        /// </summary>
        public VirtualPortGroupInterop GetVirtualPortGroup(string uid)
        {
            string hostId = DistinguishedName.GetRdnValue(uid, "VMHost");
            string portGroupKey = DistinguishedName.GetRdnValue(uid, "VirtualPortGroup");
            var moref = InteropHelper.ConvertToMoRef(hostId);
            var host = new HostSystem(_client.ConnectivityService.ViNetClient, moref);

            // Loads only the network system reference and the port group list into the host view
            // before reading them.
            var propertyNameList = new[] { "configManager.networkSystem", "config.network.portgroup" };
            try
            {
                host.UpdateViewData(propertyNameList);
            }
            catch (EvteTo.Vim.VimException ex)
            {
                // A server error is rethrown as a ViError with InvalidOperation, and the message
                // names the port group key.
                throw ExceptionHelper.CreateServerWrapperException("ViCore_VirtualNetworkServiceImpl_GetVirtualPortGroup_ViError",
                                                                VimException.ErrorCategory.InvalidOperation,
                                                                uid, ex, typeof (VimException.ViError),
                                                                ResourceHelper.ResourceService, _client.ConnectionId, portGroupKey);
            }

            var networkSystemId = InteropHelper.ConvertToStringId(host.ConfigManager.NetworkSystem);
            // Uses an exact key comparison, unlike the suffix match used for virtual machines.
            var hostPortGroup = Array.Find(host.Config.Network.Portgroup,
                                             group => group.Key == portGroupKey);

            if (hostPortGroup == null)
            {
                // A missing key throws ObjectNotFound carrying the Uid, rather than returning
                // null.
                throw ExceptionHelper.CreateClientSideException(
                    "ViCore_VirtualNetworkServiceImpl_GetVirtualPortGroup_PortGroupNotFound",
                    VimException.ErrorCategory.ObjectNotFound, uid,
                    null, typeof(ManagedObjectNotFound),
                    ResourceHelper.ResourceService, _client.ConnectionId,
                    portGroupKey);
            }

            return HostPortGroupToVirtualPortGroup(hostPortGroup, hostId, networkSystemId);
        }

        public VirtualPortGroupInterop NewVirtualPortGroup(VirtualSwitchInterop virtualSwitch, string name,
                                                           int? vLanId)
        {
            // Creates the port group on the server first, then reads it back by name from the same
            // switch so the returned object reflects server state.
            CreatePortGroup(virtualSwitch, name, vLanId);
            return CommonUtil.CollectStreamToArray(GetVirtualPortGroup(virtualSwitch, name))[0];
        }

        public void RemoveVirtualPortGroup(VirtualPortGroupInterop virtualPortGroup)
        {
            // Removal is by port group name through the network system that owns it, so the object
            // must be a VirtualPortGroupImpl carrying that id.
            RemovePortGroup(InteropHelper.ConvertToMoRef(((VirtualPortGroupImpl)virtualPortGroup).NetworkSystemId), virtualPortGroup.Name);
        }

        public VirtualPortGroupInterop SetVirtualPortGroup(VirtualPortGroupInterop virtualPortGroup,
                                                         string name, int? vLanId)
        {
            // The host id comes from the port group's switch. With no switch, hostId stays null
            // and the not-found error below is thrown.
            string hostId = ((VirtualSwitchInterop)virtualPortGroup.VirtualSwitch)?.VMHostId;

            VirtualPortGroupInterop[] v = null;
            if (hostId != null)
            {
                // Reloads the current state from the server by switch, network system, host and
                // current name before building the update spec.
                v = CommonUtil.CollectStreamToArray(
                    GetVirtualPortGroup(virtualPortGroup.VirtualSwitchId, ((VirtualPortGroupImpl)virtualPortGroup).NetworkSystemId, hostId,
                                        virtualPortGroup.Name));
            }

            // Exactly one match is required. No match, or more than one with the same name, throws
            // ObjectNotFound.
            if (v != null && v.Length == 1)
            {
                virtualPortGroup = v[0];
            }
            else
            {
                throw
                    ExceptionHelper.CreateClientSideException(
                            "Client20_VMHostServiceImpl_SetVirtualPortGroup_ObjectNotFound",
                                        VimException.ErrorCategory.ObjectNotFound, null, null,
                            typeof(VimException.VimException), ResourceHelper.ResourceService, _client.ConnectionId
                    );
            }

            // Empty values keep the current settings. For example, name "Prod" with a null vLanId
            // renames the group but keeps its existing VLAN id.
            HostPortGroupSpec spec = InitializePortGroupSpec(
                string.IsNullOrEmpty(name) ? virtualPortGroup.Name : name,
                null,
                vLanId.HasValue ? vLanId.Value : virtualPortGroup.VLanId, virtualPortGroup);

            string networkSystemId = ((VirtualPortGroupImpl)virtualPortGroup).NetworkSystemId;
            HostNetworkSystem hostNetworkSystem = new HostNetworkSystem(_client.ConnectivityService.ViNetClient,
                                                                        InteropHelper.ConvertToMoRef(networkSystemId));

            // The update is keyed by the old name. The read-back below uses the new name when one
            // was given, so for a rename from "VM Network" to "Prod" it looks up "Prod".
            hostNetworkSystem.UpdatePortGroup(virtualPortGroup.Name, spec);
            return CommonUtil.CollectStreamToArray(GetVirtualPortGroup(virtualPortGroup.VirtualSwitchId,
                                                                       networkSystemId, hostId,
                                                                       string.IsNullOrEmpty(name)
                                                                           ? virtualPortGroup.Name
                                                                           : name))[0];
        }

        /// <summary>
        /// Reads a switch's port groups in two server calls: first the switch's port group keys,
        /// then each port group by key. Being an iterator, nothing runs until the result is
        /// enumerated.
        /// </summary>
        public IEnumerable<VirtualPortGroupInterop> GetVirtualPortGroup(string virtualSwitchKey,
                                                                        string networkSystemId, string hostId,
                                                                        string name)
        {
            string[] portGroupKeyList;

            try
            {
                // For switch key "vSwitch0" the property path becomes
                // networkInfo.vswitch["vSwitch0"].portgroup.
                portGroupKeyList = (string[])
                                   _client.MoService.GetMoSingleProperty(
                                       InteropHelper.ConvertToMoRef(networkSystemId),
                                     string.Format("networkInfo.vswitch[\"{0}\"].portgroup",
                                     virtualSwitchKey)
                                       );

                // A null key list means the switch was not found. This exception is also caught
                // below and passes through ConvertRawServerException like any server error.
                if (portGroupKeyList == null)
                {
                    throw ExceptionHelper.CreateClientSideException(
                        "Client20_VirtualNetworkServiceImpl_GetVirtualPortGroup_ObjectNotFound",
                               VimException.ErrorCategory.InvalidArgument, virtualSwitchKey,
                        null, typeof (ManagedObjectNotFound),
                        ResourceHelper.ResourceService, _client.ConnectionId);
                }
            }
            catch (Exception ex)
            {
                throw _client.ErrorService.ConvertRawServerException(
                    "Client20_VMHostServiceImpl_GetVirtualPortGroup_ByVirtualSwitch_GetPortGroupNames_ViError", ex);
            }

            // Builds one networkInfo.portgroup["key"] path per key so all port groups are fetched
            // in one call.
            var list = new List<string>();
            foreach (string key in portGroupKeyList)
            {
                list.Add(string.Format("networkInfo.portgroup[\"{0}\"]", key));
            }

            ObjectContent[] hostNetworkProperties;
            try
            {
                hostNetworkProperties = _client.MoService.GetMoPropertyList(
                                            InteropHelper.ConvertToMoRef(networkSystemId),
                                            "HostNetworkSystem",
                                        list.ToArray());
            }
            catch (Exception ex)
            {
                throw _client.ErrorService.ConvertRawServerException(
                        "Client20_VMHostServiceImpl_GetVirtualPortGroup_ByVirtualSwitch_GetPortGroups_ViError", ex);
            }

            // Only the first result is read, since a single network system object was queried.
            if (hostNetworkProperties[0].PropSet != null)
            {
                foreach (var prop in hostNetworkProperties[0].PropSet)
                {
                    var portGroup = (HostPortGroup) prop.Val;
                    // Names are compared exactly and case-sensitively against the port group spec
                    // name; an empty name keeps every port group.
                    if (!string.IsNullOrEmpty(name))
                    {
                        if (name.Equals(portGroup.Spec.Name))
                            yield return HostPortGroupToVirtualPortGroup(portGroup, hostId, networkSystemId);
                    }
                    else
                    {
                        yield return HostPortGroupToVirtualPortGroup(portGroup, hostId, networkSystemId);
                    }
                }
            }
        }

        /// <summary>
        /// Lazily converts each host port group with the same host id and network system id.
        /// </summary>
        private IEnumerable<VirtualPortGroupInterop> HostPortGroupListToVirtualPortGroupList(string hostId,
                                                      string networkSystemId,
                                                      IEnumerable<HostPortGroup> hostPortGroupList)
        {
            foreach (HostPortGroup hostPortGroup in hostPortGroupList)
            {
                yield return HostPortGroupToVirtualPortGroup(hostPortGroup, hostId, networkSystemId);
            }
        }

        private VirtualPortGroupInterop HostPortGroupToVirtualPortGroup(HostPortGroup hostPortGroup, string hostId,
                                   string networkSystemId)
        {
            VirtualPortGroupInterop vpg = null;

            // A null host port group gives null instead of throwing.
            if (hostPortGroup != null)
            {
                // Stores the raw host port group and the client along with the fields copied from
                // its spec, so the result keeps both its host and its network system id.
                vpg = new VirtualPortGroupImpl(
                    hostPortGroup.Key,
                    HostPortGroupPortToPortGroupPort(hostPortGroup.Port),
                    hostPortGroup.Spec.VlanId,
                    hostPortGroup.Spec.VswitchName,
                    hostPortGroup.Spec.Name,
                    networkSystemId,
                    hostId,
                    hostPortGroup.Vswitch, _client,hostPortGroup);                
            }
                    
            
            return vpg;
        }

        /// <summary>
        /// Returns null, not an empty array, when the input is null or has no ports.
        /// </summary>
        private static PortGroupPortInterop[] HostPortGroupPortToPortGroupPort(IEnumerable<HostPortGroupPort> hostPortGroupPortList)
        {
            var list = new List<PortGroupPortInterop>();
            if (hostPortGroupPortList != null)
            {
                foreach (HostPortGroupPort hostPortGroupPort in hostPortGroupPortList)
                {
                    list.Add(
                        new PortGroupPortImpl(hostPortGroupPort.Key, hostPortGroupPort.Type,
                                              hostPortGroupPort.Mac));
                }
            }
            return list.Count == 0 ? null : list.ToArray();
        }

        /// <summary>
        /// Builds a spec for the new name, switch and VLAN, then adds it through the switch's
        /// network system, which must be reachable from a VirtualSwitchImpl.
        /// </summary>
        private void CreatePortGroup(VirtualSwitchInterop virtualSwitch, string name, int? vLanId)
        {
            HostPortGroupSpec hostPortGroupSpec = InitializePortGroupSpec(name, virtualSwitch, vLanId, null);

            var hns = new HostNetworkSystem(_client.ConnectivityService.ViNetClient,
                                        InteropHelper.ConvertToMoRef(((VirtualSwitchImpl)virtualSwitch).NetworkSystemId));

            hns.AddPortGroup(hostPortGroupSpec);
        }

    }
}
