using EvteTo.VimAutomation.Sdk.Types.V1;

namespace EvteTo.VimAutomation.PCloud.Types.V1 {
   /// <summary>
   /// The service group a cloud instance belongs to.
   /// </summary>
   public interface PIServiceGroup : PIObject, NamedObject {
   }
}
