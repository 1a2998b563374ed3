using System;

namespace EvteTo.VimAutomation.Types.PermissionManagement
{
   /// <summary>
   /// Base for user or group accounts; Id holds the principal name, not a numeric key.
   /// </summary>
   public interface VIAccount : NamedObject
   {
      /// <summary>
      /// Gets the principal user.
      /// </summary>
      /// <returns>The default user or group name.</returns>
      String Id { get; }

      /// <summary>
      /// Server on which the account is defined.
      /// </summary>
      String ServerId { get; }
   }
}
