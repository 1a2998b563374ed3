/*
 * Extends HbaImpl for iSCSI adapters with authentication capability and settings, current and
 * maximum speed, the iSCSI alias and name, and a software-based flag.
 */
using EvteTo.VimAutomation.ViCore.Impl.V1;
using EvteTo.VimAutomation.ViCore.Impl.V1.Services;
using EvteTo.VimAutomation.ViCore.Interop.V1.ManagedObjectReference;
using EvteTo.VimAutomation.ViCore.Interop.V1.VimService;
using EvteTo.VimAutomation.ViCore.Types.V1.Host.Storage;

using EvteTo.VimAutomation.Client20;

namespace EvteTo.VimAutomation.Client20.Host.Storage
{
   public interface IScsiHbaImpl : EvteTo.VimAutomation.Types.Host.Storage.Hba, EvteTo.VimAutomation.Types.VIObjectCore, EvteTo.VimAutomation.Types.Host.Storage.IScsiHba, HbaImpl
   {
      IScsiHbaAuthenticationCapability AuthenticationCapability { get; }

      /// <summary>
      /// Typed as the public interface, so callers see only what that interface declares unless
      /// they cast.
      /// </summary>
      IScsiHbaAuthenticationProperties AuthenticationProperties { get; }

      /// <summary>
      /// Both speeds are nullable, so null means no value is present.
      /// </summary>
      int? CurrentSpeedMb { get; }

      string IScsiAlias { get; }

      string IScsiName { get; }

      bool IsSoftwareBased { get; }

      int? MaxSpeedMb { get; }
   }
}
