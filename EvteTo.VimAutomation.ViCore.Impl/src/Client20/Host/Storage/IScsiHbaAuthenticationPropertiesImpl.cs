/*
 * Holds CHAP and mutual CHAP settings, each with a flag for whether it is inherited. Adapters and
 * targets both expose these settings through AuthenticationProperties.
 */
using EvteTo.VimAutomation.ViCore.Types.V1.Host.Storage;

using EvteTo.VimAutomation.Client20.Host;

using EvteTo.VimAutomation.ViCore.Impl.V1;
using EvteTo.VimAutomation.ViCore.Interop.V1.Host.Profile;

using EvteTo.VimAutomation.ViCore.Interop.V1.VimService;
using EvteTo.VimAutomation.ViCore.Impl.V1.EntityProperty;

namespace EvteTo.VimAutomation.Client20.Host.Storage
{
   public interface IScsiHbaAuthenticationPropertiesImpl  : EvteTo.VimAutomation.Types.Host.Storage.IScsiHbaAuthenticationProperties
   {
      /// <summary>
      /// ChapType and every bool here are nullable, so each one can be null as well as holding a
      /// real value.
      /// </summary>
      ChapType? ChapType { get; }

      bool? ChapInherited { get; }

      string ChapName { get; }

      bool? MutualChapEnabled { get; }

      bool? MutualChapInherited { get; }

      string MutualChapName { get; }
   }
}
