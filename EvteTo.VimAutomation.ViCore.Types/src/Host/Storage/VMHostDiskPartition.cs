using EvteTo.VimAutomation.ViCore.Types.V1.Host;
using EvteTo.VimAutomation.ViCore.Types.V1.PermissionManagement;
using EvteTo.VimAutomation.ViCore.Types.V1.Host.Storage; 

namespace EvteTo.VimAutomation.ViCore.Types.V1.Host.Storage
{
	#region Interfaces

	/// <summary>
	/// Interface that represents a VMHost disk partition.
	/// </summary>
	public interface VMHostDiskPartition : EvteTo.VimAutomation.Sdk.Types.V1.VIObjectCore, ExtensionData
	{    
		/// <summary>
		///  The compute Id of the VMHost partition.
		/// </summary>      
		string Id { get; }

		/// <summary>
		/// Physical disk partition number.
		/// </summary>    
		int PartitionNumber { get; }

		/// <summary>
		/// Partition attributes. 
		/// </summary>    
		sbyte Attributes { get; }

		/// <summary>
		/// Returns true if the partition is logical, false otherwisw.
		/// </summary>  
		bool Logical { get; }

		/// <summary>
		/// The start sector number of the partition.
		/// </summary>  
		long StartSector { get; }

		/// <summary>
		/// The end sector number of the partition.
		/// </summary>
		long EndSector { get; }

		/// <summary>
		/// Partition type.
		/// </summary>
		VMHostDiskPartitionType Type { get; }


		/// <summary>
		/// VMHost Disk.
		/// </summary>
		VMHostDisk VMHostDisk { get; }
	}

	#endregion
}
