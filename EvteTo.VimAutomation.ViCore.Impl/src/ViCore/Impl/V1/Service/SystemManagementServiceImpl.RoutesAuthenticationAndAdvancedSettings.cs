/*
 * Reads and changes host-level settings through the server API: it parses patch scan XML, lists,
 * adds, edits and removes host IP routes, reports and changes Active Directory domain membership,
 * and reads, sets and removes advanced settings. Route edits build a HostIpRouteTableConfig with
 * ModifyHostIPRouteTableConfig and push it with UpdateVMHostIpRouteTable. Add and edit then
 * re-read the table with GetVMHostRoute to return the matching entry. Join and leave first read
 * the current state with GetActiveDirectoryManager, start a server task, and wrap it in a
 * client-side task that clears the managed-object cache when it completes. Advanced setting calls
 * pick a branch by the kind of entity.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Security;
using System.Xml;
using EvteTo.Vim;
using EvteTo.VimAutomation.Sdk.Interop.V1.Task;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException;
using VimException = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.VimException;
using EvteTo.VimAutomation.Sdk.Util10;
using EvteTo.VimAutomation.Sdk.Util10.ErrorHandling;
using EvteTo.VimAutomation.Sdk.Util10.Task;
// using EvteTo.VimAutomation.ViCore.Impl.V1.Datastore; -- no such namespace: one of that name would hide the type of the same name for the whole Impl.V1 tree
using EvteTo.VimAutomation.ViCore.Impl.V1.Host;
using EvteTo.VimAutomation.ViCore.Impl.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Impl.V1.Utils;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.DatastoreManagement;
using EvteTo.VimAutomation.ViCore.Interop.V1.Host;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Interop.V1.Service;
using EvteTo.VimAutomation.ViCore.Interop.V1.Task;
using EvteTo.VimAutomation.ViCore.Types.V1.Host;
using EvteTo.VimAutomation.ViCore.Util10.Task;
using EvteTo.VimAutomation.ViCore.Util10Ps;
using EvteTo.VimAutomation.ViCore.Types.V1;
using TaskInterop = EvteTo.VimAutomation.ViCore.Interop.V1.Task.TaskInterop;
using ClientSideTaskImpl = EvteTo.VimAutomation.ViCore.Util10.Task.ClientSideTaskImpl;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.Service
{
   public partial class SystemManagementServiceImpl : SystemManagementService
   {
      #region Upload

      /// <summary>
      /// Builds the error for a failed patch upload but does not throw it. The message gets the
      /// connection id, the patch, the host name and the original server message, and the original
      /// exception is kept as the inner error.
      /// </summary>
      private VimException CreateUploadException(VimException ex, string targetPatch, VMHostInterop targetHost)
      {
         return ExceptionHelper.CreateServerWrapperException(
            "Client20_SystemManagementServiceImpl_ProcessUploadException_UploadFailed",
            ErrorCategory.InvalidArgument, targetPatch, ex, typeof(VimException),
            ResourceHelper.ResourceService,
            _client.ConnectionId,
            targetPatch,
            targetHost.Name,
            ex.Message
         );
      }

      /// <summary>
      /// Returns one status per vib-scan-data node under the esxupdate-response root, in document
      /// order, and an empty array when there are none. Every child path read below must exist in
      /// each node, because InnerText is read directly from each SelectSingleNode result.
      /// </summary>
      private static HostPatchManagerStatus[] GetPatchStatusFromXmlResult(string xmlResult)
      {
         var result = new List<HostPatchManagerStatus>();
         var xmlDocument = xmlResult.LoadXmlDocumentFromString();
         var xmlNodes = xmlDocument.SelectNodes("/esxupdate-response/vib-scan-data");
         foreach (XmlNode xmlNode in xmlNodes)
         {
            var status = new HostPatchManagerStatus
            {
               Id = xmlNode.SelectSingleNode("id").InnerText,
               Installed = xmlNode.SelectSingleNode("pkgstate").InnerText == "installed",
               RestartRequired =
                  xmlNode.SelectSingleNode("postInstall/rebootRequired").InnerText == "true",
               ReconnectRequired =
                  xmlNode.SelectSingleNode("postInstall/hostdRestart").InnerText == "true",
               Applicable =
                  xmlNode.SelectSingleNode("meetsSystemReq").InnerText == "true" &&
                  xmlNode.SelectSingleNode("pkgDepsMetByHost").InnerText == "true" &&
                  xmlNode.SelectNodes("requires[providedByHost='false']").Count == 0 &&
                  xmlNode.SelectSingleNode("conflicts/conflictsWithHost").InnerText == "false" &&
                  xmlNode.SelectSingleNode("obsoletes/obsoletesHost").InnerText == "false" &&
                  xmlNode.SelectSingleNode("obsoletes/obsoletedByHost").InnerText == "false"
            };
            result.Add(status);
         }
         return result.ToArray();
      }
      #endregion

      #region Route
      public VMHostRouteInterop[] GetVMHostRoute(VMHostInterop vmHostInterop)
      {
         #region Setup
         var collection = new List<VMHostRouteInterop>();
         var vmHostView = new HostSystem(_client.ConnectivityService.ViNetClient,
            vmHostInterop.Id.ConvertToMoRef());
         vmHostView.UpdateViewData(new string[]
         {
            "config.network.routeTableInfo.ipRoute", "config.network.routeTableInfo.ipv6Route"
         });

         var hostUid = DistinguishedName.AppendRdn(_client.ConnectionId, "VMHost",
            vmHostInterop.Id);
         #endregion

         #region Get Route
         foreach (var ipv4 in vmHostView.Config.Network.RouteTableInfo.IpRoute)
         {
            // IPAddress.Parse throws FormatException if the host returns a network or gateway
            // string that is not an address.
            var item = new VMHostRouteImpl(IPAddress.Parse(ipv4.Network), IPAddress.Parse(ipv4.Gateway),
               IPVersion.IPv4, ipv4.PrefixLength, vmHostInterop.Id, _client,
               DistinguishedName.AppendRdn(hostUid, "VMHostRoute",
                  string.Format("{0},{1},{2}", ipv4.Network, ipv4.Gateway, ipv4.PrefixLength)),
               vmHostInterop, ipv4);
            collection.Add(item);
         }

         // A host without IPv6 routes leaves the list unset.
         foreach (var ipv6 in vmHostView.Config.Network.RouteTableInfo.Ipv6Route ?? new HostIpRouteEntry[0])
         {
            var item = new VMHostRouteImpl(IPAddress.Parse(ipv6.Network), IPAddress.Parse(ipv6.Gateway),
               IPVersion.IPv6, ipv6.PrefixLength, vmHostInterop.Id, _client,
               DistinguishedName.AppendRdn(hostUid, "VMHostRoute",
                  string.Format("{0},{1},{2}", ipv6.Network, ipv6.Gateway, ipv6.PrefixLength)),
               vmHostInterop, ipv6);
            collection.Add(item);
         }
         #endregion

         return collection.ToArray();
      }
      /// <summary>
      /// Sends a single add operation, then reads the whole route table again and returns the first
      /// route whose destination, gateway and prefix match the request. Returns null if no route
      /// matches.
      /// </summary>
      public VMHostRouteInterop NewVMHostRoute(VMHostInterop vmHostInterop, IPAddress destination, IPAddress gateway,
         Nullable<Int32> prefixLength)
      {
         VMHostRouteInterop result = null;
         HostIpRouteTableConfig routeConfig = ModifyHostIPRouteTableConfig("add", destination, gateway, prefixLength,
            null);
         UpdateVMHostIpRouteTable(routeConfig, vmHostInterop.Id);

         var routeList = GetVMHostRoute(vmHostInterop);

         foreach (var item in routeList)
         {
            // Addresses are compared through their text form, so two separately parsed IPAddress
            // instances for the same address still match.
            if (item.Destination.ToString() == destination.ToString() &&
                item.Gateway.ToString() == gateway.ToString() && item.PrefixLength == prefixLength)
            {
               result = item;
               break;
            }
         }

         return result;
      }

      public VMHostRouteInterop SetVMHostRoute(VMHostRouteInterop vmhostRoute, IPAddress destination, IPAddress gateway,
         Nullable<Int32> prefixLength)
      {
         VMHostRouteInterop result = null;

         // Any argument left null keeps the route's current value. For example, passing only a new
         // gateway keeps the old destination and prefix. deleteOpPrefixLength is the prefix used
         // both for the added route and for the lookup afterwards.
         destination = destination ?? vmhostRoute.Destination;
         gateway = gateway ?? vmhostRoute.Gateway;
         var deleteOpPrefixLength = prefixLength ?? vmhostRoute.PrefixLength;

         // Each config is built from null, so each update call carries exactly one operation.
         var addRouteConfig = ModifyHostIPRouteTableConfig("add", destination, gateway, deleteOpPrefixLength, null);
         var removeRouteConfig = ModifyHostIPRouteTableConfig("remove", vmhostRoute.Destination,
            vmhostRoute.Gateway, vmhostRoute.PrefixLength, null);

         // Remove then Adding seems to be necessary to trigger Host UI refresh
         UpdateVMHostIpRouteTable(removeRouteConfig, vmhostRoute.VMHostId);
         // The two updates are separate server calls. If the add fails after the remove succeeded,
         // the host is left without the old route.
         UpdateVMHostIpRouteTable(addRouteConfig, vmhostRoute.VMHostId);

         // The route's VMHost is cast back to VMHostInterop so the fresh table can be read with
         // GetVMHostRoute.
         var routeList = GetVMHostRoute((VMHostInterop)vmhostRoute.VMHost);

         foreach (var item in routeList)
         {
            if (item.Destination.ToString() == destination.ToString() &&
                item.Gateway.ToString() == gateway.ToString() && item.PrefixLength == deleteOpPrefixLength)
            {
               result = item;
               break;
            }
         }

         return result;
      }

      /// <summary>
      /// Removal is a single remove operation for the route's own destination, gateway and prefix.
      /// Nothing is read back afterwards.
      /// </summary>
      public void RemoveVMHostRoute(VMHostRouteInterop route)
      {
         var routeConfig = ModifyHostIPRouteTableConfig("remove", route.Destination,
            route.Gateway, route.PrefixLength, null);
         UpdateVMHostIpRouteTable(routeConfig, route.VMHostId);
      }

      /// <summary>
      /// Appends one operation to the IPv4 or IPv6 list of config and creates config when it is
      /// null. Existing operations are kept, so several operations could be batched into one
      /// config. Only the destination's address family picks the list, so destination must not be
      /// null.
      /// </summary>
      private HostIpRouteTableConfig ModifyHostIPRouteTableConfig(string operation, IPAddress destination,
         IPAddress gateway, Nullable<Int32> prefixLength, HostIpRouteTableConfig config)
      {
         if (config == null)
         {
            config = new HostIpRouteTableConfig();
         }
         HostIpRouteOp ipRouteOp;
         HostIpRouteEntry ipRouteEntry;

         // InterNetwork means IPv4. Every other family, including InterNetworkV6, goes to
         // Ipv6Route.
         if (destination.AddressFamily == AddressFamily.InterNetwork)
         {
            List<HostIpRouteOp> tempRouteConfigs = new List<HostIpRouteOp>();
            if (config.IpRoute != null)
            {
               tempRouteConfigs.AddRange(config.IpRoute);
            }

            // The route lists are arrays, so existing entries are copied into a list, the new
            // operation is added, and the array is rebuilt.
            ipRouteOp = new HostIpRouteOp();
            tempRouteConfigs.Add(ipRouteOp);
            config.IpRoute = tempRouteConfigs.ToArray();
         }
         else
         {
            List<HostIpRouteOp> tempRouteConfigs = new List<HostIpRouteOp>();
            if (config.Ipv6Route != null)
            {
               tempRouteConfigs.AddRange(config.Ipv6Route);
            }

            ipRouteOp = new HostIpRouteOp();
            tempRouteConfigs.Add(ipRouteOp);

            config.Ipv6Route = tempRouteConfigs.ToArray();
         }

         // The operation is the literal string given by the callers, which here is "add" or
         // "remove".
         ipRouteOp.ChangeOperation = operation;

         ipRouteOp.Route = ipRouteEntry = new HostIpRouteEntry();

         ipRouteEntry.Network = destination.ToString();

         // A null gateway or prefix leaves that field of the entry unset rather than sending a
         // value.
         if (gateway != null)
         {
            ipRouteEntry.Gateway = gateway.ToString();
         }

         if (prefixLength != null)
         {
            ipRouteEntry.PrefixLength = (int)prefixLength;
         }
         return config;
      }

      /// <summary>
      /// Each call first reads the host's configManager.NetworkSystem reference, then applies the
      /// config to that network system object. That makes two server round trips per update.
      /// </summary>
      private void UpdateVMHostIpRouteTable(HostIpRouteTableConfig routeConfig, string vmHostId)
      {
         var hostSystemView = new HostSystem(_client.ConnectivityService.ViNetClient, vmHostId.ConvertToMoRef());
         hostSystemView.UpdateViewData(new string[] { "configManager.NetworkSystem" });

         var hostNetworkSystemView = new HostNetworkSystem(hostSystemView.Client, hostSystemView.ConfigManager.NetworkSystem);
         hostNetworkSystemView.UpdateIpRouteTableConfig(routeConfig);
      }
      #endregion

      #region Authentication

      /// <summary>
      /// Checks API version 4.1 before reading. The host id is the last RDN value of hostUid.
      /// </summary>
      public VMHostAuthenticationInterop GetVMHostAuthenticationInfo(String hostUid)
      {
         _client.ConnectivityService.TryValidateApiVersionSupported(4, 1);
         var hostId = DistinguishedName.GetRdnValue(hostUid);
         var authenticationManager = GetAuthenticationManagerByHostId(hostId);
         return CreateVMHostAuthenticationFromInfo(authenticationManager, hostUid);
      }

      /// <summary>
      /// Uses the first authentication store entry that is both enabled and Active Directory. If
      /// there is none, the joined domain, trusted domains and membership status stay null.
      /// </summary>
      internal VMHostAuthenticationImpl CreateVMHostAuthenticationFromInfo(
        HostAuthenticationManager authenticationManager, String hostUid)
      {
         var managerMoRef = authenticationManager.MoRef;

         var activeDirectorySettings = (HostActiveDirectoryInfo)Array.Find(
             authenticationManager.Info.AuthConfig,
             hostAuthenticationStoreInfo => hostAuthenticationStoreInfo.Enabled &&
                                          hostAuthenticationStoreInfo is HostActiveDirectoryInfo);

         String joinedDomain = null;
         String[] trustedDomain = null;
         DomainMembershipStatus? domainMembershipStatus = null;

         if (activeDirectorySettings != null)
         {
            joinedDomain = activeDirectorySettings.JoinedDomain;
            trustedDomain = activeDirectorySettings.TrustedDomain;
            // The server's membership status enum is mapped to the local enum by member name.
            domainMembershipStatus = activeDirectorySettings.DomainMembershipStatus.ConvertEnumNameBased<DomainMembershipStatus>();
         }

         // Domain is not an entity - no uid support in the cmdlets package
         String domain = null;

         return new VMHostAuthenticationImpl(hostUid, joinedDomain, trustedDomain, domainMembershipStatus, authenticationManager,
             managerMoRef, _client);
      }

      /// <summary>
      /// Makes one property-collector query that starts at the host and returns the authentication
      /// manager. The first object in the result is used as the manager, and the returned
      /// properties are loaded into the view without another fetch.
      /// </summary>
      private HostAuthenticationManager GetAuthenticationManagerByHostId(string hostId)
      {
         var vimClient = _client.ConnectivityService.ViNetClient;
         var filterSpec = GetHostToAuthenticationManagerFilterSpec(hostId);
         var objectContents = _client.QueryService.RetrieveProperties(new[] { filterSpec });
         var managerView = new HostAuthenticationManager(vimClient, objectContents[0].Obj);
         managerView.SetViewData(objectContents[0]);
         return managerView;
      }

      /// <summary>
      /// Skip = true leaves the host itself out of the results, so only the object reached by the
      /// traversal path comes back. All = true asks for every property of that object.
      /// </summary>
      private static PropertyFilterSpec GetHostToAuthenticationManagerFilterSpec(string hostId)
      {
         var traversalSpec = new TraversalSpec
         {
            Type = VMHostImpl.ClassInfo.TypeName,
            Path = "configManager.authenticationManager"
         };

         var propertySpec = new PropertySpec
         {
            Type = VMHostAuthenticationImpl.ClassInfo.TypeName,
            All = true
         };

         var objectSpec = new ObjectSpec
         {
            Obj = hostId.ConvertToMoRef(),
            SelectSet = new SelectionSpec[] { traversalSpec },
            Skip = true,
         };

         var filterSpec = new PropertyFilterSpec
         {
            PropSet = new PropertySpec[] { propertySpec },
            ObjectSet = new ObjectSpec[] { objectSpec },
         };

         return filterSpec;
      }

      #endregion

      #region Join-Domain and Leave-Domain

      /// <summary>
      /// Refuses to join when Active Directory is already enabled, then starts the join task with
      /// the password turned into a plain string. Any server error from starting the task is
      /// converted to a client error with its own message id.
      /// </summary>
      public TaskInterop JoinDomain(VMHostAuthenticationInterop hostAuthentication, string domainName, string username,
                                    SecureString password, bool isRequestedAsync)
      {
         var taskInfoProvider = new CmdletTaskInfoProvider(
            vimTask =>
               new CmdletTaskInfoImpl(CmdletTaskNameListViCore.SET_VM_HOST_AUTHENTICATION_JOINDOMAIN,
                                      isRequestedAsync));

         bool joined;
         var directoryManager =
             GetActiveDirectoryManager(hostAuthentication, out joined);
         if (joined)
         {
            // The message names the host and the domain currently recorded on the authentication
            // object.
            throw ExceptionHelper.CreateClientSideException(
                "ViCore_SystemManagementService_JoinDomain_JoinedAlready",
                ErrorCategory.InvalidArgument, hostAuthentication,
                null, typeof (ViError), ResourceHelper.ResourceService,
                _client.ConnectionId,
                hostAuthentication.VMHost.Name,
                hostAuthentication.Domain);
         }

         TaskInterop task;
         try
         {
            var taskMoRef = directoryManager.JoinDomain_Task(domainName, username,
                                                             password.ConvertSecureStringToString());
            var taskUid = _client.MoService.MoRefToUid(taskMoRef, "Task");

            task = _client.TaskService.GetTaskById(taskUid, taskInfoProvider);
         }
         catch (Exception ex)
         {
            throw _client.ErrorService.ConvertRawServerException(
                "ViCore_SystemManagementServiceImpl_JoinDomain_ViError", ex);
         }

         // When the task completes, the whole managed-object cache is cleared and the
         // authentication object is read again with the cache skipped. This makes the returned
         // object show the new domain state.
         return ClientSideTaskImpl.Run(null, task, null, new TaskCompletedCallback((clientSideTask, arg) =>
         {
            _client.MoCacheService.ClearCache();
            return _client.MoService.GetMoById<VMHostAuthenticationInterop>(hostAuthentication.Id, retrieveFromCacheIfAvailable: false);
         }));
      }

      /// <summary>
      /// The authentication object's id is used directly as the authentication manager's reference.
      /// joined takes the Enabled flag of the first Active Directory entry, whether or not it is
      /// enabled. The method throws if no supported store has the Active Directory type name.
      /// </summary>
      private HostActiveDirectoryAuthentication GetActiveDirectoryManager(VMHostAuthenticationInterop hostAuthentication,
                                                                          out bool joined)
      {
         var authenticationManager =
             new HostAuthenticationManager(_client.ConnectivityService.ViNetClient, hostAuthentication.Id.ConvertToMoRef());
         authenticationManager.UpdateViewData("supportedStore", "info.authConfig");

         var activeDirectorySettings = (HostActiveDirectoryInfo)Array.Find(
             authenticationManager.Info.AuthConfig,
             storeInfo => storeInfo is HostActiveDirectoryInfo);

         joined = activeDirectorySettings.Enabled;

         var activeDirectoryAuthentication = Array.Find(
             authenticationManager.SupportedStore,
             store => store.Type == HostActiveDirectoryAuthenticationTypeName);

         if (activeDirectoryAuthentication == null)
         {
            throw ExceptionHelper.CreateClientSideException(
                "Vicore_SystemManagementService_JoinDomain_ActiveDirectoryNotSupported",
                ErrorCategory.InvalidOperation, hostAuthentication,
                null, typeof (ViError), ResourceHelper.ResourceService,
                _client.ConnectionId,
                hostAuthentication.VMHost.Name);
         }

         return new HostActiveDirectoryAuthentication(_client.ConnectivityService.ViNetClient, activeDirectoryAuthentication);
      }

      /// <summary>
      /// Mirrors JoinDomain, but requires the host to be joined first. force is passed through
      /// unchanged to the leave task.
      /// </summary>
      public TaskInterop LeaveDomain(VMHostAuthenticationInterop hostAuthentication, bool force, bool isRequestedAsync)
      {
         var taskInfoProvider = new CmdletTaskInfoProvider(
            vimTask =>
               new CmdletTaskInfoImpl(CmdletTaskNameListViCore.SET_VM_HOST_AUTHENTICATION_LEAVEDOMAIN,
                                      isRequestedAsync));

         bool joined;
         var directoryManager =
             GetActiveDirectoryManager(hostAuthentication, out joined);
         if (!joined)
         {
            throw ExceptionHelper.CreateClientSideException(
                "ViCore_SystemManagementService_LeaveDomain_NotJoined",
                ErrorCategory.InvalidArgument, hostAuthentication,
                null, typeof (ViError), ResourceHelper.ResourceService,
                _client.ConnectionId,
                hostAuthentication.VMHost.Name);
         }

         TaskInterop task;
         try
         {
            // Starting the task and resolving its uid share one try block, so any failure in
            // either step is reported with the LeaveDomain message id.
            var taskMoRef = directoryManager.LeaveCurrentDomain_Task(force);
            var taskUid = _client.MoService.MoRefToUid(taskMoRef, "Task");

            task = _client.TaskService.GetTaskById(taskUid, taskInfoProvider);
         }
         catch (Exception ex)
         {
            throw _client.ErrorService.ConvertRawServerException(
                "ViCore_SystemManagementServiceImpl_LeaveDomain_ViError", ex);
         }

         return ClientSideTaskImpl.Run(null, task, null, new TaskCompletedCallback((clientSideTask, arg) =>
         {
            _client.MoCacheService.ClearCache();
            return _client.MoService.GetMoById<VMHostAuthenticationInterop>(hostAuthentication.Id, retrieveFromCacheIfAvailable: false);
         }));
      }

      /// <summary>
      /// Finds the host by matching its configManager.authenticationManager property to the
      /// manager's reference value, and takes the first match. That host is then loaded with the
      /// cache skipped.
      /// </summary>
      internal VMHostInterop GetHostByAuthenticationManager(ManagedObjectReference managerMoRef)
      {
         var vimClient = _client.ConnectivityService.ViNetClient;

         var filterCollection = new NameValueCollection();
         filterCollection.Add("configManager.authenticationManager", managerMoRef.Value);
         var hostMoRef = vimClient.FindEntityViews(typeof(HostSystem), null, filterCollection,
            new[] { "configManager.authenticationManager" })[0].MoRef;

         return _client.MoService.GetMoByMoRef<VMHostInterop>(hostMoRef, retrieveFromCacheIfAvailable: false);
      }

      #endregion

      #region AdvancedSetting

      /// <summary>
      /// Chooses a reader by entity kind. An entity of any other kind gives an empty list. Only the
      /// host reader gets the names up front, but every result is filtered by name again through
      /// FilterCollection.
      /// </summary>
      public AdvancedSettingInterop[] GetAdvancedSetting(VIObjectInterop entity, string[] name)
      {
         var settings = new List<AdvancedSettingInterop>();

         if (entity is Types.V1.Inventory.Cluster)
         {
            settings = GetClusterAdvancedSettings((ClusterInterop)entity);
         }
         else if (entity is Types.V1.VIServer)
         {
            settings = GetVIServerAdvancedSetting(entity);
         }
         else if (entity is Types.V1.DatastoreManagement.DatastoreCluster)
         {
            settings = GetDatastoreClusterAdvancedSetting((DatastoreClusterInterop)entity);
         }
         else if (entity is Types.V1.Inventory.VMHost)
         {
            settings = GetVmHostAdvancedSetting(entity, name);
         }
         else if (entity is Types.V1.Inventory.VirtualMachine)
         {
            settings = GetVMAdvancedSetting(entity);
         }

         settings = settings.FilterCollection(name);

         return settings.ToArray();
      }

      /// <summary>
      /// Cluster and datastore cluster settings are removed with a remove operation. Server and
      /// host settings always throw. Virtual machine settings are emptied through an edit on API
      /// 5.5 or later and throw on older versions. Any other entity kind does nothing.
      /// </summary>
      public void RemoveAdvancedSetting(AdvancedSettingInterop setting)
      {
         if (setting.Entity is Types.V1.Inventory.Cluster || setting.Entity is Types.V1.DatastoreManagement.DatastoreCluster)
         {
            // In v22+ (5.5+) we can use Remove instead of Modify
            UpdateAdvancedSetting(setting, null, ArrayUpdateOperation.remove); // Remove                
         }
         else if (setting.Entity is Types.V1.VIServer)
         {
            throw ExceptionHelper.CreateClientSideException(
                "Client20_SystemManagementServiceImpl_RemoveAdvancedSetting_NotSupported",
                ErrorCategory.InvalidArgument, setting,
                null, typeof(ViError), ResourceHelper.ResourceService,
                _client.ConnectionId);
         }
         else if (setting.Entity is Types.V1.Inventory.VMHost)
         {
            throw ExceptionHelper.CreateClientSideException(
                "Client20_SystemManagementServiceImpl_RemoveAdvancedSetting_VMHostSettingsNotSupported",
                ErrorCategory.InvalidArgument, setting,
                null, typeof(ViError), ResourceHelper.ResourceService,
                _client.ConnectionId);
         }
         else if (setting.Entity is Types.V1.Inventory.VirtualMachine)
         {
            // There was an exception in handling Remove operation for API versions < 22
            // For this API version, the recommended way to remove a config option is to set it to empty values.
            if (_client.ConnectivityService.IsApiVersionSupported(5, 5))
            {
               // Setting the value to an empty string stands in for a remove on virtual machines.
               UpdateAdvancedSetting(setting, string.Empty, ArrayUpdateOperation.edit); // Modify
            }
            else
            {
               throw ExceptionHelper.CreateClientSideException(
                  "Client20_SystemManagementServiceImpl_RemoveAdvancedSetting_VMSettingsNotSupported",
                  ErrorCategory.InvalidArgument, setting,
                  null, typeof(ViError), ResourceHelper.ResourceService,
                  _client.ConnectionId);
            }
         }
      }

      /// <summary>
      /// Writes the value through an edit operation, then returns a freshly read copy of the
      /// setting instead of the object that was passed in.
      /// </summary>
      public AdvancedSettingInterop SetAdvancedSetting(AdvancedSettingInterop setting, object value)
      {
         UpdateAdvancedSetting(setting, value, ArrayUpdateOperation.edit); // Modify
         return RefreshAdvancedSetting(setting);
      }
      #endregion
   }
}
