/*
 * Shared base for host virtual adapters. It maps a server virtual adapter object onto the generic
 * adapter fields: key, device, MAC and IP spec. The object itself becomes the extension data. It
 * also works out a display port group name. For adapters on a distributed port, it uses the given
 * dictionary to turn the port group key into a name.
 */
namespace EvteTo.VimAutomation.ViCore.Impl.V1.Host.Networking.Nic
{
   using System.Collections.Generic;
   using Vim = EvteTo.Vim;
   using Types = EvteTo.VimAutomation.ViCore.Types.V1;
   using Interop = EvteTo.VimAutomation.ViCore.Interop.V1;
   using SdkTypes = EvteTo.VimAutomation.Sdk.Types.V1;

   public class HostVirtualNicImpl : HostNicImpl,
      EvteTo.VimAutomation.ViCore.Interop.V1.Host.Networking.Nic.HostVirtualNicInterop
   {
      private readonly string _portGroupName;

      public string PortGroupName
      {
         get { return _portGroupName; }
      }

      /// <summary>
      /// The caller supplies the Uid key, which lets console and VMkernel adapters produce
      /// different Uids from the same data.
      /// </summary>
      internal HostVirtualNicImpl(Vim.HostVirtualNic virtualNic,
         string uidDistninguishedNameKey,
         string hostId,
         string hostNetworkSystemId,
         Dictionary<string, DistributedPortGroupImpl> dvPortgroupList,
         Interop.VIAutomation client) : base(virtualNic.Key, uidDistninguishedNameKey,
         virtualNic.Device, virtualNic.Spec.Mac,
         virtualNic.Spec.Ip.Dhcp, virtualNic.Spec.Ip.IpAddress,
         virtualNic.Spec.Ip.SubnetMask,
         hostId, hostNetworkSystemId, client, virtualNic)
      {
         // Starts from the standard port group name; the distributed branch below overwrites it.
         _portGroupName = virtualNic.Portgroup;

         if (virtualNic.Spec.DistributedVirtualPort != null)
         {
            // On a distributed port the key replaces the name. It stays as the key when the
            // dictionary is null or has no entry for it.
            _portGroupName = virtualNic.Spec.DistributedVirtualPort.PortgroupKey;

            if (dvPortgroupList != null)
            {
               DistributedPortGroupImpl distributedPortGroup;
               // TryGetValue leaves the out value null for a missing key, which the null check
               // below relies on.
               dvPortgroupList.TryGetValue(_portGroupName, out distributedPortGroup);

               if (distributedPortGroup != null)
               {
                  // Example: with port group key "k1" mapped to a port group named "pg1",
                  // PortGroupName becomes "pg1".
                  _portGroupName = distributedPortGroup.Name;
               }
            }
         }

      }
   }
}
