/*
 * Declares a read-only vCenter group account contract that joins VCGroupAccount and VCAccount into
 * one interface.
 */
using System;
using EvteTo.VimAutomation.Types.PermissionManagement;

namespace EvteTo.VimAutomation.Client20.PermissionManagement
{
   public interface VCGroupAccountImpl : VCGroupAccount, VCAccount
   {
      /// <summary>
      /// The new modifier hides any same-named members from the base interfaces, so code typed as
      /// this interface reads these three properties.
      /// </summary>
      new String Id { get; }

      new String ServerId { get; }

      new String Description { get; }
   }
}
