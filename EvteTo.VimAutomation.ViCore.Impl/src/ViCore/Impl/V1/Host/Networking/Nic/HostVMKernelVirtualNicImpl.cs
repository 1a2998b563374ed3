/*
 * Models a VMkernel virtual network adapter. After the shared virtual-adapter setup, it asks the
 * virtual network service which traffic types the adapter carries, such as vMotion, fault
 * tolerance logging, management and vSAN. It also reads the MTU and the IPv6 settings from the
 * server adapter object. Flags the service does not report stay at their defaults: null, or false
 * for vMotion.
 */
namespace EvteTo.VimAutomation.ViCore.Impl.V1.Host.Networking.Nic
{
   using System.Collections.Generic;
   using Vim = EvteTo.Vim;
   using Types = EvteTo.VimAutomation.ViCore.Types.V1;
   using VimService = EvteTo.VimAutomation.ViCore.Impl.V1.Service;
   using Interop = EvteTo.VimAutomation.ViCore.Interop.V1;
   using SdkTypes = EvteTo.VimAutomation.Sdk.Types.V1;

   public class HostVMKernelVirtualNicImpl : HostVirtualNicImpl,
      EvteTo.VimAutomation.ViCore.Interop.V1.Host.Networking.Nic.HostVMKernelVirtualNicInterop
   {
      #region Properties

      /// <summary>
      /// A plain bool, unlike the other traffic flags, so it reads false rather than null when
      /// nothing sets it.
      /// </summary>
      private bool _vMotionEnabled;
      public bool VMotionEnabled 
      { 
         get { return _vMotionEnabled; }
      }

      private bool? _managementTrafficEnabled;
      public bool? FaultToleranceLoggingEnabled
      {
         get { return _faultToleranceLoggingEnabled; }
      }

      private bool? _faultToleranceLoggingEnabled;
      public bool? ManagementTrafficEnabled
      {
         get { return _managementTrafficEnabled; }
      }

      private readonly Types.IPv6Address[] _ipv6;
      public Types.IPv6Address[] IPv6
      {
         get { return _ipv6; }
      }

      private readonly bool? _automaticIPv6;
      public bool? AutomaticIPv6
      {
         get { return _automaticIPv6; }
      }

      private readonly bool? _ipv6ThroughDhcp;
      public bool? IPv6ThroughDhcp
      {
         get { return _ipv6ThroughDhcp; }
      }

      private readonly bool? _ipv6Enabled;
      public bool? IPv6Enabled
      {
         get { return _ipv6Enabled; }
      }

      /// <summary>
      /// Copied from the adapter spec; null when the spec carries no MTU.
      /// </summary>
      private readonly int? _mtu;
      public int? Mtu 
      {
         get { return _mtu; }
      }

      private bool? _vsanTrafficEnabled;
      public bool? VsanTrafficEnabled 
      {
         get { return _vsanTrafficEnabled; }
      }
      #endregion

      #region Constructor

      internal HostVMKernelVirtualNicImpl(
         Vim.HostVirtualNic virtualNic,
         string hostId,
         string hostNetworkSystemId,
         Dictionary<string, DistributedPortGroupImpl> dvPortgroupList,
         Interop.VIAutomation client
      )
         : base(virtualNic, "HostVMKernelVirtualNic", hostId, hostNetworkSystemId, dvPortgroupList, client)
      {
         // This must run in the constructor body, after the base constructor: it uses Id and
         // GetClient, and both depend on fields the base class sets.
         InitVirtualNicTypeProperties(virtualNic, hostId);

         this._mtu = virtualNic.Spec.Mtu;

         VimService.VirtualNetworkServiceImpl.InitIPv6Settings(virtualNic,
             out _ipv6Enabled, out _ipv6ThroughDhcp, out _automaticIPv6, out _ipv6);
      }

      /// <summary>
      /// Fills the traffic-type flags from the supported-types map, setting only the keys present.
      /// When the map is null, it falls back to a direct vMotion check and leaves the other three
      /// flags null.
      /// </summary>
      private void InitVirtualNicTypeProperties(Vim.HostVirtualNic virtualNic, string hostId)
      {
         // GetClient is reached through the interface cast because it is implemented explicitly in
         // the base class. The result is then cast to VimClient to reach the virtual network
         // service.
         Dictionary<Vim.HostVirtualNicManagerNicType, bool> result =
             ((VimClient)((Interop.VIObjectCoreInterop)this).GetClient()).
             VirtualNetworkService.GetVMHostVirtualNicSupportedTypes(Id, hostId);

         if (result != null)
         {
            if(result.ContainsKey(Vim.HostVirtualNicManagerNicType.faultToleranceLogging))
            _faultToleranceLoggingEnabled = result[Vim.HostVirtualNicManagerNicType.faultToleranceLogging];

            if (result.ContainsKey(Vim.HostVirtualNicManagerNicType.vmotion))
               _vMotionEnabled = result[Vim.HostVirtualNicManagerNicType.vmotion];

            if (result.ContainsKey(Vim.HostVirtualNicManagerNicType.management))
               _managementTrafficEnabled = result[Vim.HostVirtualNicManagerNicType.management];

            if (result.ContainsKey(Vim.HostVirtualNicManagerNicType.vsan))
               _vsanTrafficEnabled = result[Vim.HostVirtualNicManagerNicType.vsan];
         }
         else
         {
            // Fallback path: only vMotion can be determined here, so management, fault tolerance
            // logging and vSAN keep their null defaults.
            _vMotionEnabled = ((VimClient)((Interop.VIObjectCoreInterop)this).GetClient()).
               VirtualNetworkService.IsVirtualNicVMotionEnabled(virtualNic, hostId);
         }
      }
      #endregion
   }
}
