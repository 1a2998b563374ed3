namespace EvteTo.VimAutomation.ViCore.Types.V1.PermissionManagement
{
   /// <summary>
   /// Represents a user account.
   /// </summary>
   public interface VIUserAccount : VIAccount
   {
   }
}
