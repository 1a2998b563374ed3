using System.Security;

namespace EvteTo.VimAutomation.ViCore.Interop.V1.VM.Guest
{
   /// <summary>
   /// The credentials for running a guest operation: the host's and the guest's, and how long to
   /// wait for the guest tools to answer.
   /// </summary>
   public class VixLoginInfoInterop
   {
      public string HostUser { get; set; }

      public SecureString HostPassword { get; set; }

      public string GuestUser { get; set; }

      public SecureString GuestPassword { get; set; }

      /// <summary>
      /// Seconds to wait for the tools of the guest before the operation fails.
      /// </summary>
      public int ToolsWaitSecs { get; set; }
   }
}
