/*
 * Represents a cloud network pool that can start as a bare id-and-name stub and fills itself on
 * first use. Initialize fetches the pool by Id through the network pool service and copies the
 * fetched instance's used count, capacity and extension data into this one, but only for a system
 * administrator. The Href, Type, ExtensionData, Used and Capacity getters each call Initialize
 * first. The conversion methods branch on the runtime type of the extension data to look up
 * matching vSphere port groups or switches through the VI object interop service, returning an
 * empty list when nothing is referenced.
 */
using System.Collections.Generic;
using System.Xml.Schema;
using EvteTo.VimAutomation.Cloud.Interop.V1;
using EvteTo.VimAutomation.Cloud.Types.V1;
using EvteTo.VimAutomation.Cloud.Util10;
using EvteTo.VimAutomation.Cloud.Views;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.Host;
using EvteTo.VimAutomation.ViCore.Types.V1.Host.Networking;
using EvteTo.VimAutomation.Vds.Interop.V1;
using EvteTo.VimAutomation.Vds.Types.V1;

namespace EvteTo.VimAutomation.Cloud.Impl.V1
{
   internal class NetworkPoolImpl : CIObjectImpl, NetworkPoolInterop
   {
      #region F I E L D S

      /// <summary>
      /// Its runtime type (PortGroupPool, FencePool, VlanPool or VxlanPool) decides which branch
      /// each conversion method takes; any other type yields empty results.
      /// </summary>
      private EvteTo.VimAutomation.Cloud.Views.NetworkPool _extensionData;

      private int? _used;
      private int? _capacity;

      #endregion

      #region O V E R R I D A B L E  P R O P E R T I E S

      internal static ApiTypeInfo ApiTypeInfo
      {
         [System.Diagnostics.DebuggerStepThrough]
         get { return _apiTypeInfo; } 
      }
      static private readonly ApiTypeInfo _apiTypeInfo =
         new ApiTypeInfo(typeof(NetworkPoolImpl), "urn:vcloud:networkpool");

      #endregion

      public NetworkPoolImpl(string id, string name, string description, string href, string type, 
         int? used, int? capacity, CIClient client, EvteTo.VimAutomation.Cloud.Views.NetworkPool extensionData)
         : base(id, name, description, "NetworkPool", href, type, client)
      {
         _used = used;
         _capacity = capacity;
         _extensionData = extensionData;
      }

      /// <summary>
      /// Builds a stub with no href or type. Marking it uninitialized makes the first Href, Type,
      /// ExtensionData, Used or Capacity access fetch the full pool.
      /// </summary>
      public NetworkPoolImpl(string id, string name, CIClient client)
          : base(id, name, null, "NetworkPool", null, null, client)
      {
          IsInitialized = false;
      }

      protected override void Initialize()
      {
         // For a non-sysadmin connection this returns without setting IsInitialized. The fields
         // then keep their constructor values (null in a stub), and the admin check repeats on
         // every later getter call.
         if (IsInitialized || !CIClient.ConnectivityService.IsSysAdmin())
            return;
         
         // If the service returns several pools, the last one's data wins. If it returns none,
         // nothing is copied yet IsInitialized still becomes true, so no retry happens. The cast
         // requires the service to return NetworkPoolImpl instances.
         foreach (NetworkPoolInterop networkPool in CIClient.NetworkPoolService.GetCloudNetworkPoolById(new string[] { Id }))
         {
             Initialize((NetworkPoolImpl)networkPool);
         }

         IsInitialized = true;
      }

      protected void Initialize(NetworkPoolImpl networkPool)
      {
         base.Initialize(networkPool);
         this.CopyData(networkPool);
      }

      private void CopyData(NetworkPoolImpl result)
      {
         _used = result._used;
         _capacity = result._capacity;
         _extensionData = result._extensionData;
      }

      /// <summary>
      /// Overridden so that a stub, constructed with a null href, loads its real href before
      /// returning it.
      /// </summary>
      public override string Href
      {
         get
         {
             Initialize();
             return base.Href;
         }
      }

      internal override string Type
      {
         get
         {
             Initialize();
             return base.Type;
         }
      }

      public object ExtensionData
      {
         get
         {
            Initialize();
            return _extensionData;
         }
      }

      public int? Used
      {
         get
         {
            Initialize();
            return _used;
         }
      }
      public int? Capacity
      {
         get
         {
            Initialize();
            return _capacity;
         }
      }

      #region  O V E R R I D A B L E   C O N V E R S I O N   M E T H O D S

      /// <summary>
      /// Get the list of all the raw VirtualPortGroupBase objects which are under the specific network-pool.
      /// </summary>
      public IEnumerable<VirtualPortGroupBase> ToVirtualPortGroup()
      {
         IEnumerable<VirtualPortGroupBase> result;
         // Each ExtensionData read calls Initialize, which returns at once after the pool is
         // loaded. Without sysadmin rights the data stays null, the type test fails and the result
         // is empty.
         if (ExtensionData is PortGroupPool)
         {
            PortGroupPool portGroupPool = ExtensionData as PortGroupPool;
            // A port group pool without PortGroupRefs gives an empty list rather than a lookup.
            result = portGroupPool.PortGroupRefs != null
                        ? CIClient.VIObjectInteropService.GetVirtualPortGroup(portGroupPool.PortGroupRefs.VimObjectRef)
                        : new List<VirtualPortGroupBase>();
         }
         else
         {
            result = new List<VirtualPortGroupBase>();
         }

         return result;
      }
       
      /// <summary>
      /// Get the list of all the raw VirtualSwitchBase objects which are under the specific network-pool.
      /// </summary>
      public IEnumerable<VirtualSwitchBase> ToVirtualSwitch()
      {
         IEnumerable<VirtualSwitchBase> result;
         // Fence and VLAN pools each carry a single switch reference, wrapped in a one-element
         // array for the lookup. VXLAN pools are not matched here and fall through to the empty
         // list.
         if (ExtensionData is FencePool)
         {
            FencePool fencePool = ExtensionData as FencePool;                  
            result = fencePool.VimSwitchRef != null
                        ? CIClient.VIObjectInteropService.GetVirtualSwitch(new[] {fencePool.VimSwitchRef})
                        : new List<VirtualSwitchBase>();
         }
         else if (ExtensionData is VlanPool)
         {
            VlanPool vlanPool = ExtensionData as VlanPool;
            result = vlanPool.VimSwitchRef != null
                        ? CIClient.VIObjectInteropService.GetVirtualSwitch(new [] { vlanPool.VimSwitchRef })
                        : new List<VirtualSwitchBase>();
         }
         else
         {
            result = new List<VirtualSwitchBase>();
         }

         return result;
      }

      /// <summary>
      /// Get the list of all the raw VDPortgroup objects which are under the specific network-pool.
      /// </summary>
      /// <remarks>
      /// Requires PowerCLI 5.5.0 and compatible VDS/VDR(only for NSX environments) infrastructure.
      /// </remarks>
      public IEnumerable<VDPortgroupInterop> ToVDPortgroup()
      {
         IEnumerable<VDPortgroupInterop> result;
         if (ExtensionData is PortGroupPool)
         {
            PortGroupPool portGroupPool = ExtensionData as PortGroupPool;
            result = portGroupPool.PortGroupRefs != null
                        ? CIClient.VIObjectInteropService.GetVDPortgroup(portGroupPool.PortGroupRefs.VimObjectRef)
                        : new List<VDPortgroupInterop>();
         }
         else
         {
            result = new List<VDPortgroupInterop>();
         }

         return result;
      }

      /// <summary>
      /// Get the list of all the raw VDSwitch objects which are the peers of the vDCs which 
      /// are associated with the network-pool.
      /// </summary>
      /// <remarks>
      /// Requires PowerCLI 5.5.0 and compatible VDS/VDR(only for NSX environments) infrastructure.
      /// </remarks>
      public IEnumerable<VDSwitchInterop> ToVDSwitch()
      {
         // Starts as an empty list, so an unmatched pool kind or a null reference returns empty.
         IEnumerable<VDSwitchInterop> result = new List<VDSwitchInterop>();         
         if (ExtensionData is FencePool)
         {
            FencePool fencePool = ExtensionData as FencePool;            
            if (fencePool.VimSwitchRef != null)
            {
               result = CIClient.VIObjectInteropService.GetVDSwitch(new VimObjectRef[] { fencePool.VimSwitchRef });
            }
         }
         else if (ExtensionData is VlanPool)
         {
            VlanPool vlanPool = ExtensionData as VlanPool;
            if (vlanPool.VimSwitchRef != null)
            {
               result = CIClient.VIObjectInteropService.GetVDSwitch(new VimObjectRef[] { vlanPool.VimSwitchRef });
            }
         }
         else if (ExtensionData is PortGroupPool)
         {
            PortGroupPool portGroupPool = ExtensionData as PortGroupPool;
            if (portGroupPool.PortGroupRefs != null)
            {
               // Port group pools have no switch reference of their own, so the switches are
               // derived from the pool's port groups. Each returned port group is cast to
               // VDPortgroup and its VDSwitch is taken, which becomes null where that switch is
               // not a VDSwitchInterop.
               result = CommonUtil.ConvertAll<VDPortgroupInterop, VDSwitchInterop>(
                  CIClient.VIObjectInteropService.GetVDPortgroup(portGroupPool.PortGroupRefs.VimObjectRef),
                  input => ((VDPortgroup)input).VDSwitch as VDSwitchInterop);
            }
         }
         else if (ExtensionData is VxlanPool)
         {
            VxlanPool vxlanPool = ExtensionData as VxlanPool;
            if (vxlanPool.VimSwitchRef != null)
            {
               result = CIClient.VIObjectInteropService.GetVDSwitch(new VimObjectRef[] { vxlanPool.VimSwitchRef });
            }
         }
         return result;
      }

      #endregion  O V E R R I D A B L E   C O N V E R S I O N   M E T H O D S

   }
}
