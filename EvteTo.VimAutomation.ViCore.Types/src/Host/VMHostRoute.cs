namespace EvteTo.VimAutomation.ViCore.Types.V1.Host
{
   using System;
   using System.Net;
   using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;

   /// <summary>
   /// Represents a VMHost's route.
   /// </summary>
   public interface VMHostRoute : EvteTo.VimAutomation.Sdk.Types.V1.VIObjectCore, ExtensionData
   {   
      /// <summary>
      /// Network destination of the route.
      /// </summary>  
      IPAddress Destination { get; }

      /// <summary>
      /// VMHost's IP address on this route.
      /// </summary>  
      IPAddress Gateway { get; }

      /// <summary>
      /// Cidr prefix length of the route.  
      /// </summary>  
      int PrefixLength { get; }

      /// <summary>
      /// Version of the VMHost's IP Address
      /// </summary>  
      IPVersion IPVersion { get; }

      /// <summary>
      /// Id of the VMHost this route belongs to.
      /// </summary>  
      string VMHostId { get; }

      /// <summary>
      /// VMHost this route belongs to.
      /// </summary>  
      VMHost VMHost { get; }
   }
}
