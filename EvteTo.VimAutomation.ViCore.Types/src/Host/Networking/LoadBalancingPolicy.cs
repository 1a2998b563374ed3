using System.Linq;

namespace EvteTo.VimAutomation.ViCore.Types.V1.Host.Networking
{
	#region Enums

	/// <summary>
	/// Represents definition of load balancing policy.
	/// Load balancing is the method used to distribute outbound packets
	/// across the NICs in a NIC team.
	/// </summary>
	public enum LoadBalancingPolicy
	{
		/// <summary>
		/// Routes packets based on a hash derived from the source and
		/// destination IP addresses. Default value.
		/// </summary>
		LoadBalanceIP,

		/// <summary>
		/// Routes packets based on the current load of the uplinks.
		/// </summary>
		LoadBalanceLoadBased,

		/// <summary>
		/// Routes packets based on a hash derived from the MAC address.
		/// </summary>
		LoadBalanceSrcMac,

		/// <summary>
		/// Routes packets based on virtual port ID assigned to the virtual Network interface (VNIC).
		/// </summary>
		LoadBalanceSrcId,

		/// <summary>
		/// Always uses the highest order uplink from the list of Active adapters,
		/// which passes failover detection criteria. If you use IP-based teaming,
		/// link aggregation / EtherChannel must be configured.
		/// </summary>
		ExplicitFailover,

		/// <summary>
		/// The policy is not set or not supported.
		/// </summary>
		Unknown
	}

	#endregion
}
