using EvteTo.VimAutomation.ViCore.Types.V1.Host;
using EvteTo.VimAutomation.ViCore.Types.V1.PermissionManagement;

namespace EvteTo.VimAutomation.ViCore.Types.V1.Host.Networking.Nic
{
	#region Interfaces

	/// <summary>
	/// Extension of the HostNic type that represents a VMKernel virtual network interface.
	/// </summary>
	public interface HostVMKernelVirtualNic : HostVirtualNic
	{
		/// <summary>
		/// If set to true, enables vMotion for the network interface.
		/// </summary>  
		bool VMotionEnabled { get; }

		/// <summary>
		/// If set true, enables fault tolerance logging for the network interface.
		/// </summary>  
		bool? FaultToleranceLoggingEnabled { get; }

		/// <summary>
		/// One or more assigned IPv6 adressses
		/// </summary>  
		IPv6Address[] IPv6 { get; }

		/// <summary>
		/// Flag indicating whether dynamic or automatic allocation of IPv6 address is enabled.
		/// </summary>  
		bool? AutomaticIPv6 { get; }

		/// <summary>
		/// Flag indicates whether DHCPv6 should be used.
		/// </summary>  
		bool? IPv6ThroughDhcp { get; }

		/// <summary>
		/// Flag indicating whether IPv6 is enabled
		/// </summary>  
		bool? IPv6Enabled { get; }

		/// <summary>
		/// Gets or sets the maximum transmission unit.
		/// </summary>  
		int? Mtu { get; }

		/// <summary>
		/// Enables or disables management traffic enabled property.
		/// </summary>  
		bool? ManagementTrafficEnabled { get; }

		/// <summary>
		/// Enables or disables vsan traffic.
		/// </summary>  
		bool? VsanTrafficEnabled { get; }
	}

	#endregion
}
