/*
 * Declares org VDC network lookups, either by names within given org VDCs or by ids alone.
 */
using System.Collections.Generic;
using EvteTo.VimAutomation.Sdk.Interop.V1.ComponentManagement;

namespace EvteTo.VimAutomation.Cloud.Interop.V1.Service
{
   public interface OrgVdcNetworkService
   {
	   IEnumerable<OrgVdcNetworkInterop> GetOrgVdcNetwork(string[] name, OrgVdcInterop[] orgVdcs);
	   IEnumerable<OrgVdcNetworkInterop> GetOrgVdcNetwork(string[] id);
   }
}
