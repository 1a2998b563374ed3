using EvteTo.VimAutomation.ViCore.Types.V1.Host;
using EvteTo.VimAutomation.ViCore.Types.V1.PermissionManagement;

namespace EvteTo.VimAutomation.ViCore.Types.V1.Host.Networking.Nic
{

	#region Interfaces

	/// <summary>
	/// A virtual network interface card.
	/// </summary>
	public interface HostVirtualNic : HostNic
	{

		/// <summary>
		/// Port group (or port) that this interface is attached to.
		/// </summary>
		string PortGroupName { get; }
	}

	#endregion
}
