using EvteTo.VimAutomation.ViCore.Types.V1.Host;
using EvteTo.VimAutomation.ViCore.Types.V1.PermissionManagement;

namespace EvteTo.VimAutomation.ViCore.Types.V1.Host.Storage
{
	#region Interfaces

	/// <summary>
	/// Represents a physical disk on the VMHost.
	/// </summary>
	public interface VMHostDisk : EvteTo.VimAutomation.Sdk.Types.V1.VIObjectCore, ExtensionData
	{

		/// <summary>
		/// The compute id of the VMHost.
		/// </summary>    
		string Id { get; }   

		/// <summary>
		/// The name of the device. Is a SCSI interface device on the specified VMHost.
		/// </summary>  
		string DeviceName { get; }

		/// <summary>
		/// Number of Cylinders.
		/// </summary>
		long Cylinders { get; }

		/// <summary>
		/// Number of Heads.
		/// </summary>
		int Heads { get; }

		/// <summary>
		/// The number of sectors available to be allocated for a particular data.
		/// </summary>
		int Sectors { get; }

		/// <summary>
		/// Total number of sectors.
		/// </summary>
		long TotalSectors { get; }

		/// <summary>
		/// The VMHost this disk belongs to.
		/// </summary>
		EvteTo.VimAutomation.ViCore.Types.V1.Inventory.VMHost VMHost { get; }

		/// <summary>
		/// The ScsiLun for this device.
		/// </summary>
		EvteTo.VimAutomation.ViCore.Types.V1.Host.Storage.Scsi.ScsiLun ScsiLun { get; }
	}

	#endregion
}
