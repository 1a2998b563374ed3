using EvteTo.VimAutomation.ViCore.Types.V1.Host;
using EvteTo.VimAutomation.ViCore.Types.V1.PermissionManagement;

namespace EvteTo.VimAutomation.ViCore.Types.V1.Host.Networking.Nic
{
	#region Interfaces

	/// <summary>
	/// Represents a VMHost's physical Network Interface Controllers (NICs).
	/// </summary>
	public interface PhysicalNic : HostNic
	{

		/// <summary>
		/// The NIC speed in megabits per second (readonly property).
		/// </summary>
		long BitRatePerSec { get; }

		/// <summary>
		/// True if the Network Interface Card is set to full duplex, false otherwise (readonly property).
		/// </summary>
		bool FullDuplex { get; }

		/// <summary>
		/// True if the Network Interface Card supports wake on LAN feature, false otherwise (readonly property).
		/// </summary>
		bool? WakeOnLanSupported { get; }
	}

	#endregion
}
