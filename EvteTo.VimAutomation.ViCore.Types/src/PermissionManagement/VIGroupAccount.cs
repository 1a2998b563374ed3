namespace EvteTo.VimAutomation.ViCore.Types.V1.PermissionManagement
{
   /// <summary>
   /// Represents a group account.
   /// </summary>
   public interface VIGroupAccount : VIAccount
   {
   }
}
