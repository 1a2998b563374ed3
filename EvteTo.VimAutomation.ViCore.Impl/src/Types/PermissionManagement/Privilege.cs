using System;

namespace EvteTo.VimAutomation.Types.PermissionManagement
{
   /// <summary>
   /// Common interface for privileges defined on a VirtualCenter server. 
   /// </summary>
   public interface Privilege : VIObjectCore, NamedObject
   {
      /// <summary>
      /// Gets the description of the privilege
      /// </summary>
      /// <remarks>The description is in the language environment of the VirtualCenter Server.</remarks>
      String Description { get; }


      /// <summary>
      /// Gets the id of the VirtualCenter server on which the privilege is defined.
      /// </summary>
      String ServerId { get; }


      /// <summary>
      /// Gets the privilege Id.
      /// </summary>
      String Id { get; }
   }
}
