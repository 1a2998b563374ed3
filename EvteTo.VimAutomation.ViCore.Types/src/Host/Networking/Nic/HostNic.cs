using EvteTo.VimAutomation.ViCore.Types.V1;
using EvteTo.VimAutomation.ViCore.Types.V1.Inventory;
using EvteTo.VimAutomation.ViCore.Types.V1.Host;
using EvteTo.VimAutomation.ViCore.Types.V1.Host.Networking;


namespace EvteTo.VimAutomation.ViCore.Types.V1.Host.Networking.Nic
{
	#region Interfaces

	/// <summary>
	/// Represents a VMHost's physical and virtual network interfae controllers.
	/// </summary>
	public interface HostNic : EvteTo.VimAutomation.Sdk.Types.V1.VIObjectCore, EvteTo.VimAutomation.Sdk.Types.V1.NamedObject, ExtensionData
	{

		/// <summary>
		/// Id of the interface.
		/// </summary>
		string Id { get; }

		/// <summary>
		///  Id of the host this interface belows to
		/// </summary>
		string VMHostId { get; }

		/// <summary>
		/// Host that this interface belows to.
		/// </summary>
		VMHost VMHost { get; }
		
		/// <summary>
		/// Gets or sets the system name of the interface.
		/// </summary>
		string DeviceName { get; }

		/// <summary>
		/// Mac address of the interface represented as six hex octets separated by colons eg.(0C:00:9C:22:dd:af)
		/// </summary>
		string Mac { get; }

		/// <summary>
		/// Enables Dhcp to control the ip address assignment.
		/// If this property is set to false then properties ip address and subnet mask are required 
		/// to be set with valid ip addresses/
		/// </summary>
		bool DhcpEnabled { get; }

		/// <summary>
		/// Gets ot sets the physical nic Ip address. If DhcpEnabled is true this
		/// property gets overriden by any values currently set.
		/// </summary>  
		string IP { get; }

		/// <summary>
		/// Gets or sets the subnet mask to be used with the Ip address.
		/// </summary>  
		string SubnetMask { get; }
	}

	#endregion
}
