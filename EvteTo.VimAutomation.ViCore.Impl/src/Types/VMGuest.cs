using System.Drawing;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.ViCore.Interop;
using EvteTo.VimAutomation.ViCore.Types.V1.VM.Guest;

namespace EvteTo.VimAutomation.Types
{
   /// <summary>
   /// Represents the Guest Operating System in a Virtual Machine
   /// </summary>
   public interface VMGuest : VIObjectCore
   {
      /// <summary>
      /// Operating system name including version and architecture
      /// </summary>
      string OSFullName { get; }

      /// <summary>
      /// The IP Address of the Guest OS
      /// </summary>
      string[] IPAddress { get; }

      /// <summary>
      /// Current state of the Guest OS, for powered on VMs
      /// </summary>
      GuestState State { get; }

      /// <summary>
      /// Free space and capacity for each disk partition
      /// </summary>
      EvteTo.VimAutomation.ViCore.Types.V1.VM.Guest.DiskInfo[] Disks { get; }

      /// <summary>
      /// Hostname of the Guest, with domain Suffix(es) if set
      /// </summary>
      string HostName { get; }

      /// <summary>
      /// Network devices on the Guest and the IP addresses
      /// </summary>
      EvteTo.VimAutomation.ViCore.Types.V1.VM.Guest.NicInfo[] Nics { get; }

      /// <summary>
      /// Screen Display Resolution
      /// </summary>
      Size? ScreenDimensions { get; }

      /// <summary>
      /// Id and name of the virtual machine that runs this guest.
      /// </summary>
      string VmId { get; }
      string VmName { get; }

      /// <summary>
      /// Guest OS family and the guest id reported by the server.
      /// </summary>
      string GuestFamily { get; }
      string GuestId { get; }
   }
}
