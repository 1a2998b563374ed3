using EvteTo.VimAutomation.ViCore.Types.V1.Host;
using EvteTo.VimAutomation.ViCore.Types.V1.PermissionManagement;

namespace EvteTo.VimAutomation.ViCore.Types.V1.Host.Profile
{
	#region Interfaces

	/// <summary>
	/// Represents a profile containing stored VMHost configuration settings.
	/// Host profiles are captured from reference hosts and stored as host profile documents.
	/// </summary>
	public interface VMHostProfile : EvteTo.VimAutomation.Sdk.Types.V1.VIObject
	{
		/// <summary>
		/// VMHost Server Id.
		/// </summary>
		string ServerId { get; }

		/// <summary>
		/// VMHost Server.
		/// </summary>
		VIServer Server { get; }

		/// <summary>
		/// Profile description.
		/// </summary>
		string Description { get; }

		/// <summary>
		/// Id of reference host to which the profile was applied.
		/// </summary>
		string ReferenceHostId { get; }

		/// <summary>
		/// Reference host to which the profile was applied.
		/// </summary>
		EvteTo.VimAutomation.ViCore.Types.V1.Inventory.VMHost ReferenceHost { get; }
	}

	#endregion
}
