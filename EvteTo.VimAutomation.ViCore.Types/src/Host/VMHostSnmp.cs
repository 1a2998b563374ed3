namespace EvteTo.VimAutomation.ViCore.Types.V1.Host
{
   using System;
   using System.Collections.Generic;
   using EvteTo.VimAutomation.ViCore.Types.V1;
   using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;

   /// <summary>
   ///  Represents the SNMP agent settings for a VMHost.
   /// </summary>
   public interface VmHostSnmp : EvteTo.VimAutomation.Sdk.Types.V1.VIObjectCore, ExtensionData
   {
      /// <summary>
      /// Flag indicates whether this VMHost's SNMP Agent is enabled.  
      /// </summary>  
      bool Enabled { get; }

      /// <summary>
      /// The port that the VMHost's SNMP Agent listens on.  
      /// </summary>  
      int Port { get; }

      /// <summary>
      /// List the SNMP communities for the hosts SNMP Agent. This allows access for read only queries. 
      /// </summary>  
      string[] ReadOnlyCommunities { get; }

      /// <summary>
      /// The Id of the VMHost these SNMP settings belong to.  
      /// </summary>  
      string  VmHostId { get; }

      /// <summary>
      /// VMHost these SNMP settings belong to.  
      /// </summary>  
      VMHost VMHost { get; }

      /// <summary>
      /// Array of trap targets to according to which the agent sends notifications.  
      /// These notifications point to receivers on the network which will be notified in the event of important alarms. 
      /// </summary>  
      TrapTarget[] TrapTargets { get; }
   }
}
