/*
 * Declares reading network adapters by a VM list or by a vApp network list, and changing one
 * adapter's settings.
 */
using System.Collections.Generic;
using System.Net;
using EvteTo.VimAutomation.Cloud.Types.V1;
using EvteTo.VimAutomation.Sdk.Interop.V1.ComponentManagement;

namespace EvteTo.VimAutomation.Cloud.Interop.V1.Service
{
   public interface NetworkAdapterService
    {
	    /// <summary>
	    /// Both parameters default to null. A call with no arguments therefore resolves to this
	    /// overload, because the network overload requires its list.
	    /// </summary>
	    IEnumerable<CINetworkAdapterInterop> GetNetworkAdapter(List<CIVMInterop> vms = null, bool? isPrimaryFilter = null);
	    IEnumerable<CINetworkAdapterInterop> GetNetworkAdapter(List<CIVAppNetworkInterop> networks, bool? isPrimary = null);
	    /// <summary>
	    /// isConnected and ipAddressAllocationMode are nullable, so null can be passed for them.
	    /// resetMACAddress, networkSpecified and primary must each be given as true or false.
	    /// </summary>
	    CINetworkAdapterInterop SetCINetworkAdapter(CINetworkAdapterInterop networkAdapter,
			bool? isConnected, IPAddress ipAddress, IPAddressAllocationMode? ipAddressAllocationMode,
			bool resetMACAddress, string macAddress, bool networkSpecified, CIVAppNetworkInterop vAppNetwork, bool primary);
    }
}
