/*
 * Declares provider VDC lookups, either by names with external network and org VDC arrays or by
 * ids alone; both return a sequence.
 */
using System.Collections.Generic;
using EvteTo.VimAutomation.Cloud.Types.V1;
using EvteTo.VimAutomation.Sdk.Interop.V1.ComponentManagement;

namespace EvteTo.VimAutomation.Cloud.Interop.V1.Service
{
   public interface ProviderVdcService
   {
	   IEnumerable<ProviderVdcInterop> GetProviderVdc(string[] nameFilter,
		   ExternalNetworkInterop[] externalNetwork, OrgVdc[] organizationVdc);
	   IEnumerable<ProviderVdcInterop> GetProviderVdc(string[] idFilter);
   }
}
