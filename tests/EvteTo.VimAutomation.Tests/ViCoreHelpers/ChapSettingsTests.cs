/*
 * Exercises SharedParameterHelper's CHAP rules: the validators throw VimException on contradictory
 * argument sets and return normally otherwise, and the default-name helpers fall back to the
 * adapter's iSCSI name only when no name is given and CHAP is in use.
 */
using EvteTo.VimAutomation.ViCore.Types.V1.Host.Storage;
using EvteTo.VimAutomation.ViCore.Util10;
using Xunit;
using VimException = EvteTo.VimAutomation.Sdk.Types.V1.ErrorHandling.VimException.VimException;

namespace EvteTo.VimAutomation.Tests.ViCoreHelpers
{
   /// <summary>
   /// The CHAP settings of iSCSI adapters and targets: contradicting combinations and the
   /// default CHAP name.
   /// </summary>
   public class ChapSettingsTests
   {
      [Fact]
      public void ContradictingSettingsAreRejected()
      {
         // A consistent set with Required CHAP and mutual credentials must pass; any exception
         // fails the test.
         SharedParameterHelper.TryValidateChapAuthenticationSettings(ChapType.Required, "user", "pw", true, "m", "mpw", null, false);

         // Inherited settings cannot be given at the same time.
         Assert.ThrowsAny<VimException>(() =>
            SharedParameterHelper.TryValidateChapAuthenticationSettings(ChapType.Preferred, null, null, null, null, null, true, null));
         // Credentials with CHAP prohibited.
         Assert.ThrowsAny<VimException>(() =>
            SharedParameterHelper.TryValidateConflictingChapAuthenticationSettings(ChapType.Prohibited, "user", null, null, null, null, null, null));
         // Mutual CHAP needs required CHAP.
         Assert.ThrowsAny<VimException>(() =>
            SharedParameterHelper.TryValidateChapAuthenticationSettings(ChapType.Preferred, "user", "pw", true, null, null, null, null));
      }

      [Fact]
      public void ChapNameDefaultsToTheAdapterIScsiNameWhenChapIsUsed()
      {
         bool generated;
         // No name was given, so the iSCSI name is returned and the out flag reports that it was
         // generated.
         Assert.Equal("iqn.1998-01.host:a", SharedParameterHelper.GetDefaultChapName("iqn.1998-01.host:a", null, ChapType.Required, out generated));
         Assert.True(generated);
         // A name that is given wins, and the flag stays false.
         Assert.Equal("own", SharedParameterHelper.GetDefaultChapName("iqn.1998-01.host:a", "own", ChapType.Required, out generated));
         Assert.False(generated);
         // With CHAP prohibited there is no default, even though an iSCSI name is available.
         Assert.Null(SharedParameterHelper.GetDefaultChapName("iqn.1998-01.host:a", null, ChapType.Prohibited, out generated));
         // The mutual CHAP name falls back to the same iSCSI name for these arguments.
         Assert.Equal("iqn.1998-01.host:a",
            SharedParameterHelper.GetDefaultMutualChapName("iqn.1998-01.host:a", null, null, true, out generated));
      }
   }
}
