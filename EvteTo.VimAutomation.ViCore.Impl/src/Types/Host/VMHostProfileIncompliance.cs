/*
 * Links one host to one host profile and lists the elements that make it incompliant.
 */
using EvteTo.VimAutomation.ViCore.Interop;
using EvteTo.VimAutomation.ViCore.Types.V1.Host;
using EvteTo.VimAutomation.ViCore.Types.V1.Host.Profile;

namespace EvteTo.VimAutomation.Types.Host
{
   public interface VMHostProfileIncompliance : VIObjectCore
   {
      string VMHostId { get; }
      string VMHostProfileId { get; }
      /// <summary>
      /// Fully qualified so the array holds the V1 Profile type; unqualified, the name would bind
      /// to the Types.Host interface with the same name.
      /// </summary>
      EvteTo.VimAutomation.ViCore.Types.V1.Host.Profile.VMHostProfileIncomplianceElement[] IncomplianceElementList { get; }
   }
}
