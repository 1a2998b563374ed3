/*
 * Declares a read-only vCenter user account contract that joins VCUserAccount and VCAccount into
 * one interface.
 */
using EvteTo.VimAutomation.Types.PermissionManagement;

namespace EvteTo.VimAutomation.Client20.PermissionManagement
{
   public interface VCUserAccountImpl : VCUserAccount, VCAccount
   {
      /// <summary>
      /// The new modifier hides any same-named members from the base interfaces, so code typed as
      /// this interface reads these three properties.
      /// </summary>
      new string Id { get; }


      new string ServerId { get; }


      new string Description { get; }
   }
}
