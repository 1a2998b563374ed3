using EvteTo.VimAutomation.ViCore.Interop;

namespace EvteTo.VimAutomation.Types.Host
{
   /// <summary>
   /// Information about the firewall default policy.
   /// </summary>
   public interface VMHostFirewallDefaultPolicy : VIObjectCore
   {
      /// <summary>
      /// Default firewall action on a host for traffic no rule matches.
      /// </summary>
      string VMHostId { get; }

      bool IncomingEnabled { get; }

      bool OutgoingEnabled { get; }
   }
}
