namespace EvteTo.VimAutomation.ViCore.Types.V1.Host.Networking
{
	#region Interfaces

	/// <summary>
	/// Represents the policy for selecting which physical NIC is used for the outgoing network traffic.
	/// The policy is used at Virtual Switch level.
	/// </summary>
	public interface NicTeamingVirtualSwitchPolicy : NicTeamingPolicy
	{
		/// <summary>
		/// Id of the virtual switch.
		/// </summary>
		string VirtualSwitchId { get; }

		/// <summary>
		/// Virtual switch that holds the policy.
		/// </summary>
		VirtualSwitch VirtualSwitch { get; }

	    /// <summary>
		/// The beacon interval in seconds.
		/// </summary>
	    int? BeaconInterval { get; }
	}

	#endregion

}
