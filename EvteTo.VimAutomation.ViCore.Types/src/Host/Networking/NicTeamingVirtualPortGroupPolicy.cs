namespace EvteTo.VimAutomation.ViCore.Types.V1.Host.Networking
{
	#region Interfaces

	/// <summary>
	/// Represents the policy for selecting which physical NIC is used for the outgoing network traffic.
	/// The policy is used at Virtual Port Group level.
	/// </summary>
	public interface NicTeamingVirtualPortGroupPolicy : NicTeamingPolicy
	{
		/// <summary>
		/// Id of the virtual port group.
		/// </summary>
		string VirtualPortGroupId { get; }

		/// <summary>
		/// Virtual port group that holds the policy.
		/// </summary>
		VirtualPortGroup VirtualPortGroup { get; }

		/// <summary>
		/// Indicates whether the load balancing policy is inherited from the virtual switch.
		/// </summary>
		bool IsLoadBalancingInherited { get; }

		/// <summary>
		/// Indicates whether the network failover detection policy is inherited from the virtual switch.
		/// </summary>
		bool IsNetworkFailoverDetectionInherited { get; }

		/// <summary>
		/// Indicates whether the notify switches setting is inherited from the virtual switch.
		/// </summary>
		bool IsNotifySwitchesInherited { get; }

		/// <summary>
		/// Indicates whether the failback setting is inherited from the virtual switch.
		/// </summary>
		bool IsFailbackInherited { get; }

		/// <summary>
		/// Indicates whether the failover order is inherited from the virtual switch.
		/// </summary>
		bool IsFailoverOrderInherited { get; }

		/// <summary>
		/// Indicates whether the beacon probing setting is inherited from the virtual switch.
		/// </summary>
		bool IsCheckBeaconInherited { get; }
	}

	#endregion

}
