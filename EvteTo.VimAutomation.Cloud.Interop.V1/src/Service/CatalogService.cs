/*
 * Declares catalog lookups: one overload takes names, organizations and a myOrgOnly flag, the
 * other takes ids alone.
 */
using System.Collections.Generic;
using EvteTo.VimAutomation.Cloud.Types.V1;
using EvteTo.VimAutomation.Sdk.Interop.V1.ComponentManagement;

namespace EvteTo.VimAutomation.Cloud.Interop.V1.Service
{
   public interface CatalogService
   {
	   IEnumerable<CatalogInterop> GetCloudCatalog
		   (string[] name, Org[] organizations, bool myOrgOnly);
	   IEnumerable<CatalogInterop> GetCloudCatalog(string[] id);
   }
}
