namespace EvteTo.VimAutomation.ViCore.Types.V1.Host
{
   using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;

   /// <summary>
   /// Represents a network firewall rule on a VMHost.
   /// </summary>
   public interface VMHostFirewallException : EvteTo.VimAutomation.Sdk.Types.V1.VIObjectCore, ExtensionData
   {
      /// <summary>
      /// The Id of the implied host associated with this firewall default policy.
      /// </summary>  
      string VMHostId { get; }

      /// <summary>
      /// Host for which this firewall exception applies.  
      /// </summary>  
      VMHost VMHost { get; }

      /// <summary>
      /// Firewall rule name. 
      /// </summary>  
      string Name { get; }

      /// <summary>
      /// Flag that indicates whether the firewall is enabled for this rule. 
      /// </summary>  
      bool Enabled { get; }

      /// <summary>
      /// Specifies which firewall ports are affected by the rule for incoming traffic. 
      /// </summary>  
      string IncomingPorts { get; }

      /// <summary>
      /// Specifies which firewall ports are affected by the rule for outgoing traffic. 
      /// </summary>
      string OutgoingPorts { get; }

      /// <summary>
      /// Specifies which protocols are affected by the rule for outgoing traffic. 
      /// </summary>
      string Protocols { get; }

      /// <summary>
      /// Specifies whether the process on the host that is associated with this firewall rule is running or not.  
      /// </summary>
      bool? ServiceRunning { get; }
   }
}
