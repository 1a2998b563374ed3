namespace EvteTo.VimAutomation.Types.PermissionManagement
{
   /// <summary>
   /// Represents a VirtualCenter user account.
   /// </summary>
   public interface VCUserAccount : VCAccount
   {
   }
}
