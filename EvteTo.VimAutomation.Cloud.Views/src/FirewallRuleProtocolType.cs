namespace EvteTo.VimAutomation.Cloud.Views
{
   /// <summary>
   /// Firewall rule can be configured to allow one of the following protocols.
   /// </summary>
   public enum FirewallRuleProtocolType
   {
      /// <summary>
      /// Any places no restriction on the protocol.
      /// </summary>
      Any,
      Icmp,
      Tcp,
      Udp
   }
}
