/*
 * Holds one host's network configuration (DNS, IPv4 and IPv6 gateways, host and domain names,
 * switches and NICs) as read-only values fixed by the constructor. Create turns a fetched property
 * set into an instance by handing the "networkInfo" value to the client's VirtualNetworkService.
 * The static class info declares which server properties feed that set and the minimum API version
 * of each. Only the connection id is stored, not the client, and it is used to look the client up
 * again whenever one is needed. That lookup drives the lazy VMHost query and the ExtensionData2
 * server view, each cached after its first success.
 */
#region Using Directives

using System;
using EvteTo.VimAutomation.ViCore.Impl.V1.Service;
using EvteTo.Vim;
using EvteTo.VimAutomation.ViCore.Impl.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Interop.V1.Host.Networking;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Types.V1.Host.Networking;
using EvteTo.VimAutomation.ViCore.Types.V1.Host.Networking.Nic;
using EvteTo.VimAutomation.ViCore.Util10;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.Sdk.Util10Ps.BaseCmdlet;
using EvteTo.VimAutomation.ViCore.Impl.Resources;
using PhysicalNic = EvteTo.VimAutomation.ViCore.Types.V1.Host.Networking.Nic.PhysicalNic;
using HostVirtualNic = EvteTo.VimAutomation.ViCore.Types.V1.Host.Networking.Nic.HostVirtualNic;

using System.Collections.Generic;

#endregion

namespace EvteTo.VimAutomation.ViCore.Impl.V1.Host.Networking
{
   #region VMHostNetworkInfoImpl

   /// <summary>
   /// Exposed both as a network-info object and, through explicit implementations, as a VIObject
   /// and a NamedObject in two namespaces; every Id implementation yields the same string, and
   /// every Name implementation returns the same field.
   /// </summary>
   public class VMHostNetworkInfoImpl : VersionedObjectImpl, VMHostNetworkInfoInterop, EvteTo.VimAutomation.Client20.Host.VMHostNetworkInfoImpl, EvteTo.VimAutomation.ViCore.Types.V1.ExtensionData
   {
      #region Fields

      private readonly string[] _dnsAddress;

      private readonly HostVirtualNic[] _consoleNIC;

      private readonly string _consoleGatewayDevice;

      private readonly string _consoleGateway;

      private readonly string _vmKernelGateway;
      private readonly string _vmKernelGatewayDevice;

      private readonly bool _dnsFromDhcp;

      private readonly string _domainName;

      private readonly string _hostName;

      private readonly PhysicalNic[] _physicalNIC;

      private readonly string _vmHostId;

      private readonly string[] _searchDomain;

      private readonly HostVirtualNic[] _virtualNIC;

      private readonly VirtualSwitch[] _virtualSwitch;

      private readonly string _networkSystemId;
      /// <summary>
      /// Copied from the client in the constructor so that the client can be looked up on demand
      /// through ClientManager.
      /// </summary>
      private readonly string _connectionId;

      /// <summary>
      /// Built from networkSystemId, so Id and ExtensionData2 identify the host's network system,
      /// not the host.
      /// </summary>
      private readonly ManagedObjectReference _moRef;
      private readonly string _name;

      /// <summary>
      /// Filled once by the static constructor and shared by all instances.
      /// </summary>
      private static readonly ManagedClassInfo s_classInfo;

      private readonly string _uid;

      private readonly string _dnsDhcpDevice;

      private readonly Boolean? _ipv6Enabled;

      private readonly string _consoleV6Gateway;
      private readonly string _consoleV6GatewayDevice;
      private readonly string _vmKernelV6Gateway;
      private readonly string _vmKernelV6GatewayDevice;

      /// <summary>
      /// Null until the first read of VMHost, which fills it from the inventory.
      /// </summary>
      private VMHost _vmHost;
      
      private readonly HostNetworkInfo _extensionData;
      /// <summary>
      /// The flag is separate from the value so that a successful fetch is never repeated; a failed
      /// fetch leaves the flag false and the next read tries again.
      /// </summary>
      private HostNetworkSystem _extensionData2;
      private bool _extensionData2Updated;

      #endregion

      public string VMHostId { [System.Diagnostics.DebuggerStepThrough] get { return _vmHostId; } }

      /// <summary>
      /// The first read costs a server round trip; later reads return the cached host. No locking
      /// guards the null check.
      /// </summary>
      public VMHost VMHost
      {
         get
         {
            if (_vmHost == null)
            {
               InitializeVMHost();
            }
            return _vmHost;
         }

      }

      private void InitializeVMHost()
      {
         // The client is resolved by connection id each time, because the object keeps no client
         // reference.
         var vimAutomation = ViCoreServiceFactory.ViCoreService.ClientManager.TryGetClientByConnectionId(_connectionId);
         // Looks up a single host by id and takes element zero, so the lookup must return the host
         // for this id.
         _vmHost = vimAutomation.InventoryService.GetVMHost(new List<string> { _vmHostId },
                                                            null, null, true, null, null, null, null, null)[0];
      }

      public string VMKernelGateway
      {
         [System.Diagnostics.DebuggerStepThrough]
         get { return _vmKernelGateway; }
      }

      [Obsolete("VMKernelGatewayDevice property is deprecated and will be removed in a future release.")]
      public string VMKernelGatewayDevice
      {
         get { 
            // The warning is written on every read, and the stored value is still returned
            // afterwards.
            MessageHelper.WriteObsoleteWarning(Strings.Client20_VMHostNetworkInfoImpl_VMKernelGatewayDevice_Obsolete, true);

            return _vmKernelGatewayDevice;
         }
      }
      public string ConsoleGateway { [System.Diagnostics.DebuggerStepThrough] get { return _consoleGateway; } }

      public string ConsoleGatewayDevice { [System.Diagnostics.DebuggerStepThrough] get { return _consoleGatewayDevice; } }

      public string[] DnsAddress { [System.Diagnostics.DebuggerStepThrough] get { return _dnsAddress; } }

      public bool DnsFromDhcp { [System.Diagnostics.DebuggerStepThrough] get { return _dnsFromDhcp; } }

      public string DnsDhcpDevice { [System.Diagnostics.DebuggerStepThrough] get { return _dnsDhcpDevice; } }

      public string DomainName { [System.Diagnostics.DebuggerStepThrough] get { return _domainName; } }

      public string HostName { [System.Diagnostics.DebuggerStepThrough] get { return _hostName; } }

      public string[] SearchDomain { [System.Diagnostics.DebuggerStepThrough] get { return _searchDomain; } }

      [Obsolete("Use Get-VirtualSwitch cmdlet instead.")]
      public VirtualSwitch[] VirtualSwitch
      {
         [System.Diagnostics.DebuggerStepThrough]
         get
         {
            MessageHelper.WriteObsoleteWarning(Strings.Client20_VMHostNetworkInfoImpl_VirtualSwitch_Obsolete, true);

            return _virtualSwitch;
         }
      }

      [Obsolete("Use Get-VMHostNetworkAdapter cmdlet instead.")]
      public PhysicalNic[] PhysicalNic {
         [System.Diagnostics.DebuggerStepThrough] 
         get { 
            MessageHelper.WriteObsoleteWarning(Strings.Client20_VMHostNetworkInfoImpl_PhysicalNic_Obsolete, true);

            return _physicalNIC;
         } 
      }

      [Obsolete("Use Get-VMHostNetworkAdapter cmdlet instead.")]
      public HostVirtualNic[] ConsoleNic
      {
         [System.Diagnostics.DebuggerStepThrough]
         get
         {
            MessageHelper.WriteObsoleteWarning(Strings.Client20_VMHostNetworkInfoImpl_ConsoleNic_Obsolete, true);

            return _consoleNIC;
         }
      }

      [Obsolete("Use Get-VMHostNetworkAdapter cmdlet instead.")]
      public HostVirtualNic[] VirtualNic
      {
         [System.Diagnostics.DebuggerStepThrough]
         get
         {
            MessageHelper.WriteObsoleteWarning(Strings.Client20_VMHostNetworkInfoImpl_VirtualNic_Obsolete, true);

            return _virtualNIC;
         }
      }

      /// <summary>
      /// Resolves the client from the stored connection id on each call rather than caching it.
      /// </summary>
      VIAutomation VIObjectCoreInterop.GetClient()
      {
         return ViCoreServiceFactory.ViCoreService.ClientManager.TryGetClientByConnectionId(_connectionId);
      }

      internal string NetworkSystemId { [System.Diagnostics.DebuggerStepThrough] get { return _networkSystemId; } }

      /// <summary>
      /// Converts the stored reference back to a string id, so Id matches the networkSystemId given
      /// to the constructor.
      /// </summary>
      string VIObject.Id { get { return InteropHelper.ConvertToStringId(_moRef); } }

      /// <summary>
      /// Forwards to the VIObject.Id implementation so the two Id views cannot diverge.
      /// </summary>
      string EvteTo.VimAutomation.Types.VIObject.Id
      {
         get { return ((VIObject)this).Id; }
      }

      string VIObject.Name { [System.Diagnostics.DebuggerStepThrough] get { return _name; } }

      string NamedObject.Name { [System.Diagnostics.DebuggerStepThrough] get { return _name; } }

      string EvteTo.VimAutomation.Types.NamedObject.Name
      {
         [System.Diagnostics.DebuggerStepThrough]
         get { return _name; }
      }

      string EvteTo.VimAutomation.Types.VIObject.Name { [System.Diagnostics.DebuggerStepThrough] get { return _name; } }

      internal static ManagedClassInfo ClassInfo { get { return s_classInfo; } }

      public string Uid { [System.Diagnostics.DebuggerStepThrough] get { return _uid; } }

      public Boolean? IPv6Enabled { [System.Diagnostics.DebuggerStepThrough] get { return _ipv6Enabled; } }

      public string ConsoleV6Gateway { get {return _consoleV6Gateway;}}

      public string ConsoleV6GatewayDevice {get { return _consoleV6GatewayDevice;}}

      public string VMKernelV6Gateway {get { return _vmKernelV6Gateway;}}

      public string VMKernelV6GatewayDevice {get { return _vmKernelV6GatewayDevice;}}

      /// <summary>
      /// Registers the server type "HostNetworkSystem" against this class under the name
      /// "VMHostNetwork". It also maps each property path to the oldest API version that provides
      /// it. pnic and vswitch both need Vi25Rel2, and ipV6Enabled needs Vi25Rel5.
      /// </summary>
      static VMHostNetworkInfoImpl()
      {
         s_classInfo = new ManagedClassInfo("HostNetworkSystem", typeof(VMHostNetworkInfoImpl), "VMHostNetwork",
                                            new Dictionary<string, ApiVersion>());
         s_classInfo.Properties.Add("networkInfo", (ApiVersion) (-1));
         s_classInfo.Properties.Add("networkInfo.pnic", ApiVersion.Vi25Rel2);
         s_classInfo.Properties.Add("networkInfo.vswitch", ApiVersion.Vi25Rel2);
         s_classInfo.Properties.Add("networkInfo.ipV6Enabled", ApiVersion.Vi25Rel5);
      }

      /// <summary>
      /// Stores the values as given, without copying the arrays or checking for null. The only
      /// values it derives are the reference (from networkSystemId), the connection id (from
      /// client) and the Uid (from vmHostUid).
      /// </summary>
      internal VMHostNetworkInfoImpl(
         string vmHostId,
         string vmHostUid,
         string consoleGateway,
         string vmKernelGateway,
         string vmKernelGatewayDevice,
         string consoleGatewayDevice,
         string[] dnsAddress,
         bool dhcp,
         string dnsDhcpDevice,
         string domainName,
         string hostName,
         string[] searchDomain,
         VirtualSwitch[] virtualSwitch,
         PhysicalNic[] physicalNIC,
         HostVirtualNic[] consoleNIC,
         HostVirtualNic[] virtualNIC,
         string networkSystemId,
         Boolean? ipv6Enabled,
         string consoleV6Gateway,
         string consoleV6GatewayDevice,
         string vmKernelV6Gateway,
         string vmKernelV6GatewayDevice,
         VIAutomation client,
         HostNetworkInfo extensionData)
      {
         _vmHostId = vmHostId;
         _vmKernelV6Gateway =vmKernelV6Gateway;
         _vmKernelV6GatewayDevice = vmKernelV6GatewayDevice;
         _consoleV6GatewayDevice = consoleV6GatewayDevice;
         _consoleV6Gateway = consoleV6Gateway;
         _consoleGateway = consoleGateway;
         _consoleGateway = consoleGateway;
         _vmKernelGateway = vmKernelGateway;
         _vmKernelGatewayDevice = vmKernelGatewayDevice;
         // Stores the reference form of the same id kept in _networkSystemId, for use by Id and by
         // the ExtensionData2 view.
         _moRef = InteropHelper.ConvertToMoRef(networkSystemId);
         _consoleGatewayDevice = consoleGatewayDevice;
         _dnsAddress = dnsAddress;
         _dnsFromDhcp = dhcp;
         _dnsDhcpDevice = dnsDhcpDevice;
         _domainName = domainName;
         _hostName = hostName;
         _searchDomain = searchDomain;
         _virtualSwitch = virtualSwitch;
         _physicalNIC = physicalNIC;
         _consoleNIC = consoleNIC;
         _virtualNIC = virtualNIC;
         _networkSystemId = networkSystemId;
         // Only the connection id survives, so a null client throws here.
         _connectionId = client.ConnectionId;
         _ipv6Enabled = ipv6Enabled;

         // Extends the host's Uid with a "VMHostNetwork" part whose value is empty, giving at most
         // one network-info Uid per host.
         _uid = DistinguishedName.AppendRdn(vmHostUid,
                                            "VMHostNetwork", "");
         _extensionData = extensionData;
      }

      /// <summary>
      /// Reads the network info out of the fetched properties and converts the reference to a
      /// string id. It then asks VirtualNetworkService which host owns that network system and lets
      /// the service build the instance, casting the result back to this class.
      /// </summary>
      internal static VMHostNetworkInfoImpl Create(
         ManagedObjectReference moRef,
         VimClient client,
         Dictionary<string, object> props,
         object extensionData)
      {
         // The key is the one registered in the static constructor; a missing key throws
         // KeyNotFoundException, and a value of another type throws InvalidCastException.
         var networkInfo = (HostNetworkInfo)props["networkInfo"];
         var networkSystemId = InteropHelper.ConvertToStringId(moRef);
         // The owning host is resolved from the network system id, because the property set
         // carries no host id.
         var hostId = client.VirtualNetworkService.GetHostIdByNetworkSystemId(networkSystemId);
         return (VMHostNetworkInfoImpl)client.VirtualNetworkService.CreateVmHostNetworkInfo(hostId, networkSystemId, networkInfo, null);
      }
      #region Instance methods

      /// <summary>
      /// Returns the HostNetworkInfo given to the constructor and writes the obsolete warning on
      /// each read.
      /// </summary>
      public object ExtensionData {
         get {
            MessageHelper.WriteObsoleteWarning(Strings.Client20_VMHostNetworkInfoImpl_ExtensionData_Obsolete, true);

            return _extensionData;
         }
      }

      /// <summary>
      /// Does nothing: the snapshot fields are readonly, and ExtensionData2 is governed only by its
      /// own flag.
      /// </summary>
      void Types.V1.ExtensionData.LockUpdates()
      {
      }

      void Types.V1.ExtensionData.UnlockUpdates()
      {
      }

      /// <summary>
      /// Fetches the network-system view on first read and then serves the cached object; if the
      /// fetch throws, the exception propagates and nothing is cached.
      /// </summary>
      public object ExtensionData2
      {
         get
         {
            if(!_extensionData2Updated)
            {
               _extensionData2 = UpdateExtensionData2();
               _extensionData2Updated = true;
            }
            return _extensionData2;
         }
      }

      private HostNetworkSystem UpdateExtensionData2()
      {
         var client = ViCoreServiceFactory.ViCoreService.ClientManager.TryGetClientByConnectionId(_connectionId);
         // Builds a view over the same network-system reference that Id exposes, bound to the
         // connection's underlying service client.
         var networkSys = new HostNetworkSystem(client.ConnectivityService.ViNetClient, _moRef);
         
         try
         {
            // Pulls the view's properties from the server; this is the only step in the fetch that
            // can fail remotely.
            networkSys.UpdateViewData();
         }
         catch (Exception e)
         {
            // Any failure is converted by the connection's ErrorService under a fixed resource key
            // and thrown in place of the raw exception.
            throw client.ErrorService.ConvertRawServerException(
               "Client20_VMHostNetworkInfoImpl_UpdateExtensionData2_ViError", e);
         }

         return networkSys;
      }

      /// <summary>
      /// Joins host name and domain name with a colon, for example "host1" and "corp.local" give
      /// "host1:corp.local"; a null part formats as empty, giving ":corp.local".
      /// </summary>
      public override string ToString()
      {
         return string.Format("{0}:{1}", HostName, DomainName);
      }
      #endregion
   }

   #endregion
}
