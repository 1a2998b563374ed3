using System;

namespace EvteTo.VimAutomation.Types.PermissionManagement
{
   /// <summary>
   /// Represents data about a single VirtualCenter Role. 
   /// </summary>
   public interface Role : VIObjectCore, NamedObject
   {
      /// <summary>
      /// The unique role id (1 for standard administrator role).
      /// </summary>
      int Id { get; }


      /// <summary>
      /// The role description. 
      /// </summary>
      String Description { get; }


      /// <summary>
      /// If true this is a template role for VirtualCenter built-in roles.
      /// </summary>
      Boolean IsSystem { get; }


      /// <summary>
      /// List of the privileges included in the current Role.
      /// </summary>
      String[] PrivilegeList { get; }


      /// <summary>
      /// The server ID of the machine running this VirtualCenter instance. 
      /// </summary>
      String ServerId { get; }
   }
}
