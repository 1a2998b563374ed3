namespace EvteTo.VimAutomation.ViCore.Types.V1.Host
{
   using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;

   /// <summary>
   /// Represents the default traffic allowed by a VMHost.
   /// </summary>
   public interface VMHostFirewallDefaultPolicy : EvteTo.VimAutomation.Sdk.Types.V1.VIObjectCore, ExtensionData
   {
      /// <summary>
      /// The Id of the implied host associated with this firewall default policy.
      /// </summary>  
      string VMHostId { get; }

      /// <summary>
      /// Host associated with this firewall default policy.  
      /// </summary>  
      VMHost VMHost { get; }

      /// <summary>
      /// Specify whether the host will allow incoming traffic by default when no other rule has been specified for an incoming port.  
      /// </summary>  
      bool IncomingEnabled { get; }

      /// <summary>
      /// Specify whether the host will allow outgoing traffic by default when no other rule has been specified for an outgoing port.  
      /// </summary>  
      bool OutgoingEnabled { get; }
   }
}
