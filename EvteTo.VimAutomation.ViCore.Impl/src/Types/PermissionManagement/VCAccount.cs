using System;
using EvteTo.VimAutomation.ViCore.Types.V1;

namespace EvteTo.VimAutomation.Types.PermissionManagement
{
   /// <summary>
   /// Represents a VirtualCenter user or group.
   /// </summary>
   public interface VCAccount : VIAccount
   {
      /// <summary>
      /// Gets the description of the account.
      /// </summary>
      /// <returns>The account description.</returns>
      String Description { get; }
   }
}
