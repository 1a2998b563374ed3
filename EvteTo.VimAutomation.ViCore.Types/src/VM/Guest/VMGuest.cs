using System.Drawing;
using EvteTo.VimAutomation.Sdk.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;

namespace EvteTo.VimAutomation.ViCore.Types.V1.VM.Guest
{
   /// <summary>
   /// Represents the guest operating system of a virtual machine.
   /// </summary>
   public interface VMGuest : VIObjectCore, ExtensionData
   {
      /// <summary>
      /// Gets the operating system name, including version and architecture.
      /// </summary>
      string OSFullName { get; }

      /// <summary>
      /// Gets the IP addresses of the guest.
      /// </summary>
      string[] IPAddress { get; }

      /// <summary>
      /// Gets the state of the guest, for powered on virtual machines.
      /// </summary>
      GuestState State { get; }

      /// <summary>
      /// Gets the free space and capacity of each disk partition.
      /// </summary>
      DiskInfo[] Disks { get; }

      /// <summary>
      /// Gets the host name of the guest, with its domain suffix if set.
      /// </summary>
      string HostName { get; }

      /// <summary>
      /// Gets the network adapters of the guest and their IP addresses.
      /// </summary>
      NicInfo[] Nics { get; }

      /// <summary>
      /// Gets the screen resolution of the guest.
      /// </summary>
      Size? ScreenDimensions { get; }

      /// <summary>
      /// Gets the id of the virtual machine that runs this guest.
      /// </summary>
      string VmId { get; }

      /// <summary>
      /// Gets the virtual machine that runs this guest.
      /// </summary>
      VirtualMachine VM { get; }

      /// <summary>
      /// Gets the unique id of the virtual machine that runs this guest.
      /// </summary>
      string VmUid { get; }

      /// <summary>
      /// Gets the name of the virtual machine that runs this guest.
      /// </summary>
      string VmName { get; }

      /// <summary>
      /// Gets the guest id reported by the server.
      /// </summary>
      string GuestId { get; }

      /// <summary>
      /// Gets the guest id set in the virtual machine configuration.
      /// </summary>
      string ConfiguredGuestId { get; }

      /// <summary>
      /// Gets the guest id reported by the running guest.
      /// </summary>
      string RuntimeGuestId { get; }

      /// <summary>
      /// Gets the version of the tools installed in the guest.
      /// </summary>
      string ToolsVersion { get; }

      /// <summary>
      /// Gets the guest OS family reported by the server.
      /// </summary>
      string GuestFamily { get; }
   }
}
