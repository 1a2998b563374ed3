using EvteTo.VimAutomation.ViCore.Types.V1.Host;
using EvteTo.VimAutomation.ViCore.Types.V1.PermissionManagement;

namespace EvteTo.VimAutomation.ViCore.Types.V1.Host.Networking.Nic
{
	#region Enums
	/// <summary>
	/// Represents the types for the virtual NIC.
	/// </summary>
	public enum HostVirtualNicType
	{
		/// <summary>
		/// Service Console.
		/// </summary>
		ConsoleNic,

		/// <summary>
		/// VMkernel.
		/// </summary>
		VirtualNic
	}
	#endregion
}
