using EvteTo.VimAutomation.Sdk.Types.V1;

namespace EvteTo.VimAutomation.PCloud.Types.V1 {
   /// <summary>
   /// A compute instance of an on-demand service, with its region and service group.
   /// </summary>
   public interface PIComputeInstance : PIInstance, NamedObject {
   }
}
