/*
 * Wraps a virtual network card read from the server and resolves a display name for the network it
 * connects to. A standard network backing gives the name directly. A distributed port backing
 * gives a portgroup key, which is looked up in the caller's dictionary of distributed portgroups
 * to get the portgroup's name. The MAC address, wake-on-LAN flag and adapter type are copied or
 * derived from the card in the constructor.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using EvteTo.VimAutomation.ViCore.Impl.V1.Host.Networking;
using EvteTo.VimAutomation.ViCore.Impl.V1.Service;
using EvteTo.VimAutomation.ViCore.Interop.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.VirtualDevice;
using EvteTo.VimAutomation.ViCore.Types.V1.Host;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Types.V1.RelatedObject;
using EvteTo.VimAutomation.ViCore.Types.V1.VirtualDevice;
using EvteTo.VimAutomation.ViCore.Util10;
using EvteTo.Vim;

namespace EvteTo.VimAutomation.ViCore.Impl.V1.VirtualDevice
{
   internal class NetworkAdapterImpl : VirtualDeviceImpl, NetworkAdapterInterop
   {
      private readonly string _macAddress;
      private readonly bool _wakeOnLanEnabled;
      private readonly string _networkName;
      private readonly VirtualNetworkAdapterType _type;

      public string MacAddress { [DebuggerStepThrough] get { return _macAddress; } }

      public bool WakeOnLanEnabled { [DebuggerStepThrough] get { return _wakeOnLanEnabled; } }

      public string NetworkName { [DebuggerStepThrough] get { return _networkName; } }

      public VirtualNetworkAdapterType Type { [DebuggerStepThrough] get { return _type; } }

      internal NetworkAdapterImpl(VirtualEthernetCard nic, Dictionary<string, DistributedPortGroupImpl> dvPortgroupList, string parentId, VimClient client)
         : base(nic, parentId, "NetworkAdapter", client)
      {
         // Set the network name
         var nicBackingInfo = nic.Backing;

         // Any other backing, or a distributed port backing without a port or portgroup key,
         // leaves NetworkName null.
         if (nicBackingInfo is VirtualEthernetCardNetworkBackingInfo)
         {
            _networkName = ((VirtualEthernetCardNetworkBackingInfo)nicBackingInfo).DeviceName;
         }
         else if (nicBackingInfo is VirtualEthernetCardDistributedVirtualPortBackingInfo &&
             ((VirtualEthernetCardDistributedVirtualPortBackingInfo)nicBackingInfo).Port != null &&
             ((VirtualEthernetCardDistributedVirtualPortBackingInfo)nicBackingInfo).Port.PortgroupKey != null)
         {
            _networkName = ((VirtualEthernetCardDistributedVirtualPortBackingInfo)nicBackingInfo).Port.PortgroupKey;
            // The dictionary is keyed by portgroup key. When the dictionary is null or lacks the
            // key, the out value is null and NetworkName keeps the raw key instead of a name.
            if (dvPortgroupList != null && !string.IsNullOrEmpty(_networkName))
            {
               DistributedPortGroupImpl dvPortgroup;
               dvPortgroupList.TryGetValue(_networkName, out dvPortgroup);
               if (dvPortgroup != null)
               {
                  _networkName = dvPortgroup.Name;
               }
            }
         }

         // A null wake-on-LAN setting from the server reads as false.
         _wakeOnLanEnabled = nic.WakeOnLanEnabled ?? false;
         _macAddress = nic.MacAddress;
         _type = VirtualDeviceServiceImpl.GetNetworkAdapterType(nic);
      }

      public override string ToString()
      {
         return Name;
      }
   }
}
