using System;
using EvteTo.VimAutomation.ViCore.Types.V1.Host;
using EvteTo.VimAutomation.ViCore.Types.V1.PermissionManagement;

namespace EvteTo.VimAutomation.ViCore.Types.V1.Host.Networking
{
	#region Interfaces

	/// <summary>
	/// Interface that setups a virtual switch that corresponds to the vSphere network switch.
	/// A vSwitch forwards traffic internally between virtual machines and link to external networks.
	/// </summary>
	public interface VirtualSwitch : VirtualSwitchBase
	{
		/// <summary>
		/// Number of ports available on the vSwitch.
		/// </summary>  
		int NumPortsAvailable { get; }

		/// <summary>
		/// Names of the NICs associated with this virtual switch.
		/// </summary>  
		string[] Nic { get; }

		/// <summary>
		/// Id of the VMHost that this virtual switch is associated with
		/// </summary>  
		string VMHostId { get; }

		/// <summary>
		/// VMHost that this virtual switch is associated with.
		/// </summary>  
		EvteTo.VimAutomation.ViCore.Types.V1.Inventory.VMHost VMHost { get; }

		/// <summary>
		/// Number of ports on the vSwitch.
		/// </summary>  
		[Obsolete( "This property is obsolete and exists for backward compatibility only. Use VirtualSwitchBase.NumPorts instead." )]
		int NumPorts { get; }

		/// <summary>
		/// The Key of this virtual switch.
		/// </summary>  
		[Obsolete( "This property is obsolete and exists for backward compatibility only. Use VirtualSwitchBase.Key instead." )]
		string Key { get; }

		/// <summary>
		/// The maximum transmission unit in bytes
		/// </summary>  
		[Obsolete( "This property is obsolete and exists for backward compatibility only. Use VirtualSwitchBase.Mtu instead." )]
		int? Mtu { get; }
	}

	#endregion
}
