using EvteTo.VimAutomation.ViCore.Types.V1.Host;
using EvteTo.VimAutomation.ViCore.Types.V1.PermissionManagement;

namespace EvteTo.VimAutomation.ViCore.Types.V1.Host.Networking.Nic
{
	#region Interfaces

	/// <summary>
	/// Extension of the HostNic type that represents a Service Console virtual network interface.
	/// </summary>
	public interface HostConsoleVirtualNic : HostVirtualNic
	{

		/// <summary>
		/// One or more assigned IPv6 addresses.
		/// </summary>
		IPv6Address[] IPv6 { get; }

		/// <summary>
		/// Flag indicating whether dynamic or automatic allocation of IPv6 addresses is used.
		/// </summary>
		bool? AutomaticIPv6 { get; }

		/// <summary>
		/// Flag indicating whether DHCPv6 should be used.
		/// </summary>
		bool? IPv6ThroughDhcp { get; }

		/// <summary>
		/// Flag indicating whether IPv6 is enabled.
		/// </summary>
		bool? IPv6Enabled { get; }
	}

	#endregion
}
