using EvteTo.VimAutomation.ViCore.Types.V1.Host;
using EvteTo.VimAutomation.ViCore.Types.V1.PermissionManagement;

namespace EvteTo.VimAutomation.ViCore.Types.V1.Host
{
	#region Interfaces

	/// <summary>
	/// Represents a collection of authentication information for a VMHost.
	/// </summary>
	public interface VMHostAuthentication : EvteTo.VimAutomation.Sdk.Types.V1.VIObject
	{
		/// <summary>
		/// VMHost for which authentication properties are defined. 
		/// </summary>
		EvteTo.VimAutomation.ViCore.Types.V1.Inventory.VMHost VMHost { get; }

		/// <summary>
		/// The domain to which the host has joined. 
		/// </summary>
		string Domain { get; }

		/// <summary>
		/// Returns domains that are trusted by the host. This list is exclusive and does not include the host’s current domain.
		/// </summary>
		string[] TrustedDomains { get; }

		/// <summary>
		/// Returns the state that indicates the VMHost's membership in the directory service domain.
		/// </summary>
		DomainMembershipStatus? DomainMembershipStatus { get; }
	}

	#endregion
}
