using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using EvteTo.VimAutomation.Cloud.Interop.V1;
using EvteTo.VimAutomation.Cloud.Types.V1;
using EvteTo.VimAutomation.Cloud.Util10;
using EvteTo.VimAutomation.Cloud.Views;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.Host;
using EvteTo.VimAutomation.ViCore.Types.V1.Host.Networking;
using EvteTo.VimAutomation.Vds.Interop.V1;

namespace EvteTo.VimAutomation.Cloud.Impl.V1
{
   /// <summary>
   /// External network whose port group and static IP pool are read from the server on first use;
   /// the first full constructor is used only as a data carrier by Initialize.
   /// </summary>
   internal class ExternalNetworkImpl : CIObjectImpl, ExternalNetworkInterop
   {
      #region F I E L D S

      private int? _vlanId;
      private System.Net.IPAddress _gateway;
      private System.Net.IPAddress _primaryDns;
      private System.Net.IPAddress _secondaryDns;
      private int? _usedIpCount;
      private int? _totalIpCount;
      private string _netmask;
      private string _dnsSuffix;
      private IPRangeList _staticIPPool;
      private VELLATROExternalNetwork _extensionData = null;
      private bool _staticIPPoolInitialized = false;

      #endregion

      public ExternalNetworkImpl(string id, string name, string description, int? vlanId, System.Net.IPAddress gateway, 
         System.Net.IPAddress primaryDns, System.Net.IPAddress secondaryDns, int? usedIpCount, int? totalIpCount, 
         string netMask, string dnsSuffix, string href, string type, IPRangeList staticIPPool, CIClientImpl client, 
         VELLATROExternalNetwork extensionData)
         : base(id, name, description, "ExternalNetwork", href, type, client)
      {
         _dnsSuffix = dnsSuffix;
         _extensionData = extensionData;
         _netmask = netMask;
         _totalIpCount = totalIpCount;
         _usedIpCount = usedIpCount;
         _secondaryDns = secondaryDns;
         _primaryDns = primaryDns;
         _gateway = gateway;
         _vlanId = vlanId;
         _staticIPPool = staticIPPool;
      }

      /// <summary>
      /// Lightweight constructor: no extension data is given, so the object starts uninitialized
      /// and the first access to ExtensionData, StaticIPPool or the conversion methods loads it.
      /// </summary>
      public ExternalNetworkImpl(string id, string name,
          int? vlanId, System.Net.IPAddress gateway,
         System.Net.IPAddress primaryDns, System.Net.IPAddress secondaryDns, int? usedIpCount, int? totalIpCount,
         string netMask, string dnsSuffix, string href, string type, IPRangeList staticIPPool, CIClientImpl client)
          : base(id, name, null, "ExternalNetwork", href, type, client)
      {
          _dnsSuffix = dnsSuffix;
          _netmask = netMask;
          _totalIpCount = totalIpCount;
          _usedIpCount = usedIpCount;
          _secondaryDns = secondaryDns;
          _primaryDns = primaryDns;
          _gateway = gateway;
          _vlanId = vlanId;
          _staticIPPool = staticIPPool;
          IsInitialized = false;
      }

      /// <summary>
      /// Name-only instance; id, href and type stay null, so any lazy load would have nothing to
      /// query with.
      /// </summary>
      public ExternalNetworkImpl(string name, CIClientImpl client)
          : base(null, name, null, "ExternalNetwork", null, null, client)
      {
      }

      /// <summary>
      /// Get the value of VLAN ID associated with this external network.
      /// </summary>
      public int? VlanId
      {
         [System.Diagnostics.DebuggerStepThrough]
         get { return _vlanId; }
      }

      /// <summary>
      /// Get the IP address of the default gateway on the external network.
      /// </summary>
      public System.Net.IPAddress Gateway
      {
         [System.Diagnostics.DebuggerStepThrough]
         get { return _gateway; }
      }

      /// <summary>
      /// Get the primary Domain Name Server (DNS) IP address.
      /// </summary>
      public System.Net.IPAddress PrimaryDns
      {
         [System.Diagnostics.DebuggerStepThrough]
         get { return _primaryDns; }
      }

      /// <summary>
      /// Get the second Domain Name Server (DNS) IP address.
      /// </summary>
      public System.Net.IPAddress SecondaryDns
      {
         [System.Diagnostics.DebuggerStepThrough]
         get { return _secondaryDns; }
      }

      /// <summary>
      /// Get the number of IP addresses already allocated.
      /// </summary>
      public int? UsedIpCount
      {
         [System.Diagnostics.DebuggerStepThrough]
         get { return _usedIpCount; }
      }

      /// <summary>
      /// Gets the total number of IP addresses.
      /// </summary>
      public int? TotalIpCount
      {
         [System.Diagnostics.DebuggerStepThrough]
         get { return _totalIpCount; }
      }

      /// <summary>
      /// Get network mask of the external network.
      /// </summary>
      public string Netmask
      {
         [System.Diagnostics.DebuggerStepThrough]
         get { return _netmask; }
      }

      /// <summary>
      /// Gets the value for the DNS suffix of the external network.
      /// </summary>
      public string DnsSuffix
      {
         [System.Diagnostics.DebuggerStepThrough]
         get { return _dnsSuffix; }
      }

      #region L A Z Y   L O A D E D   P R O P E R T I E S

      /// <summary>
      /// Loaded once from the server even when a pool was passed to a constructor, and the loaded
      /// value replaces the passed one.
      /// </summary>
      public IPRangeList StaticIPPool
      {
         get
         {
            InitializeStaticIPPool();
            return _staticIPPool;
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

      #endregion

      #region O V E R R I D A B L E   P R O P E R T I E S

      internal static ApiTypeInfo ApiTypeInfo
      {
         [System.Diagnostics.DebuggerStepThrough]
         get { return _apiTypeInfo; }
      }
      static private readonly ApiTypeInfo _apiTypeInfo =
         new ApiTypeInfo(typeof(ExternalNetworkImpl), "urn:vcloud:network");

      #endregion

      #region O V E R R I D A B L E   C O N V E R S I O N   M E T H O D S

      /// <summary>
      /// Gets the list with the raw VirtualPortGroupBase objects associated with the external network.
      /// </summary>
      /// <returns>The list with the raw VirtualPortGroupBase objects associated with the external network. 
      /// The list could be empty.</returns>
      public IEnumerable<VirtualPortGroupBase> ToVirtualPortGroup()
      {
         // Initialize must run first, since _extensionData is null on instances built without
         // extension data.
         Initialize();
         IEnumerable<VirtualPortGroupBase> result;
         // A network without a backing port group reference yields an empty list rather than a
         // server call.
         if (_extensionData.VimPortGroupRef != null)
         {
             result = CIClient.VIObjectInteropService.GetVirtualPortGroup(new VimObjectRef[] { _extensionData.VimPortGroupRef });
         }
         else
         {
             result = new List<VirtualPortGroupBase>();
         }
         return result;
     }
       

      /// <summary>
      /// Gets the list with the raw VDPortgroup objects associated with the specific external network.
      /// </summary>
      /// <remarks>
      /// Requires PowerCLI 5.5.0 and compatible VDS/VDR(only for NSX environments) infrastructure.
      /// </remarks>
      /// <returns>The list with the raw VDPortgroup objects associated with the specific external network. 
      /// The list could be empty.</returns>
      public IEnumerable<VDPortgroupInterop> ToVDPortgroup()
      {
         // Same null-reference rule as ToVirtualPortGroup; only the lookup service call differs.
         Initialize();
         IEnumerable<VDPortgroupInterop> result;
         if (_extensionData.VimPortGroupRef != null)
         {
             result = CIClient.VIObjectInteropService.GetVDPortgroup(new VimObjectRef[] { _extensionData.VimPortGroupRef });
         }
         else
         {
             result = new List<VDPortgroupInterop>();
         }
         return result;
      }

      #endregion

      #region O V E R R I D A B L E   A S - I S   M E T H O D S

      /// <summary>
      /// Fetches the extension data and copies it in through a temporary instance, so the shared
      /// base and local copy paths are reused; the scalar fields are passed through unchanged.
      /// </summary>
      protected override void Initialize()
      {
         if (IsInitialized) return;

         // The server result is dereferenced directly, so a null result fails here with a
         // NullReferenceException.
         VELLATROExternalNetwork value = CIClient.ExternalNetworkService.GetVellatroExtensionData(Href, Type);
         
         ExternalNetworkImpl backing = new ExternalNetworkImpl(
            Id, Name, value.Description, _vlanId, _gateway, 
            _primaryDns, _secondaryDns, _usedIpCount, _totalIpCount, _netmask, 
            _dnsSuffix, Href, Type, _staticIPPool, CIClient, value);
         // IsInitialized is set only after copying, so a failed fetch leaves the object
         // uninitialized and the next access retries.
         this.Initialize(backing);
         IsInitialized = true;
      }

      /// <summary>
      /// Base state must be copied before the local fields, matching the order the base class
      /// expects.
      /// </summary>
      protected void Initialize(ExternalNetworkImpl value)
      {
         base.Initialize(value);
         this.CopyData(value);
      }

      private void CopyData(ExternalNetworkImpl value)
      {
         _vlanId = value._vlanId;
         _gateway = value._gateway;
         _primaryDns = value._primaryDns;
         _secondaryDns = value._secondaryDns;
         _usedIpCount = value._usedIpCount;
         _totalIpCount = value._totalIpCount;
         _netmask = value._netmask;
         _dnsSuffix = value._dnsSuffix;
         _staticIPPool = value._staticIPPool;
         _extensionData = value._extensionData;
      }

      /// <summary>
      /// The flag is separate from IsInitialized because the pool needs its own server call on top
      /// of the extension data.
      /// </summary>
      private void InitializeStaticIPPool()
      {
         if (!_staticIPPoolInitialized)
         {
            // The pool query takes _extensionData as input, so the extension data must be loaded
            // first.
            Initialize();
            _staticIPPool = CIClient.ExternalNetworkService.GetExternalNetworkStaticIPPool(_extensionData);
            _staticIPPoolInitialized = true;
         }
      }

      #endregion

   }
}
