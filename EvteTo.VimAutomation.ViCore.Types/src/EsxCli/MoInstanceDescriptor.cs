namespace EvteTo.VimAutomation.ViCore.Types.V1.EsxCli
{
   using System;

   /// <summary>
   /// ObjId object for identifing a managed object in inventory.
   /// </summary>
   public interface MoInstanceDescriptor
   {      
      /// <summary>Id.(readonly property) </summary>
      string Id { get; }

      /// <summary>Type.(readonly property) </summary>
      string Type { get; }     
   }   
}
