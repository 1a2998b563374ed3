/*
 * Declares datastore operations: get one by id, stream them by name with or without a list of
 * provider VDCs, and add datastores to a provider VDC.
 */
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Interop.V1.ComponentManagement;
using EvteTo.VimAutomation.ViCore.Interop.V1.DatastoreManagement;

namespace EvteTo.VimAutomation.Cloud.Interop.V1.Service
{
   public interface DatastoreService
   {
	   CIDatastoreInterop GetCIDatastore(
		   string id);
	   IEnumerable<CIDatastoreInterop> GetCIDatastoreStream(
		   string[] name);
	   IEnumerable<CIDatastoreInterop> GetCIDatastoreStream(
		   IEnumerable<ProviderVdcInterop> providerVdcList, string[] name);
	   /// <summary>
	   /// Takes ViCore DatastoreInterop objects and returns CIDatastoreInterop results as a
	   /// sequence.
	   /// </summary>
	   IEnumerable<CIDatastoreInterop> AddCIDatastore(
		   ProviderVdcInterop providerVdc, IList<DatastoreInterop> datastoreList);
   }
}
