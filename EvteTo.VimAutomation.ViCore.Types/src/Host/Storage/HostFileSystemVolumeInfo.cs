using EvteTo.VimAutomation.ViCore.Types.V1.Host;
using EvteTo.VimAutomation.ViCore.Types.V1.PermissionManagement;

namespace EvteTo.VimAutomation.ViCore.Types.V1.Host.Storage
{

	#region Interfaces

	/// <summary>
	/// Contains information about a file system on a VMHost.
	/// </summary>
	public interface HostFileSystemVolumeInfo : EvteTo.VimAutomation.Sdk.Types.V1.VIObjectCore
	{
		/// <summary>
		/// Volume access mode. Can be readonly or readWrite.
		/// </summary>
		string AccessMode { get; }

		/// <summary>
		/// VMHost's local file system path.
		/// </summary>
		string Path { get; }

		/// <summary>
		/// Capacity of the file system in bytes.
		/// </summary>
		long Capacity { get; }

		/// <summary>
		/// Capacity of the file system in gigabytes.
		/// </summary>
		decimal CapacityGB { get; }

		/// <summary>
		/// Volume name.
		/// </summary>
		string Name { get; }

		/// <summary>
		/// Filesystem type. Can be vmfs or nfs.
		/// </summary>
		string Type { get; }
	}

	#endregion

}
