/*
 * Base PI object contract: core PI and VI object members, plus an Href and an Id.
 */
using EvteTo.VimAutomation.Sdk.Types.V1;

namespace EvteTo.VimAutomation.PCloud.Types.V1 {
   using VIObjectCore = VIObjectCore;

   public interface PIObject : PIObjectCore, VIObjectCore {
      string Href {
         get;
      }

      string Id {
         get;
      }
   }
}
