using System;

namespace EvteTo.VimAutomation.Types.PermissionManagement
{
   /// <summary>
   /// Represents a permission assigned to an entity (e.g. VM, Host, Folder).
   /// </summary>
   public interface Permission : VIObjectCore
   {
      /// <summary>
      /// Gets the id of the entity for which the permission is defined.
      /// </summary>
      String EntityId { get; }

      /// <summary>
      /// Gets the name of the role
      /// </summary>
      String Role { get; }

      /// <summary>
      /// Gets the name of the user or group for which the permission is defined.
      /// </summary>
      String Principal { get; }

      /// <summary>
      /// Gets a flag showing whether the permission is propagated to 
      /// descendant entities
      /// </summary>
      Boolean Propagate { get; }

      /// <summary>
      /// Gets a flag showing whether the principal to which the permission 
      /// is assigned is a group.
      /// </summary>
      Boolean IsGroup { get; }
   }
}
