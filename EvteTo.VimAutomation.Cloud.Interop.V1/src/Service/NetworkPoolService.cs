/*
 * Declares network pool lookups by name, by name with org VDC and provider VDC arrays, or by id.
 * The id form has its own name because a second method taking one string[] would clash with the
 * name overload.
 */
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Interop.V1.ComponentManagement;

namespace EvteTo.VimAutomation.Cloud.Interop.V1.Service
{
   public interface NetworkPoolService
   {
	   IEnumerable<NetworkPoolInterop> GetCloudNetworkPool(string[] name);
	   IEnumerable<NetworkPoolInterop> GetCloudNetworkPool
		   (string[] name, OrgVdcInterop[] orgVdcs, ProviderVdcInterop[] providerVdcs);
	   IEnumerable<NetworkPoolInterop> GetCloudNetworkPoolById(string[] id);
   }
}
