/*
 * Extends the element type listed in VMHostProfileIncomplianceImpl.IncomplianceElementList with a
 * property name and a description.
 */
using EvteTo.VimAutomation.ViCore.Impl.V1;
using EvteTo.VimAutomation.ViCore.Impl.V1.Services;
using EvteTo.VimAutomation.ViCore.Interop.V1.VimService;

using EvteTo.VimAutomation.Types.Host;

using EvteTo.VimAutomation.ViCore.Types.V1.Host.Profile;

namespace EvteTo.VimAutomation.Client20.Host
{
   public interface VMHostProfileIncomplianceElementImpl: EvteTo.VimAutomation.Types.Host.VMHostProfileIncomplianceElement, EvteTo.VimAutomation.Types.VIObjectCore
   {
      string PropertyName { get; }
      string Description { get; }
   }
}
