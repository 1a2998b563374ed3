/*
 * Reads standard and distributed port groups, and the virtual network adapters attached to them,
 * by building property-collector filter specs and turning the returned object contents into port
 * group objects. Most reads follow one pattern: a GetXxxFilterSpec method names a start object and
 * traversal paths, the query service runs the spec, and GetDistributedPortgroupByFilterSpec
 * converts each portgroup result. That converter uses datacenter results from the same query to
 * map each network to its datacenter. Several methods are iterators, so their queries and server
 * calls run only when the caller enumerates them. Failures in several server reads are rethrown
 * through the client's error service with a method-specific message key.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Linq;
using EvteTo.VimAutomation.ViCore.Interop.V1.Service;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.VirtualDevice;
using EvteTo.Vim;
using EvteTo.VimAutomation.ViCore.Impl.V1.Service.MethodHelpers;
using EvteTo.VimAutomation.ViCore.Impl.V1.Host.Networking;
using EvteTo.VimAutomation.ViCore.Impl.V1.VirtualDevice;
using EvteTo.VimAutomation.ViCore.Interop.V1.Host;
using EvteTo.VimAutomation.ViCore.Interop.V1.Host.Networking;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Interop.V1.Utils;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10.Logging;
using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.ViCore.Util10;
using EvteTo.VimAutomation.Sdk.Impl.V1.Service;
using EvteTo.VimAutomation.ViCore.Impl.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Types.V1.VirtualDevice;
using EvteTo.VimAutomation.ViCore.Types.V1.Host.Networking;
using System.Globalization;
using CustomizationMetadataHelper = EvteTo.VimAutomation.ViCore.Util10.CustomizationMetadataHelper;


namespace EvteTo.VimAutomation.ViCore.Impl.V1.Service
{
    public partial class VirtualNetworkServiceImpl : VirtualNetworkService
    {
        /// <summary>
        /// Builds the spec used to create or update a standard port group. Any argument left null
        /// falls back to the value on the existing portGroup. The policy is an empty
        /// HostNetworkPolicy, so no policy fields are set by this method.
        /// </summary>
        private static HostPortGroupSpec InitializePortGroupSpec(string name, VirtualSwitchInterop virtualSwitch, int? vLanId, VirtualPortGroupInterop portGroup)
        {
            var argumentSpec = new HostPortGroupSpec();
            argumentSpec.Name = name ?? portGroup.Name;
            argumentSpec.VswitchName = virtualSwitch != null ? virtualSwitch.Name : portGroup.VirtualSwitchName;
            // VLAN precedence is the explicit value, then the existing port group's VLAN, then 0.
            // For example, vLanId null with portGroup.VLanId 10 gives 10, and both absent gives 0.
            if (vLanId.HasValue)
            {
                argumentSpec.VlanId = vLanId.Value;
            }
            else if (portGroup != null)
            {
                argumentSpec.VlanId = portGroup.VLanId;
            }
            else
            {
                argumentSpec.VlanId = 0;
            }

            argumentSpec.Policy = new HostNetworkPolicy();

            return argumentSpec;
        }


        /// <summary>
        /// Wraps the host's network system reference in a fresh view and removes the named port
        /// group. Server errors are not converted here, so they reach the caller as thrown by the
        /// view.
        /// </summary>
        private void RemovePortGroup(ManagedObjectReference networkSystemRef, string name)
        {            
            var networkSystem = new HostNetworkSystem(_client.ConnectivityService.ViNetClient, networkSystemRef);
            networkSystem.RemovePortGroup(name);
        }

        #region Distributed PortGroup Related
        /// <summary>
        /// This is a lazy iterator that runs one lookup per id only as the caller enumerates. An id
        /// that matches nothing yields a null entry rather than being skipped.
        /// </summary>
        private IEnumerable<DistributedPortGroupInterop> GetDistributedPortgroupByIdList(string[] idList)
        {
            foreach (string portGroupId in idList)
            {
                yield return GetDistributedPortgroupById(portGroupId);
            }
        }

        public DistributedPortGroupInterop GetDistributedPortgroupById(string id)
        {
            // Distributed portgroups are only queried once the connection passes the API 4.0
            // check.
            _client.ConnectivityService.TryValidateApiVersionSupported(4, 0);

            DistributedPortGroupInterop dpg = null;
            var filterSpec =
                GetDistributedPortgroupByIdFilterSpec(id);
            DistributedPortGroupInterop[] dpgArray =
                CommonUtil.CollectStreamToArray(GetDistributedPortgroupByFilterSpec(filterSpec, true));
            // The result is null when nothing is found. Only the first element is returned; the
            // converter already drops duplicate keys.
            if (dpgArray != null && dpgArray.Length != 0)
                dpg = dpgArray[0];

            return dpg;
        }
        #endregion

        /// <summary>
        /// Retrieves virtual port group by network id
        /// </summary>
        /// <param name="id">network id</param>
        public IEnumerable<VirtualPortGroupBaseInterop> GetVirtualPortgroupBaseByNetworkId(string id)
        {
            var filterSpec = GetNetworkByIdFilterSpec(id);
            ObjectContent[] results = _client.QueryService.RetrieveProperties(new[] { filterSpec });
            // Anything other than exactly one result, including none, returns null rather than an
            // empty sequence.
            if (results != null && results.Length == 1)
            {
                // The case-insensitive type check sends distributed portgroups to the distributed
                // path. Every other network type is treated as a standard port group.
                if (DistributedPortGroupImpl.ClassInfo.TypeName.Equals(results[0].Obj.Type, StringComparison.OrdinalIgnoreCase))
                {
                    return new[] { GetDistributedPortgroupById(results[0].Obj.ConvertToStringId()) };
                }
                
                // The retrieved properties are loaded into a view, so network.Host and
                // network.Name can be read without another server call.
                var network = new Network(_client.ConnectivityService.ViNetClient, results[0].Obj);
                network.SetViewData(results[0]);
                var vmHosts = new List<VIObjectInterop>();
                // Each host attached to the network becomes a VMHost container built only from its
                // path. These containers limit the standard port group search to those hosts.
                foreach (var host in network.Host)
                {
                    var hostId = host.ConvertToStringId();
                    var path = DistinguishedName.AppendRdn(_client.ConnectionId, "VMHost", hostId);
                    vmHosts.Add(new VMHostImpl(path));
                }
                // The lookup is by network name across the collected hosts. It is restricted to
                // standard port groups (standard true, distributed false).
                return GetVirtualPortGroup(new []{network.Name}, null, vmHosts, true, false);
            }
            return null;
        }

        /// <summary>
        /// Builds filter specification for retrieving network
        /// </summary>
        /// <param name="id">Network id to lookup</param>
        /// <returns>propertyFilterSpec for network retrieval</returns>
        private PropertyFilterSpec GetNetworkByIdFilterSpec(string id)
        {
            // The property spec takes its type from the reference itself and requests all
            // properties. No traversal is set, so only the single object named by the id is read.
            var moRef = InteropHelper.ConvertToMoRef(id);
            var propertyFilterSpec = new PropertyFilterSpec();
            var networkPropSpec = new PropertySpec
            {
                Type = moRef.Type,
                All = true
            };

            var networkObjectSpec = new ObjectSpec
            {
                Skip = false,
                Obj = moRef
            };

            propertyFilterSpec.PropSet = new[] { networkPropSpec };
            propertyFilterSpec.ObjectSet = new[] { networkObjectSpec };
            return propertyFilterSpec;
        }

        /// <summary>
        /// Lists the distributed portgroups under a container, or under all datacenters when the
        /// container is null. The query runs lazily when the result is enumerated.
        /// </summary>
        private IEnumerable<DistributedPortGroupInterop> GetDistributedPortgroup(VIObjectInterop container)
        {
            _client.ConnectivityService.TryValidateApiVersionSupported(4, 0);

            var moRef = container == null ? null : container.Id.ConvertToMoRef();
            // A distributed switch container starts at the switch and follows its portgroup list.
            // Any other container, or none, goes through the datacenter network traversal with
            // full portgroup details.
            var filterSpec = (moRef == null || !(container is DistributedSwitchInterop))
                              ? GetDvNetworkFilterSpec(moRef, true)
                              : GetDistributedPortgroupByDvSwitchIdFilterSpec(moRef);
            // Buffering to build the datacenter map first is skipped for null and datacenter
            // containers. In that case the map is filled as datacenter objects arrive in the
            // stream.
            var shouldExtractDcData = container != null && !(container is DatacenterInterop);
            return GetDistributedPortgroupByFilterSpec(filterSpec, shouldExtractDcData);
        }

        /// <summary>
        /// Converts a property query's results into DistributedPortGroupImpl objects and yields
        /// each new key once. When extractDatacenterData is true, the stream is fully buffered so
        /// every datacenter-to-network mapping exists before any portgroup is converted. Otherwise,
        /// a portgroup gets a datacenter only if its datacenter object appeared earlier in the
        /// stream.
        /// </summary>
        private IEnumerable<DistributedPortGroupInterop> GetDistributedPortgroupByFilterSpec(PropertyFilterSpec propertyFilterSpec, bool extractDatacenterData)
        {
            Dictionary<string, DistributedPortGroupInterop> portgroupList =
                   new Dictionary<string, DistributedPortGroupInterop>();
            EvteTo.Vim.VimClient client = _client.ConnectivityService.ViNetClient;
            // This is an iterator, so the query runs when enumeration begins, not when the method
            // is called.
            var results = _client.QueryService.RetrievePropertiesStream(new[] { propertyFilterSpec });
            if (results != null)
            {
                Dictionary<string, string> datacenterNetworkList = new Dictionary<string, string>();
                if (extractDatacenterData)
                {
                    // Collecting the stream here lets it be read twice: once to build the map and
                    // once in the loop below.
                    results = CommonUtil.CollectStreamToArray(results);
                    datacenterNetworkList = ExtractDatacenterNetworkFromContentList(results);
                }
                
                foreach (ObjectContent obj in results)
                {
                    // Datacenter entries only feed the map, and only in streaming mode, because
                    // buffered mode has already read them all. All other object types besides
                    // portgroups are ignored.
                    if (obj.Obj.Type == DatacenterImpl.ClassInfo.TypeName)
                    {
                        if (!extractDatacenterData)
                        {
                            ExtractDatacenterNetworkFromContent(datacenterNetworkList, obj);
                        }
                    }
                    else if (obj.Obj.Type == DistributedPortGroupImpl.ClassInfo.TypeName)
                    {
                        Dictionary<string, object> mo = MoGetterHelper.ExtractProperties(obj.PropSet);
                        DistributedPortGroupImpl portgroup;
                        // Portgroups whose key has already been produced are skipped before any
                        // view is built.
                        if (!portgroupList.ContainsKey((string)mo["key"]))
                        {
                            var proto = new DistributedVirtualPortgroup(client, obj.Obj);
                            try
                            {
                                // Failures while filling the view from the result are rethrown as
                                // a converted server exception.
                                proto.SetViewData(obj);
                            }
                            catch (Exception e)
                            {
                                throw _client.ErrorService.ConvertRawServerException(
                                                   "Client20_VirtualNetworkService_GetDistributedPortgroup_ViError"
                                                  , e);
                            }
                            //get the datacenter name
                            string dcname = null;
                            // The value stored in the map is the datacenter reference string.
                            // Portgroups whose network reference is absent from the map get a null
                            // datacenter.
                            if (datacenterNetworkList.ContainsKey(proto.MoRef.ToString()))
                                dcname = ((string)datacenterNetworkList[proto.MoRef.ToString()]);
                            // The portgroup type string from the config is converted to the enum,
                            // then mapped to a port binding by
                            // GetPortBindingFromDistributedPortGroupType.
                            DistributedVirtualPortgroupPortgroupType portType =
                              CommonUtil.ConvertEnumNameBased<DistributedVirtualPortgroupPortgroupType>(proto.Config.Type);
                            portgroup = new DistributedPortGroupImpl(
                                    proto.MoRef.ToString(),
                                    proto.Key,
                                    MoServiceImpl.DecodeViName(proto.Name),
                                    proto.Config.NumPorts,
                                    proto.Config.DistributedVirtualSwitch.ToString(),
                                    dcname,
                                    proto.Config.Description,
                                    GetPortBindingFromDistributedPortGroupType(portType),
                                    _client,
                                    proto);
                            // The portgroup is recorded before it is yielded, so a later result
                            // with the same key is not yielded again.
                            if (!portgroupList.ContainsKey(portgroup.Key))
                            {
                                portgroupList[portgroup.Key] = portgroup;
                                yield return portgroup;
                            }
                        }
                    }
                }
            }            
        }

        /// <summary>
        /// Builds a map from each network reference string to the reference string of the
        /// datacenter listing it. A null content list gives an empty map.
        /// </summary>
        private Dictionary<string, string> ExtractDatacenterNetworkFromContentList(IEnumerable<ObjectContent> contentList)
        {
            var datacenterNetworkList = new Dictionary<string, string>();
            if (contentList != null)
            {
                foreach (ObjectContent obj in contentList)
                {
                    ExtractDatacenterNetworkFromContent(datacenterNetworkList, obj);
                }
            }

            return datacenterNetworkList;
        }

        /// <summary>
        /// Only datacenter contents that carry a "network" property contribute. Other object types
        /// leave the map unchanged.
        /// </summary>
        private static void ExtractDatacenterNetworkFromContent(Dictionary<string, string> datacenterNetworkList, ObjectContent objectContent)
        {
            if (objectContent.Obj.Type == DatacenterImpl.ClassInfo.TypeName)
            {
                Dictionary<string, object> dcInfo = MoGetterHelper.ExtractProperties(objectContent.PropSet);
                if (dcInfo.ContainsKey("network"))
                {
                    foreach (var network in ((ManagedObjectReference[])dcInfo["network"]))
                    {
                        // If two datacenters list the same network, the one read later overwrites
                        // the earlier entry.
                        datacenterNetworkList[network.ToString()] = objectContent.Obj.ToString();
                    }
                }
            }
        }

        /// <summary>
        /// Maps the server portgroup type to the public binding value: earlyBinding gives Static,
        /// ephemeral gives Ephemeral, and lateBinding gives Dynamic.
        /// </summary>
        internal DistributedPortGroupPortBinding GetPortBindingFromDistributedPortGroupType(DistributedVirtualPortgroupPortgroupType portgroupType)
        {
            DistributedPortGroupPortBinding portBinding;
            switch (portgroupType)
            {
                case DistributedVirtualPortgroupPortgroupType.earlyBinding:
                    portBinding = DistributedPortGroupPortBinding.Static;
                    break;
                case DistributedVirtualPortgroupPortgroupType.ephemeral:
                    portBinding = DistributedPortGroupPortBinding.Ephemeral;
                    break;
                case DistributedVirtualPortgroupPortgroupType.lateBinding:
                    portBinding = DistributedPortGroupPortBinding.Dynamic;
                    break;
                // Any other enum value falls back to Static.
                default:
                    portBinding = DistributedPortGroupPortBinding.Static;
                    break;
            }

            return portBinding;
        }

        #region Private Methods
        /// <summary>
        /// Reads the host's port group array in one property call. Failures are converted into this
        /// method's error key.
        /// </summary>
        private HostPortGroup[] GetHostPortGroupList(string hostId)
        {
            HostPortGroup[] portGroupList;
            try
            {
                portGroupList =
                (HostPortGroup[])_client.MoService.GetMoSingleProperty(hostId.ConvertToMoRef(),
                  "config.network.portgroup");
            }
            catch (Exception error)
            {
                throw _client.ErrorService.ConvertRawServerException("Client20_VMHostServiceImpl_GetHostPortGroupList_ViError", error);
            }

            // A host whose property comes back null yields an empty array, so callers can
            // enumerate without a null check.
            return portGroupList ?? new HostPortGroup[0];
        }

        /// <summary>
        /// Loads only the named properties into a HostSystem view for the given host id. Failures
        /// are converted into this method's error key.
        /// </summary>
        private HostSystem GetHostSystemProperties(string hostId, params string[] properties)
        {
            var networkSystem = new HostSystem(_client.ConnectivityService.ViNetClient, hostId.ConvertToMoRef());
            try
            {
                networkSystem.UpdateViewData(properties);
            }
            catch (Exception error)
            {
                throw _client.ErrorService.ConvertRawServerException("Client20_VirtualNetworkServiceImpl_GetHostSystemProperties_ViError", error);
            }

            return networkSystem;
        }

        /// <summary>
        /// The query starts at the portgroup itself and also reports it (Skip false). Datacenter
        /// ancestors found while walking up return only their "network" list, and the portgroup
        /// returns the properties its class lists for the connection's API version.
        /// </summary>
        private PropertyFilterSpec GetDistributedPortgroupByIdFilterSpec(string id)
        {
            PropertyFilterSpec propertyFilterSpec = new PropertyFilterSpec();

            //Build the PropertySpecs
            PropertySpec datacenterPropertySpecs = new PropertySpec();
            datacenterPropertySpecs.Type = DatacenterImpl.ClassInfo.TypeName;
            datacenterPropertySpecs.PathSet = new string[] { "network" };

            PropertySpec dvPgPropertySpecs = new PropertySpec();
            dvPgPropertySpecs.Type = DistributedPortGroupImpl.ClassInfo.TypeName;
            dvPgPropertySpecs.PathSet = DistributedPortGroupImpl.ClassInfo.GetPropertiesByApiVersion(_client.ConnectivityService.ApiVersionSupported);

            // The select set points back to this spec by the name "parentSpec". That
            // self-reference makes the collector follow "parent" repeatedly up to the root, so the
            // datacenter is reached at any folder depth. The name and the SelectionSpec name must
            // stay equal.
            TraversalSpec parentSpec = new TraversalSpec
            {
                Name = "parentSpec",
                Type = "ManagedEntity",
                Path = "parent",
                Skip = false,
                SelectSet = new[] { new SelectionSpec() }
            };
            parentSpec.SelectSet[0].Name = "parentSpec";

            List<ObjectSpec> objSpecList = new List<ObjectSpec>();

            ObjectSpec portgroupObjectSpec = new ObjectSpec
            {
                Skip = false,
                Obj = id.ConvertToMoRef(),
                SelectSet = new[] { parentSpec }
            };
            objSpecList.Add(portgroupObjectSpec);
            
            //Build the PropertyFilterSpec
            propertyFilterSpec.PropSet = new[] { datacenterPropertySpecs, dvPgPropertySpecs };
            propertyFilterSpec.ObjectSet = objSpecList.ToArray();
            return propertyFilterSpec;
        }

        /// <summary>
        /// The query starts at the distributed switch with Skip true, so the switch itself is not
        /// reported. It follows the switch's "portgroup" list to each portgroup, then walks each
        /// portgroup's parents to its datacenter. Property sets match the by-id spec.
        /// </summary>
        private PropertyFilterSpec GetDistributedPortgroupByDvSwitchIdFilterSpec(ManagedObjectReference dvSwitchMoRef)
        {
            PropertyFilterSpec propertyFilterSpec = new PropertyFilterSpec();

            //Build the PropertySpecs
            PropertySpec datacenterPropertySpecs = new PropertySpec();
            datacenterPropertySpecs.Type = DatacenterImpl.ClassInfo.TypeName;
            datacenterPropertySpecs.PathSet = new string[] { "network" };

            PropertySpec dvPgPropertySpecs = new PropertySpec();
            dvPgPropertySpecs.Type = DistributedPortGroupImpl.ClassInfo.TypeName;
            dvPgPropertySpecs.PathSet = DistributedPortGroupImpl.ClassInfo.GetPropertiesByApiVersion(_client.ConnectivityService.ApiVersionSupported);

            TraversalSpec parentSpec = new TraversalSpec();
            parentSpec.Name = "parentSpec";
            parentSpec.Type = "ManagedEntity";
            parentSpec.Path = "parent";
            parentSpec.Skip = false;
            parentSpec.SelectSet = new[] { new SelectionSpec() };
            parentSpec.SelectSet[0].Name = "parentSpec";

            TraversalSpec dvPortGroup = new TraversalSpec();
            dvPortGroup.Type = DistributedSwitchImpl.ClassInfo.TypeName;
            dvPortGroup.Path = "portgroup";
            dvPortGroup.Skip = false;
            // The parent walk hangs off each portgroup, not the switch, so datacenters are reached
            // from the portgroups' own ancestry.
            dvPortGroup.SelectSet = new[] { parentSpec };

            ObjectSpec portgroupObjectSpec = new ObjectSpec
            {
                Skip = true,
                Obj = dvSwitchMoRef,
                SelectSet = new[] { dvPortGroup }
            };

            //Build the PropertyFilterSpec
            propertyFilterSpec.PropSet = new[] { datacenterPropertySpecs, dvPgPropertySpecs };
            propertyFilterSpec.ObjectSet = new[] { portgroupObjectSpec };
            return propertyFilterSpec;
        }

        /// <summary>
        /// Collects the standard switches, port groups and network system reference of hosts. With
        /// no datacenter id it starts at the root folder and descends through all datacenters. With
        /// a datacenter id it starts at that datacenter and follows only its host folder.
        /// </summary>
        private PropertyFilterSpec GetVirtualNetworkFilterSpec(string datacenterId)
        {
            PropertyFilterSpec propertyFilterSpec = new PropertyFilterSpec();

            //Build the PropertySpecs
            PropertySpec hostSystemPropertySpecs = new PropertySpec();
            hostSystemPropertySpecs.Type = VMHostImpl.ClassInfo.TypeName;
            hostSystemPropertySpecs.PathSet = new string[] { "config.network.vswitch", "config.network.portgroup", "configManager.networkSystem" };

            TraversalSpec computeResourceSpec = new TraversalSpec();
            computeResourceSpec.Name = "computeResourceSpec";
            computeResourceSpec.Path = "host";
            computeResourceSpec.Type = ComputeResourceImpl.ClassInfo.TypeName;
            computeResourceSpec.Skip = false;

            TraversalSpec dataCenterSpec = new TraversalSpec();
            TraversalSpec folderSpecForSingleDataCenter = new TraversalSpec();
            folderSpecForSingleDataCenter.Name = "folderSpec";
            folderSpecForSingleDataCenter.Type = FolderImpl.ClassInfo.TypeName;
            folderSpecForSingleDataCenter.Path = "childEntity";
            folderSpecForSingleDataCenter.Skip = true;
            // Without a datacenter id, folders may hold datacenters, so the folder spec also
            // branches into dataCenterSpec. With an id, only nested folders and compute resources
            // are followed.
            if (string.IsNullOrEmpty(datacenterId))
            {
                folderSpecForSingleDataCenter.SelectSet = new SelectionSpec[] {new SelectionSpec(), computeResourceSpec, dataCenterSpec};
            }
            else
            {
                folderSpecForSingleDataCenter.SelectSet = new SelectionSpec[] { new SelectionSpec(), computeResourceSpec };
            }
            // The first select entry refers to the folder spec by its own name, so nested child
            // folders are walked recursively.
            folderSpecForSingleDataCenter.SelectSet[0].Name = "folderSpec";

            // dataCenterSpec is filled after it was placed in the folder spec's select set. This
            // works because the array holds a reference to the same object, which is complete
            // before the spec is returned.
            dataCenterSpec.Type = DatacenterImpl.ClassInfo.TypeName;
            dataCenterSpec.Path = "hostFolder";
            dataCenterSpec.Skip = true;
            // In the all-datacenters case the host folder loops back to folderSpec by name. For a
            // single datacenter it embeds the folder spec object directly.
            if (string.IsNullOrEmpty(datacenterId))
            {
                dataCenterSpec.SelectSet = new[] { new SelectionSpec() };
                dataCenterSpec.SelectSet[0].Name = "folderSpec";
            }
            else
            {
                dataCenterSpec.SelectSet = new[] {folderSpecForSingleDataCenter};
            }

            ObjectSpec hostSystemObjectSpec = new ObjectSpec();
            // The start object (root folder or datacenter) is only a traversal anchor and is not
            // itself reported.
            hostSystemObjectSpec.Skip = true;
            //If no datacenter id specified.
            if (string.IsNullOrEmpty(datacenterId))
            {
                hostSystemObjectSpec.Obj = _client.ConnectivityService.ViNetClient.ServiceContent.RootFolder;
                hostSystemObjectSpec.SelectSet = new[] { folderSpecForSingleDataCenter };
            }
            else
            {
                hostSystemObjectSpec.Obj = datacenterId.ConvertToMoRef();
                hostSystemObjectSpec.SelectSet = new[] { dataCenterSpec };
            }

            //Build the PropertyFilterSpec
            propertyFilterSpec.PropSet = new[] { hostSystemPropertySpecs };
            propertyFilterSpec.ObjectSet = new[] { hostSystemObjectSpec };
            return propertyFilterSpec;
        }

        /// <summary>
        /// Builds the datacenter-network traversal for distributed objects, starting at moRef or,
        /// when it is null, at the root folder. With portGroupDetails true, portgroups return their
        /// full API-version properties plus customization hint paths. With false, portgroups return
        /// only their switch reference, and the traversal continues to the switches, which return
        /// full properties and hints. Datacenter "network" lists are collected in both cases.
        /// </summary>
        private PropertyFilterSpec GetDvNetworkFilterSpec(ManagedObjectReference moRef, bool portGroupDetails)
        {    
            PropertyFilterSpec propertyFilterSpec = new PropertyFilterSpec();

            //Build the PropertySpecs
            PropertySpec distributedSwitchSpecs = new PropertySpec();
            distributedSwitchSpecs.Type = DistributedSwitchImpl.ClassInfo.TypeName;

            if (!portGroupDetails)
            {
                var distributedSwitchProperties = new List<string>();
                distributedSwitchProperties.AddRange(DistributedSwitchImpl.ClassInfo.GetPropertiesByApiVersion(_client.ConnectivityService.ApiVersionSupported));
                var customHintPaths =
                    CustomizationMetadataHelper.GetHintPathForType(typeof(DistributedSwitchImpl));
                if (customHintPaths != null)
                {
                    distributedSwitchProperties.AddRange(customHintPaths);
                }
                distributedSwitchSpecs.PathSet = distributedSwitchProperties.ToArray();
            }

            PropertySpec dvPgPropertySpecs = new PropertySpec();

            dvPgPropertySpecs.Type = DistributedPortGroupImpl.ClassInfo.TypeName;

            //Prepare the properties to be collected. 
            var dvPortGroupProperties = new List<string>();

            if (portGroupDetails)
            {
                dvPortGroupProperties.AddRange(DistributedPortGroupImpl.ClassInfo.GetPropertiesByApiVersion(_client.ConnectivityService.ApiVersionSupported));
                var customHintPaths =
                        CustomizationMetadataHelper.GetHintPathForType(typeof(DistributedPortGroupImpl));
                if (customHintPaths != null)
                {
                    dvPortGroupProperties.AddRange(customHintPaths);
                }
            }
            else
            {
                // The switch reference is the only portgroup property needed in this mode, because
                // it drives the dvpgRs hop to the switch.
                dvPortGroupProperties.Add("config.distributedVirtualSwitch");
            }
            dvPgPropertySpecs.PathSet = dvPortGroupProperties.ToArray();

            PropertySpec dataCenterSpecs = new PropertySpec();
            dataCenterSpecs.Type = DatacenterImpl.ClassInfo.TypeName;
            dataCenterSpecs.PathSet = new string[] { "network" };

            // ParentTSpec references itself by name, so it walks every ancestor of the start
            // object. This is how the enclosing datacenter's network list is collected when
            // starting below a datacenter.
            TraversalSpec ParentTSpec = new TraversalSpec();
            ParentTSpec.Name = "ParentTSpec";
            ParentTSpec.Type = "ManagedEntity";
            ParentTSpec.Path = "parent";
            ParentTSpec.Skip = false;
            ParentTSpec.SelectSet = new[] { new SelectionSpec() };
            ParentTSpec.SelectSet[0].Name = "ParentTSpec";

            TraversalSpec dvpgRs = new TraversalSpec();
            dvpgRs.Type = "DistributedVirtualPortgroup";
            dvpgRs.Path = "config.distributedVirtualSwitch";
            dvpgRs.Skip = false;

            TraversalSpec dvsToDvPg = new TraversalSpec();
            // The hop to the "network" list is declared on the start object's own type, or on
            // Datacenter when walking from the root. A start object must therefore expose a
            // "network" property for portgroups to be reached.
            dvsToDvPg.Type = moRef == null ? DatacenterImpl.ClassInfo.TypeName : moRef.Type;
            dvsToDvPg.Path = "network";
            dvsToDvPg.Skip = false;
            // The extra hop from each portgroup to its switch is added only in summary mode, where
            // the switches are the objects of interest.
            dvsToDvPg.SelectSet = portGroupDetails ? null : new[] { dvpgRs };

            TraversalSpec folderSpec = new TraversalSpec();
            folderSpec.Name = "folderSpec";
            folderSpec.Type = FolderImpl.ClassInfo.TypeName;
            folderSpec.Path = "childEntity";
            folderSpec.Skip = false;
            // Folders recurse into their child folders by name and, on each datacenter child,
            // follow its network list.
            folderSpec.SelectSet = new[] { new SelectionSpec(), dvsToDvPg };
            folderSpec.SelectSet[0].Name = "folderSpec";

            ObjectSpec dvPortGroupSpec = new ObjectSpec();
            dvPortGroupSpec.Skip = false;
            // A given start object is reported itself, walked down through its networks and walked
            // up through its parents. Otherwise the whole inventory is walked from the root
            // folder.
            if (moRef != null)
            {
                dvPortGroupSpec.Obj = moRef;
                dvPortGroupSpec.SelectSet = new[] { dvsToDvPg, ParentTSpec };
            }
            else
            {
                dvPortGroupSpec.Obj = _client.ConnectivityService.ViNetClient.ServiceContent.RootFolder;
                dvPortGroupSpec.SelectSet = new[] { folderSpec };
            }

            //Build the PropertyFilterSpec

            propertyFilterSpec.PropSet = new[] { distributedSwitchSpecs, dvPgPropertySpecs, dataCenterSpecs };
            propertyFilterSpec.ObjectSet = new[] { dvPortGroupSpec };
            return propertyFilterSpec;
        }

        /// <summary>
        /// Reads one distributed switch by id with its API-version properties and walks its parents
        /// so datacenter ancestors are included. No path set is given for the datacenter type.
        /// </summary>
        private PropertyFilterSpec GetDistributedSwitchByIdFilterSpec(string id)
        {
            PropertyFilterSpec propertyFilterSpec = new PropertyFilterSpec();

            //Build the PropertySpecs
            PropertySpec distributedSwitchSpecs = new PropertySpec();
            distributedSwitchSpecs.Type = DistributedSwitchImpl.ClassInfo.TypeName;
            distributedSwitchSpecs.PathSet = DistributedSwitchImpl.ClassInfo.GetPropertiesByApiVersion(_client.ConnectivityService.ApiVersionSupported);
            PropertySpec datacenterPropertyn = new PropertySpec();
            datacenterPropertyn.Type = DatacenterImpl.ClassInfo.TypeName;

            TraversalSpec parentSpec = new TraversalSpec();
            parentSpec.Name = "ParentTSpec";
            parentSpec.Type = "ManagedEntity";
            parentSpec.Path = "parent";
            parentSpec.Skip = false;
            parentSpec.SelectSet = new[] { new SelectionSpec() };
            parentSpec.SelectSet[0].Name = "ParentTSpec";

            ObjectSpec portgroupObjectSpec = new ObjectSpec();
            portgroupObjectSpec.Skip = false;
            portgroupObjectSpec.Obj = id.ConvertToMoRef();
            portgroupObjectSpec.SelectSet = new[] { parentSpec };

            //Build the PropertyFilterSpec
            propertyFilterSpec.PropSet = new[] { distributedSwitchSpecs, datacenterPropertyn };
            propertyFilterSpec.ObjectSet = new[] { portgroupObjectSpec };
            return propertyFilterSpec;
        }

        #endregion

        /// <summary>Get the list of virtual network adapters that connect to the given distributed portgroup.</summary>
        /// <param name="portgroup">The portgroup that virtual network adapters connect to.</param>
        public IEnumerable<NetworkAdapterInterop> GetNetworkAdapterByDistributedPortgroup(DistributedPortGroupInterop portgroup)
        {
            // The whole body is an iterator, so the server read and any converted error happen
            // only when the result is first enumerated.
            var portgroupView  = new DistributedVirtualPortgroup(_client.ConnectivityService.ViNetClient, portgroup.Id.ConvertToViNetMoRef());
            try
            {
                // Loads the portgroup key and, through the linked VMs, each VM's device list in
                // one view update.
                portgroupView.UpdateViewData("key", "vm.config.hardware.device");
            }
            catch (Exception e)
            {
                throw _client.ErrorService.ConvertRawServerException( "CoreImpl_VirtualNetworkServiceImpl_GetNetworkAdapterRelatedToDistributedPortgroup_UpdateViewData", e);
            }

            // Portgroups with no linked VMs yield nothing. VMs lacking a config, hardware or
            // device list are skipped.
            if (portgroupView.LinkedView.Vm != null)
            {
                foreach (var vm in portgroupView.LinkedView.Vm)
                {
                    if (vm.Config != null && vm.Config.Hardware != null && vm.Config.Hardware.Device != null)
                    {
                        string vmId = vm.MoRef.ConvertToStringId();

                        var devIdList = new List<string>();
                        foreach (var device in vm.Config.Hardware.Device)
                        {
                            // A device qualifies only if it is backed by a distributed port whose
                            // portgroup key equals this portgroup's key. Devices on other
                            // portgroups of the same VM are left out.
                            if (device.Backing != null && device.Backing is VirtualEthernetCardDistributedVirtualPortBackingInfo
                                && ((VirtualEthernetCardDistributedVirtualPortBackingInfo)device.Backing).Port.PortgroupKey == portgroupView.Key)
                            {
                                // The device key is formatted with the invariant culture, so the
                                // id string does not depend on the current locale.
                                string deviceId = _client.VirtualDeviceService.GetDeviceId(vmId, device.Key.ToString(CultureInfo.InvariantCulture));
                                devIdList.Add(deviceId);
                            }
                        }

                        // Adapters are fetched only for VMs with at least one matching device. The
                        // lookup is limited to exactly those device ids.
                        if (!devIdList.IsEmpty())
                        {
                            // The VM's full path is its id appended under the connection id,
                            // matching how the device service addresses VMs.
                            string vmWholeId = DistinguishedName.AppendRdn(_client.ConnectionId, "VirtualMachine", vmId);
                            var nicStream = _client.VirtualDeviceService.GetVirtualNetworkAdapter(new []{vmWholeId}, null, null, devIdList.ToArray());
                            // The adapter stream is wrapped in ErrorHandledStream before being
                            // yielded element by element.
                            nicStream = new ErrorHandledStream<NetworkAdapterInterop>(nicStream);
                            foreach (var nic in nicStream)
                            {
                                yield return nic;
                            }
                        }
                    }
                }
            }
        }
    }
}
