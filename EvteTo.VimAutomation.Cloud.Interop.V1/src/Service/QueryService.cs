/*
 * Declares one record query that takes a query type, a filter string and an array of property
 * names.
 */
using System.Collections.Generic;
using EvteTo.VimAutomation.Cloud.Views;
using EvteTo.VimAutomation.Sdk.Interop.V1.ComponentManagement;

namespace EvteTo.VimAutomation.Cloud.Interop.V1.Service
{
   public interface QueryService
   {
	   IEnumerable<QueryResultRecord> GetRecords(QueryType type, string filter, string[] properties);
   }
}
