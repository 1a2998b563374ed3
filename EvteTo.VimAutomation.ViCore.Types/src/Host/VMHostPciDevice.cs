using EvteTo.VimAutomation.Sdk.Types.V1;

namespace EvteTo.VimAutomation.ViCore.Types.V1.Host
{
	#region Interfaces
	/// <summary>
	/// Represents a PCI device attached to a VMHost.
	/// </summary>
	public interface VMHostPciDevice : EvteTo.VimAutomation.Sdk.Types.V1.VIObject
	{

		/// <summary>
		/// The Host on which this device is attached.
		/// </summary>    
		EvteTo.VimAutomation.ViCore.Types.V1.Inventory.VMHost VMHost { get; }

		/// <summary>
		/// The name of the attached device.
		/// </summary>    
		string DeviceName { get; }

		/// <summary>
		/// The name of the device vendor.
		/// </summary>    
		string VendorName { get; }

		/// <summary>
		/// The class to which this PCI device has been assigned.
		/// </summary>    
		PciDeviceClass DeviceClass { get; }

		/// <summary>
		/// Identifies the vendor for this PCI device.
		/// </summary>    
		short DeviceId { get; }

		/// <summary>
		/// Identifies the subsystem's device type.
		/// </summary>   
		short SubDeviceId { get; }

		/// <summary>
		/// Device's class set by manufacturer.
		/// </summary> 
		short ClassId { get; }

		/// <summary>
		/// Device's vendor set by manufacturer.
		/// </summary>  
		short VendorId { get; }

		/// <summary>
		/// Device's subvendor set by manufacturer.
		/// </summary> 
		short SubVendorId { get; }

	}
	#endregion

}
