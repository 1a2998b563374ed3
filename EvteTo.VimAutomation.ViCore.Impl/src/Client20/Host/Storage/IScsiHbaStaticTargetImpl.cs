/*
 * Extends IScsiHbaTargetImpl for static targets, adding the target's iSCSI name.
 */
using EvteTo.VimAutomation.ViCore.Impl.V1;
using EvteTo.VimAutomation.ViCore.Impl.V1.Services;
using EvteTo.VimAutomation.ViCore.Interop.V1.ManagedObjectReference;
using EvteTo.VimAutomation.ViCore.Interop.V1.VimService;

using EvteTo.VimAutomation.ViCore.Types.V1.Host.Storage;

using EvteTo.VimAutomation.Client20.Host.Storage;

namespace EvteTo.VimAutomation.Client20.Host.Storage
{
   /// <summary>
   /// IScsiHbaTarget and VIObjectCore are also inherited through IScsiHbaTargetImpl, so listing
   /// them again changes nothing.
   /// </summary>
   public interface IScsiHbaStaticTargetImpl : EvteTo.VimAutomation.Types.Host.Storage.IScsiHbaTarget, EvteTo.VimAutomation.Types.VIObjectCore, EvteTo.VimAutomation.Types.Host.Storage.IScsiHbaStaticTarget, IScsiHbaTargetImpl
   {
      string IScsiName { get; }
   }
}
