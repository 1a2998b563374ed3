using System.Linq;

namespace EvteTo.VimAutomation.ViCore.Types.V1.Host.Networking
{
	#region Interfaces

	/// <summary>
	/// Represents the policy for selecting which physical NIC used for the outgoing network traffic.
	/// </summary>
	public interface NicTeamingPolicy : EvteTo.VimAutomation.Sdk.Types.V1.VIObjectCore, ExtensionData
	{
		/// <summary>
		/// The effective load balancing policy of this network.
		/// </summary>
		LoadBalancingPolicy LoadBalancingPolicy { get; }

		/// <summary>
		/// The effective failover detection policy.
		/// </summary>
		NetworkFailoverDetectionPolicy NetworkFailoverDetectionPolicy { get; }

		/// <summary>
		/// Indicates whether the virtual switch notifies the physical switch for
		/// failover or not.
		/// </summary>
		bool NotifySwitches { get; }

		/// <summary>
		/// Specifies whether the adapter is returned to active status
		/// after recovery from a failure.
		/// </summary>
		bool FailbackEnabled { get; }

		/// <summary>
		/// The list of active physical adapters.
		/// </summary>
		string[] ActiveNic { get; }

		/// <summary>
		/// The list of standby physical adapters.
		/// </summary>
		string[] StandbyNic { get; }

		/// <summary>
		/// Indicates unused physical adapters.
		/// </summary>
		string[] UnusedNic { get; }

		/// <summary>
		/// Returns beacon probing configuration associated with the switch.
		/// </summary>
		bool CheckBeacon { get; }

		/// <summary>
		/// The Id of the Host owning this Teaming policy.
		/// </summary>
		string VmHostId { get; }
	}

	#endregion

}
