using EvteTo.VimAutomation.ViCore.Types.V1.Host;
using EvteTo.VimAutomation.ViCore.Types.V1.PermissionManagement;
using EvteTo.VimAutomation.ViCore.Types.V1.Host.Storage.Scsi;

namespace EvteTo.VimAutomation.ViCore.Types.V1.Host.Storage
{
	#region Interfaces

	/// <summary>
	/// Base type with storage information related to a VMHost.
	/// </summary>
	public interface VMHostStorageInfo : EvteTo.VimAutomation.Sdk.Types.V1.VIObject
	{
		/// <summary>
		/// Returns the Id of the VMHost this storage info belongs to.
		/// </summary>
		string VMHostId { get; }

		/// <summary>
		/// The VMHost this storage info belongs to.
		/// </summary>
		EvteTo.VimAutomation.ViCore.Types.V1.Inventory.VMHost VMHost { get; }

		/// <summary>
		/// File system configuration for the host.
		/// </summary>
		HostFileSystemVolumeInfo[] FileSystemVolumeInfo { get; }

		/// <summary>
		/// Indicates whether the software iSCSI initiator for the iSCSI subsystem is enabled or disabled.
		/// </summary>
		bool SoftwareIScsiEnabled { get; }

		/// <summary>
		/// SCSI configuration for the host.
		/// </summary>
		ScsiLun[] ScsiLun { get; }
	}

	#endregion
}
