/*
 * Declares one method that takes no arguments and returns a CISearchResult.
 */
using EvteTo.VimAutomation.Cloud.Types.V1;
using EvteTo.VimAutomation.Sdk.Interop.V1.ComponentManagement;

namespace EvteTo.VimAutomation.Cloud.Interop.V1.Service
{
   public interface RuntimeDataService
   {
	   CISearchResult CreateCloudSearchResult();
   }
}
