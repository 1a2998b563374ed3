using EvteTo.VimAutomation.ViCore.Types.V1.Host;
using EvteTo.VimAutomation.ViCore.Types.V1.PermissionManagement;

namespace EvteTo.VimAutomation.ViCore.Types.V1.Host.Networking
{
	#region Interfaces

	/// <summary>
	/// Base interface for virtual switches that corresponds to the vSphere network switch.
	/// A vSwitch forwards traffic internally between virtual machines and link to external networks.
	/// </summary>
	public interface VirtualSwitchBase : EvteTo.VimAutomation.Sdk.Types.V1.VIObjectCore, EvteTo.VimAutomation.Sdk.Types.V1.NamedObject, ExtensionData, EvteTo.VimAutomation.Sdk.Types.V1.VIObject
    {
		/// <summary>
		/// Number of ports on the vSwitch.
		/// </summary>
		int NumPorts { get; }

		/// <summary>
		/// The Key of this virtual switch.
		/// </summary>
		string Key { get; }

		/// <summary>
		/// The maximum transmission unit in bytes.
		/// </summary> 
		int? Mtu { get; }
	}

	#endregion
}
