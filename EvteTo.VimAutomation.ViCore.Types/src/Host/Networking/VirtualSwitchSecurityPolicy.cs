using EvteTo.VimAutomation.ViCore.Types.V1.Host;
using EvteTo.VimAutomation.ViCore.Types.V1.PermissionManagement;

namespace EvteTo.VimAutomation.ViCore.Types.V1.Host.Networking
{
	#region Interfaces

	/// <summary>
	/// Represents a security policy on a virtual switch on a VMHost.
	/// </summary>
	public interface VirtualSwitchSecurityPolicy : SecurityPolicy
	{

		/// <summary>
		/// Associated virtual switch.
		/// </summary>
		VirtualSwitch VirtualSwitch { get; }
	}

	#endregion
}
