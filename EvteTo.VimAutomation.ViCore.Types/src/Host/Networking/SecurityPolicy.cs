using EvteTo.VimAutomation.ViCore.Types.V1.Host;
using EvteTo.VimAutomation.ViCore.Types.V1.PermissionManagement;

namespace EvteTo.VimAutomation.ViCore.Types.V1.Host.Networking
{
	#region Interfaces

	/// <summary>
	/// Represents a security policy on a VMHost.
	/// </summary>
	public interface SecurityPolicy : EvteTo.VimAutomation.Sdk.Types.V1.VIObjectCore, ExtensionData
	{
		/// <summary>
		/// Flag that enables or disables promiscuous mode for the object this policy applies to.
		/// Promiscuous mode allows VMHost’s network interface on a virtual machine to see all
		/// the network traffic.
		/// </summary>
		bool AllowPromiscuous { get; }

		/// <summary>
		/// Flag to determine whether the VMHost’s network interface on a virtual machine
		/// can change the source address for outgoing traffic.
		/// </summary>
		bool ForgedTransmits { get; }

		/// <summary>
		/// True if the MAC address for a new port group has been changed and
		/// the change has been approved. False if the MAC address change has been
		/// rejected. Changing the current VMHost MAC address might be a security risk.
		/// </summary>
		bool MacChanges { get; }
	}

	#endregion
}
