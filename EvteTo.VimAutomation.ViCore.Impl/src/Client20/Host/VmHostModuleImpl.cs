/*
 * Describes a host module by its name and an options string. It is tied to a server by id rather
 * than to a host object.
 */
using EvteTo.VimAutomation.ViCore.Impl.V1;
using EvteTo.VimAutomation.ViCore.Impl.V1.Services;
using EvteTo.VimAutomation.ViCore.Interop.V1.Host.Profile;
using EvteTo.VimAutomation.ViCore.Interop.V1.VimService;

using EvteTo.VimAutomation.Types.Host;
using EvteTo.VimAutomation.Client20;

namespace EvteTo.VimAutomation.Client20.Host
{
   public interface VmHostModuleImpl: EvteTo.VimAutomation.Types.Host.VmHostModule, EvteTo.VimAutomation.Types.VIObjectCore
   {
      string ServerId { get; }

      string Name { get; }

      /// <summary>
      /// A single string, not a list of options.
      /// </summary>
      string Options { get; }
   }
}
