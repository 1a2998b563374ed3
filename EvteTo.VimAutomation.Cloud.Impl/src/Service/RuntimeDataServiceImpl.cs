/*
 * Supplies search result objects for a client connection: CreateCloudSearchResult returns a new
 * CISearchResultImpl bound to the client's connection id on each call.
 */
using EvteTo.VimAutomation.Cloud.Interop.V1;
using EvteTo.VimAutomation.Cloud.Interop.V1.Service;
using EvteTo.VimAutomation.Cloud.Types.V1;
using EvteTo.VimAutomation.Sdk.Util10;

namespace EvteTo.VimAutomation.Cloud.Impl.V1.Service {
   internal class RuntimeDataServiceImpl : BaseServiceImpl, RuntimeDataService {
      // Constructors.
      public RuntimeDataServiceImpl(CIClientImpl client) : base(client) {}

      public CISearchResult CreateCloudSearchResult() {
         return new CISearchResultImpl(Client.ConnectionId);
      }
   }
}
