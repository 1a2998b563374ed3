/*
 * Declares external network lookups, either by names, VLAN ids and provider VDCs or by ids alone.
 * Both return a sequence that may be enumerated lazily.
 */
using System.Collections.Generic;
using EvteTo.VimAutomation.Cloud.Types.V1;
using EvteTo.VimAutomation.Sdk.Interop.V1.ComponentManagement;

namespace EvteTo.VimAutomation.Cloud.Interop.V1.Service
{
   public interface ExternalNetworkService
   {
	   IEnumerable<ExternalNetworkInterop> GetCloudExternalNetwork
		   (string[] name, string[] vlanId, ProviderVdc[] providerVdc);
	   IEnumerable<ExternalNetworkInterop> GetCloudExternalNetwork(string[] id);
   }
}
