namespace EvteTo.VimAutomation.Types.PermissionManagement
{
   /// <summary>
   /// Represents a VirtualCenter group account.
   /// </summary>
   public interface VCGroupAccount : VCAccount
   {
   }
}
