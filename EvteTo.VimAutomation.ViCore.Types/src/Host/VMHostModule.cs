namespace EvteTo.VimAutomation.ViCore.Types.V1.Host
{
   using System;
   using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;

   /// <summary>
   /// Represents a VMHost's kernel module.
   /// </summary>
   public interface VmHostModule: EvteTo.VimAutomation.Sdk.Types.V1.VIObjectCore
   {  
      /// <summary>
      /// VMHost this module belongs to.
      /// </summary>
      VMHost VMHost { get; }   
     
      /// <summary>
      /// VMHost Id of this module.   
      /// </summary>  
      [Obsolete("Use VMHost instead")]
      string ServerId { get; }

      /// <summary>
      /// VM Server this module belongs to.  
      /// </summary>  
      [Obsolete("Use VMHost instead")]
      VIServer Server { get; }

      /// <summary>
      /// Module name.
      /// </summary>  
      string Name { get; }

      /// <summary>
      /// Additional command line options for loading this module.
      /// </summary>  
      string Options { get; }
   }
}
