using EvteTo.VimAutomation.Sdk.Types.V1;

namespace EvteTo.VimAutomation.Cloud.Types.V1
{
   /// <summary>
   /// One record returned by a cloud search; its fields are added as properties of the output
   /// object.
   /// </summary>
   public interface CISearchResult : CIObjectCore
   {
   }
}
