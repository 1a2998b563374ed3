/*
 * Declares vApp network operations: create direct or routed networks in a vApp, look networks up,
 * delete them, and update basic or uplink settings. Every change returns one task or a sequence of
 * tasks. Lookups start from vApps, from org networks, or from ids.
 */
using System.Collections.Generic;
using System.Net;
using EvteTo.VimAutomation.Cloud.Types.V1;
using EvteTo.VimAutomation.Sdk.Interop.V1.ComponentManagement;
using EvteTo.VimAutomation.Sdk.Interop.V1.Task;

namespace EvteTo.VimAutomation.Cloud.Interop.V1.Service
{
	public interface VAppNetworkService
	{
		TaskInterop CreateDirectCiVAppNetwork
			(CIVAppInterop vapp, OrgNetworkBaseInterop parentNetwork);
		/// <summary>
		/// Takes the vApp last and the parent network in the middle, unlike
		/// CreateDirectCiVAppNetwork, which takes the vApp first.
		/// </summary>
		TaskInterop CreateRoutedCiVAppNetwork(string description,
			bool firewallEnabled, string dnsSuffix, IPAddress gateway, string name,
			IPAddress netmask, OrgNetworkBaseInterop parentNetwork, IPAddress primaryDns,
			IPAddress secondaryDns, IPRangeList staticIpPool, CIVAppInterop vapp);
		IEnumerable<CIVAppNetworkInterop> GetVAppNetwork
			(CIVAppInterop[] vapp, string[] name, CIVAppNetworkConnectionType[] connectionType);
		IEnumerable<CIVAppNetworkInterop> GetVAppNetwork
			(OrgNetworkBaseInterop[] orgNetwork, string[] name, CIVAppNetworkConnectionType[] connectionType);
		/// <summary>
		/// Because the parameter is params, callers can pass ids one by one or as a single array.
		/// </summary>
		IEnumerable<CIVAppNetworkInterop> GetVAppNetwork(params string[] id);
		/// <summary>
		/// Takes a whole collection and returns a sequence of CITaskInterop, while the update
		/// methods return a sequence of plain TaskInterop.
		/// </summary>
		IEnumerable<CITaskInterop> DeleteVAppNetwork
			(ICollection<CIVAppNetworkInterop> networkList);
		IEnumerable<TaskInterop> UpdateVAppNetworkBasicSettings
			(IList<CIVAppNetworkInterop> networkList, string description,
			string dnsSuffix, string name, IPAddress primaryDns,
			IPAddress secondaryDns, IPRangeList staticIpPool);
		/// <summary>
		/// fenced, firewallEnabled and natEnabled are nullable, so null can be passed for any of
		/// them.
		/// </summary>
		IEnumerable<TaskInterop> UpdateVAppNetworkUplinkSettings
			(IList<CIVAppNetworkInterop> networkList, bool? fenced,
				bool? firewallEnabled, bool? natEnabled, OrgNetworkBaseInterop parentNetwork);
	}
}
