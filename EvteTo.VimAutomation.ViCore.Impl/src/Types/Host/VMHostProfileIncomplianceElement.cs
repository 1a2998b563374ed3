/*
 * Read-only incompliance item made of a property name and a description.
 */
using EvteTo.VimAutomation.ViCore.Interop;

namespace EvteTo.VimAutomation.Types.Host
{
   public interface VMHostProfileIncomplianceElement : VIObjectCore
   {
      string PropertyName { get; }
      string Description { get; }
   }
}
