using EvteTo.VimAutomation.ViCore.Types.V1;

namespace EvteTo.VimAutomation.Types.Host.NIC
{
   /// <summary>
   /// Console virtual NIC view; its IPv6 flags are nullable so an unreported setting stays distinct
   /// from false.
   /// </summary>
   public interface HostConsoleVirtualNic : HostVirtualNic
   {
      /// <summary>
      /// All IPv6 configured addresses, including linklocal.
      /// </summary>
      IPv6Address[] IPv6 { get; }

      /// <summary>
      /// Indicates whether or not automatic IPv6 address configuration is enabled.
      /// </summary>
      bool? AutomaticIPv6 { get; }

      /// <summary>
      /// Indicates whether or not IPv6 DHCP configuration is enabled.
      /// </summary>
      bool? IPv6ThroughDhcp { get; }

      /// <summary>
      /// Indicates whether or not IPv6 protocol is enabled.
      /// </summary>
      bool? IPv6Enabled { get; }
   }
}
