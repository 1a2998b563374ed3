using EvteTo.VimAutomation.ViCore.Interop;

namespace EvteTo.VimAutomation.Types.Host
{
   /// <summary>
   /// Represents a host module.
   /// </summary>
   public interface VmHostModule : VIObjectCore
   {
      /// <summary>
      /// Id of the VIServer that the module belongs to.
      /// </summary>
      string ServerId { get; }

      /// <summary>
      /// The name of the module.
      /// </summary>
      string Name { get; }

      /// <summary>
      /// Module load options.
      /// </summary>
      string Options { get; }
   }
}
