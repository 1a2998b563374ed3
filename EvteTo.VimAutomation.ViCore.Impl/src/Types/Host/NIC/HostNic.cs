using System;
using EvteTo.VimAutomation.ViCore.Types.V1;

namespace EvteTo.VimAutomation.Types.Host.NIC
{
   /// <summary>
   /// Interface defining the information returned by a Nic object.
   /// </summary>
   public interface HostNic : NamedObject
   {
      /// <summary>
      /// Id of the nic.
      /// </summary>
      String Id { get; }

      /// <summary>
      /// Id of the host.
      /// </summary>
      String VMHostId { get; }

      /// <summary>
      /// Device name of the nic.
      /// </summary>
      String DeviceName { get; }

      /// <summary>
      /// Mac address of the nic.
      /// </summary>
      String Mac { get; }

      /// <summary>
      /// Indicates whether or not the nic is DHCP enabled.
      /// </summary>
      Boolean DhcpEnabled { get; }

      /// <summary>
      /// IP configured on the nic.
      /// </summary>
      String IP { get; }

      /// <summary>
      /// Subnet mask of the nic.
      /// </summary>
      String SubnetMask { get; }
   }
}
