using EvteTo.VimAutomation.ViCore.Types.V1;

namespace EvteTo.VimAutomation.Types.Host.NIC
{
   /// <summary>
   /// VMkernel virtual NIC view. VMotionEnabled is always set, while the Fault Tolerance and IPv6
   /// flags are nullable and may be unreported. The IPv6 members repeat those on
   /// HostConsoleVirtualNic rather than sharing a base.
   /// </summary>
   public interface HostVMKernelVirtualNic : HostVirtualNic
   {
      /// <summary>
      /// Indicates whether or not vMotion is enabled on this NIC.
      /// </summary>
      bool VMotionEnabled { get; }

      /// <summary>
      /// Indicates whether or not Fault Tolerance logging is enabled on this NIC.
      /// </summary>
      bool? FaultToleranceLoggingEnabled { get; }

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
