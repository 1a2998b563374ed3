namespace EvteTo.VimAutomation.ViCore.Types.V1.Host.Networking
{
	#region Enums

	/// <summary>
	/// Represents definition of network failover detection policy.
	/// Network failover detection specifies the method to use for
	/// failover when a failure of a network adapter connection is detected.
	/// </summary>
	public enum NetworkFailoverDetectionPolicy
	{
		/// <summary>
		/// For link status only (default).
		/// </summary>
		LinkStatus,

		/// <summary>
		/// For link status and Beacon Probing.
		/// </summary>
		BeaconProbing,

		/// <summary>
		/// The policy is not set or not supported.
		/// </summary>
		Unknown
	}

	#endregion

}
