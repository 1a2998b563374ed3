using System;
using EvteTo.VimAutomation.ViCore.Types.V1.Host;
using EvteTo.VimAutomation.ViCore.Types.V1.PermissionManagement;
using EvteTo.VimAutomation.ViCore.Types.V1.RelatedObject;

namespace EvteTo.VimAutomation.ViCore.Types.V1.Host.Networking
{
	#region Interfaces

	/// <summary>
	/// A virtual port group that specifies port configuration options such as bandwidth limitations
	/// and VLAN tagging policies for each member port.
	/// </summary>
	public interface VirtualPortGroup : VirtualPortGroupBase, VirtualSwitchRelatedObject
	{

		/// <summary>
		/// Returns the port configuration for this port group.
		/// </summary>
		PortGroupPort[] Port { get; }

		/// <summary>
		/// VLAN Id.
		/// </summary>
        int VLanId { get; }

		/// <summary>
		/// Name of the virtual switch on which this network is configured.
		/// </summary>
		string VirtualSwitchName { get; }

		/// <summary>
		/// VMHost Id on which this network is configured.
		/// </summary>
		string VMHostId { get; }

		// The following properties are consider specific for a Virtual Port Group, hence are located here.		

		/// <summary>
		/// Id of associated Virtual Switch.
		/// </summary>
		string VirtualSwitchId { get; }

		/// <summary>
		/// Key network identifier.
		/// </summary>   
		[Obsolete( "This property is obsolete and exists for backward compatibility only. Use VirtualPortGroupBase.Key instead." )]
		string Key { get; }

		/// <summary>
		/// Virtual switch on which this network is configured.
		/// </summary>  
		[Obsolete( "This property is obsolete and exists for backward compatibility only. Use VirtualPortGroupBase.VirtualSwitch instead." )]
		VirtualSwitchBase VirtualSwitch { get; }

		/// <summary>
		/// Network name.
		/// </summary>
		[Obsolete( "This property is obsolete and exists for backward compatibility only. Use NamedObject.Name instead." )]
		new string Name { get; }
	}

	#endregion

}
