/*
 * Links a host and a host profile by their ids and lists the incompliance elements recorded for
 * that pair.
 */
using EvteTo.VimAutomation.ViCore.Impl.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.Host.Profile;

namespace EvteTo.VimAutomation.Client20.Host
{
   public interface VMHostProfileIncomplianceImpl: EvteTo.VimAutomation.Types.Host.VMHostProfileIncompliance, EvteTo.VimAutomation.Types.VIObjectCore
   {
      string VMHostId { get; }
      string VMHostProfileId { get; }
      VMHostProfileIncomplianceElement[] IncomplianceElementList { get; }
   }
}
