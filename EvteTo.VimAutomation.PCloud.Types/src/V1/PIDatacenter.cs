using EvteTo.VimAutomation.Sdk.Types.V1;

namespace EvteTo.VimAutomation.PCloud.Types.V1 {
   /// <summary>
   /// A datacenter of a subscription service.
   /// </summary>
   public interface PIDatacenter : PIObject, NamedObject {
   }
}
