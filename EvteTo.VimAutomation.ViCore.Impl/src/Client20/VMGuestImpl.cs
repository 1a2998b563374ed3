/*
 * Describes a virtual machine's guest: OS full name, IP addresses, state, disks, host name, NICs,
 * screen size, guest id, and the VM it belongs to by id and name.
 */
using System.Drawing;

using EvteTo.VimAutomation.Client20;
using EvteTo.VimAutomation.ViCore.Common;
using EvteTo.VimAutomation.ViCore.Impl.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Guest.Operations;
using EvteTo.VimAutomation.ViCore.Interop.V1.VimService;
using EvteTo.VimAutomation.ViCore.Types.V1;

namespace EvteTo.VimAutomation.Client20
{
   using ViCore.Interop.V1;
   using ViCore.Interop.V1.Fault;
   using ViCore.Types.V1.VM.Guest;

   public interface VMGuestImpl : EvteTo.VimAutomation.Types.VMGuest, EvteTo.VimAutomation.Types.VIObjectCore
   {
      string OSFullName { get; }
      string[] IPAddress { get; }
      GuestState State { get; }
      DiskInfo[] Disks { get; }
      string HostName { get; }
      NicInfo[] Nics { get; }
      /// <summary>
      /// A nullable System.Drawing.Size, so null is possible when no screen size is present.
      /// </summary>
      Size? ScreenDimensions { get; }
      string VmId { get; }
      string VmName { get; }
      string GuestId { get; }
   }
}
