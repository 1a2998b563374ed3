/*
 * Declares org network lookups plus create, update and delete operations. Each change returns a
 * TaskInterop rather than the network itself. The three create methods differ in the addressing
 * and parent networks they accept.
 */
using System.Net;
using EvteTo.VimAutomation.Cloud.Types.V1;
using EvteTo.VimAutomation.Sdk.Interop.V1;
using EvteTo.VimAutomation.Sdk.Interop.V1.ComponentManagement;
using EvteTo.VimAutomation.Sdk.Interop.V1.Task;

namespace EvteTo.VimAutomation.Cloud.Interop.V1.Service
{
   public interface OrganizationNetworkService
   {
	   System.Collections.Generic.IEnumerable<OrgNetworkInterop> GetCloudOrganizationNetwork
		   (string[] name, OrgInterop[] orgs, ExternalNetworkInterop[] externalNetworks,
			   CIVMInterop[] vms, NetworkPoolInterop[] networkPool);
	   System.Collections.Generic.IEnumerable<OrgNetworkInterop> GetCloudOrganizationNetwork(string[] id);
	   /// <summary>
	   /// Takes only a name, a description, the org and an external network; no addressing values
	   /// are passed.
	   /// </summary>
	   TaskInterop NewDirectOrgNetwork
		   (string name, string description, OrgInterop org, ExternalNetworkInterop externalNetwork);
	   TaskInterop NewInternalOrgNetwork(string name, string description,
		   string dnsSuffix, IPAddress gateway, IPAddress netmask, IPAddress dns1,
		   IPAddress dns2, IPRangeList staticIPPool, NetworkPoolInterop networkPool, OrgInterop org);
	   /// <summary>
	   /// Has the same addressing parameters as NewInternalOrgNetwork, with an
	   /// ExternalNetworkInterop inserted before org.
	   /// </summary>
	   TaskInterop NewRoutedOrgNetwork(string name, string description,
		   string dnsSuffix, IPAddress gateway, IPAddress netmask, IPAddress dns1,
		   IPAddress dns2, IPRangeList staticIPPool, NetworkPoolInterop networkPool,
		   ExternalNetworkInterop externalNetwork, OrgInterop org);
	   /// <summary>
	   /// Accepts a new name, description, DNS settings and static pool. It has no gateway, netmask
	   /// or network pool parameter, so those values cannot be passed through this call.
	   /// </summary>
	   TaskInterop UpdateOrgNetwork
		   (OrgNetworkInterop orgNetwork, string name, string description, string dnsSuffix,
			   IPAddress dns1, IPAddress dns2, IPRangeList staticIPPool);
	   TaskInterop DeleteOrgNetwork(OrgNetworkInterop orgNetwork);
   }
}
