/*
 * Extends the virtual NIC contract for VMkernel NICs with a vMotion flag, a fault tolerance
 * logging flag and IPv6 settings.
 */
using EvteTo.VimAutomation.ViCore.Interop.V1.Host.Profile;
using EvteTo.VimAutomation.ViCore.Interop.V1.VimService;

using EvteTo.VimAutomation.ViCore.Impl.V1;
using EvteTo.VimAutomation.ViCore.Impl.V1.Services;

using EvteTo.VimAutomation.ViCore.Types.V1.Host.Networking.Nic;
using VMInternal = EvteTo.VimAutomation.ViCore.Impl.V1.Host.Networking.Nic.HostVMKernelVirtualNicImpl;
using EvteTo.VimAutomation.Client20;
using EvteTo.VimAutomation.ViCore.Types.V1;

namespace EvteTo.VimAutomation.Client20.Host.NIC
{
   using ViCore.Impl.V1.EntityProperty;
   

   public interface HostVMKernelVirtualNicImpl : HostVirtualNicImpl, EvteTo.VimAutomation.Types.Host.NIC.HostVMKernelVirtualNic
   {
      bool VMotionEnabled { get; }

      /// <summary>
      /// Nullable, while VMotionEnabled is not. Here null means no value, which is distinct from
      /// false.
      /// </summary>
      bool? FaultToleranceLoggingEnabled { get; }

      /// <summary>
      /// These four IPv6 members repeat those of HostConsoleVirtualNicImpl instead of coming from a
      /// shared base, so a change to one interface must be copied to the other.
      /// </summary>
      IPv6Address[] IPv6 { get; }

      bool? AutomaticIPv6 { get; }

      bool? IPv6ThroughDhcp { get; }

      bool? IPv6Enabled { get; }
   }
}
