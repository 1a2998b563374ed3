using EvteTo.VimAutomation.ViCore.Types.V1.Host;
using EvteTo.VimAutomation.ViCore.Types.V1.PermissionManagement;

namespace EvteTo.VimAutomation.ViCore.Types.V1.Host.Networking
{
	#region Interfaces

	/// <summary>
	/// Represents a network kernel connection on a VMHost.
	/// </summary>
	public interface PortGroupPort
	{
		/// <summary>
		/// Network kernel connection ID (readonly property).
		/// </summary>
		string Key { get; }

		/// <summary>
		/// MAC addresses of virtual NIC's connected on this port (readonly property).
		/// </summary>
		string[] Mac { get; }

		/// <summary>
		/// Port type (readonly property).
		/// </summary>
		string Type { get; }
	}

	#endregion

}
