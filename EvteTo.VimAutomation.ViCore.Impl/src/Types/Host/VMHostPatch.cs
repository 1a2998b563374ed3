using EvteTo.VimAutomation.ViCore.Interop;

namespace EvteTo.VimAutomation.Types.Host
{
   /// <summary>
   /// VMHost patch representation.
   /// </summary>
   public interface VMHostPatch : VIObjectCore
   {
      /// <summary>
      /// A patch installed on a host.
      /// </summary>
      string Id { get; }
      string VMHostId { get; }
   }
}
