/*
 * Describes a PI object that also reports its region and its service group.
 */
using EvteTo.VimAutomation.Sdk.Types.V1;

namespace EvteTo.VimAutomation.PCloud.Types.V1 {
   using PCloudObject = PIObject;
   using VIObjectCore = VIObjectCore;

   public interface PIInstance : PIObject {
      string Region {
         get;
      }
      PIServiceGroup ServiceGroup {
         get;
      }
   }
}
