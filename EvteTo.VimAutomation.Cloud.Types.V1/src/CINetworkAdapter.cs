using System;
using System.Net;

namespace EvteTo.VimAutomation.Cloud.Types.V1
{
   /// <summary>
   /// Adapter of a cloud VM; Index, Primary and Connected relate it to its VM and vApp network, and
   /// either address property can hold no value.
   /// </summary>
   public interface CINetworkAdapter : CIExtensionData
   {
      string MACAddress { get; }

      IPAddressAllocationMode IPAddressAllocationMode { get; }

      /// <summary>
      /// Get the vApp network that this network adapter is connected to.
      /// </summary>
      CIVAppNetwork VAppNetwork { get; }

      /// <summary>
      /// Is the network adapter connected to the attached vApp network.
      /// </summary>
      bool Connected { get; }

      /// <summary>Adapter's slot number in the parent VM's virtual hardware</summary>
      int Index { get; }

      /// <summary>Network adapter being primary adapter</summary>
      bool Primary { get; }

      /// <summary>
      /// Get the CIVM, which owns the adapter.
      /// </summary>
      CIVM VM { get; }

      /// <summary>IP address</summary>
      IPAddress IPAddress { get; }

      /// <summary>External IP address</summary>
      IPAddress ExternalIPAddress { get; }
   }
}
